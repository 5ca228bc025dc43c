/*
 * Tests the university library: records, campuses, listings, comparisons, applicants, courses,
 * roles and feeds. The Insert and Update methods take 114 and 116 values. They are called through
 * reflection by Wide, which sets every value to "1" except the ones a test names, so each test
 * spells out only the values it checks. Smaller fixtures are inserted directly with SQL, and then
 * the library's lookups are checked against them.
 */
using System;
using System.Data;
using System.Linq;
using MivaTia.Lib;
using Xunit;
using static MivaTia.Tests.Unique;

namespace MivaTia.Tests
{
    public class MivaTiaUniversityLibTests
    {
        readonly MivaTiaUniversityLib lib = new MivaTiaUniversityLib();

        /// <summary>
        /// Inserts a public, classified university. A null country is stored as DBNull.Value so
        /// that the parameter is still bound.
        /// </summary>
        static int Uni(string name, object country = null) => New("INSERT INTO UniversityDetails (UniversityName, CountryDetailsPrimaryId, InstitutionType, IsClassified) VALUES (@p0, @p1, 'Public', 1)", name, country ?? DBNull.Value);
        /// <summary>
        /// The country name is always 'c', so only the returned key identifies the row.
        /// </summary>
        static string Country() => New("INSERT INTO CountryDetails (CountryName) VALUES ('c')").ToString();

        // The wide members take 24 to 116 values: "1" each, but for the (index, value) pairs given.
        object Wide(string member, int count, params object[] set)
        {
            // Every value starts as the string "1"; set then overwrites the chosen positions, a
            // pair at a time.
            var v = Enumerable.Repeat<object>("1", count).ToArray();
            for (int i = 0; i < set.Length; i += 2) v[(int)set[i]] = set[i + 1];
            // GetMethod needs a single public overload with that name. Invoke does not convert the
            // values, so each must already match its parameter's type.
            return typeof(MivaTiaUniversityLib).GetMethod(member).Invoke(lib, v);
        }

        /// <summary>
        /// Index 81 gets a date string first. A later pair in set for index 81 is applied after it
        /// in the loop and replaces it.
        /// </summary>
        string Insert(params object[] set) => (string)Wide("InsertIntoTableUniversityDetail", 114, new object[] { 81, "2030-01-01" }.Concat(set).ToArray());

        [Fact]
        public void UniversityRecords()
        {
            // The description is passed as " d" with a leading space. Index 97 carries the
            // generated value that the trim call below uses to find the row.
            string name = Unique.Name("U"), login = Unique.Name("l"), id = Insert(0, name, 1, " d", 97, login);
            Assert.Equal(id, One(lib.GetUniversityDetailWhereUniversityDetailsName(name), "UniversityDetailsPrimaryId").ToString());
            Assert.Equal(1, lib.UniversityLongitudeLatitude(id, "77.1", "28.6"));
            lib.UpdateLTrimTableUniversityDetails(login);
            // After UpdateLTrimTableUniversityDetails, the description reads back with its leading
            // space removed.
            Assert.Equal("d", One(lib.Universitydetailsformeta(id), "Description"));
        }

        [Fact]
        public void UpdateChangesWhatTheLookupsReturn()
        {
            string id = Insert(), name = Unique.Name("R");
            // Index 81 carries the university key, which selects the row to update. Indices 0, 70
            // and 102 set the name, school name and campus address, and 111 and 112 are booleans.
            Assert.Equal(1, Wide("UpdateTableUniversityDetail", 116, 0, name, 70, "S2", 81, id, 102, "A2", 111, true, 112, false));
            Assert.Equal(name, One(lib.GetUniversityDetails(id), "UniversityName"));
            var ids = Rows(lib.GetUniversityDetailWhereUniversityDetailsPrimaryId(id)).Single();
            // The update also writes the campus and school rows, which are found through the keys
            // stored on the university.
            Assert.Equal("A2", One(lib.GetUniversityCampus(ids["UniversityCampusPrimaryId"].ToString()), "Address"));
            Assert.Equal("S2", One(lib.GetUniversityCampusSchools(ids["UniversitySchoolsPrimaryId"].ToString()), "SchoolName"));
        }

        [Fact]
        public void Campuses()
        {
            string id = Uni("U").ToString(), campus = lib.InsertIntoTableUniversityCampus(id, "U", "N", "a", "Pune", "1", "1", "c", "d", "UG", "BSc", "c.png", "l", "p");
            // The update takes the university key and the campus key as its last two arguments;
            // only the city changes.
            lib.UpdateTableUniversityCampus("N", "a", "Delhi", "1", "1", "c", "d", "UG", "BSc", "c.png", "l", id, campus);
            Assert.Equal("Delhi", One(lib.GetUniversityCampus(campus), "City"));
        }

        [Fact]
        public void UniversitiesFromWikipedia()
        {
            string name = Unique.Name("W"), id = lib.AddWikipediaDataNewUniversity(name, "1", "c");
            // The logo is set on the university that AddWikipediaDataNewUniversity created, whose
            // key the call returned.
            Assert.Equal(1, lib.InsertIntoTableUniversityNameAndLogo(id, "w.png", "wiki", "bg.png"));
            Assert.Equal("w.png", One(lib.GetNeWikiUniversitesName("old", name), "LogoImagePath"));
        }

        [Fact]
        public void ListingAndSearch()
        {
            string p = Unique.Name("L"), country = Country();
            // Three universities share the prefix and country, inserted in the order C, A, B, so
            // the paged result depends on how the listing sorts them.
            foreach (var n in "CAB") Uni(p + n, country);
            // With a page size of 2, the three rows leave one row on page 2 and none on page 3.
            Assert.Equal(p + "C", One(lib.GetUniversityDetailsWhereCountryIDMatch(country, 2, 2), "UniversityName"));
            Assert.Empty(Rows(lib.GetUniversityDetailsWhereCountryIDMatch(country, 3, 2)));
            // The name search by prefix and institution type finds all three.
            Assert.Equal(3, Rows(lib.GetUniversityDetails(p, "Public")).Length);
        }

        [Fact]
        public void CompareAndShortlist()
        {
            string s = Unique.Name("9"), country = Country();
            int id = Uni("U", country);
            New("INSERT INTO ShortListFileds (StudentDetailsPrimaryId, FiledsPrimaryId, Type, FiledsType) VALUES (@p0, @p1, 'University', 'Compare')", s, id);
            var row = Rows(lib.GetUniversityDetailswithCompareAndShortlistthroughCountry(s, country)).Single(r => r["UniversityDetailsPrimaryId"].Equals(id));
            // Only a Compare row exists, so ShortListed is 0 and Compared is 1.
            Assert.Equal(new object[] { 0, 1 }, new[] { row["ShortListed"], row["Compared"] });
            Assert.Equal(id, One(lib.UniversitiesCompare(s, "University"), "UniversityDetailsPrimaryId"));
            string compared = Country();
            New("INSERT INTO ShortListFileds (StudentDetailsPrimaryId, FiledsPrimaryId, Type, FiledsType) VALUES (@p0, @p1, 'Country', 'Compare')", s, compared);
            // With "Country" as the type, the comparison returns the compared country's key
            // instead of a university's.
            Assert.Equal(int.Parse(compared), One(lib.UniversitiesCompare(s, "Country"), "CountryDetailsPrimaryId"));
        }

        [Fact]
        public void Applicants()
        {
            string name = Unique.Name("S"), country = Country();
            int s = New("INSERT INTO StudentDetails (FirstName) VALUES (@p0)", name), id = Uni("U", country);
            New("INSERT INTO StudentApplyNow (StudentDetailsPrimaryId, UniversityDetailsPrimaryId) VALUES (@p0, @p1)", s, id);
            Assert.Equal(name, One(lib.GetAppliedStudentDetails(id.ToString()), "FirstName"));
            // One application to one university in a new country gives a TotalApplied of 1.
            Assert.Equal(1, One(lib.CountStudentApplyCountryCourse(country, "Country"), "TotalApplied"));
            new MivaTiaLib().updateUniversityView(id.ToString(), 7);
            // On a new university, the viewer count reads back as 7 after the update.
            Assert.Equal(7, lib.LibUniversityProfileViewersCount(id.ToString()));
        }

        [Fact]
        public void Courses()
        {
            int id = Uni("U");
            string course = New("INSERT INTO UniversityOfferCourses (UniversityDetailsPrimaryId, CourseName, LevelofStudy) VALUES (@p0, 'BSc', 'UG')", id).ToString();
            Assert.Equal("BSc", One(lib.GetUniversityCourses(id.ToString(), "UG"), "CourseName"));
            // Deleting the only course leaves the university's course details empty.
            lib.DeleteUniversityCourse(course);
            Assert.Empty(Rows(lib.UnivCoursedetail(id.ToString())));
        }

        [Fact]
        public void UniversityRoles()
        {
            string id = Uni("U").ToString();
            // A new university has no role; once a role is assigned, RoleAssigned reads 1.
            Assert.Equal(0, One(lib.GetRoleAssignTrueFalse(id), "RoleAssigned"));
            lib.UniversityRoleAssign(id, "Premium");
            Assert.Equal(1, One(lib.GetRoleAssignTrueFalse(id), "RoleAssigned"));
        }

        [Fact]
        public void RssFeeds()
        {
            string country = Country(), feed = Unique.Name("http://f/");
            New("INSERT INTO UniversityDetails (UniversityName, CountryDetailsPrimaryId, RssFeed) VALUES ('U', @p0, @p1)", country, feed);
            // The country is new, so its feed listing holds only this university's feed.
            Assert.Equal(feed, One(lib.GetRssFeedForCountry(country), "RssFeed"));
        }
    }
}
