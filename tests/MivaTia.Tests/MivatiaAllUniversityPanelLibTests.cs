/*
 * Drives the university panel library against a live database. It checks that profile sections,
 * courses, applications, followers, lists, the admin active flag and student activity, written
 * either by the library or by direct inserts, come back from the library's read methods. Many
 * reads take a university admin id rather than a university id, so Admin supplies one tied to a
 * given university. Values built with Unique.Name let each test pick its own rows out of whatever
 * else the tables hold.
 */
using System;
using System.Linq;
using MivaTia.Lib;
using Xunit;
using static MivaTia.Tests.Unique;
using static MivaTia.Tests.MivaTiaUniversityCoursesLibTests;

namespace MivaTia.Tests
{
    public class MivatiaAllUniversityPanelLibTests
    {
        readonly MivatiaAllUniversityPanelLib lib = new MivatiaAllUniversityPanelLib();

        /// <summary>
        /// Returns the id of a UniversityAdminDetails row tied to the given university, for the
        /// reads that are keyed by admin.
        /// </summary>
        static string Admin(string uid) { return Id("UniversityAdminDetails", "UniversityDetailsPrimaryId", uid); }

        [Fact]
        public void ProfileSections()
        {
            string uid = Uni();
            // Each of the five add calls is expected to affect exactly one row, so their sum is 5.
            Assert.Equal(5, lib.AddAbout(uid, "a", "fin", "c") + lib.AddImagePath(uid, "b.png", "l.png") + lib.AddQuickFact(uid, "motto", "", "", "", "", "", "", "", "", "u.edu") + lib.AddRanking(uid, 1, 2, 42) + lib.AddVideosLink(uid, "tour", "yt"));
            var ds = lib.universitycompletedata(uid);
            var u = Rows(ds)[0];
            // The first table holds the profile fields. Finance, the second AddAbout argument,
            // comes from table 1, and Ranking, the last AddRanking argument, 42, comes from table
            // 2.
            Assert.Equal(new object[] { "l.png", "motto", "u.edu", "yt", "fin", 42 }, new[] { u["LogoImagePath"], u["Motto"], u["Website"], u["VideosLink"], Rows(ds, 1)[0]["Finance"], Rows(ds, 2)[0]["Ranking"] });
            Assert.Equal("b.png", Rows(lib.UpdateUniversityProfile(Admin(uid))).Single()["BackgroundImagePath"]);
        }

        [Fact]
        public void PanelCourses()
        {
            string uid = Uni(), n = Unique.Name("c");
            Assert.Equal(1, lib.InsertNewCourses(n, "2", uid, "1", "a", "p", "e", "r", "l", "i", "o", "May", "1y", "9000", "English", "Sep", "PG", "MSc"));
            // Single holds because this is the only course added for the newly made university.
            string id = Rows(lib.NewCoureseAdd(Admin(uid))).Single()["CourseID"].ToString();
            // Each update is expected to change one row. The blank arguments are not among the
            // values checked below.
            Assert.Equal(2, lib.UpdateCourseBlocks(id, "A2", "", "", "", "", "", "O2") + lib.Coursekeyfacts(id, "June", "", "", "French", "", "", "BSc"));
            var c = Rows(lib.Add_Coursebind(id)).Single();
            Assert.Equal(new object[] { "A2", "O2", "June", "French", 2 }, new[] { c["AboutBlock"], c["CareerOpportunities"], c["ApplicationDeadline"], c["Language"], c["CourseDegreeID"] });
            lib.AddCoursesintoNewTable(uid, "U", id, n, "1", "Computer Science");
            // SubjectName holds the last argument given to AddCoursesintoNewTable.
            Assert.Equal("Computer Science", Unique.Scalar("SELECT SubjectName FROM UniversityNewCourses WHERE CourseID = @p0", id));
            // These lookup lists rely on rows that are already present, and they are matched on
            // column 1.
            Assert.Contains(Rows(lib.CoursesDegree()), r => r[1].Equals("Master of Science"));
            Assert.Contains(Rows(lib.SubjectName()), r => r[1].Equals("Business"));
            lib.DeleteNewCourses(id);
            // Once the course is deleted, the bind call finds no row for its id.
            Assert.Empty(Rows(lib.Add_Coursebind(id)));
        }

        [Fact]
        public void ApplicationsAndInterest()
        {
            // s1 applies twice and s2 once, both to the same university, and only s2 follows it.
            string uid = Uni(), admin = Admin(uid), s1 = Id("StudentDetails", "FirstName", "Ann"), s2 = Id("StudentDetails", "FirstName", "Bob"), cols = "StudentDetailsPrimaryId, UniversityDetailsPrimaryId, CourseName";
            string app = Id("StudentApplyNow", cols, s1, uid, "Law");
            Id("StudentApplyNow", cols, s1, uid, "Art");
            Id("StudentApplyNow", cols, s2, uid, "Law");
            Id("tblUniversityFollowers", "StudentDetailsPrimaryId, UniversityDetailsPrimaryId", s2, uid);
            // From those inserts the expected figures are 3 applications, 2 distinct students, 1
            // follower and 3 detail rows. Convert.ToInt32 brings the differently typed values to
            // one type for the comparison.
            Assert.Equal(new[] { 3, 2, 1, 3 }, new[] { Rows(lib.ApplicationTotal(admin))[0][0], Rows(lib.StudentApplicationTotal(admin))[0][0], Rows(lib.Totalinteresteduniversity(admin))[0][0], Rows(lib.StudentApplicationDetailsP(uid)).Length }.Select(Convert.ToInt32));
            Assert.Equal("Ann", Rows(lib.GetStudentApplicationDetails(app)).Single()["FirstName"]);
            Assert.Equal(s2, Rows(lib.interesteduniversity(admin)).Single()["StudentDetailsPrimaryId"].ToString());
        }

        [Fact]
        public void ListsAndLogins()
        {
            // The token t makes the school, institution and calendar values unique, so each can be
            // found among other universities' rows.
            string n = Unique.Name("U"), uid = Uni(n), t = Unique.Name("t"), admin = Id("UniversityAdminDetails", "UniversityDetailsPrimaryId, FirstName, LastName", uid, t, "Lee");
            // The third, fifth and sixth arguments are read back as the school, institution and
            // calendar values.
            lib.AddQuickFact(uid, "", t + "s", "", t + "i", t + "c", "", "", "", "", "");
            // Column 1 of the calendar list is expected to be "1", since only this university has
            // that calendar.
            Assert.Equal("1", Rows(lib.CalendarListPage()).Single(r => r[0].Equals(t + "c"))[1].ToString());
            Assert.Contains(Rows(lib.InstitutionListPage()), r => r[0].Equals(t + "i"));
            Assert.Contains(Rows(lib.SchoolListPage()), r => r[0].Equals(t + "s"));
            var login = Rows(lib.UniversityLoginList()).Single(r => r[0].ToString() == admin);
            Assert.Equal(new object[] { n, t }, new[] { login["UniversityName"], login["FirstName"] });
            Assert.Contains(Rows(lib.UniversityNameList()), r => r[1].Equals(n));
        }

        [Fact]
        public void AdminActiveFlagIsSetAndReadBack()
        {
            // Ties the admin to university id "0" instead of to a university made here.
            string admin = Admin("0");
            // The call returns the admin's row, which shows the flag just set to false. The true
            // value is then checked straight from the table.
            Assert.Equal(false, Rows(lib.UniversityAdminActive(admin, "False")).Single()["IsActive"]);
            lib.UniversityAdminActive(admin, "True");
            Assert.Equal(true, Unique.Scalar("SELECT IsActive FROM UniversityAdminDetails WHERE UniversityAdminDetailsPrimaryId = @p0", admin));
        }

        [Fact]
        public void StudentActivity()
        {
            string s = Id("StudentDetails", "FirstName", "Ann"), page = Unique.Name("/u/");
            // The unique page is visited twice and "/home" once.
            foreach (var url in new[] { page, page, "/home" }) Id("UserActivity", "StudentDetailsPrimaryId, Url", s, url);
            Assert.Equal(3, Rows(lib.ViewAllStudentActivityList()).Count(r => r["StudentDetailsPrimaryId"].ToString() == s));
            Assert.Equal(3, Rows(lib.ViewStudentAllList(s)).Length);
            // Visits are counted per Url, 2 for the page and 1 for "/home". Ordering on the
            // "/home" test puts false first, so the page row comes first.
            Assert.Equal(new[] { 2, 1 }, Rows(lib.ViewStudentVistedName(s)).OrderBy(r => r["Url"].Equals("/home")).Select(r => Convert.ToInt32(r["Visits"])));
        }
    }
}
