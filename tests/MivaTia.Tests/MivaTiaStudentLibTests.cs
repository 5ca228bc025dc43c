/*
 * Tests the student library against the database. Most tests start by signing up a fresh student
 * through Student, then call one area of the library: sign-in, account settings, education and
 * profile data, documents, shortlists, applications, follows or counselling bookings. Each result
 * is then checked through the library's own read methods or a direct SQL scalar query. E-mail
 * addresses and names are generated per call, so rows left by other tests or earlier runs do not
 * match the lookups. Readers returned by the library sit in using blocks, so each is closed after
 * its single Read.
 */
using System;
using System.Data;
using System.Linq;
using MivaTia.Lib;
using Xunit;
using static MivaTia.Tests.Unique;

namespace MivaTia.Tests
{
    public class MivaTiaStudentLibTests
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so each test gets its own library
        /// object.
        /// </summary>
        readonly MivaTiaStudentLib lib = new MivaTiaStudentLib();
        /// <summary>
        /// Filler file name for the many document arguments whose values no assertion reads.
        /// </summary>
        const string F = "f.pdf";

        /// <summary>
        /// Assert.Single fails unless the chosen table of the DataSet has exactly one row, then
        /// returns that row; table defaults to the first result set.
        /// </summary>
        static DataRow One(DataSet ds, int table = 0) { return Assert.Single(Rows(ds, table)); }
        /// <summary>
        /// The name is fixed, so callers must identify the university by the returned key and not
        /// by its name.
        /// </summary>
        static string University() { return Id("INSERT INTO UniversityDetails (UniversityName) VALUES ('Uni')"); }
        /// <summary>
        /// A fresh address per call keeps the e-mail uniqueness checks from matching students made
        /// by other tests.
        /// </summary>
        static string Mail() { return Unique.Name("s") + "@x.io"; }
        /// <summary>
        /// Every student signs up with password "pw"; the login and change-password tests depend on
        /// that value. The returned string is compared with StudentDetailsPrimaryId at login, so it
        /// is the new student's key.
        /// </summary>
        string Student(string email = null) { return lib.StudentSignup(email ?? Mail(), "pw", "Ann", "Lee", "555", "web", "web", "a.png", "India", "School"); }

        [Fact]
        public void SignupAndLogin()
        {
            string email = Mail(), id = Student(email);
            // A successful login returns a reader over the student's row and also records where
            // the sign-in came from.
            using (var r = lib.StudentLogin(email, "pw", "1.2.3.4", "IN", "Pune", "18.5", "73.8"))
                Assert.True(r.Read() && r["StudentDetailsPrimaryId"].ToString() == id);
            // The sign-in row is stored with AddressType 'SignIn' and the city passed to
            // StudentLogin.
            Assert.Equal("Pune", Unique.Scalar("SELECT City FROM StudentIpAddress WHERE StudentDetailsPrimaryId = @p0 AND AddressType = 'SignIn'", id));
            // Inserting a signup address reports one affected row.
            Assert.Equal(1, lib.insertsignupAddress(id, "1.2.3.4", "IN", "Goa", "15", "74"));
            lib.DeleteTableStudentDetails(id);
            // The user name is freshly generated and cannot match, so an empty result shows the
            // deleted student's e-mail no longer matches.
            Assert.Empty(Rows(lib.CheckStudentUniqueUserNameAndEmailID(Unique.Name("u"), email)));
        }

        [Fact]
        public void DuplicateEmailIsFound()
        {
            string email = Mail();
            // The check runs once before signup and once after, so the empty-then-single change
            // can only come from Student writing that e-mail.
            Assert.Empty(Rows(lib.CheckStudentUniqueEmailID(email)));
            Student(email);
            Assert.Single(Rows(lib.CheckStudentUniqueEmailID(email)));
        }

        [Fact]
        public void DeactivatedStudentIsReportedInactive()
        {
            string id = Student();
            // The active flag is passed as the string "False" but reads back as a boolean false.
            lib.UpdateTableStudentAdminIsActive(id, "False", "admin");
            Assert.Equal(false, One(lib.CheckStudentAdminIsActiveOrNot(id))["IsActive"]);
            // The "New" variant takes no admin argument and returns a reader over the updated row,
            // where IsActive is now true.
            using (var r = lib.UpdateTableStudentAdminIsActiveNew(id, "True"))
                Assert.True(r.Read() && (bool)r["IsActive"]);
        }

        [Fact]
        public void WrongPasswordAtLoginAndAtChangePassword()
        {
            string email = Mail(), id = Student(email);
            // A wrong password gives an empty reader rather than an exception.
            using (var r = lib.StudentLogin(email, "bad", "ip", "IN", "Pune", "1", "2"))
                Assert.False(r.Read());
            int msg;
            // The result code comes back through the out parameter: 0 here, because the old
            // password given does not match.
            lib.ChangePassword("bad", "new", id, out msg);
            Assert.Equal(0, msg);
            // The stored password is still the signup value, so the failed change wrote nothing.
            Assert.Equal("pw", Unique.Scalar("SELECT Password FROM StudentDetails WHERE StudentDetailsPrimaryId = @p0", id));
        }

        [Fact]
        public void AccountSettings()
        {
            string email = Mail(), id = Student(email), login = Unique.Name("u");
            int msg;
            lib.ChangePassword("pw", "pw2", id, out msg);
            using (var r = lib.StudentLogin(email, "pw2", "ip", "IN", "Pune", "1", "2"))
                Assert.True(msg == 1 && r.Read());
            // The new login name set here is what CheckStudentUniqueUserName then finds.
            lib.UpdateTableStudentDetails(id, login, "Bo", "Ray", "b.png");
            lib.UpdateTableStudentMobile(id, "777");
            Assert.Single(Rows(lib.CheckStudentUniqueUserName(login)));
            Assert.Equal("777", One(lib.CheckStudentPhone(id))["MobileNumber"]);
        }

        [Fact]
        public void EducationHistory()
        {
            string id = Student();
            // The fourteen F arguments fill document slots; "deg.pdf" takes the next slot, and the
            // query below reads it back as GraduationDegreeDoc. The call reports one affected row.
            Assert.Equal(1, lib.InsertIntoStudentGraduation(id, "Ann", "80", "In", "Uni", "BSc", "CS", "Done", "2020", "Full", F, F, F, F, F, F, F, F, F, F, F, F, F, F, "deg.pdf", F, ""));
            Assert.Equal(1, lib.UpdateHigherSecondaryInfo(id, "71", "HS", "ICSE", "Done", "2014", ""));
            // CONCAT reads both updated columns in one scalar. It gives "ICSE deg.pdf" only if the
            // graduation insert and the higher-secondary update landed on the same student row.
            Assert.Equal("ICSE deg.pdf", Unique.Scalar("SELECT CONCAT(HigherSecondaryBoard, ' ', GraduationDegreeDoc) FROM StudentDetails WHERE StudentDetailsPrimaryId = @p0", id));
        }

        [Fact]
        public void PersonalProfile()
        {
            string id = Student();
            Assert.Equal(1, lib.InsertIntoStudentGeneralInfoAndPersonalProfile2(id, "Ann", "F", "2000-02-01", "A", "India", "MH", "Pune", "411", "555", "a@x.io", "l", "d", "p.png"));
            Assert.Equal(1, lib.InsertIntoStudentGeneralInfoAndPersonalProfile7(id, "Chess"));
            lib.UpdateIeltsP(id, "7.5", "ielts.pdf");
            var load = lib.StudentProfileLoadP(id);
            // The date-of-birth string comes back as a DateTime with the same year, month and day.
            // The IELTS score set separately through UpdateIeltsP appears in the same first result
            // set.
            Assert.Equal(new object[] { "Pune", new DateTime(2000, 2, 1), "7.5" }, new[] { One(load)["City"], One(load)["DateOfBirth"], One(load)["IeltsToeflPteScore"] });
            // StudentProfileLoadP returns several result sets: the second holds achievements.
            Assert.Equal("Chess", One(load, 1)["AchievementName"]);
        }

        [Fact]
        public void Documents()
        {
            string id = Student();
            // Registers the student's document row before the resume and slider document updates
            // below.
            lib.InsertIntoTabletblStudentDocuments(id, "3", "Student", "Student", "ann", "Ann");
            Assert.Equal(1, lib.InsertIntoStudentResumeDocumentP(id, "cv.pdf"));
            // The first argument names the column to write. Only names on the library's allowed
            // list pass, as the next test shows.
            Assert.Equal(1, lib.UpdateDocumentsViaSlider("PersonalProfileSopDocs2", "sop.pdf", id));
            var row = One(lib.ProcProfileUploadDoc(id));
            Assert.Equal(new object[] { "Student", "cv.pdf", "sop.pdf" }, new[] { row["RoleName"], row["ResumeDoc"], row["PersonalProfileSopDocs2"] });
        }

        [Fact]
        public void ColumnNameOutsideTheAllowedListIsRefused()
        {
            string id = Student();
            // A column outside the list, such as Password, raises ArgumentException.
            Assert.Throws<ArgumentException>(() => lib.UpdateDocumentsViaSlider("Password", "x", id));
            // A value that tries to set two columns at once is refused in the same way.
            Assert.Throws<ArgumentException>(() => lib.UpdateDataThroughQuestionanswer("Gender = 1, Password", "x", id, "2"));
        }

        [Fact]
        public void ProfileProgressAndQuestionCards()
        {
            string id = Student();
            Assert.Equal(1, lib.UpdateDataThroughQuestionanswer("Gender", "F", id, "2"));
            Assert.Equal(1, lib.UnderGraduationthrQA(id, "80", "Uni", "BSc", "2020"));
            // A new student with one question answer and one undergraduate entry reports a profile
            // completion of 50.
            Assert.Equal(50, One(lib.GetProfileCompletion(id))["ProfileCompletion"]);
            Assert.Equal(1, One(lib.GetMyProfileProgressBar(id))["Education"]);
            // The question card reads back the "2" passed as the last argument of
            // UpdateDataThroughQuestionanswer.
            Assert.Equal("2", One(lib.showprofileQuestioncard(id))["ProfileQuestionCard"]);
        }

        [Fact]
        public void CoCurricularAndAchievements()
        {
            string id = Student(), name = Unique.Name("c");
            // Adding an entry returns a DataSet whose single row carries the new entry's key.
            var co = One(lib.StudentProfileCoCURRICULAR(id, name, "2020", "2021", F));
            Assert.Contains(Rows(lib.StudentProfileCoCURRICULARView()), r => name.Equals(r["CurricularName"]));
            lib.DeleteTableStudentCoCURRICULARView(co["StudentCoCurricularPrimaryId"].ToString());
            // The third result set of the profile load lists co-curricular entries; it is empty
            // once the only entry is deleted.
            Assert.Empty(Rows(lib.StudentProfileLoadP(id), 2));
        }

        [Fact]
        public void SearchAndShortlist()
        {
            string id = Student(), uni = Unique.Name("U"), u = Id("INSERT INTO UniversityDetails (UniversityName) VALUES (@p0)", uni);
            // Searching by the generated university name finds this university, and SearchId holds
            // its key.
            Assert.Equal(u, One(lib.GetSearchDetails("University", uni))["SearchId"].ToString());
            lib.InsertIntoTableShortListFileds(u, id, "University", uni, "Shortlist");
            var row = One(lib.GetShotListedUniversityAndCountry(id, "Shortlist"));
            // Deletion uses the shortlist row's own key and the list type, not the university key.
            lib.DeleteRadGridTableWherePrimaryId(row["ShortListFiledsPrimaryId"].ToString(), "Shortlist");
            // After the delete, CheckShortListed finds no row for the university.
            Assert.Empty(Rows(lib.CheckShortListed(u, "University", "Shortlist", id)));
        }

        [Fact]
        public void ShortlistToggledOff()
        {
            string id = Student(), course = Id("INSERT INTO UniversityOfferCourses (CourseName) VALUES ('MBA')");
            // The same call toggles the shortlist: the first call adds the course and reports
            // IsAdded 1, the second removes it and reports 0.
            Assert.Equal(1, One(lib.insertdeleteCourseShortlist(course, id))["IsAdded"]);
            // Course shortlists appear in the same shortlist listing, under the course name.
            Assert.Equal("MBA", One(lib.GetShotListedUniversityAndCountry(id, "Shortlist"))["Name"]);
            Assert.Equal(0, One(lib.insertdeleteCourseShortlist(course, id))["IsAdded"]);
            Assert.Empty(Rows(lib.GetShotListedUniversityAndCountry(id, "Shortlist")));
        }

        [Fact]
        public void GuidanceEnquiriesAndLiveChat()
        {
            string email = Mail(), id = Student(email), name = Unique.Name("n");
            lib.InsertIntoTableGetGuidanceEnquiry("Student", id, name, email, "555", "Help", "Web");
            // The verification update finds the enquiry by student key, name and mobile number, so
            // these must match the values given to InsertIntoTableGetGuidanceEnquiry.
            lib.UpdateTableGetGuidanceEnquiryMobileNumberVerificationStatusTrue(id, name, "555");
            Assert.Equal(true, One(lib.CheckStudentAdminMobileNumberVerificationStatus(id, "555", "Student"))["MobileNumberVerificationStatus"]);
            lib.InsertIntoTableStudentLiveChatMessage("Student", name, email, "555", "Hello");
            // The generated name is unique, so the scalar finds only this test's chat message.
            Assert.Equal("Hello", Unique.Scalar("SELECT Message FROM StudentLiveChatMessage WHERE Name = @p0", name));
        }

        [Fact]
        public void ApplyToAUniversity()
        {
            string id = Student(), u = University();
            // The first application returns ApplyUniversityCount 1.
            Assert.Equal(1, One(lib.InsertIntoStudentDetailsSetApplyUniversityCount(id, u, "7", "MBA", "Uni", "a1", "a2", "c1", "c2", 1, "sop", "l1", "l2", "l3"))["ApplyUniversityCount"]);
            // The notification's next step is what GetMyAppStatus returns for this student and
            // university.
            Assert.Equal(1, lib.UpdateStudentNotificationsP(id, u, "Offer", "Pay fee"));
            Assert.Equal("Pay fee", One(lib.GetMyAppStatus(id, u))["NextStep"]);
            // A second application with empty course fields is filed as a university-level
            // application, which BindApplyNowDetails reports as "University".
            lib.InsertIntoStudentDetailsSetApplyUniversityCount(id, u, "", "", "Uni", "a1", "a2", "c1", "c2", 1, "sop", "l1", "l2", "l3");
            Assert.Equal("University", One(lib.BindApplyNowDetails(id, u, ""))["ApplicationType"]);
        }

        [Fact]
        public void StudentToDos()
        {
            string id = Unique.Name("7");
            int todo = int.Parse(Id("INSERT INTO ToDo (Responsible, ForUniversity, Subject) VALUES (@p0, '4', 'Visa')", id));
            // The update takes the numeric to-do key and reports one affected row; the done to-do
            // then counts as completed.
            Assert.Equal(1, lib.LibUpDateTodoStatusCommnet(todo, "done"));
            Assert.Equal(1, One(lib.ToDoCount(id, "4"))["CompletedToDo"]);
        }

        [Fact]
        public void Recommendations()
        {
            string id = Student(), u = Id("INSERT INTO UniversityDetails (UniversityName) VALUES ('RecU')");
            Assert.Equal(1, lib.StudentRecommendationP(u, "8", "9", id, "University"));
            // The recommendation is read back with the university's name, "RecU".
            Assert.Equal("RecU", One(lib.getRecommendations(id))["UniversityName"]);
        }

        [Fact]
        public void FollowingUniversities()
        {
            string id = Student(), u = University();
            lib.InsertIntotblUniversityFollowers(id, u, "Ann", "Lee", "a.png");
            // The university is new, so this one follower gives a count of 1.
            Assert.Equal(1, One(lib.CountUniversityFollowers(u))["FollowersCount"]);
        }

        [Fact]
        public void FollowUndoneByUnfollow()
        {
            string id = Student(), u = University();
            // true adds a follow and false removes it; each call reports one affected row.
            Assert.Equal(1, lib.libUniversityFollow(u, id, true));
            Assert.Single(Rows(lib.GetFromtblUniversityFollowers(id, u)));
            Assert.Equal(1, lib.libUniversityFollow(u, id, false));
            Assert.Equal(0, One(lib.CountUniversityFollowers(u))["FollowersCount"]);
        }

        [Fact]
        public void BookingCounsellingSessions()
        {
            // The role name is generated, so LibGetFreeCounsular sees only the counsellor created
            // for this role.
            string id = Student(), type = Unique.Name("r"), role = Id("INSERT INTO Roles (RoleName) VALUES (@p0)", type);
            string c = Id("INSERT INTO CounselorDetails (Name, RolesPrimaryId) VALUES ('Cy', @p0)", role);
            // Books the counsellor from 10:00 to 11:00.
            Assert.Equal(1, lib.insertCounsellingScheduleLib("Booked", id, c, "1", new DateTime(2026, 5, 1, 10, 0, 0), new DateTime(2026, 5, 1, 11, 0, 0), "d", "web", "", "pay", "", "", "", ""));
            // At the booking's start time the counsellor is busy, so no free counsellor is
            // returned.
            Assert.Empty(Rows(lib.LibGetFreeCounsular(type, "2026-05-01T10:00:00")));
            // At the booking's end time the counsellor is free again. This string uses a space
            // where the one above uses 'T', and both forms are accepted.
            Assert.Equal("Cy", One(lib.LibGetFreeCounsular(type, "2026-05-01 11:00:00"))["Name"]);
            using (var r = lib.LibGetCounsullingTime(id))
                Assert.True(r.Read() && "Booked".Equals(r["Status"]));
        }
    }
}
