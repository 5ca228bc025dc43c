/*
 * Runs the SQL behind a university admin panel. It writes a university's profile, about, ranking
 * and course data, and reads applications, followers, student activity and admin lists. Each
 * method sends SqlHelper one SQL batch, with values the text names @p0, @p1 and so on in argument
 * order. Methods that take an admin id reach that admin's university through the OfAdmin join; the
 * others take a university, course or student id directly. No state is kept between calls, so the
 * methods can be called in any order.
 */
using System.Data;

namespace MivaTia.Del
{
    public class MivaTiaAllUniversityPanelDel
    {
        const string OfAdmin = " JOIN UniversityAdminDetails ad ON ad.UniversityDetailsPrimaryId = {0} WHERE ad.UniversityAdminDetailsPrimaryId = @p0";
        /// <summary>
        /// This is an inner join, so an application whose StudentDetails row is missing drops out
        /// of every result built on this text.
        /// </summary>
        const string Applications = "SELECT a.*, s.FirstName, s.LastName, s.EmailID, s.MobileNumber FROM StudentApplyNow a JOIN StudentDetails s ON s.StudentDetailsPrimaryId = a.StudentDetailsPrimaryId";
        /// <summary>
        /// Both activity listings share this text; the inner join leaves out activity rows with no
        /// matching student.
        /// </summary>
        const string Activity = "SELECT a.*, s.FirstName, s.LastName, s.EmailID FROM UserActivity a JOIN StudentDetails s ON s.StudentDetailsPrimaryId = a.StudentDetailsPrimaryId";

        /// <summary>
        /// Adds a new UniversityAbout row on every call rather than replacing one;
        /// universitycompletedata lists these rows newest first.
        /// </summary>
        public int InsertAbout(string universityid, string about, string finance, string career)
        {
            return SqlHelper.ExecuteNonQuery("INSERT INTO UniversityAbout (UniversityDetailsPrimaryId, AboutDescription, Finance, Career) VALUES (@p0, @p1, @p2, @p3)", universityid, about, finance, career);
        }

        public int InsertImagePath(string universityid, string bannerimage, string logoimage)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE UniversityDetails SET BackgroundImagePath = @p1, LogoImagePath = @p2 WHERE UniversityDetailsPrimaryId = @p0", universityid, bannerimage, logoimage);
        }

        /// <summary>
        /// Writes ten quick-fact columns of one university. The calendar value goes to the column
        /// spelled Calender, which CalendarListPage groups on.
        /// </summary>
        public int Insertquickfact(string universityid, string motto, string shool, string foundingyear, string InstitutionType, string calendar, string setting, string shortaddress, string endowment, string total, string WEBSITE)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE UniversityDetails SET Motto = @p1, SchoolType = @p2, FoundingYear = @p3, InstitutionType = @p4, Calender = @p5, Setting = @p6, ShortAddress = @p7, Endowment = @p8, TotalEnrollment = @p9, Website = @p10 WHERE UniversityDetailsPrimaryId = @p0", universityid, motto, shool, foundingyear, InstitutionType, calendar, setting, shortaddress, endowment, total, WEBSITE);
        }

        /// <summary>
        /// Each call adds a ranking row, and the SQL does not look for an existing one with the
        /// same AsRanking.
        /// </summary>
        public int InsertRanking(string universityid, int asranking, int unitypeid, int rank)
        {
            return SqlHelper.ExecuteNonQuery("INSERT INTO UniversityRanking (UniversityDetailsPrimaryId, AsRanking, UniTypeId, Ranking) VALUES (@p0, @p1, @p2, @p3)", universityid, asranking, unitypeid, rank);
        }

        public int InsertVideosLink(string universityid, string virtualtour, string youtube)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE UniversityDetails SET VirtualTour = @p1, VideosLink = @p2 WHERE UniversityDetailsPrimaryId = @p0", universityid, virtualtour, youtube);
        }

        public DataSet universitycompletedata(string universityid)
        {
            // One batch returns three result sets in this order: the university row, its about
            // rows newest first, and its rankings ordered by AsRanking. The same @p0 serves all
            // three queries.
            return SqlHelper.GetDataSet("SELECT * FROM UniversityDetails WHERE UniversityDetailsPrimaryId = @p0; SELECT * FROM UniversityAbout WHERE UniversityDetailsPrimaryId = @p0 ORDER BY UniversityAboutPrimaryId DESC; SELECT * FROM UniversityRanking WHERE UniversityDetailsPrimaryId = @p0 ORDER BY AsRanking", universityid);
        }

        public DataSet UpdateUniversityProfile(string UniversityAdminDetailsPrimaryId)
        {
            // Only reads. It returns the UniversityDetails row of the university the given admin
            // belongs to, and an empty result when none matches.
            return SqlHelper.GetDataSet("SELECT u.* FROM UniversityDetails u" + string.Format(OfAdmin, "u.UniversityDetailsPrimaryId"), UniversityAdminDetailsPrimaryId);
        }

        public int InsertNewCourses(string CourseName, string CourseDegreeID, string UniversityID, string SubjectID, string AboutBlock, string ProgramStructureBlock, string EnglishLanguageRequirementBlock, string AcademicRequirementBlock, string LearningObjective, string CoursesIncludes, string CareerOpportunities, string ApplicationDeadline, string Duration, string TuitionFee, string Language, string StartIn, string CourseLevel, string DegreeName)
        {
            // Values bind by position, so the arguments must follow the column list exactly; the
            // StartIn argument fills the StartingIn column.
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("NewCourses", "CourseName, CourseDegreeID, UniversityID, SubjectID, AboutBlock, ProgramStructureBlock, EnglishLanguageRequirementBlock, AcademicRequirementBlock, LearningObjective, CoursesIncludes, CareerOpportunities, ApplicationDeadline, Duration, TuitionFee, Language, StartingIn, CourseLevel, DegreeName"), CourseName, CourseDegreeID, UniversityID, SubjectID, AboutBlock, ProgramStructureBlock, EnglishLanguageRequirementBlock, AcademicRequirementBlock, LearningObjective, CoursesIncludes, CareerOpportunities, ApplicationDeadline, Duration, TuitionFee, Language, StartIn, CourseLevel, DegreeName);
        }

        public int UpdateCourseBlocks(string CourseID, string AboutBlock, string ProgramStructureBlock, string EnglishLanguageRequirementBlock, string AcademicRequirementBlock, string LearningObjective, string CoursesIncludes, string CareerOpportunities)
        {
            // Rewrites the seven text blocks of one course by CourseID; the key-fact columns are
            // left to Coursekeyfacts.
            return SqlHelper.ExecuteNonQuery("UPDATE NewCourses SET AboutBlock = @p1, ProgramStructureBlock = @p2, EnglishLanguageRequirementBlock = @p3, AcademicRequirementBlock = @p4, LearningObjective = @p5, CoursesIncludes = @p6, CareerOpportunities = @p7 WHERE CourseID = @p0", CourseID, AboutBlock, ProgramStructureBlock, EnglishLanguageRequirementBlock, AcademicRequirementBlock, LearningObjective, CoursesIncludes, CareerOpportunities);
        }

        public int Coursekeyfacts(string CourseID, string ApplicationDeadline, string Duration, string TuitionFee, string Language, string StartingIn, string CourseLevel, string DegreeName)
        {
            // Together with UpdateCourseBlocks this covers every column InsertNewCourses wrote
            // except name, degree, university and subject.
            return SqlHelper.ExecuteNonQuery("UPDATE NewCourses SET ApplicationDeadline = @p1, Duration = @p2, TuitionFee = @p3, Language = @p4, StartingIn = @p5, CourseLevel = @p6, DegreeName = @p7 WHERE CourseID = @p0", CourseID, ApplicationDeadline, Duration, TuitionFee, Language, StartingIn, CourseLevel, DegreeName);
        }

        public void DeleteNewCourses(string CourseID)
        {
            // Removes the course's UniversityNewCourses links before its NewCourses row, in one
            // batch, so no link is left naming a removed course. The affected-row count is
            // discarded.
            SqlHelper.ExecuteNonQuery("DELETE FROM UniversityNewCourses WHERE CourseID = @p0; DELETE FROM NewCourses WHERE CourseID = @p0", CourseID);
        }

        public DataSet NewCoureseAdd(string UniversityAdminDetailsPrimaryId)
        {
            // Lists the courses of the admin's university, newest CourseID first.
            return SqlHelper.GetDataSet("SELECT c.* FROM NewCourses c" + string.Format(OfAdmin, "c.UniversityID") + " ORDER BY c.CourseID DESC", UniversityAdminDetailsPrimaryId);
        }

        public DataSet Add_Coursebind(string CourseID)
        {
            return SqlHelper.GetDataSet("SELECT * FROM NewCourses WHERE CourseID = @p0", CourseID);
        }

        public void AddCoursesintoNewTable(string UniversityPrimaryId, string UniversityName, string CourseID, string CourseName, string SubjectID, string SubjectName)
        {
            // Stores university, course and subject names as text beside their ids. The SQL does
            // not stop the same course from being linked twice.
            SqlHelper.ExecuteNonQuery("INSERT INTO UniversityNewCourses (UniversityPrimaryId, UniversityName, CourseID, CourseName, SubjectID, SubjectName) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", UniversityPrimaryId, UniversityName, CourseID, CourseName, SubjectID, SubjectName);
        }

        public DataSet CoursesDegree()
        {
            // Returns only id and name, sorted by name; SubjectName below does the same for
            // subjects.
            return SqlHelper.GetDataSet("SELECT MstCourseDegreePrimaryId, DegreeName FROM MstCourseDegree ORDER BY DegreeName");
        }

        public DataSet SubjectName()
        {
            return SqlHelper.GetDataSet("SELECT SubjectDetailsPrimaryId, SubjectName FROM SubjectDetails ORDER BY SubjectName");
        }

        public DataSet ApplicationTotal(string UniversityAdminDetailsPrimaryId)
        {
            // Counts every application row of the admin's university. StudentApplicationTotal
            // below counts distinct students instead, so one student with three applications adds
            // 3 here and 1 there.
            return SqlHelper.GetDataSet("SELECT COUNT(*) AS ApplicationTotal FROM StudentApplyNow a" + string.Format(OfAdmin, "a.UniversityDetailsPrimaryId"), UniversityAdminDetailsPrimaryId);
        }

        public DataSet StudentApplicationTotal(string UniversityAdminDetailsPrimaryId)
        {
            return SqlHelper.GetDataSet("SELECT COUNT(DISTINCT a.StudentDetailsPrimaryId) AS StudentApplicationTotal FROM StudentApplyNow a" + string.Format(OfAdmin, "a.UniversityDetailsPrimaryId"), UniversityAdminDetailsPrimaryId);
        }

        public DataSet StudentApplicationDetailsP(string UniversityDetailsPrimaryId)
        {
            // Takes the university id itself, not an admin id, and lists its applications with
            // student contact fields, newest first.
            return SqlHelper.GetDataSet(Applications + " WHERE a.UniversityDetailsPrimaryId = @p0 ORDER BY a.StudentApplyNowPrimaryId DESC", UniversityDetailsPrimaryId);
        }

        public DataSet GetStudentApplicationDetails(string filterid)
        {
            // Reads one application by its StudentApplyNowPrimaryId; the result is empty if the
            // student row is missing, because of the inner join.
            return SqlHelper.GetDataSet(Applications + " WHERE a.StudentApplyNowPrimaryId = @p0", filterid);
        }

        public DataSet interesteduniversity(string UniversityAdminDetailsPrimaryId)
        {
            // The LEFT JOIN keeps followers with no StudentDetails row, showing a null email and
            // mobile. The admin join that follows is inner, so only followers of this admin's
            // university remain.
            return SqlHelper.GetDataSet("SELECT f.*, s.EmailID, s.MobileNumber FROM tblUniversityFollowers f LEFT JOIN StudentDetails s ON s.StudentDetailsPrimaryId = f.StudentDetailsPrimaryId" + string.Format(OfAdmin, "f.UniversityDetailsPrimaryId") + " ORDER BY f.tblUniversityFollowersPrimaryId DESC", UniversityAdminDetailsPrimaryId);
        }

        public DataSet Totalinteresteduniversity(string UniversityAdminDetailsPrimaryId)
        {
            // Counts the same follower rows that interesteduniversity lists.
            return SqlHelper.GetDataSet("SELECT COUNT(*) AS Totalinterested FROM tblUniversityFollowers f" + string.Format(OfAdmin, "f.UniversityDetailsPrimaryId"), UniversityAdminDetailsPrimaryId);
        }

        public DataSet CalendarListPage()
        {
            // COALESCE treats NULL like the empty string, so both are left out, and each remaining
            // value comes with its university count. The next two methods do the same for
            // InstitutionType and SchoolType.
            return SqlHelper.GetDataSet("SELECT Calender, COUNT(*) AS Universities FROM UniversityDetails WHERE COALESCE(Calender, '') <> '' GROUP BY Calender ORDER BY Calender");
        }

        public DataSet InstitutionListPage()
        {
            return SqlHelper.GetDataSet("SELECT InstitutionType, COUNT(*) AS Universities FROM UniversityDetails WHERE COALESCE(InstitutionType, '') <> '' GROUP BY InstitutionType ORDER BY InstitutionType");
        }

        public DataSet SchoolListPage()
        {
            return SqlHelper.GetDataSet("SELECT SchoolType, COUNT(*) AS Universities FROM UniversityDetails WHERE COALESCE(SchoolType, '') <> '' GROUP BY SchoolType ORDER BY SchoolType");
        }

        public DataSet UniversityLoginList()
        {
            // The LEFT JOIN keeps admins whose university id matches no UniversityDetails row;
            // their university fields come back null.
            return SqlHelper.GetDataSet("SELECT a.UniversityAdminDetailsPrimaryId, a.FirstName, a.LastName, a.EmailID, a.IsActive, a.CreateDate, u.UniversityDetailsPrimaryId, u.UniversityName FROM UniversityAdminDetails a LEFT JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = a.UniversityDetailsPrimaryId ORDER BY a.UniversityAdminDetailsPrimaryId DESC");
        }

        public DataSet UniversityNameList()
        {
            return SqlHelper.GetDataSet("SELECT UniversityDetailsPrimaryId, UniversityName FROM UniversityDetails ORDER BY UniversityName");
        }

        public DataSet UniversityAdminActive(string UniversityAdminDetailsPrimaryId, string IsActive)
        {
            // Sets the flag and reads it back in one batch, so it returns the stored row rather
            // than a count. An unknown admin id updates nothing and yields an empty table.
            return SqlHelper.GetDataSet("UPDATE UniversityAdminDetails SET IsActive = @p1 WHERE UniversityAdminDetailsPrimaryId = @p0; SELECT UniversityAdminDetailsPrimaryId, IsActive FROM UniversityAdminDetails WHERE UniversityAdminDetailsPrimaryId = @p0", UniversityAdminDetailsPrimaryId, IsActive);
        }

        public DataSet ViewAllStudentsActivityList()
        {
            // Lists every student's activity, newest first.
            return SqlHelper.GetDataSet(Activity + " ORDER BY a.CreateDate DESC");
        }

        public DataSet ViewStudentAllList(string StudentId)
        {
            return SqlHelper.GetDataSet(Activity + " WHERE a.StudentDetailsPrimaryId = @p0 ORDER BY a.CreateDate DESC", StudentId);
        }

        public DataSet ViewStudentVistedName(string StudentId)
        {
            // Returns one row per URL the student visited, with its visit count and latest visit,
            // the most recently visited URL first.
            return SqlHelper.GetDataSet("SELECT Url, COUNT(*) AS Visits, MAX(CreateDate) AS LastVisit FROM UserActivity WHERE StudentDetailsPrimaryId = @p0 GROUP BY Url ORDER BY MAX(CreateDate) DESC", StudentId);
        }
    }
}
