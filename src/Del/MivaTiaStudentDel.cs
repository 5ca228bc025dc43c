/*
 * Data access for student accounts, profiles, university applications, shortlists, to-dos,
 * counselling sessions, events, PDF resources and assessments. Each method sends one parameterized
 * T-SQL batch through SqlHelper and hands back a DataSet, an open reader, a scalar or an
 * affected-row count. Values are named @p0, @p1 and upward in the order the arguments are passed.
 * The constant fragments below are glued onto statements, so a fragment's column count decides the
 * index appended for the id. Many batches write and then read back in one round trip, and
 * caller-supplied column names reach SQL text only after a whitelist check.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MivaTia.Del
{
    /// <summary>
    /// Holds only constants and one static readonly array, so nothing carries over between calls
    /// and any instance behaves the same.
    /// </summary>
    public class MivaTiaStudentDel
    {
        const string ById = " WHERE StudentDetailsPrimaryId = @p";
        /// <summary>
        /// Five higher-secondary columns shared by the full education write and the shorter update.
        /// Both callers must pass percentage, institute, board, status and year of passing in this
        /// order.
        /// </summary>
        const string HsCols = "HigherSecondaryPercentage, HigherSecondarySchoolInstitute, HigherSecondaryBoard, HigherSecondaryCurrentStatus, HigherSecondaryYearOfPassing";
        /// <summary>
        /// Six senior-secondary columns. This list has one more column than the higher-secondary
        /// list, the stream/department, which is why the senior methods take one more argument.
        /// </summary>
        const string SsCols = "SeniorSecondaryPercentage, SeniorSecondarySchoolInstitute, SeniorSecondaryBoard, SeniorSecondaryStreamDepartment, SeniorSecondaryCurrentStatus, SeniorSecondaryYearOfPassing";
        /// <summary>
        /// The graduation, post-graduation and other-qualification lists each have eight columns in
        /// the same order, from percentage through setting. That lets the three update methods pass
        /// their arguments identically.
        /// </summary>
        const string GradCols = "GraduationPercentage, GraduationSchoolInstitute, GraduationUniversityName, GraduationCourseName, GraduationStreamDepartment, GraduationCurrentStatus, GraduationYearOfPassing, GraduationSetting";
        const string PgCols = "PostGraduationPercentage, PostGraduationSchoolInstitute, PostGraduationUniversityName, PostGraduationCourseName, PostGraduationStreamDepartment, PostGraduationCurrentStatus, PostGraduationYearOfPassing, PostGraduationSetting";
        const string OtherCols = "OtherPercentage, OtherSchoolInstitute, OtherUniversityName, OtherCourseName, OtherStreamDepartment, OtherCurrentStatus, OtherYearOfPassing, OtherSetting";
        /// <summary>
        /// Six work-document columns: a joining letter followed by five experience letters. Every
        /// statement that includes them counts six toward its id suffix.
        /// </summary>
        const string WorkDocs = "PersonalProfileUploadResendJoiningLetterDocs, PersonalProfileReleavingExperianceLatterDocs1, PersonalProfileReleavingExperianceLatterDocs2, PersonalProfileReleavingExperianceLatterDocs3, PersonalProfileReleavingExperianceLatterDocs4, PersonalProfileReleavingExperianceLatterDocs5";
        /// <summary>
        /// Three recommendation, five extra-curricular and three SOP document columns. ProfileTail,
        /// DocColumns and several update methods reuse them, so changing a list shifts the id
        /// suffix in every one of those statements.
        /// </summary>
        const string RecDocs = "PersonalProfileRecommendationLetterDocs1, PersonalProfileRecommendationLetterDocs2, PersonalProfileRecommendationLetterDocs3";
        const string ExtraDocs = "PersonalProfileExtraCurricularActivitiesDocs1, PersonalProfileExtraCurricularActivitiesDocs2, PersonalProfileExtraCurricularActivitiesDocs3, PersonalProfileExtraCurricularActivitiesDocs4, PersonalProfileExtraCurricularActivitiesDocs5";
        const string SopDocs = "PersonalProfileSopDocs1, PersonalProfileSopDocs2, PersonalProfileSopDocs3";
        /// <summary>
        /// Nine score and profile columns followed by the four document lists, 26 columns in all (9
        /// + 6 + 3 + 5 + 3). The two methods that append it compute their id suffixes, 42 and 37,
        /// from that total.
        /// </summary>
        const string ProfileTail = "IeltsToeflPteScore, GmatScore, GreScore, IeltsToeflPteScoreDoc, GmatScoreDoc, GreScoreDoc, PersonalProfileLevelOfStudy, PersonalProfileAreYouEmployed, PersonalProfileYearOfExperience, " + WorkDocs + ", " + RecDocs + ", " + ExtraDocs + ", " + SopDocs;
        /// <summary>
        /// Whitelist for UpdateDocumentsViaSlider and also the select list of ProcProfileUploadDoc.
        /// Any name added here becomes both writable by column name and returned by that query.
        /// </summary>
        const string DocColumns = "HigherSecondaryMarksheet, HigherSecondaryCertificate, SeniorSecondaryMarksheet, SeniorSecondaryCertificate, GraduationDegreeDoc, PostGraduationDegreeDoc, OtherDegreeDoc, IeltsToeflPteScoreDoc, GmatScoreDoc, GreScoreDoc, ResumeDoc, " + WorkDocs + ", " + RecDocs + ", " + ExtraDocs + ", " + SopDocs;
        /// <summary>
        /// The fifteen profile fields that UpdateDataThroughQuestionanswer may set by name; only
        /// these pass Allowed.
        /// </summary>
        const string QaColumns = "Gender, DateOfBirth, Address, CountryName, State, City, ZipCode, PersonalProfileLevelOfStudy, PersonalProfileAreYouEmployed, PersonalProfileYearOfExperience, IeltsToeflPteScore, GmatScore, GreScore, CurrentCompanyName, Designation";
        const string Shortlist = " FROM ShortListFileds WHERE FiledsPrimaryId = @p0 AND StudentDetailsPrimaryId = @p1 AND FiledsType = @p2 AND Type = @p3";
        const string ToDoCounts = "SELECT COUNT(*) AS TotalToDo, COALESCE(SUM(CASE WHEN Status = 'Completed' THEN 1 ELSE 0 END), 0) AS CompletedToDo, COALESCE(SUM(CASE WHEN Status = 'Completed' THEN 0 ELSE 1 END), 0) AS PendingToDo FROM ToDo WHERE Responsible = @p0";
        /// <summary>
        /// Four 0/1 section flags from a StudentDetails row. Education counts as filled when either
        /// the senior-secondary or the graduation percentage is set. The text stops at FROM
        /// StudentDetails so callers add ById themselves.
        /// </summary>
        const string Sections = "CASE WHEN Gender IS NULL THEN 0 ELSE 1 END AS GeneralInfo, CASE WHEN SeniorSecondaryPercentage IS NULL AND GraduationPercentage IS NULL THEN 0 ELSE 1 END AS Education, CASE WHEN PersonalProfileAreYouEmployed IS NULL THEN 0 ELSE 1 END AS WorkInfo, CASE WHEN IeltsToeflPteScore IS NULL THEN 0 ELSE 1 END AS TestScores FROM StudentDetails";
        /// <summary>
        /// Session rows with counsellor and counselling names. The LEFT JOINs keep sessions that
        /// have no counsellor or an unknown type, with NULL names. Callers append WHERE, ORDER BY
        /// or further joins.
        /// </summary>
        const string Schedule = "SELECT s.*, c.Name AS CounselorName, d.CounsellingName FROM CounsellingSchedule s LEFT JOIN CounselorDetails c ON c.CounselorDetailsPrimaryId = s.CounselorDetailsPrimaryId LEFT JOIN CounsellingDetails d ON d.CounsellingDetailsPrimaryId = s.CounsellingTypeID";

        /// <summary>
        /// Returns the column unchanged if it equals one of the comma-separated names after
        /// trimming; otherwise it throws ArgumentException, so nothing else is concatenated into
        /// SQL. The match is exact and case-sensitive, and the input itself is not trimmed.
        /// Allowed("ResumeDoc", DocColumns) passes, while "resumedoc" or " ResumeDoc" throws.
        /// </summary>
        static string Allowed(string column, string columns)
        {
            if (Array.Exists(columns.Split(','), c => c.Trim() == column)) return column;
            throw new ArgumentException("Column not allowed: " + column, "ColumnName");
        }

        /// <summary>
        /// Inserts the account and reads SCOPE_IDENTITY() in the same batch. That yields the
        /// identity created by this insert rather than one made by another session at the same
        /// moment. Convert.ToString returns it as text, the form in which the other methods take
        /// ids.
        /// </summary>
        public string StudentSignup(string studentEmail, string studentPass, string firstName, string lastName, string mobile, string createUser, string modifyUser, string profilepic, string countryName, string schoolName)
        {
            return Convert.ToString(SqlHelper.ExecuteScalar(SqlHelper.InsertSql("StudentDetails", "EmailID, Password, FirstName, LastName, MobileNumber, CreateUser, ModifyUser, ProfileImagePath, CountryName, SchoolName") + "; SELECT SCOPE_IDENTITY()", studentEmail, studentPass, firstName, lastName, mobile, createUser, modifyUser, profilepic, countryName, schoolName));
        }

        /// <summary>
        /// Logs a sign-in location and returns the student's row in one batch. The INSERT ...
        /// SELECT copies the id from the matching student, so a wrong email or password inserts
        /// nothing and the SELECT yields no rows. The caller receives an open reader and has to
        /// read and close it.
        /// </summary>
        public SqlDataReader StudentLogin(string studentEmail, string studentPass, string ipaddress, string country, string city, string latitude, string longitude)
        {
            return SqlHelper.ExecuteReader("INSERT INTO StudentIpAddress (StudentDetailsPrimaryId, AddressType, IpAddress, Country, City, Latitude, Longitude) SELECT StudentDetailsPrimaryId, 'SignIn', @p2, @p3, @p4, @p5, @p6 FROM StudentDetails WHERE EmailID = @p0 AND Password = @p1; SELECT * FROM StudentDetails WHERE EmailID = @p0 AND Password = @p1", studentEmail, studentPass, ipaddress, country, city, latitude, longitude);
        }

        /// <summary>
        /// An empty table means no student uses this user name.
        /// </summary>
        public DataSet CheckStudentUniqueUserName(string userName)
        {
            return SqlHelper.GetDataSet("SELECT StudentDetailsPrimaryId FROM StudentDetails WHERE UserName = @p0", userName);
        }

        /// <summary>
        /// An empty table means no student uses this email.
        /// </summary>
        public DataSet CheckStudentUniqueEmailID(string email)
        {
            return SqlHelper.GetDataSet("SELECT StudentDetailsPrimaryId FROM StudentDetails WHERE EmailID = @p0", email);
        }

        /// <summary>
        /// Matches either value, so one row may clash on the user name and another on the email.
        /// The returned UserName and EmailID columns tell the caller which one clashed.
        /// </summary>
        public DataSet CheckStudentUniqueUserNameAndEmailID(string userName, string email)
        {
            return SqlHelper.GetDataSet("SELECT StudentDetailsPrimaryId, UserName, EmailID FROM StudentDetails WHERE UserName = @p0 OR EmailID = @p1", userName, email);
        }

        /// <summary>
        /// Returns IsActive for one student; an empty table means the id does not exist.
        /// </summary>
        public DataSet CheckStudentAdminIsActiveOrNot(string id)
        {
            return SqlHelper.GetDataSet("SELECT IsActive FROM StudentDetails" + ById + "0", id);
        }

        public void UpdateTableStudentAdminIsActive(string id, string isActive, string studentName)
        {
            SqlHelper.ExecuteNonQuery("UPDATE StudentDetails SET IsActive = @p1, ModifyUser = @p2" + ById + "0", id, isActive, studentName);
        }

        /// <summary>
        /// Updates and then reads back in one batch. The reader yields the stored IsActive after
        /// the change, or no row when the id is unknown.
        /// </summary>
        public SqlDataReader UpdateTableStudentAdminIsActiveNew(string id, string isActive)
        {
            return SqlHelper.ExecuteReader("UPDATE StudentDetails SET IsActive = @p1" + ById + "0; SELECT StudentDetailsPrimaryId, IsActive FROM StudentDetails" + ById + "0", id, isActive);
        }

        /// <summary>
        /// Same update as UpdateTableStudentAdminIsActive, but ModifyUser is left as it was.
        /// </summary>
        public void StudentDetailsIsActive(string id, string isActive)
        {
            SqlHelper.ExecuteNonQuery("UPDATE StudentDetails SET IsActive = @p1" + ById + "0", id, isActive);
        }

        /// <summary>
        /// Returns nothing, so the caller cannot tell whether the id existed.
        /// </summary>
        public void DeleteTableStudentDetails(string id)
        {
            SqlHelper.ExecuteNonQuery("DELETE FROM StudentDetails" + ById + "0", id);
        }

        /// <summary>
        /// Creates an enquiry row holding only the student id; ViewStudentDashboardEnquiry reads
        /// these rows back.
        /// </summary>
        public void InsertIntoTabletblStudentEnquiry(string id)
        {
            SqlHelper.ExecuteNonQuery("INSERT INTO tblStudentEnquiry (StudentDetailsPrimaryId) VALUES (@p0)", id);
        }

        /// <summary>
        /// Records a 'SignIn' location row and returns the rows affected, which is 1 when the
        /// insert succeeds.
        /// </summary>
        public int insertIpAddress(string id, string ipAddress, string country, string city, string latitude, string longitude)
        {
            return SqlHelper.ExecuteNonQuery("INSERT INTO StudentIpAddress (StudentDetailsPrimaryId, IpAddress, Country, City, Latitude, Longitude, AddressType) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 'SignIn')", id, ipAddress, country, city, latitude, longitude);
        }

        /// <summary>
        /// Same as insertIpAddress, but tags the row 'SignUp'. UserOutsideActivity lists both kinds
        /// with their AddressType.
        /// </summary>
        public int insertsignupAddress(string id, string ipAddress, string country, string city, string latitude, string longitude)
        {
            return SqlHelper.ExecuteNonQuery("INSERT INTO StudentIpAddress (StudentDetailsPrimaryId, IpAddress, Country, City, Latitude, Longitude, AddressType) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 'SignUp')", id, ipAddress, country, city, latitude, longitude);
        }

        /// <summary>
        /// The count runs before the update in the batch, so it tests the old password. In the
        /// reverse order the old password would no longer match, and a correct change would report
        /// 0. msg is 1 for a match and 0 otherwise, in which case the update changes nothing.
        /// Tables[0] of the returned DataSet holds that count.
        /// </summary>
        public DataSet ChangePassword(string password, string newPassword, string id, out int msg)
        {
            var ds = SqlHelper.GetDataSet("SELECT COUNT(*) AS PasswordMatched FROM StudentDetails WHERE StudentDetailsPrimaryId = @p2 AND Password = @p0; UPDATE StudentDetails SET Password = @p1 WHERE StudentDetailsPrimaryId = @p2 AND Password = @p0", password, newPassword, id);
            msg = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            return ds;
        }

        public void UpdateTableStudentDetails(string id, string loginName, string firstName, string lastName, string profileImagePath)
        {
            SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "UserName, FirstName, LastName, ProfileImagePath") + ById + "4", loginName, firstName, lastName, profileImagePath, id);
        }

        public void UpdateMobileNoAndPasswordTableStudentDetails(string id, string loginName, string mobileNo, string type)
        {
            SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "UserName, MobileNumber, LoginType") + ById + "3", loginName, mobileNo, type, id);
        }

        public void UpdateTableStudentProfilePic(string id, string studentProfilePic)
        {
            SqlHelper.ExecuteNonQuery("UPDATE StudentDetails SET ProfileImagePath = @p1" + ById + "0", id, studentProfilePic);
        }

        public void UpdateTableStudentEmail(string id, string studentEmailID)
        {
            SqlHelper.ExecuteNonQuery("UPDATE StudentDetails SET EmailID = @p1" + ById + "0", id, studentEmailID);
        }

        public void UpdateTableStudentMobile(string id, string studentMobileNo)
        {
            SqlHelper.ExecuteNonQuery("UPDATE StudentDetails SET MobileNumber = @p1" + ById + "0", id, studentMobileNo);
        }

        /// <summary>
        /// Reads the verification flag of the enquiry for this student, mobile and login type.
        /// UpdateTableGetGuidanceEnquiryMobileNumberVerificationStatusTrue sets that flag to 1.
        /// </summary>
        public DataSet CheckStudentAdminMobileNumberVerificationStatus(string id, string mobileNumber, string loginType)
        {
            return SqlHelper.GetDataSet("SELECT MobileNumberVerificationStatus FROM GetGuidanceEnquiry WHERE StudentDetailsPrimaryId = @p0 AND MobileNumber = @p1 AND LoginType = @p2", id, mobileNumber, loginType);
        }

        public DataSet CheckStudentPhone(string id)
        {
            return SqlHelper.GetDataSet("SELECT MobileNumber FROM StudentDetails" + ById + "0", id);
        }

        public int InsertIntoStudentHeigherSecondary(string id, string name, string percentage, string institute, string board, string status, string passed, string marksheet, string certificate, string pursuing)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "StudentName, " + HsCols + ", HigherSecondaryMarksheet, HigherSecondaryCertificate, HigherSecondaryExpectedYear") + ById + "9", name, percentage, institute, board, status, passed, marksheet, certificate, pursuing, id);
        }

        public int InsertIntoStudentSeniorSecondary(string id, string name, string percentage, string institute, string board, string department, string status, string passed, string marksheet, string certificate, string pursuing)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "StudentName, " + SsCols + ", SeniorSecondaryMarksheet, SeniorSecondaryCertificate, SeniorSecondaryExpectedYear") + ById + "10", name, percentage, institute, board, department, status, passed, marksheet, certificate, pursuing, id);
        }

        public int InsertIntoStudentGraduation(string id, string name, string percentage, string institute, string university, string course, string stream, string status, string passed, string setting, string sem1, string sem2, string sem3, string sem4, string sem5, string sem6, string sem7, string sem8, string provisional, string semCertificate, string year1, string year2, string year3, string year4, string degree, string yearCertificate, string pursuing)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "StudentName, " + GradCols + ", GraduationSem1, GraduationSem2, GraduationSem3, GraduationSem4, GraduationSem5, GraduationSem6, GraduationSem7, GraduationSem8, GraduationProvisionalDoc, GraduationSemCertificate, GraduationYear1, GraduationYear2, GraduationYear3, GraduationYear4, GraduationDegreeDoc, GraduationYearCertificate, GraduationExpectedYear") + ById + "26", name, percentage, institute, university, course, stream, status, passed, setting, sem1, sem2, sem3, sem4, sem5, sem6, sem7, sem8, provisional, semCertificate, year1, year2, year3, year4, degree, yearCertificate, pursuing, id);
        }

        public int InsertIntoStudentPostGraduation(string id, string name, string percentage, string institute, string university, string course, string stream, string status, string passed, string setting, string sem1, string sem2, string sem3, string sem4, string sem5, string sem6, string provisional, string semCertificate, string year1, string year2, string year3, string degree, string yearCertificate, string pursuing)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "StudentName, " + PgCols + ", PostGraduationSem1, PostGraduationSem2, PostGraduationSem3, PostGraduationSem4, PostGraduationSem5, PostGraduationSem6, PostGraduationProvisionalDoc, PostGraduationSemCertificate, PostGraduationYear1, PostGraduationYear2, PostGraduationYear3, PostGraduationDegreeDoc, PostGraduationYearCertificate, PostGraduationExpectedYear") + ById + "23", name, percentage, institute, university, course, stream, status, passed, setting, sem1, sem2, sem3, sem4, sem5, sem6, provisional, semCertificate, year1, year2, year3, degree, yearCertificate, pursuing, id);
        }

        public int InsertIntoStudentOther(string id, string name, string percentage, string institute, string university, string course, string stream, string status, string passed, string setting, string sem1, string sem2, string sem3, string sem4, string sem5, string sem6, string provisional, string semCertificate, string year1, string year2, string year3, string degree, string yearCertificate, string pursuing)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "StudentName, " + OtherCols + ", OtherSem1, OtherSem2, OtherSem3, OtherSem4, OtherSem5, OtherSem6, OtherProvisionalDoc, OtherSemCertificate, OtherYear1, OtherYear2, OtherYear3, OtherDegreeDoc, OtherYearCertificate, OtherExpectedYear") + ById + "23", name, percentage, institute, university, course, stream, status, passed, setting, sem1, sem2, sem3, sem4, sem5, sem6, provisional, semCertificate, year1, year2, year3, degree, yearCertificate, pursuing, id);
        }

        public int UpdateHigherSecondaryInfo(string id, string percentage, string institute, string board, string status, string passed, string expected)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", HsCols + ", HigherSecondaryExpectedYear") + ById + "6", percentage, institute, board, status, passed, expected, id);
        }

        public int UpdateSeniorSecondaryInfo(string id, string percentage, string institute, string board, string stream, string status, string passed, string expected)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", SsCols + ", SeniorSecondaryExpectedYear") + ById + "7", percentage, institute, board, stream, status, passed, expected, id);
        }

        public int UpdateGraduationInfo(string id, string percentage, string institute, string university, string course, string stream, string status, string passed, string setting, string expected)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", GradCols + ", GraduationExpectedYear") + ById + "9", percentage, institute, university, course, stream, status, passed, setting, expected, id);
        }

        public int UpdatePostGraduationInfo(string id, string percentage, string institute, string university, string course, string stream, string status, string passed, string setting, string expected)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", PgCols + ", PostGraduationExpectedYear") + ById + "9", percentage, institute, university, course, stream, status, passed, setting, expected, id);
        }

        public int ProcUpdateProfileOtherinfo(string id, string percentage, string institute, string university, string course, string stream, string status, string passed, string setting, string expected)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", OtherCols + ", OtherExpectedYear") + ById + "9", percentage, institute, university, course, stream, status, passed, setting, expected, id);
        }

        public void InsertIntoStudentGeneralInfoAndPersonalProfile(string id, string name, string gender, string birth, string address, string country, string state, string city, string zip, string permAddress, string permState, string permCity, string permZip, string mobile, string email, string loveOrHate, string denyAccept, string ielts, string gmat, string gre, string ieltsDoc, string gmatDoc, string greDoc, string level, string employed, string experience, string joining, string exp1, string exp2, string exp3, string exp4, string exp5, string rec1, string rec2, string rec3, string extra1, string extra2, string extra3, string extra4, string extra5, string sop1, string sop2, string sop3)
        {
            SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "StudentName, Gender, DateOfBirth, Address, CountryName, State, City, ZipCode, PermanentAddress, PermanentState, PermanentCity, PermanentZipCode, MobileNumber, EmailID, LoveOrHate, DenyAccept, " + ProfileTail) + ById + "42", name, gender, birth, address, country, state, city, zip, permAddress, permState, permCity, permZip, mobile, email, loveOrHate, denyAccept, ielts, gmat, gre, ieltsDoc, gmatDoc, greDoc, level, employed, experience, joining, exp1, exp2, exp3, exp4, exp5, rec1, rec2, rec3, extra1, extra2, extra3, extra4, extra5, sop1, sop2, sop3, id);
        }

        public int InsertIntoStudentGeneralInfoAndPersonalProfile2(string id, string name, string gender, string birth, string address, string country, string state, string city, string zip, string mobile, string email, string loveOrHate, string denyAccept, string image)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "StudentName, Gender, DateOfBirth, Address, CountryName, State, City, ZipCode, MobileNumber, EmailID, LoveOrHate, DenyAccept, ProfileImagePath") + ById + "13", name, gender, birth, address, country, state, city, zip, mobile, email, loveOrHate, denyAccept, image, id);
        }

        public int InsertIntoStudentGeneralInfoAndPersonalProfile3(string id, string gmat, string gmatDoc, string gre, string greDoc, string fileType)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "GmatScore, GmatScoreDoc, GreScore, GreScoreDoc, GmatGreFileType") + ById + "5", gmat, gmatDoc, gre, greDoc, fileType, id);
        }

        public int InsertIntoStudentGeneralInfoAndPersonalProfile4(string id, string extra1, string extra2, string extra3, string extra4, string extra5)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", ExtraDocs) + ById + "5", extra1, extra2, extra3, extra4, extra5, id);
        }

        public int InsertIntoStudentGeneralInfoAndPersonalProfile5(string id, string rec1, string rec2, string rec3)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", RecDocs) + ById + "3", rec1, rec2, rec3, id);
        }

        /// <summary>
        /// Sets only the first SOP document; the other two SOP columns keep their values.
        /// </summary>
        public int InsertIntoStudentGeneralInfoAndPersonalProfile6(string id, string sop1)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE StudentDetails SET PersonalProfileSopDocs1 = @p1" + ById + "0", id, sop1);
        }

        /// <summary>
        /// Adds one achievement row per call, so repeated names become separate rows.
        /// deletedataAchievement removes all rows with a given name.
        /// </summary>
        public int InsertIntoStudentGeneralInfoAndPersonalProfile7(string id, string achievements)
        {
            return SqlHelper.ExecuteNonQuery("INSERT INTO StudentAchievements (StudentDetailsPrimaryId, AchievementName) VALUES (@p0, @p1)", id, achievements);
        }

        public int InsertIntoStudentGeneralInfoAndPersonalProfile8(string id, string facebook, string linkedin, string googlePlus, string twitter)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "FacebookLink, LinkedinLink, GooglePlusLink, TwiterLink") + ById + "4", facebook, linkedin, googlePlus, twitter, id);
        }

        public int InsertIntoStudentGeneralInfoAndPersonalProfileAndApplyUniversityCount(string id, string name, string birth, string state, string city, string zip, string mobile, string email, string loveOrHate, string denyAccept, string ielts, string gmat, string gre, string ieltsDoc, string gmatDoc, string greDoc, string level, string employed, string experience, string joining, string exp1, string exp2, string exp3, string exp4, string exp5, string rec1, string rec2, string rec3, string extra1, string extra2, string extra3, string extra4, string extra5, string sop1, string sop2, string sop3, string ieltsType, string gmatType)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "StudentName, DateOfBirth, State, City, ZipCode, MobileNumber, EmailID, LoveOrHate, DenyAccept, " + ProfileTail + ", IeltsToeflPteFileType, GmatGreFileType") + ById + "37", name, birth, state, city, zip, mobile, email, loveOrHate, denyAccept, ielts, gmat, gre, ieltsDoc, gmatDoc, greDoc, level, employed, experience, joining, exp1, exp2, exp3, exp4, exp5, rec1, rec2, rec3, extra1, extra2, extra3, extra4, extra5, sop1, sop2, sop3, ieltsType, gmatType, id);
        }

        public void GeneralInfo(string id, string birth, string state, string city, string zip, string mobile, string email, string loveOrHate, string denyAccept, string name)
        {
            SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "DateOfBirth, State, City, ZipCode, MobileNumber, EmailID, LoveOrHate, DenyAccept, StudentName") + ById + "9", birth, state, city, zip, mobile, email, loveOrHate, denyAccept, name, id);
        }

        public int workInfo(string id, string employed, string experience, string joining, string exp1, string exp2, string exp3, string exp4, string exp5)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "PersonalProfileAreYouEmployed, PersonalProfileYearOfExperience, " + WorkDocs) + ById + "8", employed, experience, joining, exp1, exp2, exp3, exp4, exp5, id);
        }

        public int Updateprofilegeneralinfo(string id, string gender, string birth, string address, string country, string state, string city, string zip)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "Gender, DateOfBirth, Address, CountryName, State, City, ZipCode") + ById + "7", gender, birth, address, country, state, city, zip, id);
        }

        public int UpdateProfileWorkInfo(string id, string employed, string experience)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE StudentDetails SET PersonalProfileAreYouEmployed = @p1, PersonalProfileYearOfExperience = @p2" + ById + "0", id, employed, experience);
        }

        public int ProfileUpdateSocialLink(string id, string facebook, string linkedin, string googlePlus, string twitter)
        {
            return InsertIntoStudentGeneralInfoAndPersonalProfile8(id, facebook, linkedin, googlePlus, twitter);
        }

        /// <summary>
        /// Stores the file type and writes the score to GreScore; GmatScore is not set by this
        /// statement.
        /// </summary>
        public int UpdateGMATGRESCOREInfo(string id, string fileType, string score)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE StudentDetails SET GmatGreFileType = @p1, GreScore = @p2" + ById + "0", id, fileType, score);
        }

        public int UpdateIELTSGTOEFLSCOREInfo(string id, string fileType, string score)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE StudentDetails SET IeltsToeflPteFileType = @p1, IeltsToeflPteScore = @p2" + ById + "0", id, fileType, score);
        }

        public void UpdatePersonalProfileP(string id, string joining, string exp1, string exp2, string exp3, string exp4, string exp5, string extra1, string extra2, string extra3, string extra4, string extra5)
        {
            SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", WorkDocs + ", " + ExtraDocs) + ById + "11", joining, exp1, exp2, exp3, exp4, exp5, extra1, extra2, extra3, extra4, extra5, id);
        }

        public void UpdateIeltsP(string id, string score, string file)
        {
            SqlHelper.ExecuteNonQuery("UPDATE StudentDetails SET IeltsToeflPteScore = @p1, IeltsToeflPteScoreDoc = @p2" + ById + "0", id, score, file);
        }

        /// <summary>
        /// Three SELECTs in one batch: Tables[0] holds the student row, Tables[1] the achievements
        /// and Tables[2] the co-curricular entries. Callers depend on that order.
        /// </summary>
        public DataSet StudentProfileLoadP(string id)
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentDetails" + ById + "0; SELECT * FROM StudentAchievements" + ById + "0; SELECT * FROM StudentCoCurricular" + ById + "0", id);
        }

        /// <summary>
        /// Every column of one student; an empty table for an unknown id.
        /// </summary>
        public DataSet GetStudentDetailsWhereStudentDetailsPrimaryIdBindToRepeater(string id)
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentDetails" + ById + "0", id);
        }

        /// <summary>
        /// Inserts one row per call. ProcProfileUploadDoc joins these rows, so each extra row for a
        /// student adds another result row there.
        /// </summary>
        public void InsertIntoTabletblStudentDocuments(string id, string roleId, string roleName, string loginType, string loginName, string studentName)
        {
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("tblStudentDocuments", "StudentDetailsPrimaryId, RolesPrimaryId, RoleName, LoginType, LoginName, StudentName"), id, roleId, roleName, loginType, loginName, studentName);
        }

        public int InsertIntoTableStudentDocumentsFromPersonalProfileIELTSTOEFLPTEScoreDocs(string id, string doc, string score, string fileType)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "IeltsToeflPteScoreDoc, IeltsToeflPteScore, IeltsToeflPteFileType") + ById + "3", doc, score, fileType, id);
        }

        public int InsertIntoStudentResumeDocumentP(string id, string resume)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE StudentDetails SET ResumeDoc = @p1" + ById + "0", id, resume);
        }

        public int UpdateDocumentsViaSlider(string columnName, string columnValue, string id)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE StudentDetails SET " + Allowed(columnName, DocColumns) + " = @p0" + ById + "1", columnValue, id);
        }

        /// <summary>
        /// The LEFT JOIN keeps the student even without a tblStudentDocuments row, with RoleName
        /// and LoginType NULL. It repeats the document columns once for each matching row.
        /// </summary>
        public DataSet ProcProfileUploadDoc(string id)
        {
            return SqlHelper.GetDataSet("SELECT s.StudentDetailsPrimaryId, d.RoleName, d.LoginType, " + DocColumns + " FROM StudentDetails s LEFT JOIN tblStudentDocuments d ON d.StudentDetailsPrimaryId = s.StudentDetailsPrimaryId WHERE s.StudentDetailsPrimaryId = @p0", id);
        }

        /// <summary>
        /// One row with the four 0/1 flags from Sections, or no row for an unknown id.
        /// </summary>
        public DataSet GetMyProfileProgressBar(string id)
        {
            return SqlHelper.GetDataSet("SELECT " + Sections + ById + "0", id);
        }

        /// <summary>
        /// Wraps Sections in a derived table and scores each filled section as 25. With Gender and
        /// IeltsToeflPteScore set and the rest NULL, the result is (1 + 0 + 0 + 1) * 25 = 50.
        /// </summary>
        public DataSet GetProfileCompletion(string id)
        {
            return SqlHelper.GetDataSet("SELECT (GeneralInfo + Education + WorkInfo + TestScores) * 25 AS ProfileCompletion FROM (SELECT " + Sections + ById + "0) p", id);
        }

        /// <summary>
        /// ProfileQuestionCard holds the card id last stored by updatecardprofile or
        /// UpdateDataThroughQuestionanswer.
        /// </summary>
        public DataSet showprofileQuestioncard(string id)
        {
            return SqlHelper.GetDataSet("SELECT StudentDetailsPrimaryId, ProfileQuestionCard FROM StudentDetails" + ById + "0", id);
        }

        public void updatecardprofile(string id, string cardid)
        {
            SqlHelper.ExecuteNonQuery("UPDATE StudentDetails SET ProfileQuestionCard = @p1" + ById + "0", id, cardid);
        }

        public int UpdateDataThroughQuestionanswer(string columnName, string columnValue, string id, string cardid)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE StudentDetails SET " + Allowed(columnName, QaColumns) + " = @p0, ProfileQuestionCard = @p2" + ById + "1", columnValue, id, cardid);
        }

        public int UpdateHigherthrQA(string id, string percentage, string schoolInstitute, string board, string yearOfPassing)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "HigherSecondaryPercentage, HigherSecondarySchoolInstitute, HigherSecondaryBoard, HigherSecondaryYearOfPassing") + ById + "4", percentage, schoolInstitute, board, yearOfPassing, id);
        }

        public int UpdateseniorthrQA(string id, string percentage, string streamDepartment, string board, string yearOfPassing)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "SeniorSecondaryPercentage, SeniorSecondaryStreamDepartment, SeniorSecondaryBoard, SeniorSecondaryYearOfPassing") + ById + "4", percentage, streamDepartment, board, yearOfPassing, id);
        }

        public int UnderGraduationthrQA(string id, string percentage, string universityName, string courseName, string yearOfPassing)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "GraduationPercentage, GraduationUniversityName, GraduationCourseName, GraduationYearOfPassing") + ById + "4", percentage, universityName, courseName, yearOfPassing, id);
        }

        public int PostGraduationthrQA(string id, string percentage, string universityName, string courseName, string yearOfPassing)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "PostGraduationPercentage, PostGraduationUniversityName, PostGraduationCourseName, PostGraduationYearOfPassing") + ById + "4", percentage, universityName, courseName, yearOfPassing, id);
        }

        public int UpdateWorkExeperiencethrQA(string id, string employed, string experience)
        {
            return UpdateProfileWorkInfo(id, employed, experience);
        }

        public int UpdateCurrentlyEmployedthrQA(string id, string currentCompanyName, string designation, string timeDurationTo, string timeDurationFrom)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "CurrentCompanyName, Designation, TimeDurationTo, TimeDurationFrom") + ById + "4", currentCompanyName, designation, timeDurationTo, timeDurationFrom, id);
        }

        public int UpdateothercoursethrQA(string id, string yearOfPassing, string courseDuration, string courseName, string schoolInstitute, string otherpercentage)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentDetails", "OtherYearOfPassing, OtherCourseDuration, OtherCourseName, OtherSchoolInstitute, OtherPercentage") + ById + "5", yearOfPassing, courseDuration, courseName, schoolInstitute, otherpercentage, id);
        }

        /// <summary>
        /// Inserts the entry and returns the student's full co-curricular list in one round trip.
        /// The list is the batch's only result set.
        /// </summary>
        public DataSet StudentProfileCoCURRICULAR(string id, string curricularName, string curricularStartname, string curricularEndname, string curricularDoc)
        {
            return SqlHelper.GetDataSet(SqlHelper.InsertSql("StudentCoCurricular", "StudentDetailsPrimaryId, CurricularName, CurricularStart, CurricularEnd, CurricularDoc") + "; SELECT * FROM StudentCoCurricular" + ById + "0", id, curricularName, curricularStartname, curricularEndname, curricularDoc);
        }

        /// <summary>
        /// No filter: returns every student's entries.
        /// </summary>
        public DataSet StudentProfileCoCURRICULARView()
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentCoCurricular");
        }

        /// <summary>
        /// Deletes by the entry's own primary key, not by the student id.
        /// </summary>
        public void DeleteTableStudentCoCURRICULARView(string coid)
        {
            SqlHelper.ExecuteNonQuery("DELETE FROM StudentCoCurricular WHERE StudentCoCurricularPrimaryId = @p0", coid);
        }

        /// <summary>
        /// Removes every achievement of that student with exactly this name.
        /// </summary>
        public void deletedataAchievement(string id, string achievementName)
        {
            SqlHelper.ExecuteNonQuery("DELETE FROM StudentAchievements WHERE StudentDetailsPrimaryId = @p0 AND AchievementName = @p1", id, achievementName);
        }

        /// <summary>
        /// UNION ALL puts universities, countries and courses into one
        /// SearchType/SearchId/SearchName shape, then keeps one type and names containing the text.
        /// CONCAT treats NULL as empty, so an empty or NULL name returns every entry of that type.
        /// An unknown type returns none.
        /// </summary>
        public DataSet GetSearchDetails(string type, string name)
        {
            return SqlHelper.GetDataSet("SELECT * FROM (SELECT 'University' AS SearchType, UniversityDetailsPrimaryId AS SearchId, UniversityName AS SearchName FROM UniversityDetails UNION ALL SELECT 'Country', CountryDetailsPrimaryId, CountryName FROM CountryDetails UNION ALL SELECT 'Course', UniversityOfferCoursesPrimaryId, CourseName FROM UniversityOfferCourses) s WHERE SearchType = @p0 AND SearchName LIKE CONCAT('%', @p1, '%')", type, name);
        }

        public DataSet CheckShortListed(string itemId, string type, string filedsType, string id)
        {
            return SqlHelper.GetDataSet("SELECT *" + Shortlist, itemId, id, filedsType, type);
        }

        /// <summary>
        /// Plain insert with no duplicate check; insertdeletecomparisonShortlisted is the toggling
        /// version.
        /// </summary>
        public void InsertIntoTableShortListFileds(string itemId, string id, string type, string name, string filedsType)
        {
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("ShortListFileds", "FiledsPrimaryId, StudentDetailsPrimaryId, Type, Name, FiledsType"), itemId, id, type, name, filedsType);
        }

        /// <summary>
        /// FiledsType selects the list, for example 'Shortlist' or 'Compare', the values the course
        /// helpers below pass.
        /// </summary>
        public DataSet GetShotListedUniversityAndCountry(string id, string shortlist)
        {
            return SqlHelper.GetDataSet("SELECT * FROM ShortListFileds WHERE StudentDetailsPrimaryId = @p0 AND FiledsType = @p1", id, shortlist);
        }

        /// <summary>
        /// Deletes by the entry's own id together with its list type.
        /// </summary>
        public void DeleteRadGridTableWherePrimaryId(string shortListFiledsId, string type)
        {
            SqlHelper.ExecuteNonQuery("DELETE FROM ShortListFileds WHERE ShortListFiledsPrimaryId = @p0 AND FiledsType = @p1", shortListFiledsId, type);
        }

        /// <summary>
        /// Same query, with the compare value used as FiledsType.
        /// </summary>
        public DataSet GetCompareUniversityAndCountry(string id, string compare)
        {
            return GetShotListedUniversityAndCountry(id, compare);
        }

        /// <summary>
        /// Reorders the arguments into CheckShortListed's signature.
        /// </summary>
        public DataSet GetShortListedAndCompareCountry(string id, string itemId, string filedsType, string type)
        {
            return CheckShortListed(itemId, type, filedsType, id);
        }

        /// <summary>
        /// Toggles one entry. The DELETE runs first, and only when it removed nothing is the INSERT
        /// placed before the final count, so IsAdded is 1 after adding and 0 after removing. A NULL
        /// name is filled from UniversityOfferCourses when Type is 'Course'. A first
        /// insertdeleteCourseShortlist("15", "7") stores course 15's name and returns 1; a second
        /// call deletes it and returns 0.
        /// </summary>
        public DataSet insertdeletecomparisonShortlisted(string itemId, string id, string filedsType, string type, string name)
        {
            bool removed = SqlHelper.ExecuteNonQuery("DELETE" + Shortlist, itemId, id, filedsType, type) > 0;
            return SqlHelper.GetDataSet((removed ? "" : "INSERT INTO ShortListFileds (FiledsPrimaryId, StudentDetailsPrimaryId, FiledsType, Type, Name) VALUES (@p0, @p1, @p2, @p3, COALESCE(@p4, (SELECT CourseName FROM UniversityOfferCourses WHERE UniversityOfferCoursesPrimaryId = @p0 AND @p3 = 'Course'))); ") + "SELECT COUNT(*) AS IsAdded" + Shortlist, itemId, id, filedsType, type, name);
        }

        /// <summary>
        /// Toggles a course on the compare list, with the name looked up from the course id.
        /// </summary>
        public DataSet insertdeleteCoursecomparison(string courseId, string id)
        {
            return insertdeletecomparisonShortlisted(courseId, id, "Compare", "Course", null);
        }

        public DataSet insertdeleteCourseShortlist(string courseId, string id)
        {
            return insertdeletecomparisonShortlisted(courseId, id, "Shortlist", "Course", null);
        }

        /// <summary>
        /// Courses offered by one university, in alphabetical order.
        /// </summary>
        public DataSet delQuickSearchCourse(string universityID)
        {
            return SqlHelper.GetDataSet("SELECT UniversityOfferCoursesPrimaryId, CourseName FROM UniversityOfferCourses WHERE UniversityDetailsPrimaryId = @p0 ORDER BY CourseName", universityID);
        }

        public void InsertIntoTableGetGuidanceEnquiry(string loginType, string id, string name, string emailID, string mobileNumber, string message, string registetionType)
        {
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("GetGuidanceEnquiry", "LoginType, StudentDetailsPrimaryId, Name, EmailID, MobileNumber, Message, RegistrationType"), loginType, id, name, emailID, mobileNumber, message, registetionType);
        }

        /// <summary>
        /// Updates every enquiry of this login type for the student, not just one row.
        /// </summary>
        public void UpdateTableGetGuidanceEnquiryPopUpInnerAccountSetting(string loginType, string id, string mobileNumber, string name, string emailID)
        {
            SqlHelper.ExecuteNonQuery("UPDATE GetGuidanceEnquiry SET MobileNumber = @p2, Name = @p3, EmailID = @p4 WHERE LoginType = @p0 AND StudentDetailsPrimaryId = @p1", loginType, id, mobileNumber, name, emailID);
        }

        public void InsertIntoTableGetGuidanceEnquiryPopUpOuter(string loginType, string name, string emailID, string mobileNumber, string message, string tags, string id)
        {
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("GetGuidanceEnquiry", "LoginType, Name, EmailID, MobileNumber, Message, Tags, StudentDetailsPrimaryId"), loginType, name, emailID, mobileNumber, message, tags, id);
        }

        /// <summary>
        /// Chat messages carry no student id.
        /// GetStudentLiveChatMessageWhereCounselorDetailsPrimaryId links them to students through
        /// EmailID.
        /// </summary>
        public void InsertIntoTableStudentLiveChatMessage(string loginType, string name, string emailID, string mobileNumber, string message)
        {
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("StudentLiveChatMessage", "LoginType, Name, EmailID, MobileNumber, Message"), loginType, name, emailID, mobileNumber, message);
        }

        /// <summary>
        /// Marks as verified only the enquiries that match student, name and mobile together.
        /// </summary>
        public void UpdateTableGetGuidanceEnquiryMobileNumberVerificationStatusTrue(string id, string name, string mobileNumber)
        {
            SqlHelper.ExecuteNonQuery("UPDATE GetGuidanceEnquiry SET MobileNumberVerificationStatus = 1 WHERE StudentDetailsPrimaryId = @p0 AND Name = @p1 AND MobileNumber = @p2", id, name, mobileNumber);
        }

        /// <summary>
        /// Without a student id, this marks every enquiry with that name and mobile as verified.
        /// </summary>
        public void UpdateTableGetGuidanceEnquiryMobileNumberVerificationStatusTruePopUpOuter(string name, string mobileNumber)
        {
            SqlHelper.ExecuteNonQuery("UPDATE GetGuidanceEnquiry SET MobileNumberVerificationStatus = 1 WHERE Name = @p0 AND MobileNumber = @p1", name, mobileNumber);
        }

        public DataSet GetTableGetGuidanceEnquiryWhereLoginTypeStudentLiveChat()
        {
            return SqlHelper.GetDataSet("SELECT * FROM GetGuidanceEnquiry WHERE LoginType = 'StudentLiveChat'");
        }

        /// <summary>
        /// Joins on EmailID, so a message reaches a counsellor only when a student with the same
        /// email is assigned to them. A message whose email matches several such students appears
        /// once per match.
        /// </summary>
        public DataSet GetStudentLiveChatMessageWhereCounselorDetailsPrimaryId(string counselorId)
        {
            return SqlHelper.GetDataSet("SELECT m.* FROM StudentLiveChatMessage m JOIN StudentDetails s ON s.EmailID = m.EmailID WHERE s.CounselorDetailsPrimaryId = @p0", counselorId);
        }

        public DataSet GetGetGuidanceEnquiryWhereNameEmailIDMobileNumber(string name, string emailID, string mobileNumber)
        {
            return SqlHelper.GetDataSet("SELECT * FROM GetGuidanceEnquiry WHERE Name = @p0 AND EmailID = @p1 AND MobileNumber = @p2", name, emailID, mobileNumber);
        }

        public DataSet GetStudentLiveChatMessageWhereStudentLiveChatMessagePrimaryId(string studentLiveChatMessageId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentLiveChatMessage WHERE StudentLiveChatMessagePrimaryId = @p0", studentLiveChatMessageId);
        }

        /// <summary>
        /// Returns the student's assigned counsellor: at most one row, and none when
        /// CounselorDetailsPrimaryId is NULL.
        /// </summary>
        public DataSet BindStudentChatContacts(string id)
        {
            return SqlHelper.GetDataSet("SELECT c.CounselorDetailsPrimaryId, c.Name, c.LoginName FROM CounselorDetails c JOIN StudentDetails s ON s.CounselorDetailsPrimaryId = c.CounselorDetailsPrimaryId WHERE s.StudentDetailsPrimaryId = @p0", id);
        }

        /// <summary>
        /// Looks the name up both as a counsellor LoginName and as a student UserName. Both can
        /// match, giving two rows told apart by ReceiverType, and neither matching gives an empty
        /// table.
        /// </summary>
        public DataSet GetReceiverType(string receiverName)
        {
            return SqlHelper.GetDataSet("SELECT 'Counselor' AS ReceiverType, CounselorDetailsPrimaryId AS ReceiverId FROM CounselorDetails WHERE LoginName = @p0 UNION ALL SELECT 'Student', StudentDetailsPrimaryId FROM StudentDetails WHERE UserName = @p0", receiverName);
        }

        /// <summary>
        /// Records an application, bumps ApplyUniversityCount and returns the new row with that
        /// count in one batch. ApplicationType is 'University' when the course id is NULL, '' or
        /// '0', otherwise 'Course'. COALESCE makes a NULL count become 1 on the first application.
        /// SCOPE_IDENTITY still names the inserted application after the UPDATE, because an UPDATE
        /// creates no identity.
        /// </summary>
        public DataSet InsertIntoStudentDetailsSetApplyUniversityCount(string id, string universityId, string courseId, string courseName, string universityName, string uniAnswer1, string uniAnswer2, string courseAnswer1, string courseAnswer2, int intakeId, string sop, string lor1, string lor2, string lor3)
        {
            return SqlHelper.GetDataSet("INSERT INTO StudentApplyNow (StudentDetailsPrimaryId, UniversityDetailsPrimaryId, UniversityOfferCoursesPrimaryId, CourseName, UniversityName, UniversityApplicationAnswer1, UniversityApplicationAnswer2, CourseApplicationAnswer1, CourseApplicationAnswer2, StudentIntakeID, SOP, LOR1, LOR2, LOR3, ApplicationType) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, CASE WHEN COALESCE(@p2, '') IN ('', '0') THEN 'University' ELSE 'Course' END); UPDATE StudentDetails SET ApplyUniversityCount = COALESCE(ApplyUniversityCount, 0) + 1" + ById + "0; SELECT a.*, s.ApplyUniversityCount FROM StudentApplyNow a JOIN StudentDetails s ON s.StudentDetailsPrimaryId = a.StudentDetailsPrimaryId WHERE a.StudentApplyNowPrimaryId = SCOPE_IDENTITY()", id, universityId, courseId, courseName, universityName, uniAnswer1, uniAnswer2, courseAnswer1, courseAnswer2, intakeId, sop, lor1, lor2, lor3);
        }

        /// <summary>
        /// All applications of the student to one university, one row per course applied for.
        /// </summary>
        public DataSet GetAplliedUniversity(string id, string universityId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentApplyNow WHERE StudentDetailsPrimaryId = @p0 AND UniversityDetailsPrimaryId = @p1", id, universityId);
        }

        /// <summary>
        /// Filters by student id through ById and by ApplicationType, which the apply method sets
        /// to 'University' or 'Course'.
        /// </summary>
        public DataSet GetStudentApplyNowWhereStudentApplyNowPrimaryId(string id, string applicationType)
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentApplyNow" + ById + "0 AND ApplicationType = @p1", id, applicationType);
        }

        public DataSet BindApplyNowDetails(string id, string universityID, string courseID)
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentApplyNow WHERE StudentDetailsPrimaryId = @p0 AND UniversityDetailsPrimaryId = @p1 AND UniversityOfferCoursesPrimaryId = @p2", id, universityID, courseID);
        }

        public int insertIntoApplyNowQuestions(string uniAnswer1, string uniAnswer2, string courseAnswer1, string courseAnswer2, string sop, string lor1, string lor2, string lor3, string id, string universityId)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("StudentApplyNow", "UniversityApplicationAnswer1, UniversityApplicationAnswer2, CourseApplicationAnswer1, CourseApplicationAnswer2, SOP, LOR1, LOR2, LOR3") + ById + "8 AND UniversityDetailsPrimaryId = @p9", uniAnswer1, uniAnswer2, courseAnswer1, courseAnswer2, sop, lor1, lor2, lor3, id, universityId);
        }

        public DataSet Universityquesti(string universityId)
        {
            return SqlHelper.GetDataSet("SELECT UniversityDetailsPrimaryId, UniversityName, Ques1, Ques2, IsReqQues1, IsReqQues2 FROM UniversityDetails WHERE UniversityDetailsPrimaryId = @p0", universityId);
        }

        /// <summary>
        /// Status and next step for each application of the student.
        /// </summary>
        public DataSet checkApplicationStatusP(string id)
        {
            return SqlHelper.GetDataSet("SELECT StudentApplyNowPrimaryId, UniversityDetailsPrimaryId, UniversityName, CourseName, ApplicationStatus, NextStep FROM StudentApplyNow" + ById + "0", id);
        }

        /// <summary>
        /// filterType picks the test. 'All' ignores name, 'University' and 'Course' match name as a
        /// substring, and 'Status' needs an exact status. Any other filterType returns no rows.
        /// </summary>
        public DataSet StudentApplicationDetailsP(string filterType, string name, string id)
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentApplyNow WHERE StudentDetailsPrimaryId = @p2 AND (@p0 = 'All' OR (@p0 = 'University' AND UniversityName LIKE CONCAT('%', @p1, '%')) OR (@p0 = 'Course' AND CourseName LIKE CONCAT('%', @p1, '%')) OR (@p0 = 'Status' AND ApplicationStatus = @p1))", filterType, name, id);
        }

        /// <summary>
        /// 'All' returns every application with student names; any other value must equal
        /// ApplicationStatus exactly.
        /// </summary>
        public DataSet GetStudentApplicationStatusP(string filterType)
        {
            return SqlHelper.GetDataSet("SELECT a.*, s.FirstName, s.LastName, s.EmailID FROM StudentApplyNow a JOIN StudentDetails s ON s.StudentDetailsPrimaryId = a.StudentDetailsPrimaryId WHERE @p0 = 'All' OR a.ApplicationStatus = @p0", filterType);
        }

        /// <summary>
        /// Sets status and next step on all of the student's applications to that university.
        /// </summary>
        public int UpdateStudentNotificationsP(string id, string universityId, string appStatus, string nextStep)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE StudentApplyNow SET ApplicationStatus = @p2, NextStep = @p3 WHERE StudentDetailsPrimaryId = @p0 AND UniversityDetailsPrimaryId = @p1", id, universityId, appStatus, nextStep);
        }

        public DataSet GetMyAppStatus(string id, string univID)
        {
            return SqlHelper.GetDataSet("SELECT StudentApplyNowPrimaryId, CourseName, ApplicationStatus, NextStep FROM StudentApplyNow WHERE StudentDetailsPrimaryId = @p0 AND UniversityDetailsPrimaryId = @p1", id, univID);
        }

        /// <summary>
        /// DISTINCT collapses several course applications to the same university into one row.
        /// </summary>
        public DataSet StudentUniversityApllied(string id)
        {
            return SqlHelper.GetDataSet("SELECT DISTINCT UniversityDetailsPrimaryId, UniversityName FROM StudentApplyNow" + ById + "0", id);
        }

        // ToDo.Responsible holds the student id, ForUniversity the university id.
        public DataSet UpdateToDoP(string id, string universityID, string adminResponseToDo, string actionTakenTodo, string subject)
        {
            // Updates and then selects with the same filter, so the returned rows show the
            // response just stored.
            return SqlHelper.GetDataSet("UPDATE ToDo SET AdminResponse = @p2, ActionTaken = @p3 WHERE Responsible = @p0 AND ForUniversity = @p1 AND Subject = @p4; SELECT * FROM ToDo WHERE Responsible = @p0 AND ForUniversity = @p1 AND Subject = @p4", id, universityID, adminResponseToDo, actionTakenTodo, subject);
        }

        public DataSet GetToDosP(string id)
        {
            return SqlHelper.GetDataSet("SELECT * FROM ToDo WHERE Responsible = @p0 ORDER BY Deadline", id);
        }

        /// <summary>
        /// Up to five open to-dos, earliest deadline first. COALESCE lets a NULL status count as
        /// open rather than being dropped by the &lt;&gt; test.
        /// </summary>
        public DataSet GetToDosForDashboard(string id)
        {
            return SqlHelper.GetDataSet("SELECT TOP 5 * FROM ToDo WHERE Responsible = @p0 AND COALESCE(Status, '') <> 'Completed' ORDER BY Deadline", id);
        }

        /// <summary>
        /// The LEFT JOIN keeps to-dos whose ForUniversity matches no university, with
        /// UniversityName NULL. The university id is cast to NVARCHAR(MAX) for the comparison.
        /// </summary>
        public DataSet GetAllToDosForDashboard(string id)
        {
            return SqlHelper.GetDataSet("SELECT t.*, u.UniversityName FROM ToDo t LEFT JOIN UniversityDetails u ON CAST(u.UniversityDetailsPrimaryId AS NVARCHAR(MAX)) = t.ForUniversity WHERE t.Responsible = @p0 ORDER BY t.Deadline", id);
        }

        public DataSet GetAllToDosForDashboard1(string id, string universityid)
        {
            return SqlHelper.GetDataSet("SELECT * FROM ToDo WHERE Responsible = @p0 AND ForUniversity = @p1 ORDER BY Deadline", id, universityid);
        }

        public DataSet getAllToDo(string id)
        {
            return SqlHelper.GetDataSet("SELECT t.*, (SELECT COUNT(*) FROM ToDoDocuments d WHERE d.ToDoPrimaryId = t.ToDoPrimaryId) AS DocumentCount FROM ToDo t WHERE t.Responsible = @p0", id);
        }

        /// <summary>
        /// Marks one to-do Completed and stores the student's comment; returns 0 for an unknown id.
        /// </summary>
        public int DelUpDateTodoStatusCommnet(int toDoId, string comments)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE ToDo SET Status = 'Completed', StudentComment = @p1 WHERE ToDoPrimaryId = @p0", toDoId, comments);
        }

        public DataSet ToDoCount(string id, string universityId)
        {
            return SqlHelper.GetDataSet(ToDoCounts + " AND ForUniversity = @p1", id, universityId);
        }

        public DataSet DelTodoDetailcount(string id)
        {
            return SqlHelper.GetDataSet(ToDoCounts, id);
        }

        /// <summary>
        /// Insert overload taking university, course, country, student and type. The lookup
        /// overload below takes the student first. The two are told apart only by argument count,
        /// so mixing them up misplaces every id.
        /// </summary>
        public int StudentRecommendationP(string university, string course, string country, string id, string type)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("StudentRecommendation", "UniversityDetailsPrimaryId, UniversityOfferCoursesPrimaryId, CountryDetailsPrimaryId, StudentDetailsPrimaryId, RecommendationType"), university, course, country, id, type);
        }

        /// <summary>
        /// Exact match on all four ids; an empty table means this combination has not been
        /// recommended yet.
        /// </summary>
        public DataSet StudentRecommendationP(string id, string university, string course, string country)
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentRecommendation WHERE StudentDetailsPrimaryId = @p0 AND UniversityDetailsPrimaryId = @p1 AND UniversityOfferCoursesPrimaryId = @p2 AND CountryDetailsPrimaryId = @p3", id, university, course, country);
        }

        public DataSet CheckAlreadyAppliedForRecomm(string id)
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentRecommendation" + ById + "0", id);
        }

        /// <summary>
        /// This and the two methods around it narrow CheckAlreadyAppliedForRecomm to one country,
        /// course or university id.
        /// </summary>
        public DataSet BindCountryToCheckRcmndationIsExist(string id, string countryId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentRecommendation" + ById + "0 AND CountryDetailsPrimaryId = @p1", id, countryId);
        }

        public DataSet BindCourseToCheckRcmndationIsExist(string id, string courseId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentRecommendation" + ById + "0 AND UniversityOfferCoursesPrimaryId = @p1", id, courseId);
        }

        public DataSet BindCourseToUniversityRcmndationIsExist(string id, string universityId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentRecommendation" + ById + "0 AND UniversityDetailsPrimaryId = @p1", id, universityId);
        }

        /// <summary>
        /// The LEFT JOINs keep a recommendation whose university, course or country id has no
        /// matching row, with NULL names.
        /// </summary>
        public DataSet getRecommendations(string id)
        {
            return SqlHelper.GetDataSet("SELECT r.*, u.UniversityName, o.CourseName, c.CountryName FROM StudentRecommendation r LEFT JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = r.UniversityDetailsPrimaryId LEFT JOIN UniversityOfferCourses o ON o.UniversityOfferCoursesPrimaryId = r.UniversityOfferCoursesPrimaryId LEFT JOIN CountryDetails c ON c.CountryDetailsPrimaryId = r.CountryDetailsPrimaryId WHERE r.StudentDetailsPrimaryId = @p0", id);
        }

        /// <summary>
        /// Inner join: returns only recommendations whose university id exists, with every
        /// university column.
        /// </summary>
        public DataSet getUniversityRecommendation(string id)
        {
            return SqlHelper.GetDataSet("SELECT r.StudentRecommendationPrimaryId, u.* FROM StudentRecommendation r JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = r.UniversityDetailsPrimaryId WHERE r.StudentDetailsPrimaryId = @p0", id);
        }

        /// <summary>
        /// Copies the student's names and image into the follower row at insert time. Later profile
        /// changes do not reach these rows.
        /// </summary>
        public void InsertIntotblUniversityFollowers(object id, string universityID, string studentFirstName, string studentLastName, string studentProfileImage)
        {
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("tblUniversityFollowers", "StudentDetailsPrimaryId, UniversityDetailsPrimaryId, StudentFirstName, StudentLastName, StudentProfileImage"), id, universityID, studentFirstName, studentLastName, studentProfileImage);
        }

        public DataSet GetFromtblUniversityFollowers(string id, string universityID)
        {
            return SqlHelper.GetDataSet("SELECT * FROM tblUniversityFollowers WHERE StudentDetailsPrimaryId = @p0 AND UniversityDetailsPrimaryId = @p1", id, universityID);
        }

        /// <summary>
        /// One row with FollowersCount, which is 0 when nobody follows the university.
        /// </summary>
        public DataSet CountUniversityFollowers(string universityID)
        {
            return SqlHelper.GetDataSet("SELECT COUNT(*) AS FollowersCount FROM tblUniversityFollowers WHERE UniversityDetailsPrimaryId = @p0", universityID);
        }

        public DataSet BindStudentAccordingUniversistyFollowers(string universityID)
        {
            return SqlHelper.GetDataSet("SELECT * FROM tblUniversityFollowers WHERE UniversityDetailsPrimaryId = @p0", universityID);
        }

        public int DelUniversityFollow(string univserityId, string id, bool follow)
        {
            return SqlHelper.ExecuteNonQuery(follow ? "INSERT INTO tblUniversityFollowers (StudentDetailsPrimaryId, UniversityDetailsPrimaryId, StudentFirstName, StudentLastName, StudentProfileImage) SELECT StudentDetailsPrimaryId, @p0, FirstName, LastName, ProfileImagePath FROM StudentDetails WHERE StudentDetailsPrimaryId = @p1" : "DELETE FROM tblUniversityFollowers WHERE UniversityDetailsPrimaryId = @p0 AND StudentDetailsPrimaryId = @p1", univserityId, id);
        }

        // CounsellingTypeID names a CounsellingDetails product; a counsellor's type is his role.
        public int insertCounsellingScheduleLib(string status, string id, string counselorId, string typeId, DateTime start, DateTime end, string description, string createUser, string checkList, string paymentId, string classId, string presenterUrl, string coPresenterUrl, string recordingUrl)
        {
            // Start and end are stored as DateTime values. DelGetFreeCounsular tests against them
            // with the start inclusive and the end exclusive. Returns the rows inserted.
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("CounsellingSchedule", "Status, StudentDetailsPrimaryId, CounselorDetailsPrimaryId, CounsellingTypeID, CounsellingStartTime, CounsellingEndTime, Description, CreateUser, CounsellingCheckList, CounsellingPaymentID, ClassID, PresenterUrl, CoPresenterUrl, RecordingUrl"), status, id, counselorId, typeId, start, end, description, createUser, checkList, paymentId, classId, presenterUrl, coPresenterUrl, recordingUrl);
        }

        public void InsertCalDetails(string id, string typeId, string start, string end, string status, string country, string university)
        {
            // Calendar variant that takes times as strings and records the country and university
            // applied for, with no counsellor or payment fields.
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("CounsellingSchedule", "StudentDetailsPrimaryId, CounsellingTypeID, CounsellingStartTime, CounsellingEndTime, Status, CountryApplyed, UniversityApplyed"), id, typeId, start, end, status, country, university);
        }

        public DataSet DelBindEventsInCalendar(string type)
        {
            // The inner JOIN to Roles through the counsellor drops sessions without a counsellor.
            // It keeps only those whose counsellor's role name equals type.
            return SqlHelper.GetDataSet(Schedule + " JOIN Roles r ON r.RolesPrimaryId = c.RolesPrimaryId WHERE r.RoleName = @p0 ORDER BY s.CounsellingStartTime", type);
        }

        public DataSet DelGetFreeCounsular(string type, string eventStartDate)
        {
            // Active counsellors of the role with no session covering the given instant. A session
            // running 10:00 to 11:00 makes its counsellor busy at 10:00 and 10:30 but free again
            // at 11:00, since the end is exclusive.
            return SqlHelper.GetDataSet("SELECT c.CounselorDetailsPrimaryId, c.Name FROM CounselorDetails c JOIN Roles r ON r.RolesPrimaryId = c.RolesPrimaryId WHERE r.RoleName = @p0 AND c.IsActive = 1 AND NOT EXISTS (SELECT 1 FROM CounsellingSchedule s WHERE s.CounselorDetailsPrimaryId = c.CounselorDetailsPrimaryId AND s.CounsellingStartTime <= @p1 AND s.CounsellingEndTime > @p1)", type, eventStartDate);
        }

        public DataSet DelGetCounsularBusyTime(string counsellorId)
        {
            // All booked intervals of one counsellor, in start order.
            return SqlHelper.GetDataSet("SELECT CounsellingStartTime, CounsellingEndTime FROM CounsellingSchedule WHERE CounselorDetailsPrimaryId = @p0 ORDER BY CounsellingStartTime", counsellorId);
        }

        public SqlDataReader DelGetCounsullingTime(string id)
        {
            // Open reader over the student's sessions in start order; the caller reads and closes
            // it.
            return SqlHelper.ExecuteReader("SELECT CounsellingSchedulePrimaryId, CounsellingStartTime, CounsellingEndTime, Status FROM CounsellingSchedule" + ById + "0 ORDER BY CounsellingStartTime", id);
        }

        public DataSet CalendarEventDetailes(string k)
        {
            return SqlHelper.GetDataSet(Schedule + " WHERE s.CounsellingSchedulePrimaryId = @p0", k);
        }

        public SqlDataReader Get_CounsellorCalendar(string id, string counsellingTypeName)
        {
            // Filtering on d.CounsellingName requires a matching CounsellingDetails row, so
            // sessions with an unknown type never appear despite the LEFT JOIN.
            return SqlHelper.ExecuteReader(Schedule + " WHERE s.StudentDetailsPrimaryId = @p0 AND d.CounsellingName = @p1 ORDER BY s.CounsellingStartTime", id, counsellingTypeName);
        }

        public DataSet Get_CounsellorCalendarbycouselling(string counsellingTypeName)
        {
            return SqlHelper.GetDataSet(Schedule + " WHERE d.CounsellingName = @p0 ORDER BY s.CounsellingStartTime", counsellingTypeName);
        }

        public int UpdateCounsellingDetails(string status, string id, string counselorId, string typeId, string createUser, string paymentId, string presenterUrl, string recordingUrl, string classId, string attendeeUrl, string classStatus)
        {
            // Nine SET columns put the student id at @p9 and the payment id at @p10. Only sessions
            // with both that student and that payment id change.
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("CounsellingSchedule", "Status, CounselorDetailsPrimaryId, CounsellingTypeID, CreateUser, PresenterUrl, RecordingUrl, ClassID, AttendeeUrl, ClassStatus") + ById + "9 AND CounsellingPaymentID = @p10", status, counselorId, typeId, createUser, presenterUrl, recordingUrl, classId, attendeeUrl, classStatus, id, paymentId);
        }

        public DataSet bindcoumitycountfordashboard()
        {
            // Three independent counts returned in a single row.
            return SqlHelper.GetDataSet("SELECT (SELECT COUNT(*) FROM StudentDetails) AS Students, (SELECT COUNT(*) FROM CounselorDetails) AS Counsellors, (SELECT COUNT(*) FROM CounsellingSchedule) AS CounsellingSessions");
        }

        /// <summary>
        /// Query heads for the second half of the class; callers extend each one with WHERE, JOIN
        /// or ORDER BY.
        /// </summary>
        const string Counsellor = "SELECT c.CounselorDetailsPrimaryId, c.Name, c.EmailID, c.MobileNumber FROM CounselorDetails c";
        const string Student = "SELECT s.StudentDetailsPrimaryId, s.FirstName, s.LastName, s.EmailID, s.MobileNumber, s.IsActive, s.CreateDate FROM StudentDetails s";
        /// <summary>
        /// LEFT JOINs keep sessions with no type, student or counsellor. The student name columns
        /// are aliased so they do not clash with the counsellor's Name.
        /// </summary>
        const string Sessions = "SELECT s.CounsellingSchedulePrimaryId, s.StudentDetailsPrimaryId, s.CounselorDetailsPrimaryId, s.CounsellingStartTime, s.CounsellingEndTime, s.Status, d.CounsellingName, st.FirstName AS StudentFirstName, st.LastName AS StudentLastName, c.Name AS CounselorName FROM CounsellingSchedule s LEFT JOIN CounsellingDetails d ON d.CounsellingDetailsPrimaryId = s.CounsellingTypeID LEFT JOIN StudentDetails st ON st.StudentDetailsPrimaryId = s.StudentDetailsPrimaryId LEFT JOIN CounselorDetails c ON c.CounselorDetailsPrimaryId = s.CounselorDetailsPrimaryId";
        /// <summary>
        /// Inner join: a package row whose PackageId has no Packages entry is not returned.
        /// </summary>
        const string StudentPackages = "SELECT sp.StudentPackageDetailsPrimaryId, sp.PackageId, sp.CreateDate, p.PackageName, p.ProductId, p.Price FROM StudentPackageDetails sp JOIN Packages p ON p.PackageId = sp.PackageId";
        const string SpeakerColumns = "Name, Designation, About, Photo, FacebookUrl, TwitterUrl, GooglePlusUrl, LinkedinUrl";
        const string EventColumns = "EventName, EventType, Description, StartDate, StartTime, EndDate, EndTime, Venue, GoogleLink, Banner, Image, Status, Amount";
        const string TrackColumns = "TrackName, TrackType, TrackDescription, SpeakersPrimaryId, StartDate, StartTime, EndDate, EndTime, TrackImage, GoogleLink";
        /// <summary>
        /// Inner joins: a registration appears only while its event and its student both exist.
        /// </summary>
        const string Registrations = "SELECT r.EventRegistrationPrimaryId, r.IsPaid, r.Amount, r.CreateDate, e.EventsPrimaryId, e.EventName, e.EventType, e.StartDate, e.Venue, s.StudentDetailsPrimaryId, s.FirstName, s.LastName, s.EmailID FROM EventRegistration r JOIN Events e ON e.EventsPrimaryId = r.EventsPrimaryId JOIN StudentDetails s ON s.StudentDetailsPrimaryId = r.StudentDetailsPrimaryId";
        const string ScholarshipColumns = "ScholarshipName, ScholarshipValue, ScholarshipApplicationClosingDate, ScholarshipCourseLevel, ScholarshipFieldOfStudy, ScholarshipProvider, ScholarshipQualifyingDetails, ScholarshipNumberOfAwards, ScholarshipRequirementDescription, ScholarshipThisAwardIsApplicableToTheFollowingCountries";
        const string PdfColumns = "PdfTitle, PdfType, PdfDescription, PdfCategoryId, PdfStatus, PdfImage, Amount, BlogAuthorPrimaryId";
        const string PdfWithAuthor = "SELECT p.*, a.AuthorName, a.AuthorImage, a.AuthorDesignation FROM Pdf p LEFT JOIN BlogAuthor a ON a.BlogAuthorPrimaryId = p.BlogAuthorPrimaryId";
        const string PdfDetailColumns = "PdfDetailName, PdfDetailUrl, PdfDetailSize, PdfDetailImage";
        /// <summary>
        /// Every join is inner, so a download whose detail, PDF or student is gone is not listed.
        /// </summary>
        const string Downloads = "SELECT w.PdfDownloadPrimaryId, w.CreateDate, d.PdfDetailsPrimaryId, d.PdfDetailName, p.PdfPrimaryId, p.PdfTitle, s.StudentDetailsPrimaryId, s.FirstName, s.LastName, s.EmailID FROM PdfDownload w JOIN PdfDetails d ON d.PdfDetailsPrimaryId = w.PdfDetailsPrimaryId JOIN Pdf p ON p.PdfPrimaryId = d.PdfPrimaryId JOIN StudentDetails s ON s.StudentDetailsPrimaryId = w.StudentDetailsPrimaryId";
        /// <summary>
        /// Columns Pdffilter may compare against. Array.IndexOf makes the check exact and
        /// case-sensitive.
        /// </summary>
        static readonly string[] PdfFilterColumns = { "PdfTitle", "PdfType", "PdfCategoryId", "PdfStatus", "Amount", "BlogAuthorPrimaryId" };

        // Counsellors of a student
        public SqlDataReader GetCounsellorDetails(string StdID)
        {
            // Follows the student's CounselorDetailsPrimaryId: at most one row, none when no
            // counsellor is assigned.
            return SqlHelper.ExecuteReader(Counsellor + " JOIN StudentDetails s ON s.CounselorDetailsPrimaryId = c.CounselorDetailsPrimaryId WHERE s.StudentDetailsPrimaryId = @p0", StdID);
        }

        public SqlDataReader GetCounsellorDetailswithiD(string ID)
        {
            return SqlHelper.ExecuteReader(Counsellor + " WHERE c.CounselorDetailsPrimaryId = @p0", ID);
        }

        public SqlDataReader VisaCounsellingFor(string StdID)
        {
            // LIKE '%Visa%' keeps sessions whose counselling name contains Visa anywhere, in start
            // order.
            return SqlHelper.ExecuteReader("SELECT s.CounsellingSchedulePrimaryId, d.CounsellingName, s.CountryApplyed, s.UniversityApplyed, s.CounsellingStartTime, s.Status FROM CounsellingSchedule s JOIN CounsellingDetails d ON d.CounsellingDetailsPrimaryId = s.CounsellingTypeID WHERE s.StudentDetailsPrimaryId = @p0 AND d.CounsellingName LIKE '%Visa%' ORDER BY s.CounsellingStartTime", StdID);
        }

        public DataSet CounsellorDetails(string Counsellorid)
        {
            // The LEFT JOIN to Roles keeps a counsellor without a role, with RoleName NULL.
            return SqlHelper.GetDataSet("SELECT c.CounselorDetailsPrimaryId, c.Name, c.EmailID, c.MobileNumber, c.IsActive, r.RoleName FROM CounselorDetails c LEFT JOIN Roles r ON r.RolesPrimaryId = c.RolesPrimaryId WHERE c.CounselorDetailsPrimaryId = @p0", Counsellorid);
        }

        public DataSet CounsellorDetailsforpackage(string Counsellingname)
        {
            // Active counsellors whose role is the one the named counselling product links to
            // through RolesPrimaryId.
            return SqlHelper.GetDataSet(Counsellor + " JOIN CounsellingDetails d ON d.RolesPrimaryId = c.RolesPrimaryId WHERE d.CounsellingName = @p0 AND c.IsActive = 1", Counsellingname);
        }

        public DataSet GetALLcOUNSELEREMAIL()
        {
            return SqlHelper.GetDataSet("SELECT CounselorDetailsPrimaryId, EmailID FROM CounselorDetails WHERE IsActive = 1");
        }

        public DataSet GetCounsellorDetail(string CounsellorId)
        {
            return SqlHelper.GetDataSet(Counsellor + " WHERE c.CounselorDetailsPrimaryId = @p0", CounsellorId);
        }

        public DataSet GetStudentDetailsToAssignCounselorWhereCounselorDetailsPrimaryId(string strCounselorDetailsPrimaryId)
        {
            // Students of one counsellor, newest first by descending id.
            return SqlHelper.GetDataSet(Student + " WHERE s.CounselorDetailsPrimaryId = @p0 ORDER BY s.StudentDetailsPrimaryId DESC", strCounselorDetailsPrimaryId);
        }

        public DataSet GetStudentDetailsToAssignCounselorWhereCounselorDetailsPrimaryIdRadComboBox(string strCounselorDetailsPrimaryId)
        {
            // CONCAT treats NULL as empty, so FirstName 'A' with a NULL LastName gives 'A ' rather
            // than NULL.
            return SqlHelper.GetDataSet("SELECT StudentDetailsPrimaryId, CONCAT(FirstName, ' ', LastName) AS StudentName FROM StudentDetails WHERE CounselorDetailsPrimaryId = @p0 ORDER BY FirstName", strCounselorDetailsPrimaryId);
        }

        public void Counselordataupdateforstudent(string StudentID, string Counsellorid)
        {
            // Assigns the counsellor, with the student id at @p0 and the counsellor at @p1.
            SqlHelper.ExecuteNonQuery("UPDATE StudentDetails SET CounselorDetailsPrimaryId = @p1 WHERE StudentDetailsPrimaryId = @p0", StudentID, Counsellorid);
        }

        // Counselling follow-up
        public void CounsellingFeedback(string strStudentDetailsPrimaryId, string CounsellingId, string status, int knowledge, int ability, int attitude, int connectivity, string Description)
        {
            // Stores four integer ratings per feedback. Each call adds a new row, and
            // CounsellingFeedbackview lists every row for a session.
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("CounsellingFeedback", "StudentDetailsPrimaryId, CounsellingSchedulePrimaryId, Status, Knowledge, Ability, Attitude, Connectivity, Description"), strStudentDetailsPrimaryId, CounsellingId, status, knowledge, ability, attitude, connectivity, Description);
        }

        public DataSet CounsellingFeedbackview(string CounselllingId)
        {
            // The LEFT JOIN keeps feedback whose student row no longer exists.
            return SqlHelper.GetDataSet("SELECT f.*, s.FirstName, s.LastName FROM CounsellingFeedback f LEFT JOIN StudentDetails s ON s.StudentDetailsPrimaryId = f.StudentDetailsPrimaryId WHERE f.CounsellingSchedulePrimaryId = @p0", CounselllingId);
        }

        public void CounsellingNotes(string strStudentDetailsPrimaryId, string CounsellingId, string notes, string FileUpload)
        {
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("CounsellingNotes", "StudentDetailsPrimaryId, CounsellingSchedulePrimaryId, Notes, FileUpload"), strStudentDetailsPrimaryId, CounsellingId, notes, FileUpload);
        }

        public DataSet CounsellingNote(string CounsellingId)
        {
            // Notes for one session, newest first.
            return SqlHelper.GetDataSet("SELECT * FROM CounsellingNotes WHERE CounsellingSchedulePrimaryId = @p0 ORDER BY CounsellingNotesPrimaryId DESC", CounsellingId);
        }

        public void ConsellingStatusinsert(string CounsellingId, string CounsellingStatus)
        {
            // Writes the status text directly; CounsellingStatus returns the list of status names.
            SqlHelper.ExecuteNonQuery("UPDATE CounsellingSchedule SET Status = @p1 WHERE CounsellingSchedulePrimaryId = @p0", CounsellingId, CounsellingStatus);
        }

        public DataSet CounsellingStatus()
        {
            return SqlHelper.GetDataSet("SELECT CounsellingStatusPrimaryId, StatusName FROM CounsellingStatus ORDER BY CounsellingStatusPrimaryId");
        }

        public void Consellordataupdate(string CounsellingId, string Counsellorid)
        {
            // Reassigns one session to another counsellor.
            SqlHelper.ExecuteNonQuery("UPDATE CounsellingSchedule SET CounselorDetailsPrimaryId = @p1 WHERE CounsellingSchedulePrimaryId = @p0", CounsellingId, Counsellorid);
        }

        public DataSet GetCounsellingDetailHistory(string StudentID)
        {
            // A student's sessions, most recent first. The two admin variants below drop the
            // student filter or filter by counsellor instead.
            return SqlHelper.GetDataSet(Sessions + " WHERE s.StudentDetailsPrimaryId = @p0 ORDER BY s.CounsellingStartTime DESC", StudentID);
        }

        public DataSet Counsellingdetailfoadmin()
        {
            return SqlHelper.GetDataSet(Sessions + " ORDER BY s.CounsellingStartTime DESC");
        }

        public DataSet Counsellingdetailfoadminthroughid(string Counsellorid)
        {
            return SqlHelper.GetDataSet(Sessions + " WHERE s.CounselorDetailsPrimaryId = @p0 ORDER BY s.CounsellingStartTime DESC", Counsellorid);
        }

        public DataSet CounsellingAssign(string CounsellorId)
        {
            // Counselling products whose role equals the given counsellor's role.
            return SqlHelper.GetDataSet("SELECT d.CounsellingDetailsPrimaryId, d.CounsellingName, d.CounsellingTimeDuration, d.CounsellingCost FROM CounsellingDetails d JOIN CounselorDetails c ON c.RolesPrimaryId = d.RolesPrimaryId WHERE c.CounselorDetailsPrimaryId = @p0", CounsellorId);
        }

        // Notifications
        public int Del_Stu_Notification_insert(string StudentId, string NotificationMessage, string SenderID, string Type)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("StudentNotification", "StudentDetailsPrimaryId, NotificationMessage, SenderID, Type"), StudentId, NotificationMessage, SenderID, Type);
        }

        public DataSet DelBindNotificationOnStudent(string StudentId)
        {
            // A student's notifications, newest first.
            return SqlHelper.GetDataSet("SELECT * FROM StudentNotification WHERE StudentDetailsPrimaryId = @p0 ORDER BY StudentNotificationPrimaryId DESC", StudentId);
        }

        // Referrals
        public void InsertIntoRefralFrnd(string Refrid, string strStudentDetailsPrimaryId)
        {
            // Records that a student signed up with a referral code. ViewAllStudentsReffrl matches
            // that code back to the referrer's own ReferCode.
            SqlHelper.ExecuteNonQuery("INSERT INTO RefralFrnd (ReferCode, StudentDetailsPrimaryId) VALUES (@p0, @p1)", Refrid, strStudentDetailsPrimaryId);
        }

        public void InsertRefercodeforNewStudent(string strStudentDetailsPrimaryId, string ReferCode)
        {
            // Stores the student's own code, the value other students later pass as Refrid.
            SqlHelper.ExecuteNonQuery("UPDATE StudentDetails SET ReferCode = @p1 WHERE StudentDetailsPrimaryId = @p0", strStudentDetailsPrimaryId, ReferCode);
        }

        public DataSet SelectReferalcode(string StudentId)
        {
            return SqlHelper.GetDataSet("SELECT ReferCode FROM StudentDetails WHERE StudentDetailsPrimaryId = @p0", StudentId);
        }

        public DataSet ViewAllStudentsReffrl()
        {
            // Joins the referred student by id and the referrer by code. The LEFT JOIN leaves the
            // referrer columns NULL when no student owns the code. Several students sharing one
            // code would repeat the referral row.
            return SqlHelper.GetDataSet("SELECT r.RefralFrndPrimaryId, r.ReferCode, r.CreateDate, s.StudentDetailsPrimaryId, s.FirstName, s.LastName, s.EmailID, f.StudentDetailsPrimaryId AS ReferrerId, f.FirstName AS ReferrerFirstName, f.LastName AS ReferrerLastName FROM RefralFrnd r JOIN StudentDetails s ON s.StudentDetailsPrimaryId = r.StudentDetailsPrimaryId LEFT JOIN StudentDetails f ON f.ReferCode = r.ReferCode ORDER BY r.RefralFrndPrimaryId DESC");
        }

        // Activity tracking
        public int userActivitydatainserted(string StudentId, string url)
        {
            // Adds one row per call, so repeated visits to a URL are counted separately.
            return SqlHelper.ExecuteNonQuery("INSERT INTO UserActivity (StudentDetailsPrimaryId, Url) VALUES (@p0, @p1)", StudentId, url);
        }

        public DataSet StudentActivity()
        {
            return SqlHelper.GetDataSet("SELECT a.UserActivityPrimaryId, a.Url, a.CreateDate, s.StudentDetailsPrimaryId, s.FirstName, s.LastName, s.EmailID FROM UserActivity a JOIN StudentDetails s ON s.StudentDetailsPrimaryId = a.StudentDetailsPrimaryId ORDER BY a.UserActivityPrimaryId DESC");
        }

        public DataSet ViewAllStudentsActivityList()
        {
            // Groups visits per student, with the count and the latest CreateDate, and puts the
            // student with the newest activity first.
            return SqlHelper.GetDataSet("SELECT s.StudentDetailsPrimaryId, s.FirstName, s.LastName, s.EmailID, COUNT(*) AS Visits, MAX(a.CreateDate) AS LastVisit FROM UserActivity a JOIN StudentDetails s ON s.StudentDetailsPrimaryId = a.StudentDetailsPrimaryId GROUP BY s.StudentDetailsPrimaryId, s.FirstName, s.LastName, s.EmailID ORDER BY MAX(a.UserActivityPrimaryId) DESC");
        }

        public DataSet ViewStudentDashboardEnquiry(string StudentId)
        {
            // The LEFT JOIN keeps enquiries with no country, such as those from
            // InsertIntoTabletblStudentEnquiry, which sets only the student id.
            return SqlHelper.GetDataSet("SELECT e.*, c.CountryName FROM tblStudentEnquiry e LEFT JOIN CountryDetails c ON c.CountryDetailsPrimaryId = e.CountryDetailsPrimaryId WHERE e.StudentDetailsPrimaryId = @p0 ORDER BY e.tblStudentEnquiryPrimaryId DESC", StudentId);
        }

        public DataSet ViewStudentShortListList(string StudentId)
        {
            // Same table as the shortlist helpers, fixed to 'Shortlist' here and to 'Compare' in
            // the method below.
            return SqlHelper.GetDataSet("SELECT * FROM ShortListFileds WHERE StudentDetailsPrimaryId = @p0 AND FiledsType = 'Shortlist' ORDER BY ShortListFiledsPrimaryId DESC", StudentId);
        }

        public DataSet ViewStudentCompareList(string StudentId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM ShortListFileds WHERE StudentDetailsPrimaryId = @p0 AND FiledsType = 'Compare' ORDER BY ShortListFiledsPrimaryId DESC", StudentId);
        }

        public DataSet ViewStudentVistedName(string StudentId)
        {
            // Visit count and last visit per URL for one student.
            return SqlHelper.GetDataSet("SELECT Url, COUNT(*) AS Visits, MAX(CreateDate) AS LastVisit FROM UserActivity WHERE StudentDetailsPrimaryId = @p0 GROUP BY Url ORDER BY MAX(UserActivityPrimaryId) DESC", StudentId);
        }

        public DataSet UserOutsideActivity(string StudentId)
        {
            // Sign-in and sign-up location rows, newest first.
            return SqlHelper.GetDataSet("SELECT AddressType, IpAddress, Country, City, Latitude, Longitude, CreateDate FROM StudentIpAddress WHERE StudentDetailsPrimaryId = @p0 ORDER BY StudentIpAddressPrimaryId DESC", StudentId);
        }

        // Admin views of students
        public DataSet ViewAllStudentsP()
        {
            return SqlHelper.GetDataSet(Student + " ORDER BY s.StudentDetailsPrimaryId DESC");
        }

        public DataSet ViewAllStudentsPs(string counsellorid)
        {
            return SqlHelper.GetDataSet(Student + " WHERE s.CounselorDetailsPrimaryId = @p0 ORDER BY s.StudentDetailsPrimaryId DESC", counsellorid);
        }

        public DataSet SelectStudentDetail(string StudentId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentDetails WHERE StudentDetailsPrimaryId = @p0", StudentId);
        }

        public DataSet BindAllStudentsP(string CountryCourseID, string Type)
        {
            // Type "Country" filters applications by the university's country; any other value
            // filters by course id. Only one of two fixed column names is concatenated, never the
            // caller's text.
            return SqlHelper.GetDataSet(Student + " WHERE s.StudentDetailsPrimaryId IN (SELECT a.StudentDetailsPrimaryId FROM StudentApplyNow a JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = a.UniversityDetailsPrimaryId WHERE " + (Type == "Country" ? "u.CountryDetailsPrimaryId" : "a.UniversityOfferCoursesPrimaryId") + " = @p0)", CountryCourseID);
        }

        public DataSet GetStudentDetailsForAdminCheckP(string strStudentDetailsPrimaryId)
        {
            // The LEFT JOIN gives CounselorName NULL when no counsellor is assigned.
            return SqlHelper.GetDataSet("SELECT s.StudentDetailsPrimaryId, s.FirstName, s.LastName, s.EmailID, s.MobileNumber, s.IsActive, s.CreateDate, c.Name AS CounselorName FROM StudentDetails s LEFT JOIN CounselorDetails c ON c.CounselorDetailsPrimaryId = s.CounselorDetailsPrimaryId WHERE s.StudentDetailsPrimaryId = @p0", strStudentDetailsPrimaryId);
        }

        public DataSet GetStudentDetailsToCounsellingCouponCode()
        {
            return SqlHelper.GetDataSet("SELECT StudentDetailsPrimaryId, CONCAT(FirstName, ' ', LastName) AS StudentName, EmailID FROM StudentDetails ORDER BY FirstName");
        }

        public DataSet getStudentForCouponsnewstudent()
        {
            // Active students with no StudentPackageDetails row.
            return SqlHelper.GetDataSet(Student + " WHERE s.IsActive = 1 AND NOT EXISTS (SELECT 1 FROM StudentPackageDetails p WHERE p.StudentDetailsPrimaryId = s.StudentDetailsPrimaryId)");
        }

        public DataSet getStudentForCouponsforallstududent()
        {
            return SqlHelper.GetDataSet(Student + " WHERE s.IsActive = 1");
        }

        // Packages of a student
        public DataSet CheckStudentPackage(string StudentId)
        {
            return SqlHelper.GetDataSet(StudentPackages + " WHERE sp.StudentDetailsPrimaryId = @p0", StudentId);
        }

        public DataSet CheckStudentPackagethroughproductid(string StudentId, string productID)
        {
            // Restricts the student's packages to those whose ProductId equals productID.
            return SqlHelper.GetDataSet(StudentPackages + " WHERE sp.StudentDetailsPrimaryId = @p0 AND p.ProductId = @p1", StudentId, productID);
        }

        public DataSet CheckStudentPackageDetail(string StudentID, string UniversityID)
        {
            // The package must list the university in PackageUniversities.
            return SqlHelper.GetDataSet(StudentPackages + " JOIN PackageUniversities pu ON pu.PackageId = sp.PackageId WHERE sp.StudentDetailsPrimaryId = @p0 AND pu.UniversityDetailsPrimaryId = @p1", StudentID, UniversityID);
        }

        public DataSet CheckShortlistingPaymentDetail(string StudentId)
        {
            // Any package whose name contains Shortlist counts here.
            return SqlHelper.GetDataSet(StudentPackages + " WHERE sp.StudentDetailsPrimaryId = @p0 AND p.PackageName LIKE '%Shortlist%'", StudentId);
        }

        // Events, speakers and tracks
        public DataSet ViewSpeaker()
        {
            return SqlHelper.GetDataSet("SELECT * FROM Speakers ORDER BY SpeakersPrimaryId DESC");
        }

        public void DeleteSpeaker(int SpeakerId)
        {
            SqlHelper.ExecuteNonQuery("DELETE FROM Speakers WHERE SpeakersPrimaryId = @p0", SpeakerId);
        }

        public int UpdateSpeaker(int id, string Name, string Designation, string About, string Photo, string spkrsocifburl, string spkrsocitwiturl, string spkrsocigplusurl, string spkrsociLnurl)
        {
            var v = new object[] { Name, Designation, About, Photo, spkrsocifburl, spkrsocitwiturl, spkrsocigplusurl, spkrsociLnurl, id };
            // Upsert. The update runs first and, when it matched a row, 1 is returned. Otherwise
            // the same values are inserted as a new speaker and the insert's count is returned, so
            // an id of 0 or a deleted id creates a speaker. The shared array keeps the argument
            // order identical for both statements.
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("Speakers", SpeakerColumns) + " WHERE SpeakersPrimaryId = @p8", v) > 0 ? 1 : SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("Speakers", SpeakerColumns), v);
        }

        public DataSet ViewSpeakerWithId(int id)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Speakers WHERE SpeakersPrimaryId = @p0", id);
        }

        public DataSet Viewspeakernameid()
        {
            return SqlHelper.GetDataSet("SELECT SpeakersPrimaryId, Name FROM Speakers ORDER BY Name");
        }

        public DataSet SpeakerDetails(int Trackid)
        {
            // The speaker linked to one track.
            return SqlHelper.GetDataSet("SELECT sp.* FROM Speakers sp JOIN Tracks t ON t.SpeakersPrimaryId = sp.SpeakersPrimaryId WHERE t.TracksPrimaryId = @p0", Trackid);
        }

        public int UpdateEvent(string EName, string EType, string Description, string SDate, string Stime, string EDate, string Etime, string Evenue, string EgLink, string Banner, string Image, string tagid, string status, string amount)
        {
            // Adds the event, then links tags in the same batch, finding the new event as the
            // highest id with this name. tagid is a comma list: "3,12" becomes ",3,12,", which
            // contains ",3," and ",12," but not ",1,", so tag 1 is not linked. Ids written with a
            // space, as in "3, 12", leave 12 unmatched.
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("Events", EventColumns) + "; INSERT INTO EventTags (EventsPrimaryId, CreateTagPrimaryId) SELECT (SELECT MAX(EventsPrimaryId) FROM Events WHERE EventName = @p0), t.CreateTagPrimaryId FROM CreateTag t WHERE CONCAT(',', @p13, ',') LIKE CONCAT('%,', t.CreateTagPrimaryId, ',%')", EName, EType, Description, SDate, Stime, EDate, Etime, Evenue, EgLink, Banner, Image, status, amount, tagid);
        }

        public int EventUpdate(int id, string EName, string EType, string Description, string SDate, string Stime, string EDate, string Etime, string Evenue, string EgLink, string Banner, string Image, string tagid, string status, string amount)
        {
            // Updates the event and links only tags that are not already linked. Tags left out of
            // the list stay linked until DeleteEventTag removes them.
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("Events", EventColumns) + " WHERE EventsPrimaryId = @p14; INSERT INTO EventTags (EventsPrimaryId, CreateTagPrimaryId) SELECT @p14, t.CreateTagPrimaryId FROM CreateTag t WHERE CONCAT(',', @p13, ',') LIKE CONCAT('%,', t.CreateTagPrimaryId, ',%') AND t.CreateTagPrimaryId NOT IN (SELECT CreateTagPrimaryId FROM EventTags WHERE EventsPrimaryId = @p14)", EName, EType, Description, SDate, Stime, EDate, Etime, Evenue, EgLink, Banner, Image, status, amount, tagid, id);
        }

        public DataSet ViewEvent()
        {
            return SqlHelper.GetDataSet("SELECT * FROM Events ORDER BY StartDate DESC");
        }

        public DataSet ViewEventWithId(int id)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Events WHERE EventsPrimaryId = @p0", id);
        }

        public DataSet ViewEventList()
        {
            // The <> test also skips events whose EventType is NULL, along with webinars.
            return SqlHelper.GetDataSet("SELECT * FROM Events WHERE EventType <> 'Webinar' ORDER BY StartDate");
        }

        public DataSet ViewEventWebinar()
        {
            return SqlHelper.GetDataSet("SELECT * FROM Events WHERE EventType = 'Webinar' ORDER BY StartDate");
        }

        public DataSet EventDetails(int eventid)
        {
            // Tables[0] holds the event and Tables[1] its tracks with speaker names, in time
            // order.
            return SqlHelper.GetDataSet("SELECT * FROM Events WHERE EventsPrimaryId = @p0; SELECT t.*, sp.Name AS SpeakerName, sp.Designation, sp.Photo FROM Tracks t LEFT JOIN Speakers sp ON sp.SpeakersPrimaryId = t.SpeakersPrimaryId WHERE t.EventsPrimaryId = @p0 ORDER BY t.StartDate, t.StartTime", eventid);
        }

        public DataSet EventVenue(int eventId)
        {
            return SqlHelper.GetDataSet("SELECT EventsPrimaryId, EventName, Venue, GoogleLink FROM Events WHERE EventsPrimaryId = @p0", eventId);
        }

        public DataSet EventPaymentDetails(int eventId)
        {
            return SqlHelper.GetDataSet("SELECT EventsPrimaryId, EventName, EventType, Amount FROM Events WHERE EventsPrimaryId = @p0", eventId);
        }

        public DataSet ViewTrackWithId(int id)
        {
            // The id is an event id; returns that event's tracks.
            return SqlHelper.GetDataSet("SELECT t.*, sp.Name AS SpeakerName FROM Tracks t LEFT JOIN Speakers sp ON sp.SpeakersPrimaryId = t.SpeakersPrimaryId WHERE t.EventsPrimaryId = @p0 ORDER BY t.StartDate, t.StartTime", id);
        }

        public int AddTracks(int Eventid, string TName, string TType, string TDescription, int Speakerid, string TSDate, string TStime, string TEDate, string TEtime, string TImage, string TGlink)
        {
            // The event id comes first, then the ten TrackColumns values in order.
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("Tracks", "EventsPrimaryId, " + TrackColumns), Eventid, TName, TType, TDescription, Speakerid, TSDate, TStime, TEDate, TEtime, TImage, TGlink);
        }

        public void DeleteTrack(int TrackId)
        {
            SqlHelper.ExecuteNonQuery("DELETE FROM Tracks WHERE TracksPrimaryId = @p0", TrackId);
        }

        public int UpdateTrack(int Trackid, string TName, string TType, string TDescription, int Speakerid, string TSDate, string TStime, string TEDate, string TEtime, string TImage, string TGlink)
        {
            // Ten columns put the track id at @p10.
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("Tracks", TrackColumns) + " WHERE TracksPrimaryId = @p10", TName, TType, TDescription, Speakerid, TSDate, TStime, TEDate, TEtime, TImage, TGlink, Trackid);
        }

        public DataSet GetTrackEditDetail(int TrackId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Tracks WHERE TracksPrimaryId = @p0", TrackId);
        }

        public DataSet ViewEventTagsDetails(int Eid)
        {
            return SqlHelper.GetDataSet("SELECT t.CreateTagPrimaryId, t.TagName FROM EventTags et JOIN CreateTag t ON t.CreateTagPrimaryId = et.CreateTagPrimaryId WHERE et.EventsPrimaryId = @p0 ORDER BY t.TagName", Eid);
        }

        public void DeleteEventTag(int Tagid, int Eventid)
        {
            // Unlinks one tag from one event.
            SqlHelper.ExecuteNonQuery("DELETE FROM EventTags WHERE CreateTagPrimaryId = @p0 AND EventsPrimaryId = @p1", Tagid, Eventid);
        }

        public DataSet TagvideoList(int Eid)
        {
            // Vlog.TagName is matched as a comma list against the name of each tag linked to the
            // event, using the same wrapping-comma LIKE. A tag named "Visa" therefore does not
            // match a vlog tagged "Visas".
            return SqlHelper.GetDataSet("SELECT v.VlogPrimaryId, v.VlogName, v.VlogUrl, v.VideoThumbImage FROM Vlog v WHERE EXISTS (SELECT 1 FROM EventTags et JOIN CreateTag t ON t.CreateTagPrimaryId = et.CreateTagPrimaryId WHERE et.EventsPrimaryId = @p0 AND CONCAT(',', v.TagName, ',') LIKE CONCAT('%,', t.TagName, ',%')) ORDER BY v.VlogPrimaryId DESC", Eid);
        }

        // Event registration
        public DataSet RegisterEvents(string Eventid, string Studentid)
        {
            // Free registration stores IsPaid 0 and Amount 0, then returns the row just inserted
            // with event and student details.
            return SqlHelper.GetDataSet("INSERT INTO EventRegistration (EventsPrimaryId, StudentDetailsPrimaryId, IsPaid, Amount) VALUES (@p0, @p1, 0, 0); " + Registrations + " WHERE r.EventRegistrationPrimaryId = SCOPE_IDENTITY()", Eventid, Studentid);
        }

        public DataSet RegisterEventsforpaid(string Eventid, string Studentid)
        {
            // Paid registration copies the event's Amount. An unknown event id inserts nothing,
            // SCOPE_IDENTITY stays NULL in this batch, and the select returns no rows.
            return SqlHelper.GetDataSet("INSERT INTO EventRegistration (EventsPrimaryId, StudentDetailsPrimaryId, IsPaid, Amount) SELECT EventsPrimaryId, @p1, 1, Amount FROM Events WHERE EventsPrimaryId = @p0; " + Registrations + " WHERE r.EventRegistrationPrimaryId = SCOPE_IDENTITY()", Eventid, Studentid);
        }

        public DataSet ViewEventRegisteredDetails()
        {
            return SqlHelper.GetDataSet(Registrations + " ORDER BY r.EventRegistrationPrimaryId DESC");
        }

        public DataSet EventRegisterDetailsByStiudent(string Studentid)
        {
            // A student's registrations, ordered by event start.
            return SqlHelper.GetDataSet(Registrations + " WHERE r.StudentDetailsPrimaryId = @p0 ORDER BY e.StartDate", Studentid);
        }

        // PDF resources
        public int Addpdf(string pdftitle, string pdftype, string pdfdescription, int pdfcategoryid, string pdfstatus, string pdfimage, string amount, int authorid, string tid)
        {
            // Same tag linking as UpdateEvent, with the list at @p8 and the PDF found as the
            // highest id with this title.
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("Pdf", PdfColumns) + "; INSERT INTO PdfTags (PdfPrimaryId, CreateTagPrimaryId) SELECT (SELECT MAX(PdfPrimaryId) FROM Pdf WHERE PdfTitle = @p0), t.CreateTagPrimaryId FROM CreateTag t WHERE CONCAT(',', @p8, ',') LIKE CONCAT('%,', t.CreateTagPrimaryId, ',%')", pdftitle, pdftype, pdfdescription, pdfcategoryid, pdfstatus, pdfimage, amount, authorid, tid);
        }

        public int Updatepdf(int pdfid, string pdftitle, string pdftype, string pdfdescription, int pdfcategoryid, string pdfstatus, string pdfimage, string amount, int authorid, string tid)
        {
            // Links only tags that are not already linked; DeleteTags removes one tag.
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("Pdf", PdfColumns) + " WHERE PdfPrimaryId = @p9; INSERT INTO PdfTags (PdfPrimaryId, CreateTagPrimaryId) SELECT @p9, t.CreateTagPrimaryId FROM CreateTag t WHERE CONCAT(',', @p8, ',') LIKE CONCAT('%,', t.CreateTagPrimaryId, ',%') AND t.CreateTagPrimaryId NOT IN (SELECT CreateTagPrimaryId FROM PdfTags WHERE PdfPrimaryId = @p9)", pdftitle, pdftype, pdfdescription, pdfcategoryid, pdfstatus, pdfimage, amount, authorid, tid, pdfid);
        }

        public DataSet ViewPdfList()
        {
            return SqlHelper.GetDataSet(PdfWithAuthor + " ORDER BY p.PdfPrimaryId DESC");
        }

        public DataSet pdflistfordashboard()
        {
            // The five newest PDFs.
            return SqlHelper.GetDataSet("SELECT TOP 5 PdfPrimaryId, PdfTitle, PdfType, PdfImage, Amount FROM Pdf ORDER BY PdfPrimaryId DESC");
        }

        public DataSet ViewPdfDetails(int pdfid)
        {
            return SqlHelper.GetDataSet(PdfWithAuthor + " WHERE p.PdfPrimaryId = @p0", pdfid);
        }

        public DataSet ViewPdf()
        {
            // SubPdfCount comes from a correlated count over PdfDetails, 0 when there are none.
            return SqlHelper.GetDataSet("SELECT p.*, (SELECT COUNT(*) FROM PdfDetails d WHERE d.PdfPrimaryId = p.PdfPrimaryId) AS SubPdfCount FROM Pdf p ORDER BY p.PdfPrimaryId DESC");
        }

        public DataSet EditPdfWithId(int id)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Pdf WHERE PdfPrimaryId = @p0", id);
        }

        public int Addsubpdf(int pdfid, string name, string url, string size, string image)
        {
            // The PDF id comes first, then the four detail columns.
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("PdfDetails", "PdfPrimaryId, " + PdfDetailColumns), pdfid, name, url, size, image);
        }

        public int Updatesubpdf(int pdfdid, string pdfdname, string pdfdurl, string pdfdsize, string pdfdimage)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("PdfDetails", PdfDetailColumns) + " WHERE PdfDetailsPrimaryId = @p4", pdfdname, pdfdurl, pdfdsize, pdfdimage, pdfdid);
        }

        public DataSet ViewSubPdfDetails(string pdfid, string StudentId)
        {
            // Downloads counts this student's downloads of each sub-PDF, 0 when the student has
            // not downloaded it.
            return SqlHelper.GetDataSet("SELECT d.*, (SELECT COUNT(*) FROM PdfDownload w WHERE w.PdfDetailsPrimaryId = d.PdfDetailsPrimaryId AND w.StudentDetailsPrimaryId = @p1) AS Downloads FROM PdfDetails d WHERE d.PdfPrimaryId = @p0 ORDER BY d.PdfDetailsPrimaryId", pdfid, StudentId);
        }

        public DataSet ViewSubPdfDetailsforOutside(string pdfid)
        {
            // Leaves out PdfDetailUrl, which the other detail queries return.
            return SqlHelper.GetDataSet("SELECT PdfDetailsPrimaryId, PdfPrimaryId, PdfDetailName, PdfDetailSize, PdfDetailImage FROM PdfDetails WHERE PdfPrimaryId = @p0 ORDER BY PdfDetailsPrimaryId", pdfid);
        }

        public DataSet AddViewPd(int pdfdetailid)
        {
            return SqlHelper.GetDataSet("SELECT d.*, p.PdfTitle FROM PdfDetails d JOIN Pdf p ON p.PdfPrimaryId = d.PdfPrimaryId WHERE d.PdfDetailsPrimaryId = @p0", pdfdetailid);
        }

        public DataSet EditSubPdfData(int pdfdetailid)
        {
            return SqlHelper.GetDataSet("SELECT * FROM PdfDetails WHERE PdfDetailsPrimaryId = @p0", pdfdetailid);
        }

        public DataSet PdfAuthorsList()
        {
            return SqlHelper.GetDataSet("SELECT BlogAuthorPrimaryId, AuthorName FROM BlogAuthor ORDER BY AuthorName");
        }

        public DataSet PdfAuthorDetails(int pdfid)
        {
            // The author of one PDF; an empty table when it has none.
            return SqlHelper.GetDataSet("SELECT a.* FROM BlogAuthor a JOIN Pdf p ON p.BlogAuthorPrimaryId = a.BlogAuthorPrimaryId WHERE p.PdfPrimaryId = @p0", pdfid);
        }

        public DataSet PdfTagsList()
        {
            // Only tags linked to at least one PDF, each listed once.
            return SqlHelper.GetDataSet("SELECT DISTINCT t.CreateTagPrimaryId, t.TagName FROM PdfTags pt JOIN CreateTag t ON t.CreateTagPrimaryId = pt.CreateTagPrimaryId ORDER BY t.TagName");
        }

        public DataSet ViewPdfTagsDetails(int resourceid)
        {
            return SqlHelper.GetDataSet("SELECT t.CreateTagPrimaryId, t.TagName FROM PdfTags pt JOIN CreateTag t ON t.CreateTagPrimaryId = pt.CreateTagPrimaryId WHERE pt.PdfPrimaryId = @p0 ORDER BY t.TagName", resourceid);
        }

        public void DeleteTags(int Tagid, int Resourceid)
        {
            SqlHelper.ExecuteNonQuery("DELETE FROM PdfTags WHERE CreateTagPrimaryId = @p0 AND PdfPrimaryId = @p1", Tagid, Resourceid);
        }

        public DataSet Pdffilter(string Columnname, string Columnvalue)
        {
            // An unlisted name throws ArgumentException before any query runs, so only
            // PdfFilterColumns entries are concatenated below.
            if (Array.IndexOf(PdfFilterColumns, Columnname) < 0) throw new ArgumentException("Column not allowed: " + Columnname, "Columnname");
            return SqlHelper.GetDataSet(PdfWithAuthor + " WHERE p." + Columnname + " = @p0 ORDER BY p.PdfPrimaryId DESC", Columnvalue);
        }

        // PDF downloads
        public DataSet PdfDownloadByStudent(string PdfDetailId, string Studentid)
        {
            // Logs the download before returning the detail row, so every call, repeats included,
            // adds a PdfDownload row.
            return SqlHelper.GetDataSet("INSERT INTO PdfDownload (PdfDetailsPrimaryId, StudentDetailsPrimaryId) VALUES (@p0, @p1); SELECT * FROM PdfDetails WHERE PdfDetailsPrimaryId = @p0", PdfDetailId, Studentid);
        }

        public DataSet ViewPdfDownloadDetails()
        {
            return SqlHelper.GetDataSet(Downloads + " ORDER BY w.PdfDownloadPrimaryId DESC");
        }

        public DataSet ViewPdfDownloadDetailsByStudent(string Studentid)
        {
            return SqlHelper.GetDataSet(Downloads + " WHERE w.StudentDetailsPrimaryId = @p0 ORDER BY w.PdfDownloadPrimaryId DESC", Studentid);
        }

        public DataSet TotalDownloaders(int pdfdetailId)
        {
            // Counts distinct students, so repeated downloads by one student count once.
            return SqlHelper.GetDataSet("SELECT COUNT(DISTINCT StudentDetailsPrimaryId) AS TotalDownloaders FROM PdfDownload WHERE PdfDetailsPrimaryId = @p0", pdfdetailId);
        }

        // Scholarships
        public int InsertScholarshipApplication(string UniversityID, string ScholarshipID, string StudentId)
        {
            return SqlHelper.ExecuteNonQuery("INSERT INTO ScholarshipApplication (UniversityDetailsPrimaryId, ScholarshipPrimaryId, StudentDetailsPrimaryId) VALUES (@p0, @p1, @p2)", UniversityID, ScholarshipID, StudentId);
        }

        public DataSet scholarshipsList()
        {
            // Active scholarships, soonest closing date first.
            return SqlHelper.GetDataSet("SELECT s.*, u.UniversityName FROM Scholarship s LEFT JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = s.UniversityDetailsPrimaryId WHERE s.IsActive = 1 ORDER BY s.ScholarshipApplicationClosingDate");
        }

        public DataSet SelectUnivScolrDetail(string UnivId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Scholarship WHERE UniversityDetailsPrimaryId = @p0 ORDER BY ScholarshipPrimaryId DESC", UnivId);
        }

        public int Update_UniversityScolaarshipsLis(string scolr_name, string scolr_value, string scolr_closing_date, string scolr_course, string scolr_field, string scolr_provider, string scolr_desc, string scolr_awarde, string scolr_req_desc, string scolr_avail, string scolr_ID, string uid)
        {
            // The university id must match too, so a scholarship id belonging to another
            // university updates nothing.
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("Scholarship", ScholarshipColumns) + " WHERE ScholarshipPrimaryId = @p10 AND UniversityDetailsPrimaryId = @p11", scolr_name, scolr_value, scolr_closing_date, scolr_course, scolr_field, scolr_provider, scolr_desc, scolr_awarde, scolr_req_desc, scolr_avail, scolr_ID, uid);
        }

        // Assessment
        public bool CupnIfExist(string stud_id)
        {
            // True when the student has any OTP row.
            return Convert.ToInt32(SqlHelper.ExecuteScalar("SELECT COUNT(*) FROM AssessmentOtp WHERE StudentDetailsPrimaryId = @p0", stud_id)) > 0;
        }

        public string Assign_Otp_stud(string stud_id)
        {
            // Random.Next's upper bound is exclusive, so the code is a six-digit number from
            // 100000 to 999999. The batch inserts it and reads it back through SCOPE_IDENTITY.
            // Each call adds a new row rather than replacing an earlier one.
            return Convert.ToString(SqlHelper.ExecuteScalar("INSERT INTO AssessmentOtp (StudentDetailsPrimaryId, Otp) VALUES (@p0, @p1); SELECT Otp FROM AssessmentOtp WHERE AssessmentOtpPrimaryId = SCOPE_IDENTITY()", stud_id, new Random().Next(100000, 1000000).ToString()));
        }

        public SqlDataReader PaidAssessment(string stud_id)
        {
            // The student's OTP rows with names, newest first.
            return SqlHelper.ExecuteReader("SELECT s.StudentDetailsPrimaryId, s.FirstName, s.LastName, s.EmailID, a.Otp, a.CreateDate FROM AssessmentOtp a JOIN StudentDetails s ON s.StudentDetailsPrimaryId = a.StudentDetailsPrimaryId WHERE a.StudentDetailsPrimaryId = @p0 ORDER BY a.AssessmentOtpPrimaryId DESC", stud_id);
        }

        // Contact, call requests and university claims
        public int insertContactUS(string strCName, string strCEmail, string strCPhone, string strCSubject, string strCmsg)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("ContactUs", "Name, EmailID, Phone, Subject, Message"), strCName, strCEmail, strCPhone, strCSubject, strCmsg);
        }

        public int InsertIntoStudentCallDetails(string Emailid, string name, string mobileno, string url, string callid, string Date, string Time, string msg)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("StudentCallDetails", "EmailID, Name, MobileNumber, Url, CallId, CallDate, CallTime, Message"), Emailid, name, mobileno, url, callid, Date, Time, msg);
        }

        public void InsertUniversityCliamsList(string UniversityId, string Name, string OfficalEmailID, string AreaCode, string MobileNumber, string MivaTiaServices)
        {
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("UniversityClaims", "UniversityDetailsPrimaryId, Name, OfficalEmailID, AreaCode, MobileNumber, MivaTiaServices"), UniversityId, Name, OfficalEmailID, AreaCode, MobileNumber, MivaTiaServices);
        }

        // Blog images
        public DataSet InsertIntoBlogImage(string imageurl)
        {
            // Returns the image row just inserted, found through SCOPE_IDENTITY in the same batch.
            return SqlHelper.GetDataSet("INSERT INTO BlogImages (ImageUrl) VALUES (@p0); SELECT * FROM BlogImages WHERE BlogImagesPrimaryId = SCOPE_IDENTITY()", imageurl);
        }

        public DataSet BlogImageList()
        {
            return SqlHelper.GetDataSet("SELECT * FROM BlogImages ORDER BY BlogImagesPrimaryId DESC");
        }
    }
}
