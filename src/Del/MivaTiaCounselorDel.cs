/*
 * Runs the SQL for counselor records, their coupon assignments, page access rights, leave, and
 * replies to guidance enquiries. Each method sends SqlHelper one statement with values named @p0
 * onward in argument order. Some reads return an open SqlDataReader instead of a DataSet; the
 * caller owns that reader and must dispose of it. Assignment and page-access links are added and
 * removed one pair at a time.
 */
using System.Data;
using System.Data.SqlClient;

namespace MivaTia.Del
{
    public class MivaTiaCounselorDel
    {
        public void InsertCounselorAssignDetail(string Counselorid, int assignid)
        {
            // Links one counselor to one coupon. The SQL does not look for an existing link, so
            // repeated calls store repeated pairs.
            SqlHelper.ExecuteNonQuery("INSERT INTO CounselorAssignDetail (CounselorDetailsPrimaryId, CounsellingCouponDetailsPrimaryId) VALUES (@p0, @p1)", Counselorid, assignid);
        }

        public void deleteCounselorassignDetail(string Counselorid, int assignid)
        {
            // Deletes every row for this counselor and coupon pair, repeats included.
            SqlHelper.ExecuteNonQuery("DELETE FROM CounselorAssignDetail WHERE CounselorDetailsPrimaryId = @p0 AND CounsellingCouponDetailsPrimaryId = @p1", Counselorid, assignid);
        }

        public SqlDataReader BindCoupensassign()
        {
            // The inner joins leave out assignments whose coupon or counselor row no longer
            // exists; the newest assignment comes first.
            return SqlHelper.ExecuteReader("SELECT a.CounselorAssignDetailPrimaryId, a.CounselorDetailsPrimaryId, a.CounsellingCouponDetailsPrimaryId, c.CouponCode, c.CounsellingName, d.Name FROM CounselorAssignDetail a JOIN CounsellingCouponDetails c ON c.CounsellingCouponDetailsPrimaryId = a.CounsellingCouponDetailsPrimaryId JOIN CounselorDetails d ON d.CounselorDetailsPrimaryId = a.CounselorDetailsPrimaryId ORDER BY a.CounselorAssignDetailPrimaryId DESC");
        }

        public DataSet GetCounsellingCouponDetailsWhereCouponCode(string strCouponCode)
        {
            // Returns all coupons with this code, whether active or not.
            return SqlHelper.GetDataSet("SELECT * FROM CounsellingCouponDetails WHERE CouponCode = @p0", strCouponCode);
        }

        public SqlDataReader DelGetPriceandTax(int CounsulingId)
        {
            // Yields one row of cost and tax, or none when the product id is unknown.
            return SqlHelper.ExecuteReader("SELECT CounsellingCost, Tax FROM CounsellingDetails WHERE CounsellingDetailsPrimaryId = @p0", CounsulingId);
        }

        public DataSet AllCounselorDetails()
        {
            return SqlHelper.GetDataSet("SELECT * FROM CounselorDetails ORDER BY CounselorDetailsPrimaryId DESC");
        }

        public DataSet CounselorDetailsbyid(string Counsellingid)
        {
            // Matches on CounsellingType, not on the counselor key, so it returns every counselor
            // of that counselling type.
            return SqlHelper.GetDataSet("SELECT * FROM CounselorDetails WHERE CounsellingType = @p0", Counsellingid);
        }

        public DataSet GetCounselorDetails(string strCounselorDetailsPrimaryId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM CounselorDetails WHERE CounselorDetailsPrimaryId = @p0", strCounselorDetailsPrimaryId);
        }

        public SqlDataReader getCounsular(string CounselorType)
        {
            // Returns the active counselors of one counselling type, with id and name only.
            return SqlHelper.ExecuteReader("SELECT CounselorDetailsPrimaryId, Name FROM CounselorDetails WHERE CounsellingType = @p0 AND IsActive = 1 ORDER BY Name", CounselorType);
        }

        public DataSet CheckCounselorUniqueLoginName(string strCounselorLoginName, string strRolesPrimaryId)
        {
            // An empty table means no counselor has this login name under this role; the same
            // login name under another role is not found.
            return SqlHelper.GetDataSet("SELECT CounselorDetailsPrimaryId FROM CounselorDetails WHERE LoginName = @p0 AND RolesPrimaryId = @p1", strCounselorLoginName, strRolesPrimaryId);
        }

        public DataSet GetRoleName()
        {
            return SqlHelper.GetDataSet("SELECT RolesPrimaryId, RoleName FROM Roles ORDER BY RoleName");
        }

        public DataSet CounsellingType()
        {
            return SqlHelper.GetDataSet("SELECT CounsellingDetailsPrimaryId, CounsellingName FROM CounsellingDetails ORDER BY CounsellingName");
        }

        public void InsertCounselorDetail(string name, string Email, string PhoneNo, string CounsellingType, string password, string RoleType, string profilepic, string description, string Refercode)
        {
            // Fills the profile columns, including CounsellingType and ReferCode.
            // InsertIntoTableCounselorDetails below writes a different set, with login, role name,
            // creator and WizIqTeacherId fields instead.
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("CounselorDetails", "Name, EmailID, MobileNumber, CounsellingType, Password, RolesPrimaryId, CounselorImagePath, Description, ReferCode"), name, Email, PhoneNo, CounsellingType, password, RoleType, profilepic, description, Refercode);
        }

        public void InsertIntoTableCounselorDetails(string strRolesPrimaryId, string strRoleName, string strLoginType, string strName, string strLoginName, string strLoginPassword, string strCreateBy, string strCounselorImagePath, string WizIqTeacherId)
        {
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("CounselorDetails", "RolesPrimaryId, RoleName, LoginType, Name, LoginName, Password, CreateUser, CounselorImagePath, WizIqTeacherId"), strRolesPrimaryId, strRoleName, strLoginType, strName, strLoginName, strLoginPassword, strCreateBy, strCounselorImagePath, WizIqTeacherId);
        }

        public void UpdateCounselorDetail(string Counselorid, string name, string Email, string PhoneNo, string CounsellingType, string password, string RoleType, string profilepic, string description)
        {
            // The counselor id, first among the parameters, is passed last so that it lands at @p8
            // after the eight SET values. ReferCode is not updated.
            SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("CounselorDetails", "Name, EmailID, MobileNumber, CounsellingType, Password, RolesPrimaryId, CounselorImagePath, Description") + " WHERE CounselorDetailsPrimaryId = @p8", name, Email, PhoneNo, CounsellingType, password, RoleType, profilepic, description, Counselorid);
        }

        public void CounsellorIsActive(string Counselorid, string Isactive)
        {
            SqlHelper.ExecuteNonQuery("UPDATE CounselorDetails SET IsActive = @p1 WHERE CounselorDetailsPrimaryId = @p0", Counselorid, Isactive);
        }

        public void deleteCounselorDetail(string Counselorid)
        {
            // Removes only the CounselorDetails row. Assignment and page-access rows keyed by this
            // id stay until they are deleted through their own methods.
            SqlHelper.ExecuteNonQuery("DELETE FROM CounselorDetails WHERE CounselorDetailsPrimaryId = @p0", Counselorid);
        }

        public void Counsellorleaveinsert(string Counselorid, string LeaveStartDate, string LeaveEnddate, string FullDay, string LeaveStartTime, string LeaveEndtime, string AbsenceType, string ReasonForLeave)
        {
            // Takes every value as a string, FullDay and the times included.
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("CounselorLeave", "CounselorDetailsPrimaryId, LeaveStartDate, LeaveEndDate, FullDay, LeaveStartTime, LeaveEndTime, AbsenceType, ReasonForLeave"), Counselorid, LeaveStartDate, LeaveEnddate, FullDay, LeaveStartTime, LeaveEndtime, AbsenceType, ReasonForLeave);
        }

        public DataSet AllPagesDetails(string concelrID)
        {
            // Every page appears with HasAccess 1 or 0 because the counselor condition sits in the
            // LEFT JOIN's ON clause. Moving that condition to WHERE would drop the pages the
            // counselor lacks.
            return SqlHelper.GetDataSet("SELECT p.PagesDetailsPrimaryId, p.PageName, p.PageUrl, CASE WHEN a.CounselorPageAccessPrimaryId IS NULL THEN 0 ELSE 1 END AS HasAccess FROM PagesDetails p LEFT JOIN CounselorPageAccess a ON a.PagesDetailsPrimaryId = p.PagesDetailsPrimaryId AND a.CounselorDetailsPrimaryId = @p0 ORDER BY p.PageName", concelrID);
        }

        public DataSet Accessalldata(string concelrID)
        {
            // Returns only the pages granted to this counselor.
            return SqlHelper.GetDataSet("SELECT p.PagesDetailsPrimaryId, p.PageName, p.PageUrl FROM PagesDetails p JOIN CounselorPageAccess a ON a.PagesDetailsPrimaryId = p.PagesDetailsPrimaryId WHERE a.CounselorDetailsPrimaryId = @p0 ORDER BY p.PageName", concelrID);
        }

        public DataSet CouncellorAssignDetails(string concelrID)
        {
            // Returns the raw access rows of one counselor, without page names.
            return SqlHelper.GetDataSet("SELECT CounselorPageAccessPrimaryId, CounselorDetailsPrimaryId, PagesDetailsPrimaryId FROM CounselorPageAccess WHERE CounselorDetailsPrimaryId = @p0", concelrID);
        }

        public void CouncellorInsertinoDetails(string concelrID, string pageID)
        {
            // The SQL does not check for duplicates; CouncellorDeleteDetails removes every row for
            // the pair.
            SqlHelper.ExecuteNonQuery("INSERT INTO CounselorPageAccess (CounselorDetailsPrimaryId, PagesDetailsPrimaryId) VALUES (@p0, @p1)", concelrID, pageID);
        }

        public void CouncellorDeleteDetails(string concelrID, string pageID)
        {
            SqlHelper.ExecuteNonQuery("DELETE FROM CounselorPageAccess WHERE CounselorDetailsPrimaryId = @p0 AND PagesDetailsPrimaryId = @p1", concelrID, pageID);
        }

        public DataSet GetGetGuidanceEnquiry(string strType)
        {
            // Lists the enquiries of one login type, newest first.
            return SqlHelper.GetDataSet("SELECT * FROM GetGuidanceEnquiry WHERE LoginType = @p0 ORDER BY GetGuidanceEnquiryPrimaryId DESC", strType);
        }

        public DataSet GetStudentMessageAndCreateDate(string strGetGuidanceEnquiryPrimaryId)
        {
            return SqlHelper.GetDataSet("SELECT Message, CreateDate FROM GetGuidanceEnquiry WHERE GetGuidanceEnquiryPrimaryId = @p0", strGetGuidanceEnquiryPrimaryId);
        }

        public void InsertIntoTableGetGuidanceReply(string strStudentLoginType, string strStudentDetailsPrimaryId, string strCounselorLoginType, string strCounselorDetailsPrimaryId, string strGetGuidanceEnquiryPrimaryId, string strEnquiryMessage, string strEnquiryMessageDateAndTime, string strReplyMessage, string strLoginName)
        {
            // The reply row keeps its own copy of the enquiry message and time. It therefore still
            // holds them after DeleteTableGetGuidanceEnquiryWhereGetGuidanceEnquiryPrimaryId
            // removes the enquiry.
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("GetGuidanceReply", "StudentLoginType, StudentDetailsPrimaryId, CounselorLoginType, CounselorDetailsPrimaryId, GetGuidanceEnquiryPrimaryId, EnquiryMessage, EnquiryMessageDateAndTime, ReplyMessage, LoginName"), strStudentLoginType, strStudentDetailsPrimaryId, strCounselorLoginType, strCounselorDetailsPrimaryId, strGetGuidanceEnquiryPrimaryId, strEnquiryMessage, strEnquiryMessageDateAndTime, strReplyMessage, strLoginName);
        }

        public void DeleteTableGetGuidanceEnquiryWhereGetGuidanceEnquiryPrimaryId(string strGetGuidanceEnquiryPrimaryId)
        {
            SqlHelper.ExecuteNonQuery("DELETE FROM GetGuidanceEnquiry WHERE GetGuidanceEnquiryPrimaryId = @p0", strGetGuidanceEnquiryPrimaryId);
        }

        public DataSet GetCounselorListAssignToStudent(string strStudentDetailsPrimaryId)
        {
            // Goes through StudentDetails.CounselorDetailsPrimaryId, so nothing comes back when
            // the student's counselor id is null or matches no counselor.
            return SqlHelper.GetDataSet("SELECT c.CounselorDetailsPrimaryId, c.Name, c.EmailID, c.CounselorImagePath, c.Description FROM CounselorDetails c JOIN StudentDetails s ON s.CounselorDetailsPrimaryId = c.CounselorDetailsPrimaryId WHERE s.StudentDetailsPrimaryId = @p0", strStudentDetailsPrimaryId);
        }

        public DataSet GetCounselorListShowToStudent()
        {
            // Returns active counselors only, without email or phone columns.
            return SqlHelper.GetDataSet("SELECT CounselorDetailsPrimaryId, Name, CounselorImagePath, Description FROM CounselorDetails WHERE IsActive = 1 ORDER BY Name");
        }
    }
}
