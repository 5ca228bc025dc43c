/*
 * Tests the university-courses library. Courses are inserted through the wide
 * InsertIntoTableUniversityOfferCourses and InsertIntoTableUniversityOfferCoursesNew calls, then
 * read back through its lookups, searches and detail pages. Id builds insert SQL from a table and
 * column list, runs it with the given values and returns the new identity. Uni and the other test
 * classes build on it. Generated course names and codes keep each test's rows apart from others.
 */
using System;
using System.Data;
using System.Linq;
using MivaTia.Del;
using MivaTia.Lib;
using Xunit;
using static MivaTia.Tests.Unique;

namespace MivaTia.Tests
{
    public class MivaTiaUniversityCoursesLibTests
    {
        readonly MivaTiaUniversityCoursesLib lib = new MivaTiaUniversityCoursesLib();

        /// <summary>
        /// The insert and SCOPE_IDENTITY run in one batch, so the key returned is the identity from
        /// that same insert. The values fill the columns in order, and the key comes back as a
        /// string.
        /// </summary>
        internal static string Id(string table, string columns, params object[] values)
        {
            return Unique.Scalar(SqlHelper.InsertSql(table, columns) + "; SELECT CAST(SCOPE_IDENTITY() AS INT)", values).ToString();
        }

        /// <summary>
        /// The default name "U" matches the university name the tests pass to New and to the
        /// lookups by university name.
        /// </summary>
        internal static string Uni(string name = "U") { return Id("UniversityDetails", "UniversityName", name); }

        /// <summary>
        /// Inserts a minimal course, with "Arts" and "1" in fixed slots and empty strings
        /// elsewhere. Only the university name and key, course code, course name and level of study
        /// vary.
        /// </summary>
        void New(string uni, string uid, string code, string course, string level = "PG")
        {
            lib.InsertIntoTableUniversityOfferCoursesNew(uni, uid, "Arts", code, course, "", "1", "", "1", "", "", "", "", "", "", "", "", "", level, "", "", "", "", "", "", "");
        }

        [Fact]
        public void OfferedCoursesWritten()
        {
            string uid = Uni(), c = Unique.Name("c");
            // Among the 31 arguments, "Main" is read back as UniversityCampus, "100" as
            // CountryCurrencyValue and the final "5" as UniversityCampusSchoolsPrimaryId.
            lib.InsertIntoTableUniversityOfferCourses("U", uid, "1", "Main", "2", "", "3", "", "4", "", c, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "100", "", "1", "", "", "5");
            New("U", uid, "K1", c + "n");
            var rows = Rows(lib.getalluniversitycourses(uid));
            // rows[0] is taken to be the course inserted first. Its key then fetches the full row
            // through the primary-key lookup.
            var r = Rows(lib.GetUniversityOfferCoursesWhereUniversityOfferCoursesPrimaryId(rows[0][0].ToString())).Single();
            // rows[1] is the course from New, with code K1, so the listing must return courses in
            // insertion order.
            Assert.Equal(new object[] { c, "Main", 5, 100m, "K1" }, new[] { r["CourseName"], r["UniversityCampus"], r["UniversityCampusSchoolsPrimaryId"], r["CountryCurrencyValue"], rows[1]["CourseCode"] });
        }

        [Fact]
        public void UpdateChangesWhatLookupReturns()
        {
            string uid = Uni(), c = Unique.Name("c"), k = Unique.Name("k");
            // The same code and name are used at two universities, so the update can be checked to
            // touch only one of them.
            New("U", uid, k, c);
            New("V", Uni("V"), k, c);
            // The last argument, uid, selects the university whose course with code k is changed.
            // The other arguments set the name, level, campus and department.
            lib.UpdateIntoTableUniversityOfferCoursesNew("", k, c + "x", "", "1", "", "1", "", "", "", "", "", "", "", "", "", "UG", "", "", "", "", "", "", "", "8", "North", "9", "", "10", uid);
            var r = Rows(lib.get1courseuniversitydetailbycoursecode(k, "U")).Single();
            Assert.Equal(new object[] { c + "x", "UG", "North", 10 }, new[] { r["CourseName"], r["LevelofStudy"], r["UniversityCampus"], r["DepartmentPrimaryId"] });
            // The course with the same code at university V still has its original name.
            Assert.Equal(c, Rows(lib.get1courseuniversitydetailbycoursecode(k, "V")).Single()["CourseName"]);
        }

        [Fact]
        public void CourseSearch()
        {
            string n = Unique.Name("U"), uid = Uni(n), c = Unique.Name("c"), l = Unique.Name("L");
            New(n, uid, "K", c, l);
            // The course must appear in all ten search and listing results. Part of the generated
            // name, with the first two characters dropped, is enough for the name search.
            Assert.All(new[] { lib.getalluniversitycoursesByLeveOfStudy(l), lib.GetCourseSearchBox(), lib.GetCourseSearchBoxWhereUniversityName(n), lib.GetCourseSearchBoxWhereUniversityPrimaryId(uid), lib.GetSearchCourseHereRadComboBox(), lib.GetUniversityDetailsSearchCourseName(uid), lib.GetUniversityOfferCoursesWhereClassifiedTrueAndPositionAsc(), lib.GetCoursebyfilteration("LevelofStudy", l),
                lib.GetUniversityOfferCoursesWhereClassifiedTrueAndPositionAscSearchCourse("", c.Substring(2), n), lib.GetUniversityOfferCoursesWhereClassifiedTrueAndPositionAscSearchCourseAndDepartmentName(uid, l, c, "rt") }, ds => Assert.Contains(Rows(ds), r => r["CourseName"].Equals(c)));
            // The course name is unique, so the university search returns only its university.
            Assert.Equal(uid, Rows(lib.GetUniversitySearchBox(c)).Single()[0].ToString());
            Assert.Contains(Rows(lib.GetmstCourseDetails()), r => r["CourseName"].Equals("Computer Science"));
        }

        [Fact]
        public void SearchFindsNothing()
        {
            string none = Unique.Name("none");
            // Null filter arguments are accepted, and unmatched values give empty results rather
            // than errors.
            Assert.Empty(Rows(lib.GetUniversitySearchBox(none)).Concat(Rows(lib.GetUniversityOfferCoursesWhereClassifiedTrueAndPositionAscSearchCourse(null, none, null))).Concat(Rows(lib.GetCoursebyfilteration("CourseName", none))));
            // A filter column that carries an extra expression is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => lib.GetCoursebyfilteration("1 = 1 OR CourseName", none));
        }

        [Fact]
        public void CourseDetailPages()
        {
            string uid = Uni(), other = Uni("W"), c = Unique.Name("c"), k = Unique.Name("k");
            New("U", uid, k, c);
            New("W", other, k, c);
            string cid = Rows(lib.getalluniversitycourses(uid))[0][0].ToString();
            // A course key paired with its own university gives exactly one detail row.
            Assert.Single(Rows(lib.getcoursedetails(cid, uid)));
            Assert.Contains(Rows(lib.getcourseuniversitydetailDefault()), r => r[0].ToString() == cid);
            // The view-more lookup for university U lists the other universities that offer the
            // same code, here only W.
            Assert.Equal("W", Rows(lib.getcourseuniversitydetailbycoursecodeForviewmore(k, "U")).Single()["UniversityName"]);
            // The lookup by code alone returns both universities.
            Assert.Equal(2, Rows(lib.getcourseuniversitydetailbycoursecode(k)).Length);
            // The course detail pages read the NewCourses table, which the panel library fills
            // here.
            new MivatiaAllUniversityPanelLib().InsertNewCourses(c, "1", uid, "1", "about", "", "", "", "", "", "", "", "", "", "", "", "PG", "MSc");
            string id = Unique.Scalar("SELECT CourseID FROM NewCourses WHERE CourseName = @p0", c).ToString();
            Assert.Equal(new object[] { "U", "Bachelor of Science", "about" }, new[] { Rows(lib.GetCourseDetails(id)).Single()["UniversityName"], Rows(lib.GetCourseDetails(uid, id)).Single()["CourseDegree"], Rows(lib.GetMetaDataForCourse(id)).Single()["AboutBlock"] });
            // The two-argument overload finds nothing when the university does not offer the
            // course.
            Assert.Empty(Rows(lib.GetCourseDetails(other, id)));
        }
    }
}
