/*
 * Tests the university-admin library against the database. The tests cover admin accounts,
 * dashboard figures, conversations, affiliate slabs and labels, and redemption requests. Each test
 * inserts the rows it needs, mostly through the imported Id helper, then checks the library's read
 * methods against those rows. Generated names and new keys keep the checks from matching rows left
 * by other tests.
 */
using System;
using System.Linq;
using MivaTia.Lib;
using Xunit;
using static MivaTia.Tests.Unique;
using static MivaTia.Tests.MivaTiaCounselorLibTests;

namespace MivaTia.Tests
{
    public class MivaTiaUniversityAdminLibTests
    {
        /// <summary>
        /// A new instance for each test, as xUnit creates one per test.
        /// </summary>
        readonly MivaTiaUniversityAdminLib lib = new MivaTiaUniversityAdminLib();

        /// <summary>
        /// Creates an admin and returns its key. The insert must return "1", and the key is the
        /// first column of the only row that matches the e-mail, so the e-mail must be new.
        /// </summary>
        string Admin(string mail)
        {
            Assert.Equal("1", lib.InsertIntoTableUniversityAdminDetails("A", "B", mail, "5", "pw", "p", mail, "Web"));
            return Rows(lib.CheckUniversityUniqueEmailID(mail)).Single()[0].ToString();
        }

        [Fact]
        public void Accounts()
        {
            // Two admins are created so that both delete methods can be tested on separate rows.
            string id = Admin(Unique.Name("a")), other = Admin(Unique.Name("b"));
            Assert.Empty(Rows(lib.CheckUniversityUniqueEmailID(Unique.Name("n"))));
            lib.UpdateTableUniversityAdmin(id, "C", "D", "6", "q");
            lib.UpdateTableUniversityAdminDetailPlanName("Gold", id, "root");
            // The flag to set is passed by name; IsClassified then reads back as true.
            lib.UniversityAdminDetailsIsActiveAndClassified(id, "IsClassified");
            // The university key is passed as "7" and reads back as the integer 7 on the admin's
            // details.
            lib.InsertIntoTableUniversityDetailByUniversityAdminUniversityNameAndID("7", "U", id, "root");
            var r = Rows(lib.GetUniversityAdminDetails(id))[0];
            Assert.Equal(new object[] { "C", "Gold", true, 7 }, new[] { r["FirstName"], r["PlanName"], r["IsClassified"], r["UniversityDetailsPrimaryId"] });
            lib.DeleteTableUniversityAdminDetails(id);
            lib.DeleteUniversityAdminDetailsWhereUniversityAdminDetailsPrimaryId(other);
            // Both admins are gone, whichever delete method removed them.
            Assert.Empty(Rows(lib.GetUniversityAdminDetails(id)).Concat(Rows(lib.GetUniversityAdminDetails(other))));
        }

        [Fact]
        public void DashboardFigures()
        {
            string country = Id("CountryDetails", "CountryName", "C"), course = Unique.Name("c");
            string uni = Id("UniversityDetails", "CountryDetailsPrimaryId", country), student = Id("StudentDetails", "FirstName", "S");
            string cols = "StudentDetailsPrimaryId, UniversityDetailsPrimaryId, CourseName, ApplicationType, CreateDate";
            // Two applications for the same student, university and course: one dated now and one
            // far in the past.
            string apply = Id("StudentApplyNow", cols, student, uni, course, "Course", DateTime.Now);
            Id("StudentApplyNow", cols, student, uni, course, "Visa", new DateTime(2000, 1, 1));
            // With one recent and one old application, the growth figure comes back as the string
            // "50".
            Assert.Equal("50", lib.GetApplicationApplyGrowth(uni));
            // In the country-search listing, this country's row has 2 in its third column, one for
            // each application.
            Assert.Equal("2", Rows(lib.LibGetStudentSearchByCountryFor()).Single(r => r[0].ToString() == country)[2].ToString());
            Assert.Equal("2", Rows(lib.LibStudentAppliedinCountryCount(country))[0][0].ToString());
            Assert.Equal(2, Rows(lib.LibStudentappliedinCourse(course)).Length);
            // Only the application whose type is "Visa" is listed for this country.
            Assert.Single(Rows(lib.LibBindStudentOnCountry(country, "Visa")));
            Assert.Contains(Rows(lib.selectStudentApplynowdetails()), r => r[0].ToString() == apply);
            // Expects the package with key 1 to be named Basic.
            Assert.Equal("Basic", Rows(lib.LibSelectPackages("1"))[0]["PackageName"]);
        }

        [Fact]
        public void Conversations()
        {
            string admin = Admin(Unique.Name("m")), uni = Id("UniversityDetails", "UniversityName", "U");
            string apply = Id("StudentApplyNow", "UniversityDetailsPrimaryId", uni);
            // Six conversations from one sender on the same application, collected in insertion
            // order.
            var ids = Enumerable.Range(0, 6).Select(i => Id("Conversation", "SenderId, ApplicationId", admin, apply)).ToArray();
            // The top-five listing returns the newest first, so with keys k0 to k5 it must return
            // k5, k4, k3, k2, k1. The oldest, k0, is left out.
            Assert.Equal(ids.Skip(1).Reverse(), Rows(lib.LibBindTop5Conversation(uni)).Select(r => r[0].ToString()));
            // The admin's chat listing must contain all six keys, so Except leaves nothing.
            Assert.Empty(ids.Except(Rows(lib.GetUniversityChat(admin)).Select(r => r[0].ToString())));
        }

        [Fact]
        public void AffiliatesAndSlabs()
        {
            // points is below 9999999, so slab is at most "19999998", which fits int.Parse. The
            // leading "1" keeps the slab from starting with a zero.
            string name = Unique.Name("f"), aff = Id("AffiliateDetails", "Name", name), points = new Random().Next(9999999).ToString(), slab = "1" + points;
            Id("AssociateReferalStudent", "AffiliateDetailsPrimaryId, StudentDetailsPrimaryId", aff, Id("StudentDetails", "FirstName", name));
            // The percent "7.5" reads back as decimal 7.5 in the slab's third column.
            lib.InsertIntoSlab(slab, points, "7.5");
            var s = Rows(lib.View_slab_WithId(int.Parse(slab)))[0];
            Assert.Equal(new object[] { int.Parse(points), 7.5m }, new[] { s[1], s[2] });
            Assert.Contains(Rows(lib.All_Slab_Details()), r => r[0].ToString() == slab);
            // Asking for the affiliate role at exactly the slab's points returns this slab first.
            Assert.Equal(slab, Rows(lib.AllAffiliaeRole(points))[0][0].ToString());
            // The slab must be assigned to the affiliate before SlabPercent appears on the
            // profile.
            lib.Update_slab_for_single1(slab, aff);
            lib.Update_Lebel_Name(aff, "Star");
            Assert.Contains(Rows(lib.All_Affiliate_Data()), r => r["Name"].Equals(name));
            Assert.Equal(7.5m, Rows(lib.Affiliate_AllProfile(aff))[0]["SlabPercent"]);
            Assert.Equal(name, Rows(lib.All_Affiliate_student_details(aff))[0][1]);
            // Activation takes the flag as the string "True" and returns a row whose second column
            // is boolean true.
            Assert.Equal(true, Rows(lib.Affiliate_dashboard_active_deactive(aff, "True"))[0][1]);
            Assert.Equal(true, Rows(lib.Affiliate_All_id(aff, "True"))[0]["IsConfirmed"]);
            Assert.Equal("Star", Rows(lib.Show_all_Labels()).Single(r => r[1].Equals(name))[2]);
        }

        [Fact]
        public void Redemptions()
        {
            string aff = Id("AffiliateDetails", "Name", "R"), txn = Unique.Name("t");
            string redeem = Id("AffiliateRedeemRequest", "AffiliateDetailsPrimaryId, RedeemAmount", aff, 5);
            Assert.Contains(Rows(lib.associatereedemRequest()), r => r[0].ToString() == redeem);
            // Recording the transaction against the redeem request marks it paid and writes the
            // transaction id to the ledger.
            lib.Associate_trasaction_Record(aff, "5", txn, "paid", redeem);
            Assert.Equal(true, Rows(lib.AffiliateRedeemRequest(aff))[0]["IsPaid"]);
            Assert.Equal(txn, Rows(lib.Affiliate_Affiliate_Leadger(aff))[0]["TransactionId"]);
        }
    }
}
