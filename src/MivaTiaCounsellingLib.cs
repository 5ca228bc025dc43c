/*
 * Gives the web tier one object for counselling work: coupon create, read, update and delete,
 * counselling product records, counsellor leave and to-do tasks. Each public method hands its
 * arguments in the same order to the MivaTiaCounsellingDel held in a field, and returns whatever
 * that call returns. Behaviour, exceptions and the meaning of each result therefore all come from
 * the data layer. The only state kept between calls is that data-layer object, and no method here
 * has to be called before another.
 */
namespace MivaTia.Lib
{
    using MivaTia.Del;
    using System;
    using System.Data;

    /// <summary>
    /// Thin pass-through over MivaTiaCounsellingDel for counselling products, coupons, leave and
    /// to-do tasks. Arguments are forwarded unchecked, so the data layer decides what happens with
    /// null, empty or duplicate values.
    /// </summary>
    public class MivaTiaCounsellingLib
    {
        /// <summary>
        /// Created once for each MivaTiaCounsellingLib instance by the field initializer and never
        /// reassigned, so every call on one instance goes through the same data-layer object.
        /// </summary>
        private MivaTiaCounsellingDel mivatiacounsellingdel = new MivaTiaCounsellingDel();

        public int deletecoupon(string id)
        {
            // The int comes back untouched and nothing is caught here, so both the meaning of the
            // result and any exception thrown below reach the caller as they are.
            return this.mivatiacounsellingdel.deletecoupon(id);
        }

        public int getupdatecounsellingcoupondetails(string isactive, string toalcoupon, string couponcode, string discountalowd, string discounttype, string startdate, string enddate, string conslingname, string id)
        {
            // The argument order differs from the insert methods: the active flag comes first and
            // the coupon id last. Every value, counts and dates included, stays a string for the
            // data layer to convert.
            return this.mivatiacounsellingdel.getupdatecounsellingcoupondetails(isactive, toalcoupon, couponcode, discountalowd, discounttype, startdate, enddate, conslingname, id);
        }

        public int InsertIntoTableCounsellingCouponDetails(string strCounsellingName, string strCounsellingID, string strCouponCode, string strNoOfCoupon, string strStartDate, string strEndDate, bool boolAllStudent, bool boolNewStudent, bool boolNewsLetter, string strLoginName, string discounttype, string discountrate)
        {
            // This overload adds discounttype and discountrate to the ten values the void overload
            // below takes, and passes the data layer's int result back.
            return this.mivatiacounsellingdel.InsertIntoTableCounsellingCouponDetails(strCounsellingName, strCounsellingID, strCouponCode, strNoOfCoupon, strStartDate, strEndDate, boolAllStudent, boolNewStudent, boolNewsLetter, strLoginName, discounttype, discountrate);
        }

        public void InsertIntoTableCounsellingCouponDetails(string strCounsellingName, string strCounsellingID, string strCouponCode, string strNoOfCoupon, string strStartDate, string strEndDate, bool boolAllStudent, bool boolNewStudent, bool boolNewsLetter, string strLoginName)
        {
            // Without the two discount arguments this overload returns nothing, so its callers
            // learn of a failure only through an exception.
            this.mivatiacounsellingdel.InsertIntoTableCounsellingCouponDetails(strCounsellingName, strCounsellingID, strCouponCode, strNoOfCoupon, strStartDate, strEndDate, boolAllStudent, boolNewStudent, boolNewsLetter, strLoginName);
        }

        public void InsertIntoTableCounsellingDetails(string strCounsellingName, string strCounsellingTimeDuration, string strCounsellingCost, string strCounsellingDescription, string strLoginName, string strRolesPrimaryId, string strRoleName)
        {
            this.mivatiacounsellingdel.InsertIntoTableCounsellingDetails(strCounsellingName, strCounsellingTimeDuration, strCounsellingCost, strCounsellingDescription, strLoginName, strRolesPrimaryId, strRoleName);
        }

        /// <summary>
        /// Leave dates and times arrive already typed as DateTime and TimeSpan.
        /// MivaTiaCounselorLib.Counsellorleaveinsert takes the same kind of data as strings
        /// instead.
        /// </summary>
        public int LibInsertLeavApproval(string counselorId, DateTime LeaveStartDate, DateTime LeaveEnddate, bool FullDay, TimeSpan LeaveStartTime, TimeSpan LeaveEndtime, string AbsenceType, string ReasonForLeave)
        {
            // The typed values pass straight through to DelInsertLeavApproval, and how FullDay
            // combines with the start and end times is left to the data layer.
            return this.mivatiacounsellingdel.DelInsertLeavApproval(counselorId, LeaveStartDate, LeaveEnddate, FullDay, LeaveStartTime, LeaveEndtime, AbsenceType, ReasonForLeave);
        }

        public DataSet LibBindDropDownListToDoSelectedIndex(string slectedId)
        {
            // Forwards the chosen id to delLibBindDropDownListToDoSelectedIndex and returns the
            // DataSet exactly as it is built there.
            return this.mivatiacounsellingdel.delLibBindDropDownListToDoSelectedIndex(slectedId);
        }

        public int LibSubmitToDo(string Subject, string Description, string Responsible, string foruniversity, string Participant, string Observer, string Priority, int DocsRequired, string UploadDocs, string DeadLine, string CreatedbyId, long ApplicationId, int CommentRequired)
        {
            // This is the string-based to-do path. Participant and Observer arrive as single
            // strings, and DocsRequired and CommentRequired arrive as ints, unlike SubmitTodo at
            // the end of this class, which takes DataTables and bools.
            return this.mivatiacounsellingdel.DelSubmitToDo(Subject, Description, Responsible, foruniversity, Participant, Observer, Priority, DocsRequired, UploadDocs, DeadLine, CreatedbyId, ApplicationId, CommentRequired);
        }

        public int Proc_Updatnoofcoupon(string noofcoupon, string couponcode)
        {
            // The coupon count is a string and is not parsed here, so a non-numeric count reaches
            // the data layer unchanged.
            return this.mivatiacounsellingdel.Proc_Updatnoofcoupon(noofcoupon, couponcode);
        }

        public DataSet GetCounsellingbindCouponDetails312(string counsellinname)
        {
            return this.mivatiacounsellingdel.GetCounsellingbindCouponDetails312(counsellinname);
        }

        public DataSet GetCounsellingCouponDetails(string StudentId, string CouponCode, string ProductName)
        {
            // Two overloads share this name. One looks up by student id, coupon code and product
            // name, the other by coupon code and a bool active flag, and the compiler picks
            // between them by argument types.
            return this.mivatiacounsellingdel.GetCounsellingCouponDetails(StudentId, CouponCode, ProductName);
        }

        public DataSet GetCounsellingCouponDetails(string strCouponCode, bool isactive)
        {
            return this.mivatiacounsellingdel.GetCounsellingCouponDetails(strCouponCode, isactive);
        }

        public DataSet GetCounsellingCouponDetails1()
        {
            return this.mivatiacounsellingdel.GetCounsellingCouponDetails1();
        }

        public DataSet GetCounsellingDetails()
        {
            return this.mivatiacounsellingdel.GetCounsellingDetails();
        }

        public int SubmitTodo(DataTable docs, DataTable observer, DataTable participant, string responsible, string subject, string description, string priority, string deadline, string createdby, long ApplyNowID, string DocReQ, string DDLDropDocumentType, bool comment, bool CommentRequired, string university)
        {
            // The DataTable arguments for documents, observers and participants are handed on as
            // the same objects the caller passed. comment and CommentRequired are two separate
            // bools, forwarded side by side in that order.
            return this.mivatiacounsellingdel.SubmitTodo(docs, observer, participant, responsible, subject, description, priority, deadline, createdby, ApplyNowID, DocReQ, DDLDropDocumentType, comment, CommentRequired, university);
        }
    }
}
