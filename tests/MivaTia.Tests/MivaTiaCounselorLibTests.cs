/*
 * Tests MivaTiaCounselorLib by creating counselors, coupons, guidance enquiries and students, then
 * checking what its lookups and readers return. Q and Id wrap Unique.Scalar, so a test can insert
 * a row and get its key as text in one call. Counselor creates counselors through the library's
 * own insert and login lookup. Each reader from the library is disposed in its own using block.
 */
using System;
using System.Data;
using System.Linq;
using MivaTia.Del;
using MivaTia.Lib;
using Xunit;
using static MivaTia.Tests.Unique;

namespace MivaTia.Tests
{
    public class MivaTiaCounselorLibTests
    {
        readonly MivaTiaCounselorLib lib = new MivaTiaCounselorLib();
        /// <summary>
        /// Returns the scalar as text, because the ids handed between library calls here are
        /// strings.
        /// </summary>
        internal static string Q(string sql, params object[] v) { return Unique.Scalar(sql, v).ToString(); }
        /// <summary>
        /// SELECT SCOPE_IDENTITY() after the insert makes the scalar the new row's identity, so Id
        /// returns the key of the row it just inserted.
        /// </summary>
        internal static string Id(string table, string cols, params object[] v) { return Q(SqlHelper.InsertSql(table, cols) + "; SELECT SCOPE_IDENTITY()", v); }

        /// <summary>
        /// Inserts a counselor with login as both the fourth and fifth values, then reads its id
        /// from the first cell of the login lookup. The login must be new, or that cell may belong
        /// to an older counselor.
        /// </summary>
        string Counselor(string login)
        {
            lib.InsertIntoTableCounselorDetails("2", "Counselor", "C", login, login, "pw", "adm", "c", "w");
            return Rows(lib.CheckCounselorUniqueLoginName(login, "2"))[0][0].ToString();
        }

        [Fact]
        public void Accounts()
        {
            // A new CounsellingDetails row gives a counselling type that no other counselor has,
            // so the type-based lookups below see only this counselor.
            string type = Id("CounsellingDetails", "CounsellingName", "T"), mail = Unique.Name("e");
            lib.InsertCompleteCounselorDetail("A", mail, "5", type, "pw", "2", "a", "d", "R");
            string id = Rows(lib.AllCounselorDetails()).Single(r => r["EmailID"].Equals(mail))[0].ToString();
            lib.UpdateCounselorDetail(id, "B", mail, "6", type, "pw", "2", "b", "d");
            Assert.Equal("B", Rows(lib.GetCounselorDetails(id))[0]["Name"]);
            Assert.Single(Rows(lib.CounselorDetailsbyid(type)));
            using (var r = lib.getCounsular(type)) Assert.True(r.Read());
            lib.UpdateCounselorActive(id, "False");
            // Once the active flag is set to "False" the reader yields no row, so getCounsular
            // lists only active counselors of the type.
            using (var r = lib.getCounsular(type)) Assert.False(r.Read());
            lib.Counsellorleaveinsert(id, "2030-01-02", "2030-01-03", "True", "09:00", "17:00", "Sick", "flu");
            // The query matches FullDay = 1, so the text "True" given as the full-day value must
            // be stored as 1.
            Assert.Equal("flu", Q("SELECT ReasonForLeave FROM CounselorLeave WHERE CounselorDetailsPrimaryId = @p0 AND FullDay = 1", id));
            lib.Deletecounselordata(id);
            Assert.Empty(Rows(lib.GetCounselorDetails(id)));
        }

        [Fact]
        public void UniqueLoginName()
        {
            string login = Unique.Name("l"), id = Counselor(login);
            Assert.Equal(id, Rows(lib.CheckCounselorUniqueLoginName(login, "2")).Single()[0].ToString());
            Assert.Empty(Rows(lib.CheckCounselorUniqueLoginName(Unique.Name("l"), "2")));
        }

        [Fact]
        public void PageAccessGrantedThenRemoved()
        {
            string id = Counselor(Unique.Name("p"));
            lib.CouncellorInsertinoDetails(id, "1");
            // Cells are read by position here and below, so changing the column order of these
            // queries breaks the checks.
            Assert.Equal("Students", Rows(lib.Accessalldata(id)).Single()[1]);
            Assert.Equal("1", Rows(lib.AllPagesDetails(id)).Single(r => r[3].ToString() == "1")[0].ToString());
            Assert.Single(Rows(lib.CouncellorAssignDetails(id)));
            lib.CouncellorDeleteDetails(id, "1");
            Assert.Empty(Rows(lib.Accessalldata(id)));
        }

        [Fact]
        public void CouponsPriceAndTax()
        {
            string id = Counselor(Unique.Name("c")), code = Unique.Name("C");
            // NoOfCoupon is compared with a boxed int, so it must read back as Int32.
            int coupon = int.Parse(Id("CounsellingCouponDetails", "CouponCode, NoOfCoupon", code, 5));
            Assert.Equal(5, Rows(lib.GetCounsellingCouponDetailsWhereCouponCode(code))[0]["NoOfCoupon"]);
            lib.AddCounselorassignDetail(id, coupon);
            // Only the first row is read, so the check needs this coupon's assignment to come
            // first; after the delete, that first row must hold another code or no row may exist.
            using (var r = lib.BindCoupensassign()) Assert.True(r.Read() && r[3].Equals(code));
            lib.deleteCounselorassignDetail(id, coupon);
            using (var r = lib.BindCoupensassign()) Assert.False(r.Read() && r[3].Equals(code));
            // A CounsellingDetails row with cost 1500 and tax 18 is created inline and its id
            // parsed to int; GetDecimal needs both values to read as decimals.
            using (var r = lib.libGetPriceandTax(int.Parse(Id("CounsellingDetails", "CounsellingCost, Tax", 1500, 18))))
                Assert.True(r.Read() && r.GetDecimal(0) == 1500 && r.GetDecimal(1) == 18);
        }

        [Fact]
        public void GuidanceEnquiries()
        {
            string type = Unique.Name("t"), id = Id("GetGuidanceEnquiry", "LoginType, Message", type, "help");
            Assert.Single(Rows(lib.GetGetGuidanceEnquiry(type)));
            Assert.Equal("help", Rows(lib.GetStudentMessageAndCreateDate(id))[0][0]);
            lib.InsertIntoTableGetGuidanceReply("S", "1", "C", "1", id, "help", "2030-01-01", "ok", "c");
            Assert.Equal("ok", Q("SELECT ReplyMessage FROM GetGuidanceReply WHERE GetGuidanceEnquiryPrimaryId = @p0", id));
            lib.DeleteTableGetGuidanceEnquiryWhereGetGuidanceEnquiryPrimaryId(id);
            Assert.Empty(Rows(lib.GetGetGuidanceEnquiry(type)));
        }

        [Fact]
        public void CounselorsForStudent()
        {
            // The student row links only to the new counselor. Counselor passed the login as two
            // of its values, so column 1 equals the login whichever of the two the list shows.
            string login = Unique.Name("s"), student = Id("StudentDetails", "CounselorDetailsPrimaryId", Counselor(login));
            Assert.Equal(login, Rows(lib.GetCounselorListAssignToStudent(student))[0][1]);
            Assert.Contains(Rows(lib.GetCounselorListShowToStudent()), r => r[1].Equals(login));
        }
    }
}
