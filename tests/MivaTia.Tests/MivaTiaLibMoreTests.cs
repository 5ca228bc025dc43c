/*
 * Tests many MivaTiaLib queries. Each test builds rows through the library or with direct inserts.
 * It then reads them back with One, Rows or Find and checks values, CLR types and order. Student,
 * Country and University insert fixture rows that later inserts link to by id. Some checks rely on
 * rows the tests never insert, such as the Delhi office and package 2 named Premium.
 */
using System;
using System.Data;
using System.Linq;
using MivaTia.Lib;
using Xunit;
using static MivaTia.Tests.Unique;

namespace MivaTia.Tests
{
    public class MivaTiaLibMoreTests
    {
        readonly MivaTiaLib lib = new MivaTiaLib();
        /// <summary>
        /// SingleOrDefault gives null when no row matches and throws on two. Cells are compared as
        /// text, so numeric keys match the string ids the helpers return.
        /// </summary>
        static DataRow Find(DataSet ds, string column, string value) => Rows(ds).SingleOrDefault(r => r[column].ToString() == value);
        static string N(string prefix) => Unique.Name(prefix);
        /// <summary>
        /// Each student gets a new first name from N, and counselor is bound as the second
        /// parameter.
        /// </summary>
        static string Student(object counselor = null) => Id("INSERT INTO StudentDetails (FirstName, CounselorDetailsPrimaryId) VALUES (@p0, @p1)", N("S"), counselor);
        /// <summary>
        /// The VisaPrice of 8500 set here is what the services test later reads back as 8500m.
        /// </summary>
        static string Country(string name) => Id("INSERT INTO CountryDetails (CountryName, VisaPrice, PartTimeJobAvailabilityYesOrNo) VALUES (@p0, 8500, 'Yes')", name);
        static string University(object country = null) => Id("INSERT INTO UniversityDetails (UniversityName, CountryDetailsPrimaryId) VALUES (@p0, @p1)", N("U"), country);

        [Fact]
        public void StudentTestimonials()
        {
            string name = N("S");
            // Passing "0" as the id makes studentspeakproc insert, and the returned row carries
            // the new StudentSpeakId.
            string id = One(lib.studentspeakproc("0", "a.png", "IELTS help " + name, name), "StudentSpeakId").ToString();
            Assert.Single(Rows(lib.StudentSpeakforProduct(name)));
            lib.DeleteStudentspeakData(id);
            Assert.Empty(Rows(lib.StudentSpeakforProduct(name)));
        }

        [Fact]
        public void OfficeVisits()
        {
            string name = N("V");
            // The date is passed as text and must read back as a DateTime at midnight.
            Assert.Equal(new DateTime(2026, 5, 1), One(lib.TeamVisitor(name, "v@x", "9", "Hi", "2026-05-01", "10:30", "Delhi"), "TeamVisitorDate"));
            Assert.NotNull(Find(lib.ShowVisitorList(), "TeamVisitorName", name));
            // This test does not insert the Delhi office address, so it must already be in the
            // data.
            Assert.Equal("Connaught Place, New Delhi", One(lib.OfficeList("Delhi"), "OfficeAddress"));
        }

        [Fact]
        public void JobsAndApplications()
        {
            string job = N("J"), user = N("U"), site = Id("INSERT INTO Website (WebsiteName) VALUES (@p0)", job);
            // Id 0 posts a new job. The job name also serves as the website name, and the site id
            // goes last, which links the application below to this site.
            string id = One(lib.PostJob(0, job, "2", "Build", "CTO", "Dev", "C#", "9-5", "Tea", "2026-01-10", "90000", "50000", "Delhi", "Desc", "2y", "BE", "Overview", "Full time", site), "JobId").ToString();
            Assert.Equal(id, One(lib.Jobdescriptionforwebsite(job), "JobId").ToString());
            string applied = One(lib.SubmitPostJobByUser(user, "u@x", "9", "Hire me", job, "Delhi", "cv.pdf", "2026-02-01", "11:00"), "JobAppliedPrimaryId").ToString();
            Assert.Equal(user, One(lib.Bindjobappliedwebsite(site), "UserName"));
            // Deleting the application by its returned id empties the site's applied list, because
            // the site is new and has no other applicants.
            lib.DeleteApppliedData(applied);
            Assert.Empty(Rows(lib.Bindjobappliedwebsite(site)));
        }

        [Fact]
        public void MediaMentions()
        {
            string channel = N("M");
            Assert.Equal(1, lib.InsertUpdateMedia(channel, "logo.png", "0"));
            // The unboxing cast needs MediaChannelID to read back as Int32 exactly; any other
            // numeric type throws InvalidCastException.
            var id = (int)Find(lib.BindMediaChanelName(), "MediaChanelName", channel)["MediaChannelID"];
            Assert.Equal(1, lib.InsertUpdateMediaMentions("Headline", id, "http://news", "0"));
            Assert.Equal(channel, One(lib.ShowAlreadyAddedMediaMentions(id.ToString()), "MediaChanelName"));
        }

        [Fact]
        public void EnquiriesAndLeads()
        {
            string email = N("e"), country = N("C"), cid = Country(country);
            // PrefYear comes back as the text "2027", not as a number.
            Assert.Equal("2027", One(lib.Enquiry("A", "K", email, "9", "UK", "MBA", "2027"), "PrefYear"));
            lib.InsertDownlaodEmail(cid, email);
            Assert.Equal(country, Find(lib.BindCountryPdfEmail(), "EmailID", email)["CountryName"]);
            var countries = new DataTable();
            countries.Columns.Add("CountryId");
            countries.Rows.Add(cid);
            // Country "2" is not created here, yet the result still has one row for each of the
            // two countries given.
            countries.Rows.Add("2");
            Assert.Equal(2, Rows(lib.insertindexnew("UG", "Arts", "10L", "2027", email, countries)).Length);
        }

        [Fact]
        public void StudentServices()
        {
            string name = N("A"), cid = Country(N("C"));
            lib.ServiceForOnlineTest(name, "a@x", "9", "GRE", "/online-test");
            lib.ServiceAccomodation(name, "a@x", "9", "UK", "London", "/accomodation");
            var insurance = Rows(lib.Serviceinsurance(name, "a@x", "9", "Canada", "/insurance")).Single();
            // Three service requests under one name give three rows in the combined list.
            Assert.Equal(3, Rows(lib.BindAbroadservices()).Count(r => name.Equals(r["Name"])));
            // The insurance request has no course, so Course is DBNull while the country is kept.
            Assert.Equal(new object[] { DBNull.Value, "Canada" }, new[] { insurance["Course"], insurance["CountryName"] });
            Assert.Equal(8500m, One(lib.visapriceinformationnew(cid), "VisaPrice"));
        }

        [Fact]
        public void DashboardCountersCountNewRows()
        {
            // The counters come back as strings. Reading them before the inserts makes the check a
            // difference of one rather than an absolute count.
            int pdf = int.Parse(lib.downloadpdfemail()), visits = int.Parse(lib.CountVisitorList());
            lib.InsertDownlaodEmail("1", "d@x");
            lib.TeamVisitor("V", "v@x", "1", "Hi", "2026-05-01", "10:00", "Delhi");
            Assert.Equal(new[] { pdf + 1, visits + 1 }, new[] { int.Parse(lib.downloadpdfemail()), int.Parse(lib.CountVisitorList()) });
        }

        [Fact]
        public void UpdateEnquiryResetsTheCountOfNewRows()
        {
            int before = int.Parse(lib.CountEnquiryList());
            lib.Enquiry(N("E"), "K", "e@x", "1", "UK", "MBA", "2027");
            // The referral insert leaves CountEnquiryList unchanged; only the Enquiry call adds
            // one.
            lib.InsertIntoTableReferFrndEnquiryPopUp(N("R"), "r@x", "1", "me@x");
            Assert.Equal((before + 1).ToString(), lib.CountEnquiryList());
            lib.UpdateEnquiry();
            lib.UpdateRefStudents();
            // After UpdateEnquiry and UpdateRefStudents both counters read "0", so those updates
            // clear whatever the counts include.
            Assert.Equal(new[] { "0", "0" }, new[] { lib.CountEnquiryList(), lib.CountRefStuList() });
        }

        [Fact]
        public void ToDoManagement()
        {
            string subject = N("T"), counselor = N("9");
            // Id "0" inserts. counselor is a new value passed as the counselor id, and
            // Counselortodolist filters on it.
            lib.InsertorUpdateTodo("0", subject, "Send SOP", counselor, "Counselor", "", "", "", "", "High", "True", "SOP", "sop.pdf", "Open", "2026-06-01", "admin", "admin", "2026-05-01");
            string todo = One(lib.Counselortodolist(counselor), "ToDoPrimaryId").ToString();
            Assert.NotNull(Find(lib.IncompleteShowToDoList(), "ToDoPrimaryId", todo));
            lib.DeleteToDoFromAdminPanel(todo);
            Assert.Empty(Rows(lib.Counselortodolist(counselor)));
        }

        [Fact]
        public void CounsellorsAndSessions()
        {
            string name = N("N"), role = N("R"), sid = Student();
            // role is a new counselling type, so looking counselors up by it finds only this one.
            Assert.Equal(1, lib.AddNewTeacher(1, 2, role, "Counselor", name, name, "pw", "c.png", 5, DateTime.Now, "admin", "2026-01-01", "admin", "2026-01-01", "w1"));
            string cid = One(lib.BindCounselorNameByCounsellingType(role), "CounselorDetailsPrimaryId").ToString();
            // Linking the student to the counselor is what lets CounselorDetailsforstudent return
            // this counselor's name.
            lib.UpdateStudentCounsellor(cid, sid);
            Assert.Equal(name, One(lib.CounselorDetailsforstudent(sid), "Name"));
            Assert.Equal(1, lib.insertCounsellingScheduleLib("Booked", sid, cid, "1", DateTime.Now, DateTime.Now, "Visa", "admin", "", "", "", "", "", "", "", "New"));
            Assert.Single(Rows(lib.bindStudentLatestCounsellingId(sid)));
        }

        [Fact]
        public void AdminStudentLists()
        {
            // The counselor row holds only its name, and the student created after it is linked to
            // it.
            string cid = Id("INSERT INTO CounselorDetails (Name) VALUES ('C')"), sid = Student(cid);
            Assert.Equal(sid, One(lib.BindStudentNameadmin(cid), "StudentDetailsPrimaryId").ToString());
            Unique.Scalar("INSERT INTO StudentIpAddress (StudentDetailsPrimaryId, AddressType, IpAddress) VALUES (@p0, 'SignUp', '10.0.0.1')", sid);
            // The SignUp address inserted directly is expected in the sign-up IP list under this
            // student.
            Assert.Equal("10.0.0.1", Find(lib.BindSignUpIPAddress(), "StudentDetailsPrimaryId", sid)["IpAddress"]);
        }

        [Fact]
        public void Applications()
        {
            string sid = Student(), uid = University();
            Unique.Scalar("INSERT INTO StudentApplyNow (StudentDetailsPrimaryId, UniversityDetailsPrimaryId) VALUES (@p0, @p1)", sid, uid);
            lib.Updateapplynowsop("sop.pdf", sid, uid);
            lib.Updateapplynowstatus("Applied", DateTime.Now, "Paid", sid, uid);
            var app = Rows(lib.getUniversityAndApplication(sid, uid)).Single();
            // SOP, application status and pay status must all reflect the two updates to the row
            // keyed by student and university.
            Assert.Equal("sop.pdf Applied Paid", string.Join(" ", app["SOP"], app["ApplicationStatus"], app["PayStatus"]));
        }

        [Fact]
        public void PurchasedPackages()
        {
            string sid = Student();
            // Package 2 is expected to be named Premium even though this test does not insert it.
            Unique.Scalar("INSERT INTO StudentPackageDetails (StudentDetailsPrimaryId, PackageId) VALUES (@p0, 2)", sid);
            Assert.Equal("Premium", One(lib.PurchasePackagedetail(sid), "PackageName"));
            // After this call NoOfUses must read 1 as an Int32.
            lib.UpdateNofoUsesApplyNow(sid, 2);
            Assert.Equal(1, One(lib.PurchasePackageProductdetail(sid), "NoOfUses"));
            // The package name decides the result: 1 for Premium, which the student bought, and 0
            // for Basic.
            Assert.Equal(new[] { 1, 0 }, new[] { lib.ShortlistingCountries(sid, "Premium"), lib.ShortlistingCountries(sid, "Basic") });
        }

        [Fact]
        public void DashboardEnquiriesAndRecommendationRequests()
        {
            string sid = Student();
            Assert.Equal(1, lib.StudentDashBoardEnquiry(sid, "1", "2", "3"));
            lib.UpdateStudentEnquiry("4", sid);
            // After the update the country id reads 4, as an Int32.
            Assert.Equal(4, One(lib.CheckStudentEnquiryid(sid), "CountryDetailsPrimaryId"));
            Assert.Equal(1, lib.RecommendationReqest(sid, "1", "Yes", "2", "3", "20L"));
            // The budget text "20L" is kept as given and found by the student id.
            Assert.Equal("20L", Find(lib.RecommendationRequest(), "StudentDetailsPrimaryId", sid)["Budget"]);
        }

        [Fact]
        public void ListingPagesAndViews()
        {
            string name = N("U"), country = N("C"), cid = Country(country);
            Assert.Equal(1, lib.AddUniversity(name, cid, "admin"));
            string uid = One(lib.UniversityIDthroughname(name), "UniversityDetailsPrimaryId").ToString();
            Assert.Equal(country, One(lib.UniversityListPageid(uid), "CountryName"));
            lib.updateUniversityView(uid, 7);
            // The view count set to 7 reads back as Int32 7.
            Assert.Equal(7, One(lib.selectUniversityView(uid), "NoOfViews"));
        }

        [Fact]
        public void ComparisonColumns()
        {
            string country = N("C"), cid = Country(country), uid = University(cid);
            string course = Id("INSERT INTO UniversityOfferCourses (UniversityDetailsPrimaryId, CourseName) VALUES (@p0, 'MSc')", uid);
            Assert.Equal(country, One(lib.BindUniversityClmnForComparison(uid), "CountryName"));
            // The new country has exactly one university, and the count must come back as an
            // Int32.
            Assert.Equal(1, One(lib.BindCountrtyClmnForComparison(cid), "Universities"));
            Assert.Equal("MSc", One(lib.BindCourseClmnForComparison(course), "CourseName"));
        }

        [Fact]
        public void SubjectAndCoursePages()
        {
            string cid = Country(N("C")), uid = University(cid), sub = Id("INSERT INTO SubjectDetails (SubjectName) VALUES ('Law')");
            Id("INSERT INTO UniversityOfferCourses (UniversityDetailsPrimaryId, CourseName) VALUES (@p0, 'BA')", uid);
            new MivatiaAllUniversityPanelLib().InsertNewCourses("LLB", "1", uid, sub, "", "", "", "", "", "", "", "", "", "", "", "", "UG", "LLB");
            // Only LLB was added with the subject id, so BA, inserted without one, stays out of
            // the subject's list.
            Assert.Equal("LLB", One(lib.GetCourseListDetail(sub), "CourseName"));
            // Convert.ToInt32 accepts the count whether it comes back as Int32 or Int64.
            Assert.Equal(1, Convert.ToInt32(Find(lib.Subjectlib(), "SubjectDetailsPrimaryId", sub)["CourseCount"]));
            Assert.Single(Rows(lib.GetCourseListDetail("CountryDetailsPrimaryId", cid, 1, 10)));
            // The filter column must be a column name, and this expression text is refused with
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => lib.GetCourseListDetail("1 = 1 OR CourseName", "1", 1, 10));
        }

        [Fact]
        public void PagesBeyondTheLastAreEmpty()
        {
            string uid = University();
            foreach (var name in new[] { "A", "B", "C" })
                Unique.Scalar("INSERT INTO UniversityOfferCourses (UniversityDetailsPrimaryId, CourseName) VALUES (@p0, @p1)", uid, name);
            // page(i) reads page i at two rows a page. With courses A, B and C, page 1 holds A and
            // B, page 2 holds C, and page 3 starts past the end.
            Func<int, string[]> page = i => Rows(lib.GetCourseListDetail("UniversityDetailsPrimaryId", uid, i, 2)).Select(r => (string)r["CourseName"]).ToArray();
            Assert.Equal(new[] { "A", "B" }, page(1));
            Assert.Equal(new[] { "C" }, page(2));
            Assert.Empty(page(3));
        }

        [Fact]
        public void ReferralsOfAssociates()
        {
            string sid = Student(), code = N("R");
            // @p0 takes sid and @p1 takes code, the first and second values given, whatever order
            // they appear in the text.
            Unique.Scalar("UPDATE StudentDetails SET ReferCode = @p1 WHERE StudentDetailsPrimaryId = @p0", sid, code);
            Assert.Equal(sid, One(lib.GetRefferalcodeDetail(code), "ReferrerId").ToString());
            // Associate id "5" with this student returns that student's row.
            Assert.Equal(sid, One(lib.InsertAssociateRefferalStudent("5", sid), "StudentDetailsPrimaryId").ToString());
            // The reader only has to yield one row, and it is disposed when the using ends.
            using (var reader = lib.getReferId())
                Assert.True(reader.Read());
        }

        [Fact]
        public void EventAndResourcePages()
        {
            string sid = Student(), eid = Id("INSERT INTO Events (EventName) VALUES ('Fair')"), pid = Id("INSERT INTO Pdf (PdfTitle) VALUES ('Guide')");
            Unique.Scalar("INSERT INTO EventRegistration (EventsPrimaryId, StudentDetailsPrimaryId) VALUES (@p0, @p1)", eid, sid);
            Assert.Equal("Fair", One(lib.Eventmeta(eid), "EventName"));
            Assert.Equal("Guide", One(lib.Resourcemeta(pid), "PdfTitle"));
            // The single registration row inserted above links this student to this event.
            Assert.Single(Rows(lib.EventRegisteration(sid, eid)));
        }

        [Fact]
        public void AchievementsAndCurricular()
        {
            string sid = Student();
            lib.insertAchievement(sid, "Chess", "State champion");
            Assert.Equal("State champion", One(lib.MyprofileAchievement(sid), "AchievementDesc"));
            Unique.Scalar("INSERT INTO StudentCoCurricular (StudentDetailsPrimaryId, CurricularName) VALUES (@p0, 'Debate')", sid);
            // The curricular row is inserted directly, so only bindMyProfileCurricular is under
            // test here.
            Assert.Equal("Debate", One(lib.bindMyProfileCurricular(sid), "CurricularName"));
        }

        [Fact]
        public void SaveUpdatesAGivenIdAndInsertsOtherwise()
        {
            string name = N("S");
            string id = One(lib.studentspeakproc("0", "a.png", "First", name), "StudentSpeakId").ToString();
            // Passing the existing id instead of "0" updates that row, and the call returns it
            // with the new description.
            Assert.Equal("Second", One(lib.studentspeakproc(id, "b.png", "Second", name), "Description"));
            // Find would throw on two rows with this name, so this also shows the save updated the
            // row instead of adding one.
            Assert.Equal("Second", Find(lib.studentselectproc(), "StudentName", name)["Description"]);
        }
    }
}
