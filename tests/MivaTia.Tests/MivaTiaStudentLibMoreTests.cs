/*
 * Integration tests for MivaTiaStudentLib cover counsellor assignment, counselling follow-up,
 * notifications, referrals, activity tracking, packages, events, PDFs, scholarships, OTP
 * assessment and contact forms. Data is seeded with raw SQL through the statically imported Unique
 * helpers or through the library's own writers. Results are checked with local helpers that count
 * rows matching a DataTable.Select filter or read a column of the first row. Many asserts pack
 * several values into one array so that a single Equal compares them together.
 */
using System;
using System.Data;
using MivaTia.Lib;
using Xunit;
using static MivaTia.Tests.Unique;

namespace MivaTia.Tests
{
    public class MivaTiaStudentLibMoreTests
    {
        readonly MivaTiaStudentLib lib = new MivaTiaStudentLib();

        /// <summary>
        /// Inserts a student with only a first name and returns the value given by Id, which the
        /// tests use as the student's key.
        /// </summary>
        static string Student() => Id("INSERT INTO StudentDetails (FirstName) VALUES (@p0)", Unique.Name("s"));
        /// <summary>
        /// Every session is for the country 'Canada', which VisaCounsellingFor is expected to
        /// return.
        /// </summary>
        static string Session(string s, string c, string type) => Id("INSERT INTO CounsellingSchedule (StudentDetailsPrimaryId, CounselorDetailsPrimaryId, CounsellingTypeID, CountryApplyed) VALUES (@p0, @p1, @p2, 'Canada')", s, c, type);
        /// <summary>
        /// This class method hides the statically imported Rows and returns a count. A null filter
        /// counts every row. Filters are DataTable expressions, so text values need single quotes.
        /// </summary>
        static int Rows(DataSet ds, string filter = null) => ds.Tables[0].Select(filter).Length;
        /// <summary>
        /// Reads row 0, so it throws if the first table is empty.
        /// </summary>
        static object First(DataSet ds, string column) => ds.Tables[0].Rows[0][column];
        static int Int(object o) => Convert.ToInt32(o);

        [Fact]
        public void CounsellorsOfAStudent()
        {
            string name = Unique.Name("c"), s = Student(), c = Counselor(name);
            Session(s, c, Id("INSERT INTO CounsellingDetails (CounsellingName) VALUES ('Visa')"));
            lib.Counselordataupdateforstudent(s, c);
            // Both lookups return JSON strings that must contain the field "Name":"<counselor
            // name>".
            Assert.All(new[] { lib.GetCounsellorDetails(s), lib.GetCounsellorDetailswithiD(c) }, json => Assert.Contains("\"Name\":\"" + name + "\"", json));
            Assert.Contains("Canada", lib.VisaCounsellingFor(s));
            // After assignment, the counselor has exactly one student, and the email list has
            // exactly one row with the counselor's address.
            Assert.Equal(new[] { 1, 1 }, new[] { Rows(lib.GetStudentDetailsToAssignCounselorWhereCounselorDetailsPrimaryId(c)), Rows(lib.GetALLcOUNSELEREMAIL(), "EmailID = '" + name + "@x.io'") });
        }

        [Fact]
        public void CounsellingFollowUp()
        {
            string s = Student(), name = Unique.Name("c"), c = Counselor(name), id = Session(s, c, "0");
            // The scores 5, 4, 3 and 2 are passed in that order; Ability must read back as 4, the
            // second score.
            lib.CounsellingFeedback(s, id, "Done", 5, 4, 3, 2, "good");
            lib.CounsellingNotes(s, id, "note", "n.pdf");
            lib.ConsellingStatusinsert(id, "Completed");
            // The status set by ConsellingStatusinsert and the counselor's name both appear in the
            // student's counselling history.
            Assert.Equal(new object[] { 4, "note", "Completed", name }, new[] { First(lib.CounsellingFeedbackview(id), "Ability"), First(lib.CounsellingNote(id), "Notes"), First(lib.GetCounsellingDetailHistory(s), "Status"), First(lib.GetCounsellingDetailHistory(s), "CounselorName") });
            Assert.Equal(1, Rows(lib.CounsellingStatus(), "StatusName = 'Completed'"));
        }

        [Fact]
        public void MovingASessionChangesTheCounsellorLookup()
        {
            string first = Counselor(Unique.Name("c")), second = Counselor(Unique.Name("c")), id = Session(Student(), first, "0");
            // Moving the session to the second counselor leaves the first with 0 sessions and
            // gives the second 1.
            lib.Consellordataupdate(id, second);
            Assert.Equal(new[] { 0, 1 }, new[] { Rows(lib.Counsellingdetailfoadminthroughid(first)), Rows(lib.Counsellingdetailfoadminthroughid(second)) });
        }

        [Fact]
        public void Notifications()
        {
            string s = Student();
            // One notification row is written, and its message appears in the student's list.
            Assert.Equal(1, lib.Lib_Stu_Notification_insert(s, "hello", "1", "Info"));
            Assert.Equal("hello", First(lib.LibBindNotificationOnStudent(s), "NotificationMessage"));
        }

        [Fact]
        public void Referrals()
        {
            string referrer = Student(), friend = Student(), code = Unique.Name("r");
            // The referrer gets a code, and the friend signs up with it. ViewAllStudentsReffrl
            // must then link the friend to the referrer.
            lib.InsertRefercodeforNewStudent(referrer, code);
            lib.InsertIntoRefralFrnd(code, friend);
            Assert.Equal(code, First(lib.SelectReferalcode(referrer), "ReferCode"));
            Assert.Equal(1, Rows(lib.ViewAllStudentsReffrl(), "StudentDetailsPrimaryId = " + friend + " AND ReferrerId = " + referrer));
        }

        [Fact]
        public void ActivityTracking()
        {
            string s = Student(), url = Unique.Name("/p");
            // Each visit writes one row, so two visits to the same url add up to 2. Both the visit
            // count and the activity list show 2.
            Assert.Equal(2, lib.userActivitydatainserted(s, url) + lib.userActivitydatainserted(s, url));
            Assert.Equal(new[] { 2, 2 }, new[] { Int(First(lib.ViewStudentVistedName(s), "Visits")), Rows(lib.StudentActivity(), "Url = '" + url + "'") });
        }

        [Fact]
        public void AdminViewsOfStudents()
        {
            string s = Student(), name = Unique.Name("c"), c = Counselor(name);
            // Assigning the counselor makes the counselor's name show in the admin view, and gives
            // one row in each of the three student lists.
            lib.Counselordataupdateforstudent(s, c);
            Assert.Equal(name, First(lib.GetStudentDetailsForAdminCheckP(s), "CounselorName"));
            Assert.Equal(new[] { 1, 1, 1 }, new[] { Rows(lib.ViewAllStudentsPs(c)), Rows(lib.SelectStudentDetail(s)), Rows(lib.getStudentForCouponsnewstudent(), "StudentDetailsPrimaryId = " + s) });
        }

        [Fact]
        public void PackagesOfAStudent()
        {
            string s = Student(), uni = Id("INSERT INTO UniversityDetails (UniversityName) VALUES ('U')");
            // A single batch creates package 'Campus' with ProductId 7 and links it to the
            // university through SCOPE_IDENTITY. It then assigns the student the package through
            // that link row. Scalar only runs the batch.
            Unique.Scalar("INSERT INTO Packages (PackageName, ProductId) VALUES ('Campus', 7); INSERT INTO PackageUniversities (PackageId, UniversityDetailsPrimaryId) VALUES (SCOPE_IDENTITY(), @p1); INSERT INTO StudentPackageDetails (StudentDetailsPrimaryId, PackageId) SELECT @p0, PackageId FROM PackageUniversities WHERE UniversityDetailsPrimaryId = @p1", s, uni);
            Assert.Equal("Campus", First(lib.CheckStudentPackage(s), "PackageName"));
            // The package matches ProductId 7 but not 1, and it matches the linked university. No
            // Shortlisting package exists yet, so that check gives 0.
            Assert.Equal(new[] { 1, 0, 1, 0 }, new[] { Rows(lib.CheckStudentPackagethroughproductid(s, "7")), Rows(lib.CheckStudentPackagethroughproductid(s, "1")), Rows(lib.CheckStudentPackageDetails(s, uni)), Rows(lib.CheckShortlistingPaymentDetail(s)) });
            var packages = new MivaTia_PackagesLib();
            // Adds the Shortlisting package through MivaTia_PackagesLib by the key found for its
            // name; the check then returns 1.
            packages.InsertIntoPackageDetailsOfStudent(s, First(packages.GetPackagesid("Shortlisting"), "PackageId").ToString());
            Assert.Equal(1, Rows(lib.CheckShortlistingPaymentDetail(s)));
        }

        /// <summary>
        /// Creates an event of type "Seminar" with price "250", then finds its key again by name.
        /// </summary>
        int Event(string name, string tags)
        {
            lib.UpdateEventlist(name, "Seminar", "d", "2030-02-01", "10:00", "2030-02-01", "12:00", "Hall", "map", "b", "i", tags, "Active", "250");
            return Int(Unique.Scalar("SELECT EventsPrimaryId FROM Events WHERE EventName = @p0", name));
        }

        [Fact]
        public void EventsSpeakersAndTracks()
        {
            // ev is a filter matching this test's event by name.
            string name = Unique.Name("e"), speaker = Unique.Name("sp"), tag = Id("INSERT INTO CreateTag (TagName) VALUES ('t')"), ev = "EventName = '" + name + "'";
            int e = Event(name, tag);
            lib.UpdateSpeakerlist(0, speaker, "Dean", "a", "p", "f", "t", "g", "l");
            int sp = Int(Unique.Scalar("SELECT SpeakersPrimaryId FROM Speakers WHERE Name = @p0", speaker));
            // Passing an existing speaker key updates that speaker, changing the designation to
            // "Rector".
            Assert.Equal(1, lib.UpdateSpeakerlist(sp, speaker, "Rector", "a", "p", "f", "t", "g", "l"));
            Assert.Equal(1, lib.AddTracklist(e, "Keynote", "Talk", "d", sp, "2030-02-01", "10:00", "2030-02-01", "11:00", "t", "l"));
            Assert.Equal(1, lib.EventUpdatelist(e, name, "Webinar", "d", "2030-02-01", "10:00", "2030-02-01", "12:00", "Online", "map", "b", "i", tag, "Active", "300"));
            Assert.Equal(new object[] { "Rector", "Online", "t" }, new[] { First(lib.Speakerdetail(Int(First(lib.ViewTrack(e), "TracksPrimaryId"))), "Designation"), First(lib.Eventvenue(e), "Venue"), First(lib.EventTagsDetails(e), "TagName") });
            // eventDetail returns two tables for one event.
            Assert.Equal(new[] { 2, 1, 0, 1 }, new[] { lib.eventDetail(e).Tables.Count, Rows(lib.EventWebinarList(), ev), Rows(lib.EventList(), ev), Rows(lib.ViewSpeakerlist(), "Name = '" + speaker + "'") });
            // Removing the only tag from the event leaves its tag list empty.
            lib.DeleteTag(Int(tag), e);
            Assert.Equal(0, Rows(lib.EventTagsDetails(e)));
        }

        [Fact]
        public void EventRegistration()
        {
            string s = Student(), e = Event(Unique.Name("e"), "").ToString();
            // A free registration comes back with IsPaid false.
            Assert.False((bool)First(lib.EventRegister(e, s), "IsPaid"));
            // The paid registration returns the event's price, 250. An unknown event key such as
            // 999999 returns no rows.
            Assert.Equal(250m, First(lib.RegisterEventsforpaid(e, s), "Amount"));
            Assert.Equal(0, Rows(lib.RegisterEventsforpaid("999999", s)));
            // The two successful calls each registered s, giving 2 rows; the unknown event added
            // none.
            Assert.Equal(2, Rows(lib.EventRegisterDetails(), "StudentDetailsPrimaryId = " + s));
        }

        [Fact]
        public void EventRegistrationIsReadBackByItsStudentOnly()
        {
            string a = Student(), name = Unique.Name("e");
            lib.EventRegister(Event(name, "").ToString(), a);
            Assert.Equal(name, First(lib.EventRegisterDetailsByStiudent(a), "EventName"));
            // A different student with no registrations gets no rows.
            Assert.Equal(0, Rows(lib.EventRegisterDetailsByStiudent(Student())));
        }

        /// <summary>
        /// Creates a tagged PDF with one part and returns the PDF key. The tag key and the part's
        /// PdfDetailsPrimaryId come back through the out parameters.
        /// </summary>
        int Pdf(string title, out int tag, out int detail)
        {
            tag = Int(Id("INSERT INTO CreateTag (TagName) VALUES ('t')"));
            lib.addpdf(title, title, "d", 1, "Active", "p", "0", 0, tag.ToString());
            int pdf = Int(Unique.Scalar("SELECT PdfPrimaryId FROM Pdf WHERE PdfTitle = @p0", title));
            lib.addsubpdf(pdf, "Part 1", "/p1.pdf", "1 MB", "p1");
            detail = Int(First(lib.SubPdfDetailsforoutside(pdf.ToString()), "PdfDetailsPrimaryId"));
            return pdf;
        }

        [Fact]
        public void PdfResources()
        {
            string title = Unique.Name("pdf");
            int tag, detail, pdf = Pdf(title, out tag, out detail);
            // Updating by key changes the description to "new" and returns 1.
            Assert.Equal(1, lib.Updatepdflist(pdf, title, title, "new", 1, "Active", "p", "99", 0, tag.ToString()));
            Assert.Equal(new object[] { "new", tag, "/p1.pdf" }, new[] { First(lib.PdfDetails(pdf), "PdfDescription"), First(lib.PdftagDetails(pdf), "CreateTagPrimaryId"), First(lib.SubPdfDetails(pdf.ToString(), "0"), "PdfDetailUrl") });
            // The outside listing gives the part's key but has no PdfDetailUrl column.
            Assert.False(lib.SubPdfDetailsforoutside(pdf.ToString()).Tables[0].Columns.Contains("PdfDetailUrl"));
            // The filter takes a column name and a value; the first argument names the column.
            Assert.Equal(1, Rows(lib.filtersonpdflist("PdfType", title)));
            lib.DeleteTaglist(tag, pdf);
            Assert.Equal(0, Rows(lib.PdftagDetails(pdf)));
        }

        [Fact]
        public void PdfFilterRejectsAColumnItDoesNotKnow()
        {
            // A first argument that is an expression, not a column name, must raise
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => lib.filtersonpdflist("PdfType = PdfType OR 1", "x"));
        }

        [Fact]
        public void PdfDownloads()
        {
            string a = Student();
            int tag, detail, pdf = Pdf(Unique.Name("pdf"), out tag, out detail);
            // Downloading a part returns its URL.
            Assert.Equal("/p1.pdf", First(lib.DownloadPdf(detail.ToString(), a), "PdfDetailUrl"));
            lib.DownloadPdf(detail.ToString(), a);
            lib.DownloadPdf(detail.ToString(), Student());
            // Student a downloads twice and another student once. That gives 2 downloaders, 2 rows
            // for a, and 3 download rows for the part.
            Assert.Equal(new[] { 2, 2, 3 }, new[] { Int(First(lib.totaldownloaders(detail), "TotalDownloaders")), Rows(lib.ViewPdfDownloadDetailsByStudent(a)), Rows(lib.PdfDownloadDetails(), "PdfDetailsPrimaryId = " + detail) });
        }

        [Fact]
        public void Scholarships()
        {
            string s = Student(), name = Unique.Name("sch"), uni = Id("INSERT INTO UniversityDetails (UniversityName) VALUES ('U')"), id = Id("INSERT INTO Scholarship (UniversityDetailsPrimaryId) VALUES (@p0)", uni);
            // Fills in the bare scholarship row by its key and university, then checks it by name
            // in both lists; applying returns 1.
            Assert.Equal(1, lib.Update_UniversityScolaarshipsLis(name, "1000", "2030-06-30", "Master", "Law", "Trust", "d", "3", "r", "All", id, uni));
            Assert.Equal(new object[] { name, 1 }, new[] { First(lib.SelectUnivScolrDetail(uni), "ScholarshipName"), Rows(lib.scholarshipsList(), "ScholarshipName = '" + name + "'") });
            Assert.Equal(1, lib.InsertScholarshipApplication(uni, id, s));
        }

        [Fact]
        public void Assessment()
        {
            // The OTP is six digits. Assessment_Otp is then true, and the report reader returns
            // the same OTP. If the reader had no row, null would be compared and the test would
            // fail.
            string s = Student(), otp = lib.Assign_Otp(s);
            Assert.Matches("^[0-9]{6}$", otp);
            Assert.True(lib.Assessment_Otp(s));
            using (var reader = lib.PaidAssessmentReport(s))
                Assert.Equal(otp, reader.Read() ? reader["Otp"] : null);
        }

        [Fact]
        public void AssessmentOtpFalseForAStudentWithoutOne()
        {
            // A student who was never given an OTP gets false.
            Assert.False(lib.Assessment_Otp(Student()));
        }

        [Fact]
        public void ContactCallsAndClaims()
        {
            string m = Unique.Name("m");
            // The contact form and the call request each return 1, so their sum is 2.
            Assert.Equal(2, lib.insertContactUS("Ann", m, "1", "Hi", "msg") + lib.InsertIntoStudentCallDetails(m, "Ann", "1", "/x", "c1", "2030-01-01", "10:00", "call me"));
            lib.InsertUniversityCliamsList("1", "Ann", m, "+1", "1", "Listing");
            // The claim is found again by the official email m, and exactly one row must exist.
            Assert.Equal(1, Int(Unique.Scalar("SELECT COUNT(*) FROM UniversityClaims WHERE OfficalEmailID = @p0", m)));
        }

        [Fact]
        public void BlogImages()
        {
            string url = Unique.Name("/i");
            // The insert returns the stored row, whose ImageUrl must equal url; the image list
            // then holds exactly one such row.
            Assert.Equal(url, First(lib.InsertIntoBlogImages(url), "ImageUrl"));
            Assert.Equal(1, Rows(lib.blogimagelist(), "ImageUrl = '" + url + "'"));
        }
    }
}
