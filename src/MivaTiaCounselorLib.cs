/*
 * Gives the web tier one object for counselor work: creating, updating, activating and deleting
 * counselor accounts, granting and removing page access and assignments, recording leave, reading
 * counselling types and prices, and handling guidance enquiries and replies. Every method forwards
 * its arguments in order to the MivaTiaCounselorDel held in a field, and returns that call's
 * DataSet, SqlDataReader or nothing. Several methods come in add and delete pairs that take the
 * same key values. The reader-returning methods hand the data layer's reader straight back to the
 * caller.
 */
namespace MivaTia.Lib
{
    using MivaTia.Del;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Thin pass-through over MivaTiaCounselorDel for counselor accounts, page access, leave and
    /// guidance enquiries. It adds no checks, so input validation belongs to the caller.
    /// </summary>
    public class MivaTiaCounselorLib
    {
        /// <summary>
        /// One data-layer object exists for each MivaTiaCounselorLib instance. It is made when the
        /// instance is built and is used by every method on it.
        /// </summary>
        private MivaTiaCounselorDel mivatiacounselordel = new MivaTiaCounselorDel();

        public void AddCounselorassignDetail(string Counselorid, int assignid)
        {
            // Forwards to InsertCounselorAssignDetail. deleteCounselorassignDetail below takes the
            // same pair of values, a string counselor id and an int assignment id.
            this.mivatiacounselordel.InsertCounselorAssignDetail(Counselorid, assignid);
        }

        public DataSet AllCounselorDetails()
        {
            return this.mivatiacounselordel.AllCounselorDetails();
        }

        public DataSet AllPagesDetails(string concelrID)
        {
            return this.mivatiacounselordel.AllPagesDetails(concelrID);
        }

        public DataSet Accessalldata(string concelrID)
        {
            return this.mivatiacounselordel.Accessalldata(concelrID);
        }

        public SqlDataReader BindCoupensassign()
        {
            // The SqlDataReader is neither read nor closed here, so disposing it when done is the
            // caller's job.
            return this.mivatiacounselordel.BindCoupensassign();
        }

        public DataSet CheckCounselorUniqueLoginName(string strCounselorLoginName, string strRolesPrimaryId)
        {
            // Returns the DataSet as built, without turning it into a yes or no answer, so the
            // caller must inspect its tables or rows to judge whether the login name is taken.
            return this.mivatiacounselordel.CheckCounselorUniqueLoginName(strCounselorLoginName, strRolesPrimaryId);
        }

        public DataSet CounsellingType()
        {
            return this.mivatiacounselordel.CounsellingType();
        }

        public DataSet CouncellorAssignDetails(string concelrID)
        {
            return this.mivatiacounselordel.CouncellorAssignDetails(concelrID);
        }

        public void CouncellorDeleteDetails(string concelrID, string pageID)
        {
            // Takes the same counselor id and page id as CouncellorInsertinoDetails below. Both
            // return nothing, so a failure shows up only as an exception.
            this.mivatiacounselordel.CouncellorDeleteDetails(concelrID, pageID);
        }

        public void CouncellorInsertinoDetails(string concelrID, string pageID)
        {
            this.mivatiacounselordel.CouncellorInsertinoDetails(concelrID, pageID);
        }

        /// <summary>
        /// Every leave value, including the dates, the times and the full-day flag, is forwarded as
        /// a string. The typed variant lives in MivaTiaCounsellingLib.LibInsertLeavApproval.
        /// </summary>
        public void Counsellorleaveinsert(string Counselorid, string LeaveStartDate, string LeaveEnddate, string FullDay, string LeaveStartTime, string LeaveEndtime, string AbsenceType, string ReasonForLeave)
        {
            // Nothing is parsed here, so the date, time and FullDay strings must already be in
            // whatever format MivaTiaCounselorDel expects.
            this.mivatiacounselordel.Counsellorleaveinsert(Counselorid, LeaveStartDate, LeaveEnddate, FullDay, LeaveStartTime, LeaveEndtime, AbsenceType, ReasonForLeave);
        }

        public DataSet CounselorDetailsbyid(string Counsellingid)
        {
            return this.mivatiacounselordel.CounselorDetailsbyid(Counsellingid);
        }

        public void Deletecounselordata(string Counselorid)
        {
            // Forwards to deleteCounselorDetail only. Assignment and page-access removal are
            // separate methods in this class, and this one does not call them.
            this.mivatiacounselordel.deleteCounselorDetail(Counselorid);
        }

        public void deleteCounselorassignDetail(string Counselorid, int assignid)
        {
            this.mivatiacounselordel.deleteCounselorassignDetail(Counselorid, assignid);
        }

        public void DeleteTableGetGuidanceEnquiryWhereGetGuidanceEnquiryPrimaryId(string strGetGuidanceEnquiryPrimaryId)
        {
            this.mivatiacounselordel.DeleteTableGetGuidanceEnquiryWhereGetGuidanceEnquiryPrimaryId(strGetGuidanceEnquiryPrimaryId);
        }

        public DataSet GetCounselorDetails(string strCounselorDetailsPrimaryId)
        {
            return this.mivatiacounselordel.GetCounselorDetails(strCounselorDetailsPrimaryId);
        }

        public DataSet GetCounselorListAssignToStudent(string strStudentDetailsPrimaryId)
        {
            return this.mivatiacounselordel.GetCounselorListAssignToStudent(strStudentDetailsPrimaryId);
        }

        public DataSet GetCounselorListShowToStudent()
        {
            return this.mivatiacounselordel.GetCounselorListShowToStudent();
        }

        public DataSet GetCounsellingCouponDetailsWhereCouponCode(string strCouponCode)
        {
            return this.mivatiacounselordel.GetCounsellingCouponDetailsWhereCouponCode(strCouponCode);
        }

        public DataSet GetGetGuidanceEnquiry(string strType)
        {
            return this.mivatiacounselordel.GetGetGuidanceEnquiry(strType);
        }

        public DataSet GetRoleName()
        {
            return this.mivatiacounselordel.GetRoleName();
        }

        public DataSet GetStudentMessageAndCreateDate(string strGetGuidanceEnquiryPrimaryId)
        {
            return this.mivatiacounselordel.GetStudentMessageAndCreateDate(strGetGuidanceEnquiryPrimaryId);
        }

        public SqlDataReader getCounsular(string CounselorType)
        {
            // Like BindCoupensassign, this returns the reader straight from the data layer, and
            // closing it is left to the caller.
            return this.mivatiacounselordel.getCounsular(CounselorType);
        }

        public SqlDataReader libGetPriceandTax(int CounsulingId)
        {
            // The int id is forwarded to DelGetPriceandTax. The caller reads price and tax from
            // the returned reader and must dispose it afterwards.
            return this.mivatiacounselordel.DelGetPriceandTax(CounsulingId);
        }

        public void InsertCompleteCounselorDetail(string name, string Email, string PhoneNo, string CounsellingType, string password, string RoleType, string profilepic, string description, string Refercode)
        {
            // Forwards to InsertCounselorDetail, which is a different data-layer method from the
            // one InsertIntoTableCounselorDetails uses. The two take different field sets, so they
            // cannot be swapped for each other.
            this.mivatiacounselordel.InsertCounselorDetail(name, Email, PhoneNo, CounsellingType, password, RoleType, profilepic, description, Refercode);
        }

        public void InsertIntoTableCounselorDetails(string strRolesPrimaryId, string strRoleName, string strLoginType, string strName, string strLoginName, string strLoginPassword, string strCreateBy, string strCounselorImagePath, string WizIqTeacherId)
        {
            this.mivatiacounselordel.InsertIntoTableCounselorDetails(strRolesPrimaryId, strRoleName, strLoginType, strName, strLoginName, strLoginPassword, strCreateBy, strCounselorImagePath, WizIqTeacherId);
        }

        public void InsertIntoTableGetGuidanceReply(string strStudentLoginType, string strStudentDetailsPrimaryId, string strCounselorLoginType, string strCounselorDetailsPrimaryId, string strGetGuidanceEnquiryPrimaryId, string strEnquiryMessage, string strEnquiryMessageDateAndTime, string strReplyMessage, string strLoginName)
        {
            this.mivatiacounselordel.InsertIntoTableGetGuidanceReply(strStudentLoginType, strStudentDetailsPrimaryId, strCounselorLoginType, strCounselorDetailsPrimaryId, strGetGuidanceEnquiryPrimaryId, strEnquiryMessage, strEnquiryMessageDateAndTime, strReplyMessage, strLoginName);
        }

        public void UpdateCounselorActive(string Counselorid, string Isactive)
        {
            // The active flag is a string rather than a bool, and it goes to CounsellorIsActive
            // unchanged.
            this.mivatiacounselordel.CounsellorIsActive(Counselorid, Isactive);
        }

        public void UpdateCounselorDetail(string Counselorid, string name, string Email, string PhoneNo, string CounsellingType, string password, string RoleType, string profilepic, string description)
        {
            // Counselorid comes first here and selects the record to change; the two insert
            // methods above take no such id.
            this.mivatiacounselordel.UpdateCounselorDetail(Counselorid, name, Email, PhoneNo, CounsellingType, password, RoleType, profilepic, description);
        }
    }
}
