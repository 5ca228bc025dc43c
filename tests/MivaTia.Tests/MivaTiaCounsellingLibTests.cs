/*
 * Exercises MivaTiaCounsellingLib against its database. Each test inserts rows under names from
 * Unique.Name and reads them back through the library's lookups. It then checks the values, their
 * CLR types and sometimes their order. Rows, Unique.Scalar and Unique.Name reach the tests through
 * using static Unique. Assertions such as Single and Empty depend on those names matching no row
 * left by another test.
 */
using System;
using System.Data;
using System.Linq;
using MivaTia.Lib;
using Xunit;
using static MivaTia.Tests.Unique;

namespace MivaTia.Tests
{
    public class MivaTiaCounsellingLibTests
    {
        readonly MivaTiaCounsellingLib lib = new MivaTiaCounsellingLib();

        [Fact]
        public void CounsellingProducts()
        {
            string name = Unique.Name("Visa");
            lib.InsertIntoTableCounsellingDetails(name, "60", "1500.50", "Visa help", "admin", "1", "Admin");
            var row = Rows(lib.GetCounsellingDetails()).Single(r => name.Equals(r["CounsellingName"]));
            // The decimal literal is compared as an object, so CounsellingCost must come back as a
            // decimal; a double holding 1500.5 would not be equal.
            Assert.Equal(1500.50m, row["CounsellingCost"]);
        }

        [Fact]
        public void CounsellingCoupons()
        {
            string product = Unique.Name("P"), code = Unique.Name("C"), plain = Unique.Name("C");
            Assert.Equal(1, lib.InsertIntoTableCounsellingCouponDetails(product, "1", code, "10", "2026-01-01", "2026-12-31", true, false, false, "admin", "Percent", "15"));
            // This call omits the last two arguments, and the DBNull check below shows that the
            // coupon's DiscountRate is then left null.
            lib.InsertIntoTableCounsellingCouponDetails(product, "1", plain, "5", "2026-01-01", "2026-12-31", false, true, false, "admin");
            var coupon = Rows(lib.GetCounsellingCouponDetails(code, true)).Single();
            Assert.Equal(15m, coupon["DiscountRate"]);
            Assert.Equal(DBNull.Value, Rows(lib.GetCounsellingCouponDetails(plain, true)).Single()["DiscountRate"]);
            // Both coupons were inserted under the same new product name, so the product lookup
            // returns exactly those two.
            Assert.Equal(2, Rows(lib.GetCounsellingbindCouponDetails312(product)).Length);
            Assert.Contains(Rows(lib.GetCounsellingCouponDetails1()), r => code.Equals(r["CouponCode"]));
            // The three-argument overload takes a student id first; with "0" the coupon is
            // returned only while the product given matches its own.
            Assert.Single(Rows(lib.GetCounsellingCouponDetails("0", code, product)));
            Assert.Empty(Rows(lib.GetCounsellingCouponDetails("0", code, "other")));

            Assert.Equal(1, lib.Proc_Updatnoofcoupon("7", code));
            // The int literal is boxed and compared with the cell, so NoOfCoupon must read back as
            // Int32, not Int64.
            Assert.Equal(7, Rows(lib.GetCounsellingCouponDetails(code, true)).Single()["NoOfCoupon"]);

            string id = coupon["CounsellingCouponDetailsPrimaryId"].ToString();
            // After "False" is passed as the first value, the coupon moves from the true lookup to
            // the false one. That first value therefore sets the flag that the bool argument of
            // GetCounsellingCouponDetails filters on.
            Assert.Equal(1, lib.getupdatecounsellingcoupondetails("False", "3", code, "20", "Flat", "2026-02-01", "2026-03-01", product, id));
            Assert.Empty(Rows(lib.GetCounsellingCouponDetails(code, true)));
            var updated = Rows(lib.GetCounsellingCouponDetails(code, false)).Single();
            // EndDate must come back as a DateTime at midnight, built from the text "2026-03-01"
            // given to the update.
            Assert.Equal(new DateTime(2026, 3, 1), updated["EndDate"]);
            Assert.Equal("Flat", updated["DiscountType"]);

            // The id was read before the update, and deleting by it leaves the coupon under
            // neither flag.
            Assert.Equal(1, lib.deletecoupon(id));
            Assert.Empty(Rows(lib.GetCounsellingCouponDetails(code, false)));
        }

        [Fact]
        public void NewStudentCouponRefusedToAStudentWithAPackage()
        {
            string product = Unique.Name("P"), code = Unique.Name("C"), student = Unique.Name("7");
            // This coupon uses the flags false, true, false, the same as the plain coupon above;
            // the student id is new, so it holds no package yet.
            lib.InsertIntoTableCounsellingCouponDetails(product, "1", code, "5", "2026-01-01", "2026-12-31", false, true, false, "admin");
            Assert.Single(Rows(lib.GetCounsellingCouponDetails(student, code, product)));
            // Once the student has a package, the same lookup that found the coupon returns
            // nothing.
            new MivaTia_PackagesLib().InsertIntoPackageDetailsOfStudent(student, "1");
            Assert.Empty(Rows(lib.GetCounsellingCouponDetails(student, code, product)));
        }

        [Fact]
        public void CounsellorLeave()
        {
            string reason = Unique.Name("r");
            Assert.Equal(1, lib.LibInsertLeavApproval("4", new DateTime(2026, 5, 1), new DateTime(2026, 5, 3), false, new TimeSpan(9, 30, 0), new TimeSpan(13, 0, 0), "Sick", reason));
            // Formatting only the date part keeps the check independent of any time the column
            // stores; the cast needs the scalar to be a DateTime.
            Assert.Equal("2026-05-03", ((DateTime)Unique.Scalar("SELECT LeaveEndDate FROM CounselorLeave WHERE ReasonForLeave = @p0", reason)).ToString("yyyy-MM-dd"));
        }

        [Fact]
        public void ToDoWithDocumentsParticipantsAndObservers()
        {
            string subject = Unique.Name("todo");
            Assert.Equal(1, lib.LibSubmitToDo(subject, "d", "5", "", "", "", "High", 1, "", "2026-06-01", "1", 12, 0));
            // The expected value is a boxed bool, so DocsRequired must read back as a Boolean.
            Assert.Equal(true, Unique.Scalar("SELECT DocsRequired FROM ToDo WHERE Subject = @p0", subject));

            var docs = new DataTable();
            docs.Columns.Add("DocumentName"); docs.Columns.Add("DocumentPath");
            docs.Rows.Add("Passport", "/docs/p.pdf");
            var observers = new DataTable();
            observers.Columns.Add("ObserverId"); observers.Columns.Add("ObserverName");
            observers.Rows.Add("2", "Asha"); observers.Rows.Add("3", "Ravi");
            var participants = new DataTable();
            participants.Columns.Add("ParticipantId"); participants.Columns.Add("ParticipantName");
            participants.Rows.Add("9", "Mina");
            subject = Unique.Name("todo");
            Assert.Equal(5, lib.SubmitTodo(docs, observers, participants, "5", subject, "d", "Low", "2026-06-01", "1", 12, "1", "Passport", true, false, "7"));

            var id = Unique.Scalar("SELECT ToDoPrimaryId FROM ToDo WHERE Subject = @p0", subject).ToString();
            var ds = lib.LibBindDropDownListToDoSelectedIndex(id);
            Assert.Equal(subject, Rows(ds, 0).Single()["Subject"]);
            Assert.Equal("/docs/p.pdf", Rows(ds, 1).Single()["DocumentPath"]);
            // Sequence equality makes the order of the observers part of the check.
            Assert.Equal(new[] { "Asha", "Ravi" }, Rows(ds, 2).Select(r => (string)r["ObserverName"]));
            Assert.Equal("Mina", Rows(ds, 3).Single()["ParticipantName"]);
        }
    }
}
