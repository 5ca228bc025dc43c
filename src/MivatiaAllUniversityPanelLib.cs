/*
 * Collects the calls a university panel uses to build university profiles, courses and rankings,
 * and to list students, applications and activity. Each method hands its arguments in order to the
 * MivaTiaAllUniversityPanelDel held in a field, and returns that call's int, DataSet or nothing.
 * Course data can be written all at once through InsertNewCourses, or in two halves through
 * UpdateCourseBlocks and Coursekeyfacts, each keyed by a course id. The only state kept is the
 * data-layer object, so methods can be called in any order.
 */
namespace MivaTia.Lib
{
    using MivaTia.Del;
    using System.Data;

    /// <summary>
    /// Thin pass-through over MivaTiaAllUniversityPanelDel. No method here checks, trims or
    /// converts its arguments, so null, empty or badly formatted ids and text reach the data layer
    /// exactly as given. Any validation has to happen in the caller or below this class.
    /// </summary>
    public class MivatiaAllUniversityPanelLib
    {
        /// <summary>
        /// Built once for each instance by the field initializer, and used by every method below.
        /// </summary>
        private MivaTiaAllUniversityPanelDel mivaTiaAllUniversityPanelDel = new MivaTiaAllUniversityPanelDel();

        public int AddAbout(string universityid, string about, string finance, string career)
        {
            // The Add methods return the data layer's int unchanged. No method here checks that
            // int, so a caller that needs to know about success or failure must read it.
            return this.mivaTiaAllUniversityPanelDel.InsertAbout(universityid, about, finance, career);
        }

        public void AddCoursesintoNewTable(string UniversityPrimaryId, string UniversityName, string CourseID, string CourseName, string SubjectID, string SubjectName)
        {
            // Both the ids and the display names are passed, so the university, course and subject
            // names written with the course come from the caller, not from a lookup.
            this.mivaTiaAllUniversityPanelDel.AddCoursesintoNewTable(UniversityPrimaryId, UniversityName, CourseID, CourseName, SubjectID, SubjectName);
        }

        public int AddImagePath(string universityid, string bannerimage, string logoimage)
        {
            return this.mivaTiaAllUniversityPanelDel.InsertImagePath(universityid, bannerimage, logoimage);
        }

        public int AddQuickFact(string universityid, string motto, string shool, string foundingyear, string InstitutionType, string calendar, string setting, string shortaddress, string endowment, string total, string WEBSITE)
        {
            // All eleven values are strings, founding year and endowment included. AddRanking
            // below is the only profile writer that takes numeric arguments.
            return this.mivaTiaAllUniversityPanelDel.Insertquickfact(universityid, motto, shool, foundingyear, InstitutionType, calendar, setting, shortaddress, endowment, total, WEBSITE);
        }

        public int AddRanking(string universityid, int asranking, int unitypeid, int rank)
        {
            // The university id stays a string while the three ranking values are ints, so the
            // caller has to parse form input before this call.
            return this.mivaTiaAllUniversityPanelDel.InsertRanking(universityid, asranking, unitypeid, rank);
        }

        public int AddVideosLink(string universityid, string virtualtour, string youtube)
        {
            return this.mivaTiaAllUniversityPanelDel.InsertVideosLink(universityid, virtualtour, youtube);
        }

        public DataSet Add_Coursebind(string CourseID)
        {
            return this.mivaTiaAllUniversityPanelDel.Add_Coursebind(CourseID);
        }

        public DataSet ApplicationTotal(string UniversityAdminDetailsPrimaryId)
        {
            return this.mivaTiaAllUniversityPanelDel.ApplicationTotal(UniversityAdminDetailsPrimaryId);
        }

        public DataSet CalendarListPage()
        {
            return this.mivaTiaAllUniversityPanelDel.CalendarListPage();
        }

        public int Coursekeyfacts(string CourseID, string ApplicationDeadline, string Duration, string TuitionFee, string Language, string StartingIn, string CourseLevel, string DegreeName)
        {
            // Writes the same seven key-fact values that InsertNewCourses takes, but keyed by
            // CourseID alone; StartingIn here corresponds to StartIn there.
            return this.mivaTiaAllUniversityPanelDel.Coursekeyfacts(CourseID, ApplicationDeadline, Duration, TuitionFee, Language, StartingIn, CourseLevel, DegreeName);
        }

        public DataSet CoursesDegree()
        {
            return this.mivaTiaAllUniversityPanelDel.CoursesDegree();
        }

        public void DeleteNewCourses(string CourseID)
        {
            // Returns nothing, so a CourseID that matches no course is not reported back through
            // this class.
            this.mivaTiaAllUniversityPanelDel.DeleteNewCourses(CourseID);
        }

        public DataSet GetStudentApplicationDetails(string filterid)
        {
            return this.mivaTiaAllUniversityPanelDel.GetStudentApplicationDetails(filterid);
        }

        public DataSet InstitutionListPage()
        {
            return this.mivaTiaAllUniversityPanelDel.InstitutionListPage();
        }

        public int InsertNewCourses(string CourseName, string CourseDegreeID, string UniversityID, string SubjectID, string AboutBlock, string ProgramStructureBlock, string EnglishLanguageRequirementBlock, string AcademicRequirementBlock, string LearningObjective, string CoursesIncludes, string CareerOpportunities, string ApplicationDeadline, string Duration, string TuitionFee, string Language, string StartIn, string CourseLevel, string DegreeName)
        {
            // Takes eighteen values in one call. They are the course name and three ids, the seven
            // text blocks that UpdateCourseBlocks also writes, and the seven key facts that
            // Coursekeyfacts also writes.
            return this.mivaTiaAllUniversityPanelDel.InsertNewCourses(CourseName, CourseDegreeID, UniversityID, SubjectID, AboutBlock, ProgramStructureBlock, EnglishLanguageRequirementBlock, AcademicRequirementBlock, LearningObjective, CoursesIncludes, CareerOpportunities, ApplicationDeadline, Duration, TuitionFee, Language, StartIn, CourseLevel, DegreeName);
        }

        public DataSet interesteduniversity(string UniversityAdminDetailsPrimaryId)
        {
            // The list here and the total in Totalinteresteduniversity come from separate
            // data-layer calls keyed by the same admin id, so a page that needs both makes two
            // calls.
            return this.mivaTiaAllUniversityPanelDel.interesteduniversity(UniversityAdminDetailsPrimaryId);
        }

        public DataSet NewCoureseAdd(string UniversityAdminDetailsPrimaryId)
        {
            return this.mivaTiaAllUniversityPanelDel.NewCoureseAdd(UniversityAdminDetailsPrimaryId);
        }

        public DataSet SchoolListPage()
        {
            return this.mivaTiaAllUniversityPanelDel.SchoolListPage();
        }

        public DataSet StudentApplicationDetailsP(string UniversityDetailsPrimaryId)
        {
            return this.mivaTiaAllUniversityPanelDel.StudentApplicationDetailsP(UniversityDetailsPrimaryId);
        }

        public DataSet StudentApplicationTotal(string UniversityAdminDetailsPrimaryId)
        {
            return this.mivaTiaAllUniversityPanelDel.StudentApplicationTotal(UniversityAdminDetailsPrimaryId);
        }

        public DataSet SubjectName()
        {
            return this.mivaTiaAllUniversityPanelDel.SubjectName();
        }

        public DataSet Totalinteresteduniversity(string UniversityAdminDetailsPrimaryId)
        {
            return this.mivaTiaAllUniversityPanelDel.Totalinteresteduniversity(UniversityAdminDetailsPrimaryId);
        }

        public DataSet universitycompletedata(string universityid)
        {
            return this.mivaTiaAllUniversityPanelDel.universitycompletedata(universityid);
        }

        public int UpdateCourseBlocks(string CourseID, string AboutBlock, string ProgramStructureBlock, string EnglishLanguageRequirementBlock, string AcademicRequirementBlock, string LearningObjective, string CoursesIncludes, string CareerOpportunities)
        {
            // Covers only the seven text blocks. Key facts such as fee, duration and deadline are
            // written by Coursekeyfacts.
            return this.mivaTiaAllUniversityPanelDel.UpdateCourseBlocks(CourseID, AboutBlock, ProgramStructureBlock, EnglishLanguageRequirementBlock, AcademicRequirementBlock, LearningObjective, CoursesIncludes, CareerOpportunities);
        }

        public DataSet UniversityAdminActive(string UniversityAdminDetailsPrimaryId, string IsActive)
        {
            // Passes the admin id and a string active flag, and returns the DataSet the data layer
            // produces rather than an int like the Add methods.
            return this.mivaTiaAllUniversityPanelDel.UniversityAdminActive(UniversityAdminDetailsPrimaryId, IsActive);
        }

        public DataSet UniversityLoginList()
        {
            return this.mivaTiaAllUniversityPanelDel.UniversityLoginList();
        }

        public DataSet UniversityNameList()
        {
            return this.mivaTiaAllUniversityPanelDel.UniversityNameList();
        }

        public DataSet UpdateUniversityProfile(string UniversityAdminDetailsPrimaryId)
        {
            return this.mivaTiaAllUniversityPanelDel.UpdateUniversityProfile(UniversityAdminDetailsPrimaryId);
        }

        public DataSet ViewAllStudentActivityList()
        {
            // Calls ViewAllStudentsActivityList, whose name differs from this one by the plural
            // Students. It takes no filter.
            return this.mivaTiaAllUniversityPanelDel.ViewAllStudentsActivityList();
        }

        public DataSet ViewStudentAllList(string StudentId)
        {
            // ViewStudentVistedName below takes the same StudentId and returns its own DataSet.
            // This class does not join or combine the two results.
            return this.mivaTiaAllUniversityPanelDel.ViewStudentAllList(StudentId);
        }

        public DataSet ViewStudentVistedName(string StudentId)
        {
            return this.mivaTiaAllUniversityPanelDel.ViewStudentVistedName(StudentId);
        }
    }
}
