/*
 * Reads and writes university course rows. It works on the UniversityOfferCourses table, and a few
 * lookups also read NewCourses and mstCourseDetails. Every member builds one SQL statement and
 * hands it to SqlHelper together with its arguments. The arguments are matched by position to @p0,
 * @p1 and so on. Most listing queries start from the shared Course or NewCourse select text and
 * add their own WHERE and ORDER BY clauses. Public listings add IsClassified = 1, while the
 * admin-style lookups by id or university leave it out. The class holds no state beyond its
 * constant SQL fragments and the whitelist of filter columns.
 */
using System;
using System.Data;

namespace MivaTia.Del
{
    public class MivaTiaUniversityCoursesDel
    {
        /// <summary>
        /// Selects every course column plus the owning university's country id and logo. The LEFT
        /// JOIN keeps a course whose university row is missing, with those two columns null.
        /// Callers append a WHERE clause that uses the alias c for the course.
        /// </summary>
        const string Course = "SELECT c.*, u.CountryDetailsPrimaryId, u.LogoImagePath FROM UniversityOfferCourses c LEFT JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = c.UniversityDetailsPrimaryId";
        /// <summary>
        /// Does the same job for the NewCourses table, which is keyed by CourseID and links to its
        /// university through UniversityID. The degree name comes back under the alias
        /// CourseDegree. Both joins are LEFT joins, so a course with no matching university or
        /// degree still returns, with those names null.
        /// </summary>
        const string NewCourse = "SELECT c.*, u.UniversityName, d.DegreeName AS CourseDegree FROM NewCourses c LEFT JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = c.UniversityID LEFT JOIN MstCourseDegree d ON d.MstCourseDegreePrimaryId = c.CourseDegreeID";
        /// <summary>
        /// Lists the only column names GetCourseDetailforStudent accepts. That method concatenates
        /// the name into the SQL text rather than passing it as a parameter, so only these names
        /// can reach the statement.
        /// </summary>
        static readonly string[] FilterColumns = { "LevelofStudy", "Department", "CourseName", "CourseCode", "UniversityName", "UniversityDetailsPrimaryId", "AwardDegree", "CoursesIntakes" };

        // The wide members take p0, p1, … in the order of the columns they fill.
        public void InsertIntoTableUniversityOfferCourses(string p0, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9, string p10, string p11, string p12, string p13, string p14, string p15, string p16, string p17, string p18, string p19, string p20, string p21, string p22, string p23, string p24, string p25, string p26, string p27, string p28, string p29, string p30)
        {
            // Fills 31 columns, so p30 goes to UniversityCampusSchoolsPrimaryId. IsClassified is
            // not among them, so whether the new course appears in the IsClassified = 1 listings
            // depends on that column's value outside this call.
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("UniversityOfferCourses", "UniversityName, UniversityDetailsPrimaryId, UniversityCampusPrimaryId, UniversityCampus, DepartmentPrimaryId, Department, SubDepartmentPrimaryId, SubDepartment, SubSubDepartmentPrimaryId, SubSubDepartment, CourseName, FeeDuration, CourseDuration, EligibilityDescription, GreOrGmatRequired, MinimumScoreForGreOrGmat, AverageScoreForGreOrGmat, IeltsOrToeflsRequired, BandsForToefls, BandsForIelts, LevelofStudy, AwardDegree, CoursesIntakes, CoursesDescription, LoginName, CountryCurrencyValue, CountryCurrencyItem, IndianCurrency, Inr, UniversityCampusSchools, UniversityCampusSchoolsPrimaryId"), p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18, p19, p20, p21, p22, p23, p24, p25, p26, p27, p28, p29, p30);
        }

        /// <summary>
        /// Fills 26 columns. Unlike the other insert, this one sets CourseCode, CourseCarrier,
        /// MultipleCoursesDetail and MostPopularDegrees, and leaves out the campus and
        /// sub-department columns.
        /// </summary>
        public void InsertIntoTableUniversityOfferCoursesNew(string p0, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9, string p10, string p11, string p12, string p13, string p14, string p15, string p16, string p17, string p18, string p19, string p20, string p21, string p22, string p23, string p24, string p25)
        {
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("UniversityOfferCourses", "UniversityName, UniversityDetailsPrimaryId, Department, CourseCode, CourseName, FeeDuration, CountryCurrencyValue, CountryCurrencyItem, IndianCurrency, Inr, CourseDuration, EligibilityDescription, GreOrGmatRequired, MinimumScoreForGreOrGmat, AverageScoreForGreOrGmat, IeltsOrToeflsRequired, BandsForToefls, BandsForIelts, LevelofStudy, AwardDegree, CoursesIntakes, CoursesDescription, CourseCarrier, MultipleCoursesDetail, LoginName, MostPopularDegrees"), p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18, p19, p20, p21, p22, p23, p24, p25);
        }

        // No course id is passed: the course is the one with this code (p1) at this university (p29).
        public void UpdateIntoTableUniversityOfferCoursesNew(string p0, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9, string p10, string p11, string p12, string p13, string p14, string p15, string p16, string p17, string p18, string p19, string p20, string p21, string p22, string p23, string p24, string p25, string p26, string p27, string p28, string p29)
        {
            // Sets 29 columns, using p0 to p28; p29 appears only in the WHERE clause. CourseCode
            // is both set from p1 and matched on p1, so this method cannot change a course's code.
            // Every row at that university with that code is updated, and UniversityName is never
            // touched.
            SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("UniversityOfferCourses", "Department, CourseCode, CourseName, FeeDuration, CountryCurrencyValue, CountryCurrencyItem, IndianCurrency, Inr, CourseDuration, EligibilityDescription, GreOrGmatRequired, MinimumScoreForGreOrGmat, AverageScoreForGreOrGmat, IeltsOrToeflsRequired, BandsForToefls, BandsForIelts, LevelofStudy, AwardDegree, CoursesIntakes, CoursesDescription, CourseCarrier, MultipleCoursesDetail, LoginName, MostPopularDegrees, UniversityCampusPrimaryId, UniversityCampus, UniversityCampusSchoolsPrimaryId, UniversityCampusSchools, DepartmentPrimaryId") + " WHERE UniversityDetailsPrimaryId = @p29 AND CourseCode = @p1", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18, p19, p20, p21, p22, p23, p24, p25, p26, p27, p28, p29);
        }

        public DataSet GetUniversityOfferCoursesWhereUniversityOfferCoursesPrimaryId(string strUniversityDetailsPrimaryId)
        {
            // The value is compared with UniversityOfferCoursesPrimaryId, so it must be a course
            // id, whatever the parameter is called. The result holds at most the rows with that
            // id.
            return SqlHelper.GetDataSet("SELECT * FROM UniversityOfferCourses WHERE UniversityOfferCoursesPrimaryId = @p0", strUniversityDetailsPrimaryId);
        }

        public DataSet getalluniversitycoursesByLeveOfStudy(string strLevelOfStudy)
        {
            // Only classified courses at exactly this level are returned, sorted by name. A null
            // level matches nothing, because = NULL is never true.
            return SqlHelper.GetDataSet(Course + " WHERE c.IsClassified = 1 AND c.LevelofStudy = @p0 ORDER BY c.CourseName", strLevelOfStudy);
        }

        public DataSet GetCourseSearchBox()
        {
            // DISTINCT collapses a course name offered by several universities into one entry.
            return SqlHelper.GetDataSet("SELECT DISTINCT CourseName FROM UniversityOfferCourses WHERE IsClassified = 1 ORDER BY CourseName");
        }

        public DataSet GetCourseSearchBoxWhereUniversityName(string strUniversityName)
        {
            return SqlHelper.GetDataSet("SELECT DISTINCT CourseName FROM UniversityOfferCourses WHERE IsClassified = 1 AND UniversityName = @p0 ORDER BY CourseName", strUniversityName);
        }

        public DataSet GetCourseSearchBoxWhereUniversityPrimaryId(string strUniversityDetailsPrimaryId)
        {
            // Works like the name-based overload but filters on the university's id rather than
            // the UniversityName text stored on each course row.
            return SqlHelper.GetDataSet("SELECT DISTINCT CourseName FROM UniversityOfferCourses WHERE IsClassified = 1 AND UniversityDetailsPrimaryId = @p0 ORDER BY CourseName", strUniversityDetailsPrimaryId);
        }

        public DataSet GetUniversitySearchBox(string coursetext)
        {
            // Returns each university once if any of its classified courses contains the text. SQL
            // Server's CONCAT treats a null @p0 as empty, so a null text becomes '%%' and matches
            // every non-null course name.
            return SqlHelper.GetDataSet("SELECT DISTINCT u.UniversityDetailsPrimaryId, u.UniversityName FROM UniversityDetails u JOIN UniversityOfferCourses c ON c.UniversityDetailsPrimaryId = u.UniversityDetailsPrimaryId WHERE c.IsClassified = 1 AND c.CourseName LIKE CONCAT('%', @p0, '%') ORDER BY u.UniversityName", coursetext);
        }

        public DataSet GetSearchCourseHereRadComboBox()
        {
            return SqlHelper.GetDataSet("SELECT UniversityOfferCoursesPrimaryId, CourseName, UniversityName FROM UniversityOfferCourses WHERE IsClassified = 1 ORDER BY CourseName");
        }

        public DataSet GetUniversityDetailsSearchCourseName(string strUniversityDetailsPrimaryId)
        {
            // This lookup has no IsClassified filter, so unclassified courses are listed too.
            return SqlHelper.GetDataSet("SELECT UniversityOfferCoursesPrimaryId, CourseName, Department, LevelofStudy FROM UniversityOfferCourses WHERE UniversityDetailsPrimaryId = @p0 ORDER BY CourseName", strUniversityDetailsPrimaryId);
        }

        public DataSet GetUniversityOfferCoursesWhereClassifiedTrueAndPositionAsc()
        {
            // Classified courses come back in the order of their Position value.
            return SqlHelper.GetDataSet(Course + " WHERE c.IsClassified = 1 ORDER BY c.Position");
        }

        public DataSet GetUniversityOfferCoursesWhereClassifiedTrueAndPositionAscSearchCourse(string strLevelOfStudy, string strCourseName, string strUniversityName)
        {
            // A null or empty level turns the level test off, because COALESCE makes it equal ''.
            // For example, level null with course name "Data" returns classified courses at any
            // level whose name contains "Data". Empty name and university texts become '%%', which
            // still drops rows where that column is NULL. A % or _ in the input acts as a
            // wildcard.
            return SqlHelper.GetDataSet(Course + " WHERE c.IsClassified = 1 AND (COALESCE(@p0, '') = '' OR c.LevelofStudy = @p0) AND c.CourseName LIKE CONCAT('%', COALESCE(@p1, ''), '%') AND c.UniversityName LIKE CONCAT('%', COALESCE(@p2, ''), '%') ORDER BY c.Position", strLevelOfStudy, strCourseName, strUniversityName);
        }

        public DataSet GetUniversityOfferCoursesWhereClassifiedTrueAndPositionAscSearchCourseAndDepartmentName(string strUniversityDetailsPrimaryId, string strLevelOfStudy, string strCourseName, string strDepartmentName)
        {
            // The university id is required and is always compared exactly. COALESCE(c.Department,
            // '') lets courses with no department pass when the department text is empty; with a
            // department text such as "Eng", those courses drop out.
            return SqlHelper.GetDataSet(Course + " WHERE c.IsClassified = 1 AND c.UniversityDetailsPrimaryId = @p0 AND (COALESCE(@p1, '') = '' OR c.LevelofStudy = @p1) AND c.CourseName LIKE CONCAT('%', COALESCE(@p2, ''), '%') AND COALESCE(c.Department, '') LIKE CONCAT('%', COALESCE(@p3, ''), '%') ORDER BY c.Position", strUniversityDetailsPrimaryId, strLevelOfStudy, strCourseName, strDepartmentName);
        }

        public DataSet GetCourseDetailforStudent(string filterid, string filtervalue)
        {
            // Array.IndexOf uses exact, case-sensitive string equality, so "coursename" or a null
            // filterid throws here before any query runs.
            if (Array.IndexOf(FilterColumns, filterid) < 0) throw new ArgumentException("Unknown filter: " + filterid, "filterid");
            // Only the value is parameterised. The column name is spliced in, which is why the
            // check above must come first.
            return SqlHelper.GetDataSet(Course + " WHERE c.IsClassified = 1 AND c." + filterid + " = @p0 ORDER BY c.CourseName", filtervalue);
        }

        public DataSet GetmstCourseDetails()
        {
            return SqlHelper.GetDataSet("SELECT mstCourseDetailsPrimaryId, CourseName FROM mstCourseDetails ORDER BY CourseName");
        }

        public DataSet getcoursedetails(string CoursePrimaryID, string UniversityDetailPrimaryID)
        {
            // Both ids must match, so a course id paired with the wrong university returns an
            // empty table rather than the course.
            return SqlHelper.GetDataSet(Course + " WHERE c.UniversityOfferCoursesPrimaryId = @p0 AND c.UniversityDetailsPrimaryId = @p1", CoursePrimaryID, UniversityDetailPrimaryID);
        }

        public DataSet getcourseuniversitydetailDefault()
        {
            // Sorting by primary id descending puts the most recently inserted classified courses
            // first.
            return SqlHelper.GetDataSet(Course + " WHERE c.IsClassified = 1 ORDER BY c.UniversityOfferCoursesPrimaryId DESC");
        }

        public DataSet getcourseuniversitydetailbycoursecodeForviewmore(string coursecode, string uname)
        {
            // Lists the same course code at every other classified university, so the university
            // named in uname is excluded.
            return SqlHelper.GetDataSet(Course + " WHERE c.IsClassified = 1 AND c.CourseCode = @p0 AND c.UniversityName <> @p1 ORDER BY c.UniversityName", coursecode, uname);
        }

        public DataSet get1courseuniversitydetailbycoursecode(string coursecode, string uname)
        {
            // This has no IsClassified filter, so it also finds an unclassified course by code and
            // exact university name.
            return SqlHelper.GetDataSet(Course + " WHERE c.CourseCode = @p0 AND c.UniversityName = @p1", coursecode, uname);
        }

        public DataSet getcourseuniversitydetailbycoursecode(string coursecode)
        {
            return SqlHelper.GetDataSet(Course + " WHERE c.IsClassified = 1 AND c.CourseCode = @p0 ORDER BY c.UniversityName", coursecode);
        }

        public DataSet getalluniversitycourses(string uid)
        {
            // Returns all of the university's courses, classified or not, which differs from the
            // level-based listing.
            return SqlHelper.GetDataSet(Course + " WHERE c.UniversityDetailsPrimaryId = @p0 ORDER BY c.CourseName", uid);
        }

        public DataSet GetCourseDetails(string courseid)
        {
            // Reads from NewCourses, not UniversityOfferCourses, matching on CourseID alone.
            return SqlHelper.GetDataSet(NewCourse + " WHERE c.CourseID = @p0", courseid);
        }

        public DataSet GetCourseDetails(string strUniversityID, string strCourseID)
        {
            // Both the university and the course id must match in NewCourses.
            return SqlHelper.GetDataSet(NewCourse + " WHERE c.UniversityID = @p0 AND c.CourseID = @p1", strUniversityID, strCourseID);
        }

        public DataSet GetMetaDataForCourse(string CourseID)
        {
            // Returns only the columns needed to describe one NewCourses row, plus its university
            // name through a LEFT JOIN.
            return SqlHelper.GetDataSet("SELECT c.CourseID, c.CourseName, c.DegreeName, c.CourseLevel, c.AboutBlock, u.UniversityName FROM NewCourses c LEFT JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = c.UniversityID WHERE c.CourseID = @p0", CourseID);
        }
    }
}
