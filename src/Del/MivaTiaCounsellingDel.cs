using System;
using System.Data;

namespace MivaTia.Del
{
    public class MivaTiaCounsellingDel
    {
        /// <summary>
        /// Both coupon inserts share this column order, and their values must follow it; the
        /// twelve-argument overload adds DiscountType and DiscountRate at the end.
        /// </summary>
        const string CouponColumns = "CounsellingName, CounsellingDetailsPrimaryId, CouponCode, NoOfCoupon, StartDate, EndDate, AllStudent, NewStudent, NewsLetter, LoginName";

        public int deletecoupon(string id)
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM CounsellingCouponDetails WHERE CounsellingCouponDetailsPrimaryId = @p0", id);
        }

        public int getupdatecounsellingcoupondetails(string isactive, string toalcoupon, string couponcode, string discountalowd, string discounttype, string startdate, string enddate, string conslingname, string id)
        {
            // The row id is passed ninth so that it lands at @p8, after the eight SET values.
            // CounsellingDetailsPrimaryId is not touched, so a new CounsellingName leaves the
            // stored product id as it was.
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("CounsellingCouponDetails", "IsActive, NoOfCoupon, CouponCode, DiscountRate, DiscountType, StartDate, EndDate, CounsellingName") + " WHERE CounsellingCouponDetailsPrimaryId = @p8", isactive, toalcoupon, couponcode, discountalowd, discounttype, startdate, enddate, conslingname, id);
        }

        public int InsertIntoTableCounsellingCouponDetails(string strCounsellingName, string strCounsellingID, string strCouponCode, string strNoOfCoupon, string strStartDate, string strEndDate, bool boolAllStudent, bool boolNewStudent, bool boolNewsLetter, string strLoginName, string discounttype, string discountrate)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("CounsellingCouponDetails", CouponColumns + ", DiscountType, DiscountRate"), strCounsellingName, strCounsellingID, strCouponCode, strNoOfCoupon, strStartDate, strEndDate, boolAllStudent, boolNewStudent, boolNewsLetter, strLoginName, discounttype, discountrate);
        }

        public int InsertIntoTableCounsellingCouponDetails(string strCounsellingName, string strCounsellingID, string strCouponCode, string strNoOfCoupon, string strStartDate, string strEndDate, bool boolAllStudent, bool boolNewStudent, bool boolNewsLetter, string strLoginName)
        {
            // DiscountType and DiscountRate are left out of this insert, so the row gets whatever
            // the table supplies for them.
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("CounsellingCouponDetails", CouponColumns), strCounsellingName, strCounsellingID, strCouponCode, strNoOfCoupon, strStartDate, strEndDate, boolAllStudent, boolNewStudent, boolNewsLetter, strLoginName);
        }

        public int InsertIntoTableCounsellingDetails(string strCounsellingName, string strCounsellingTimeDuration, string strCounsellingCost, string strCounsellingDescription, string strLoginName, string strRolesPrimaryId, string strRoleName)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("CounsellingDetails", "CounsellingName, CounsellingTimeDuration, CounsellingCost, CounsellingDescription, LoginName, RolesPrimaryId, RoleName"), strCounsellingName, strCounsellingTimeDuration, strCounsellingCost, strCounsellingDescription, strLoginName, strRolesPrimaryId, strRoleName);
        }

        public int DelInsertLeavApproval(string counselorId, DateTime LeaveStartDate, DateTime LeaveEnddate, bool FullDay, TimeSpan LeaveStartTime, TimeSpan LeaveEndtime, string AbsenceType, string ReasonForLeave)
        {
            // Writes the same CounselorLeave columns as MivaTiaCounselorDel.Counsellorleaveinsert,
            // but takes typed dates, a bool and times instead of strings.
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("CounselorLeave", "CounselorDetailsPrimaryId, LeaveStartDate, LeaveEndDate, FullDay, LeaveStartTime, LeaveEndTime, AbsenceType, ReasonForLeave"), counselorId, LeaveStartDate, LeaveEnddate, FullDay, LeaveStartTime, LeaveEndtime, AbsenceType, ReasonForLeave);
        }

        public DataSet delLibBindDropDownListToDoSelectedIndex(string slectedId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM ToDo WHERE ToDoPrimaryId = @p0; SELECT * FROM ToDoDocuments WHERE ToDoPrimaryId = @p0; SELECT * FROM ToDoObservers WHERE ToDoPrimaryId = @p0; SELECT * FROM ToDoParticipants WHERE ToDoPrimaryId = @p0", slectedId);
        }

        public int DelSubmitToDo(string Subject, string Description, string Responsible, string foruniversity, string Participant, string Observer, string Priority, int DocsRequired, string UploadDocs, string DeadLine, string CreatedbyId, long ApplicationId, int CommentRequired)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("ToDo", "Subject, Description, Responsible, ForUniversity, Participant, Observer, Priority, DocsRequired, UploadDocs, Deadline, CreatedBy, ApplyNowId, CommentRequired"), Subject, Description, Responsible, foruniversity, Participant, Observer, Priority, DocsRequired, UploadDocs, DeadLine, CreatedbyId, ApplicationId, CommentRequired);
        }

        public int Proc_Updatnoofcoupon(string noofcoupon, string couponcode)
        {
            // Sets the remaining count on every row that shares this coupon code, not on a single
            // coupon id. The count comes first, as @p0.
            return SqlHelper.ExecuteNonQuery("UPDATE CounsellingCouponDetails SET NoOfCoupon = @p0 WHERE CouponCode = @p1", noofcoupon, couponcode);
        }

        public DataSet GetCounsellingbindCouponDetails312(string counsellinname)
        {
            // Lists all coupons of one product name, newest first, whether active or not.
            return SqlHelper.GetDataSet("SELECT * FROM CounsellingCouponDetails WHERE CounsellingName = @p0 ORDER BY CounsellingCouponDetailsPrimaryId DESC", counsellinname);
        }

        public DataSet GetCounsellingCouponDetails(string StudentId, string CouponCode, string ProductName)
        {
            // A coupon matches on code, product name and IsActive = 1, and then only if it is for
            // all students or the student has no StudentPackageDetails rows. A student with one
            // package row therefore gets an empty result for a coupon with AllStudent = 0.
            return SqlHelper.GetDataSet("SELECT c.* FROM CounsellingCouponDetails c WHERE c.CouponCode = @p1 AND c.CounsellingName = @p2 AND c.IsActive = 1 AND (c.AllStudent = 1 OR NOT EXISTS (SELECT 1 FROM StudentPackageDetails s WHERE s.StudentDetailsPrimaryId = @p0))", StudentId, CouponCode, ProductName);
        }

        public DataSet GetCounsellingCouponDetails(string strCouponCode, bool isactive)
        {
            // Unlike the overload above, this one filters on the given active flag and checks
            // neither the product nor the student.
            return SqlHelper.GetDataSet("SELECT * FROM CounsellingCouponDetails WHERE CouponCode = @p0 AND IsActive = @p1", strCouponCode, isactive);
        }

        public DataSet GetCounsellingCouponDetails1()
        {
            // The LEFT JOIN keeps coupons whose product id matches no CounsellingDetails row; for
            // those, CounsellingCost is null.
            return SqlHelper.GetDataSet("SELECT c.*, d.CounsellingCost FROM CounsellingCouponDetails c LEFT JOIN CounsellingDetails d ON d.CounsellingDetailsPrimaryId = c.CounsellingDetailsPrimaryId ORDER BY c.CounsellingCouponDetailsPrimaryId DESC");
        }

        public DataSet GetCounsellingDetails()
        {
            return SqlHelper.GetDataSet("SELECT * FROM CounsellingDetails ORDER BY CounsellingName");
        }

        public int SubmitTodo(DataTable docs, DataTable observer, DataTable participant, string responsible, string subject, string description, string priority, string deadline, string createdby, long ApplyNowID, string DocReQ, string DDLDropDocumentType, bool comment, bool CommentRequired, string university)
        {
            // SCOPE_IDENTITY runs in the same batch as the insert, so the id read back is the one
            // this insert created. It comes back as a decimal, and Convert.ToInt32 turns it into
            // the int used for the child rows.
            int id = Convert.ToInt32(SqlHelper.ExecuteScalar(SqlHelper.InsertSql("ToDo", "Responsible, Subject, Description, Priority, Deadline, CreatedBy, ApplyNowId, DocsRequired, DocumentType, Comment, CommentRequired, ForUniversity") + "; SELECT SCOPE_IDENTITY()", responsible, subject, description, priority, deadline, createdby, ApplyNowID, DocReQ, DDLDropDocumentType, comment, CommentRequired, university));
            int rows = 1;
            // Each table must hold the column names read below, because the DataRow indexer throws
            // for a missing column; empty tables add nothing.
            foreach (DataRow row in docs.Rows)
                rows += SqlHelper.ExecuteNonQuery("INSERT INTO ToDoDocuments (ToDoPrimaryId, DocumentName, DocumentPath) VALUES (@p0, @p1, @p2)", id, row["DocumentName"], row["DocumentPath"]);
            foreach (DataRow row in observer.Rows)
                rows += SqlHelper.ExecuteNonQuery("INSERT INTO ToDoObservers (ToDoPrimaryId, ObserverId, ObserverName) VALUES (@p0, @p1, @p2)", id, row["ObserverId"], row["ObserverName"]);
            foreach (DataRow row in participant.Rows)
                rows += SqlHelper.ExecuteNonQuery("INSERT INTO ToDoParticipants (ToDoPrimaryId, ParticipantId, ParticipantName) VALUES (@p0, @p1, @p2)", id, row["ParticipantId"], row["ParticipantName"]);
            return rows;
        }
    }
}
