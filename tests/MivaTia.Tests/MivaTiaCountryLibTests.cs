/*
 * Tests MivaTiaCountryLib over country rows created through its wide insert. Wide calls that
 * insert by reflection, with "1" in every position except the few each test sets. Add returns the
 * new row's id. Names keeps only the countries that start with the test's prefix, in the order the
 * library returned them, so the ordering and filter checks ignore other rows.
 */
using System;
using System.Data;
using System.Linq;
using MivaTia.Lib;
using Xunit;
using static MivaTia.Tests.Unique;

namespace MivaTia.Tests
{
    public class MivaTiaCountryLibTests
    {
        readonly MivaTiaCountryLib lib = new MivaTiaCountryLib();

        static string[] Names(DataSet ds, string p) => Rows(ds).Select(r => r["CountryName"].ToString()).Where(n => n.StartsWith(p)).ToArray();

        // The insert takes 91 values and the update 92: "1" each, but for the (index, value) pairs given.
        object Wide(string member, int count, params object[] set)
        {
            // Every position starts as "1". set is read in (int index, string value) pairs, and a
            // value of any other type fails the casts.
            var v = Enumerable.Repeat("1", count).ToArray();
            for (int i = 0; i < set.Length; i += 2) v[(int)set[i]] = (string)set[i + 1];
            // The string array becomes the argument list, so count must equal the method's
            // parameter count; GetMethod by name throws if the member is overloaded.
            return typeof(MivaTiaCountryLib).GetMethod(member).Invoke(lib, v);
        }

        string Add(string name, string spouse = "Yes", string partTime = "Yes", string expense = "1", string login = "l")
        {
            // Index 10 gets a leading space so the LTrim update has something to remove. The
            // spouse, part-time and expense positions let the sorting and filter tests vary the
            // rows they add.
            Assert.Equal(1, Wide("InsertIntoTableCountryDetails", 91, 0, name, 10, " Delhi", 11, spouse, 13, partTime, 33, expense, 86, login));
            // MAX picks the newest row if the same name was ever inserted twice.
            return Unique.Scalar("SELECT MAX(CountryDetailsPrimaryId) FROM CountryDetails WHERE CountryName = @p0", name).ToString();
        }

        [Fact]
        public void CountryRecords()
        {
            string name = Unique.Name("C"), login = Unique.Name("l"), id = Add(name, login: login);
            lib.UpdateLTrimTableCountryDetails(login);
            // The capital was stored as " Delhi", so reading "Delhi" shows the update trimmed the
            // rows of this login.
            Assert.Equal("Delhi", One(lib.GetCountryDetailsDefaultWhere(id), "CountryCapital"));
            lib.DeleteCountryDetails(id);
            Assert.Empty(Rows(lib.GetCountryDetailsDefaultWhere(id)));
        }

        [Fact]
        public void UpdateChangesWhatTheLookupReturns()
        {
            string name = Unique.Name("C"), id = Add(name);
            // The update takes 92 values, and the row id goes at index 87.
            Assert.Equal(1, Wide("UpdateTableCountryDetails", 92, 0, name, 10, "Paris", 87, id));
            Assert.Equal("Paris", One(lib.GetCountryDetailsDefault("CountryName", name), "CountryCapital"));
            // The column name argument is checked, and asking by Password is refused with
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => lib.GetCountryDetailsDefault("Password", name));
        }

        [Fact]
        public void InactiveCountryIsLeftOutOfActiveLists()
        {
            string name = Unique.Name("C");
            lib.CountryIsActiveAndClassified(Add(name), "Inactive");
            Assert.Empty(Names(lib.GetCountryDetailsOnSearchBox(name), name));
            Assert.Single(Names(lib.GetCountryDetails(), name));
        }

        [Fact]
        public void ListingSortingAndFilters()
        {
            string p = Unique.Name("C"), a = p + "a", b = p + "b";
            Add(a, "Yes", "No", "100");
            Add(b, "No", "Yes", "2000");
            // An expense of 2000 for b against 100 for a puts b first from max to min and a first
            // from min to max.
            Assert.Equal(new[] { b, a }, Names(lib.GetCountryDetailsMaxToMin(), p));
            Assert.Equal(new[] { a, b }, Names(lib.GetCountryDetailsMinToMax(), p));
            // Only b was added with spouse "No", and only a with part-time "No".
            Assert.Equal(new[] { b }, Names(lib.GetCountryDetailsSpouceNo(), p));
            Assert.Equal(new[] { a }, Names(lib.GetCountryDetailsPartTimeJobAvailabilityNo(), p));
        }

        [Fact]
        public void KeyFactsUniversitiesAndCourses()
        {
            string p = Unique.Name("C"), id = Add(p, expense: "750");
            New("INSERT INTO UniversityDetails (UniversityName, CountryDetailsPrimaryId) VALUES (@p0, @p1)", p, id);
            Assert.Equal(750m, One(lib.GetCountryDetailsKeyfacts2(id), "LivingExpenceInCityinIndianCurrency"));
            Assert.Equal(p, One(lib.BindRepeaterCountryUniversity(id), "UniversityName"));
        }

        [Fact]
        public void ComparisonAndShortlist()
        {
            string p = Unique.Name("C"), a = Add(p + "a"), b = Add(p + "b"), s = Unique.Name("9");
            // Both ids go in one comma-separated string, and a row comes back for each.
            Assert.Equal(2, Rows(lib.GetCountryDetailsOnCountryComparison(a + ", " + b)).Length);
            New("INSERT INTO ShortListFileds (StudentDetailsPrimaryId, FiledsPrimaryId, Type, FiledsType) VALUES (@p0, @p1, 'Country', 'Shortlist')", s, a);
            var flags = Rows(lib.GetCountryListWithShortLsitAndCompare(s)).Where(r => r["CountryName"].ToString().StartsWith(p));
            // Only a is shortlisted for student s, so the flags must read back as Int32 1 and 0,
            // in a-then-b order.
            Assert.Equal(new object[] { 1, 0 }, flags.Select(r => r["ShortListed"]));
        }

        [Fact]
        public void CountryPackages()
        {
            string p = Unique.Name("C"), id = Add(p);
            int pack = New("INSERT INTO Packages (PackageName) VALUES (@p0)", p);
            New("INSERT INTO PackageUniversities (PackageId, UniversityDetailsPrimaryId) VALUES (@p0, @p1)", pack, New("INSERT INTO UniversityDetails (CountryDetailsPrimaryId) VALUES (@p0)", id));
            Assert.Equal(p, One(lib.GetCountryDetailsPackagesList(id), "PackageName"));
        }
    }
}
