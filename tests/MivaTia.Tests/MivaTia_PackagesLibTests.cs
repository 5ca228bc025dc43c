/*
 * Exercises the package library against a live database through its public methods: reading
 * existing packages, listing, ordering and paging a package's universities, writing student
 * package rows, and inserting coupons. Tests that need fresh data insert their own rows with
 * Unique.New and Unique.Name, so the values cannot clash with rows other tests write. Other tests
 * rely on rows the database already holds, such as the packages "Premium" and "Basic" and package
 * ids 1 and 2.
 */
using System;
using System.Data;
using System.Linq;
using MivaTia.Lib;
using Xunit;
using static MivaTia.Tests.Unique;

namespace MivaTia.Tests
{
    public class MivaTia_PackagesLibTests
    {
        readonly MivaTia_PackagesLib lib = new MivaTia_PackagesLib();

        [Fact]
        public void BrowsePackages()
        {
            Assert.Contains(lib.GetAllPackagesOuterPages().Tables[0].Rows.Cast<DataRow>(), r => "Premium".Equals(r["PackageName"]));
            // Premium's id is looked up by name rather than fixed, then passed as a string to the
            // product lookup, which is expected to give ProductId 2.
            int id = (int)lib.GetPackagesid("Premium").Tables[0].Rows[0]["PackageId"];
            Assert.Equal(2, lib.GetProductIDBasedOnPackageIDForPackageCoupanLib(id.ToString()).Tables[0].Rows[0]["ProductId"]);
        }

        [Fact]
        public void UniversitiesOfAPackage()
        {
            int pack = New("INSERT INTO Packages (PackageName) VALUES (@p0)", Unique.Name("pack"));
            var names = new[] { Unique.Name("B"), Unique.Name("A") };
            int university = 0;
            // Names go in as B then A, so the by-name order checked below is the reverse of
            // insertion, and university ends up holding the id of the A university, names[1].
            foreach (var name in names)
                New("INSERT INTO PackageUniversities (PackageId, UniversityDetailsPrimaryId) VALUES (@p0, @p1)", pack, university = New("INSERT INTO UniversityDetails (UniversityName) VALUES (@p0)", name));
            var all = lib.GetUniversityListSortByPackage(pack).Tables[0];
            Assert.Equal(new[] { names[1], names[0] }, all.Rows.Cast<DataRow>().Select(r => (string)r["UniversityName"]));
            // With arguments 2 and 1 only the second university by name, B, comes back, and with 3
            // and 1 nothing does, since there are only two rows.
            var page2 = lib.GetUniversityListSortByPackage(pack, 2, 1).Tables[0];
            Assert.Equal(names[0], Assert.Single(page2.Rows.Cast<DataRow>())["UniversityName"]);
            Assert.Empty(lib.GetUniversityListSortByPackage(pack, 3, 1).Tables[0].Rows);
            Assert.Equal(2, lib.BindUniversityListBasedOnPackageForStudentPanelLib(pack).Tables[0].Rows.Count);
            string student = Unique.Name("8");
            // Shortlists the A university for a student id that is a unique string, so no other
            // test's flags can show up in the read below.
            new MivaTiaStudentLib().insertdeletecomparisonShortlisted(university.ToString(), student, "Shortlist", "University", names[1]);
            var flagged = lib.GetUniversityDetailswithCompareAndShortlistthroughpackage(student, pack.ToString()).Tables[0];
            // Rows come in A, B order and each gives a ShortListed, Compared pair: A is
            // shortlisted but not compared, and B is neither.
            Assert.Equal(new object[] { 1, 0, 0, 0 }, flagged.Rows.Cast<DataRow>().SelectMany(r => new[] { r["ShortListed"], r["Compared"] }));
        }

        [Fact]
        public void StudentPackage()
        {
            string student = New("INSERT INTO StudentDetails (EmailID) VALUES (@p0)", Unique.Name("s")).ToString();
            // Package "1" is expected to read back as "Basic" in the last-package lookup.
            Assert.Equal(1, lib.InsertIntoPackageDetailsOfStudent(student, "1"));
            Assert.Contains(lib.CheckUserPackageIsExistOrNot().Tables[0].Rows.Cast<DataRow>(), r => r["StudentDetailsPrimaryId"].ToString() == student);
            Assert.Equal("Basic", lib.GetLastpackDetailByStudent(student).Tables[0].Rows[0]["PackageName"]);
        }

        [Fact]
        public void InsertOrUpdateUpdatesTheStudentsRow()
        {
            string student = Unique.Name("9");
            // Both calls use the same student, and the count check confirms that the second call
            // updates the existing row instead of adding one, leaving package 2 (Premium) with
            // ThroughApplyNow set.
            Assert.Equal(1, lib.InsertorUpdateStudentPackageDetail(student, "1"));
            Assert.Equal(1, lib.InsertorUpdateStudentPackageDetailThroughApplyNow(student, "2"));
            Assert.Equal(1, Unique.Scalar("SELECT COUNT(*) FROM StudentPackageDetails WHERE StudentDetailsPrimaryId = @p0", student));
            var last = lib.GetLastpackDetailByStudent(student).Tables[0].Rows[0];
            Assert.Equal("Premium", last["PackageName"]);
            Assert.Equal(true, last["ThroughApplyNow"]);
        }

        [Fact]
        public void PackageCouponBought()
        {
            string coupon = Unique.Name("C");
            // The third argument, 3, is the value that NoOfUsages reads back.
            Assert.Equal(1, lib.InsertIntoStudentPackagePurchageCoupanDetailLib("admin", coupon, 3, 2, 2));
            Assert.Equal(3, Unique.Scalar("SELECT NoOfUsages FROM StudentPackagePurchageCoupanDetail WHERE CouponCode = @p0", coupon));
        }
    }
}
