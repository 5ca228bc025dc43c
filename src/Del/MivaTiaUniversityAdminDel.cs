/*
 * Data-access layer for a university admin area, built as one method per query or update over
 * university admins, student applications, conversations, countries, packages and an affiliate
 * programme with points slabs, ledgers and redeem requests. Every method passes SQL text and its
 * arguments to SqlHelper, with @p0, @p1 and so on matching the arguments in the order they are
 * passed. Reads come back as DataSets and writes as calls with no result, except the insert, which
 * returns a string. The class holds no per-instance state, and the only shared data is the static
 * list of column names that may be toggled.
 */
using System;
using System.Data;

namespace MivaTia.Del
{
    public class MivaTiaUniversityAdminDel
    {
        /// <summary>
        /// Column names that UniversityAdminDetailsIsActiveAndClassified may concatenate into its
        /// UPDATE text; the type argument must match one of these exactly, case included.
        /// </summary>
        static readonly string[] Flags = { "IsActive", "IsClassified" };

        public DataSet CheckUniversityUniqueEmailID(string strEmail)
        {
            // Returns the primary ids of any admin rows with this email, so an empty table means
            // the address is not yet registered.
            return SqlHelper.GetDataSet("SELECT UniversityAdminDetailsPrimaryId FROM UniversityAdminDetails WHERE EmailID = @p0", strEmail);
        }

        public string InsertIntoTableUniversityAdminDetails(string strFirstName, string strLastName, string strEmail, string strMobileNumber, string strPassword, string strUserPhotoPopUp, string strUserName, string strLoginMedian)
        {
            // The column list and the argument list run in the same order, so adding or reordering
            // a column means changing both together. The string is whatever ExecuteNonQuery
            // returns, passed through ToString.
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("UniversityAdminDetails", "FirstName, LastName, EmailID, MobileNumber, Password, ProfileImagePath, UserName, LoginMedian"), strFirstName, strLastName, strEmail, strMobileNumber, strPassword, strUserPhotoPopUp, strUserName, strLoginMedian).ToString();
        }

        public void DeleteTableUniversityAdminDetails(string strUniversityAdminDetailsPrimaryId)
        {
            // Removes the admin row with this id.
            SqlHelper.ExecuteNonQuery("DELETE FROM UniversityAdminDetails WHERE UniversityAdminDetailsPrimaryId = @p0", strUniversityAdminDetailsPrimaryId);
        }

        public DataSet GetUniversityAdminDetails(string strUniversityAdminDetailsPrimaryId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM UniversityAdminDetails WHERE UniversityAdminDetailsPrimaryId = @p0", strUniversityAdminDetailsPrimaryId);
        }

        public string GetApplicationApplyGrowth(string UniversityPrimaryId)
        {
            // Returns the share of this university's applications created in the month before now,
            // as a whole-number percentage. COUNT and SUM are integers, so the division truncates:
            // 7 recent out of 30 gives 700 / 30 = 23. The CASE returns 0 when the university has
            // no applications, which avoids dividing by zero.
            return Convert.ToString(SqlHelper.ExecuteScalar("SELECT CASE WHEN COUNT(*) = 0 THEN 0 ELSE 100 * SUM(CASE WHEN CreateDate >= @p1 THEN 1 ELSE 0 END) / COUNT(*) END FROM StudentApplyNow WHERE UniversityDetailsPrimaryId = @p0", UniversityPrimaryId, DateTime.Now.AddMonths(-1)));
        }

        public void InsertIntoTableUniversityDetailByUniversityAdminUniversityNameAndID(string strUniversityDetailsPrimaryId, string strUniversityName, string strUniversityAdminDetailsPrimaryId, string strLoginName)
        {
            // The placeholders do not follow the SET order: @p2 is the admin id in the WHERE
            // clause and @p3 is the login name, matching the fourth argument.
            SqlHelper.ExecuteNonQuery("UPDATE UniversityAdminDetails SET UniversityDetailsPrimaryId = @p0, UniversityName = @p1, LoginName = @p3 WHERE UniversityAdminDetailsPrimaryId = @p2", strUniversityDetailsPrimaryId, strUniversityName, strUniversityAdminDetailsPrimaryId, strLoginName);
        }

        public void UpdateTableUniversityAdminDetailPlanName(string strPlanName, string strUniversityAdminDetailsPrimaryId, string strLoginName)
        {
            // @p1 is the admin id and @p2 the login name, so the argument order differs from the
            // column order in SET.
            SqlHelper.ExecuteNonQuery("UPDATE UniversityAdminDetails SET PlanName = @p0, LoginName = @p2 WHERE UniversityAdminDetailsPrimaryId = @p1", strPlanName, strUniversityAdminDetailsPrimaryId, strLoginName);
        }

        public void UniversityAdminDetailsIsActiveAndClassified(string strIsActiveAndClassified, string strType)
        {
            // Array.Find returns null when no entry matches, and the ?? then throws before any SQL
            // is built. Only a string taken from Flags reaches the statement text.
            string flag = Array.Find(Flags, f => f == strType) ?? throw new ArgumentException("Unknown flag " + strType, nameof(strType));
            // Flips the chosen column: a stored 1 becomes 0, and any other value, NULL included,
            // becomes 1. The first parameter is used as the admin primary id.
            SqlHelper.ExecuteNonQuery("UPDATE UniversityAdminDetails SET " + flag + " = CASE WHEN " + flag + " = 1 THEN 0 ELSE 1 END WHERE UniversityAdminDetailsPrimaryId = @p0", strIsActiveAndClassified);
        }

        public void DeleteUniversityAdminDetailsWhereUniversityAdminDetailsPrimaryId(string strUniversityAdminDetailsPrimaryId)
        {
            SqlHelper.ExecuteNonQuery("DELETE FROM UniversityAdminDetails WHERE UniversityAdminDetailsPrimaryId = @p0", strUniversityAdminDetailsPrimaryId);
        }

        public void UpdateTableUniversityAdmin(string strUniversityAdminDetailsPrimaryId, string strfirstnameMyaccount, string strlastnameMyaccount, string strphoneMyaccount, string strProfileImagePath)
        {
            // @p0 is the admin id and goes in the WHERE clause; @p1 to @p4 are the editable
            // profile fields in argument order.
            SqlHelper.ExecuteNonQuery("UPDATE UniversityAdminDetails SET FirstName = @p1, LastName = @p2, MobileNumber = @p3, ProfileImagePath = @p4 WHERE UniversityAdminDetailsPrimaryId = @p0", strUniversityAdminDetailsPrimaryId, strfirstnameMyaccount, strlastnameMyaccount, strphoneMyaccount, strProfileImagePath);
        }

        public DataSet GetUniversityChat(string strUniversityAdminDetailsPrimaryId)
        {
            // One argument fills @p0 twice, so the admin's sent and received messages both come
            // back, newest id first.
            return SqlHelper.GetDataSet("SELECT * FROM Conversation WHERE SenderId = @p0 OR ReceiverID = @p0 ORDER BY ConversationPrimaryId DESC", strUniversityAdminDetailsPrimaryId);
        }

        public DataSet DelBindTop5Conversation(string UniversityPrimaryId)
        {
            // Keeps conversations whose ApplicationId links to an application for this university.
            // It returns the five newest by CreateDate, and when two have the same date the higher
            // conversation id comes first.
            return SqlHelper.GetDataSet("SELECT TOP 5 c.* FROM Conversation c JOIN StudentApplyNow a ON a.StudentApplyNowPrimaryId = c.ApplicationId WHERE a.UniversityDetailsPrimaryId = @p0 ORDER BY c.CreateDate DESC, c.ConversationPrimaryId DESC", UniversityPrimaryId);
        }

        public DataSet GetStudentSearchByCountryFor()
        {
            // Because the joins are inner joins, countries with no universities or no applications
            // do not appear. The rest are ranked by application count, largest first.
            return SqlHelper.GetDataSet("SELECT c.CountryDetailsPrimaryId, c.CountryName, COUNT(a.StudentApplyNowPrimaryId) AS Total FROM CountryDetails c JOIN UniversityDetails u ON u.CountryDetailsPrimaryId = c.CountryDetailsPrimaryId JOIN StudentApplyNow a ON a.UniversityDetailsPrimaryId = u.UniversityDetailsPrimaryId GROUP BY c.CountryDetailsPrimaryId, c.CountryName ORDER BY Total DESC");
        }

        public DataSet GetStudentAppliedinCountryCount(string ConuntryId)
        {
            // Counts applications made to any university in the given country, returning a single
            // Total row.
            return SqlHelper.GetDataSet("SELECT COUNT(*) AS Total FROM StudentApplyNow a JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = a.UniversityDetailsPrimaryId WHERE u.CountryDetailsPrimaryId = @p0", ConuntryId);
        }

        public DataSet DelStudentappliedinCourse(string CourseText)
        {
            // Matches on the exact course name text.
            return SqlHelper.GetDataSet("SELECT s.StudentDetailsPrimaryId, s.FirstName, s.LastName, s.EmailID, a.UniversityName, a.CreateDate FROM StudentApplyNow a JOIN StudentDetails s ON s.StudentDetailsPrimaryId = a.StudentDetailsPrimaryId WHERE a.CourseName = @p0", CourseText);
        }

        public DataSet DelBindStudentOnCountry(string CountryId, string Type)
        {
            // Filters on both the university's country and the application type, so both must
            // match.
            return SqlHelper.GetDataSet("SELECT s.StudentDetailsPrimaryId, s.FirstName, s.LastName, s.EmailID, a.UniversityName, a.CourseName, a.CreateDate FROM StudentApplyNow a JOIN StudentDetails s ON s.StudentDetailsPrimaryId = a.StudentDetailsPrimaryId JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = a.UniversityDetailsPrimaryId WHERE u.CountryDetailsPrimaryId = @p0 AND a.ApplicationType = @p1", CountryId, Type);
        }

        public DataSet selectStudentApplynowdetails()
        {
            // The LEFT JOIN keeps applications that have no matching student row; their name and
            // email columns come back NULL.
            return SqlHelper.GetDataSet("SELECT a.*, s.FirstName, s.LastName, s.EmailID FROM StudentApplyNow a LEFT JOIN StudentDetails s ON s.StudentDetailsPrimaryId = a.StudentDetailsPrimaryId ORDER BY a.StudentApplyNowPrimaryId DESC");
        }

        public DataSet LibSelectPackages(string PackageCode)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Packages WHERE PackageId = @p0", PackageCode);
        }

        public DataSet AffiliateAllDetails()
        {
            return SqlHelper.GetDataSet("SELECT * FROM AffiliateDetails ORDER BY AffiliateDetailsPrimaryId DESC");
        }

        public DataSet Affiliate_Profile(string Affiliate_Profile)
        {
            // With the LEFT JOIN, an affiliate with no matching slab still comes back, with
            // SlabPercent set to NULL.
            return SqlHelper.GetDataSet("SELECT a.*, s.SlabPercent FROM AffiliateDetails a LEFT JOIN mst_slab s ON s.SlabId = a.SlabId WHERE a.AffiliateDetailsPrimaryId = @p0", Affiliate_Profile);
        }

        public DataSet All_Affiliate_student_details2(string Affiliate_st_Details)
        {
            // Lists the students recorded as referred by this affiliate, with the referral date.
            return SqlHelper.GetDataSet("SELECT s.StudentDetailsPrimaryId, s.FirstName, s.LastName, s.EmailID, r.CreateDate FROM AssociateReferalStudent r JOIN StudentDetails s ON s.StudentDetailsPrimaryId = r.StudentDetailsPrimaryId WHERE r.AffiliateDetailsPrimaryId = @p0", Affiliate_st_Details);
        }

        public DataSet All_Slab()
        {
            // Sorted by SlabPoints ascending, so slabs read from the lowest to the highest
            // threshold.
            return SqlHelper.GetDataSet("SELECT SlabId, SlabPoints, SlabPercent FROM mst_slab ORDER BY SlabPoints");
        }

        public void insert_into_mst_slab(string slab_id, string slab_points, string slab_percent)
        {
            // The caller supplies SlabId, since the insert sets it explicitly.
            SqlHelper.ExecuteNonQuery("INSERT INTO mst_slab (SlabId, SlabPoints, SlabPercent) VALUES (@p0, @p1, @p2)", slab_id, slab_points, slab_percent);
        }

        public DataSet ViewSlabwithid(int slab_id)
        {
            return SqlHelper.GetDataSet("SELECT SlabId, SlabPoints, SlabPercent FROM mst_slab WHERE SlabId = @p0", slab_id);
        }

        public DataSet All_points_Affiliae_Role(string Affillate_TotalPoints)
        {
            // Picks the highest slab whose threshold the points reach. With slabs at 0, 100 and
            // 500 and 250 points, the 100 slab is returned. If the points fall below every
            // threshold, the table is empty.
            return SqlHelper.GetDataSet("SELECT TOP 1 SlabId, SlabPoints, SlabPercent FROM mst_slab WHERE SlabPoints <= @p0 ORDER BY SlabPoints DESC", Affillate_TotalPoints);
        }

        public DataSet AffiliateID(string AffiliateID, string Conf)
        {
            // Runs the update and then reads back the same row in one batch, so the DataSet shows
            // the stored confirmation value. An unknown id gives an empty table.
            return SqlHelper.GetDataSet("UPDATE AffiliateDetails SET IsConfirmed = @p1 WHERE AffiliateDetailsPrimaryId = @p0; SELECT * FROM AffiliateDetails WHERE AffiliateDetailsPrimaryId = @p0", AffiliateID, Conf);
        }

        public void Update_slab_for_single(string slabId, string affilitateId)
        {
            SqlHelper.ExecuteNonQuery("UPDATE AffiliateDetails SET SlabId = @p0 WHERE AffiliateDetailsPrimaryId = @p1", slabId, affilitateId);
        }

        public DataSet Active_deactive_Dashboard(string AffiliateID, string Dashboard)
        {
            // Same update-then-read pattern as AffiliateID, returning only the id and the new
            // DashboardActive value.
            return SqlHelper.GetDataSet("UPDATE AffiliateDetails SET DashboardActive = @p1 WHERE AffiliateDetailsPrimaryId = @p0; SELECT AffiliateDetailsPrimaryId, DashboardActive FROM AffiliateDetails WHERE AffiliateDetailsPrimaryId = @p0", AffiliateID, Dashboard);
        }

        public DataSet Labels_show_all()
        {
            return SqlHelper.GetDataSet("SELECT AffiliateDetailsPrimaryId, Name, LabelName FROM AffiliateDetails ORDER BY Name");
        }

        public void UpdateLebel(string affilitateId, string Lebel_name)
        {
            // Argument order is affiliate id then label, matching @p0 and @p1.
            SqlHelper.ExecuteNonQuery("UPDATE AffiliateDetails SET LabelName = @p1 WHERE AffiliateDetailsPrimaryId = @p0", affilitateId, Lebel_name);
        }

        public DataSet All_Affiliate_Affiliate_Leadger(string affilateid)
        {
            // The affiliate's ledger, newest transaction first.
            return SqlHelper.GetDataSet("SELECT * FROM AffiliateTransaction WHERE AffiliateDetailsPrimaryId = @p0 ORDER BY AffiliateTransactionPrimaryId DESC", affilateid);
        }

        public DataSet Redeem_request(string Affiliate_Redeem_Request)
        {
            return SqlHelper.GetDataSet("SELECT * FROM AffiliateRedeemRequest WHERE AffiliateDetailsPrimaryId = @p0 ORDER BY AffiliateRedeemRequestPrimaryId DESC", Affiliate_Redeem_Request);
        }

        public DataSet All_associate_reedem_Request()
        {
            // The inner join drops requests whose affiliate row is missing, and adds the affiliate
            // name to each remaining request.
            return SqlHelper.GetDataSet("SELECT r.*, a.Name FROM AffiliateRedeemRequest r JOIN AffiliateDetails a ON a.AffiliateDetailsPrimaryId = r.AffiliateDetailsPrimaryId ORDER BY r.AffiliateRedeemRequestPrimaryId DESC");
        }

        public void Update_Associate_Insert_trasaction_Record(string affilitateId, string Reedem_Amount, string Transaction_id, string Transaction_Desc, string Redeem_Id)
        {
            // Marks the redeem request as paid and records a ledger transaction in one batch. @p4
            // fills both the WHERE clause and the transaction's AffiliateRedeemRequestPrimaryId,
            // which ties the ledger entry to that request.
            SqlHelper.ExecuteNonQuery("UPDATE AffiliateRedeemRequest SET IsPaid = 1 WHERE AffiliateRedeemRequestPrimaryId = @p4; INSERT INTO AffiliateTransaction (AffiliateDetailsPrimaryId, RedeemAmount, TransactionId, TransactionDesc, AffiliateRedeemRequestPrimaryId) VALUES (@p0, @p1, @p2, @p3, @p4)", affilitateId, Reedem_Amount, Transaction_id, Transaction_Desc, Redeem_Id);
        }
    }
}
