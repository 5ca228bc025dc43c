/*
 * Runs the SQL behind country pages and comparisons: inserting and updating a 91-column
 * CountryDetails row, switching country and university flags, and reading countries that are
 * filtered, sorted, searched, ranked by university count or compared side by side. Column lists
 * and query pieces live in constants, which methods join with a filter, an ORDER BY or an id list.
 * Text chosen by a caller's key, such as a flag or a lookup column, comes from a fixed dictionary
 * through SqlHelper.Pick rather than from the caller's string. InList turns a comma-separated id
 * string into one parameter per id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MivaTia.Del
{
    public class MivaTiaCountryDel
    {
        // The wide members name their values pN, N being the value's place in the Lib's call.
        const string Columns = "CountryName, CountryCode, Description, DescriptionCountryImagePath1, DescriptionCountryImagePath2, DescriptionCountryImagePath3, DescriptionCountryImagePath4, CountryFlagImagePath, CountryBackgroundImagePath, CountryCurrency, CountryCapital, CountrySpouseVisa, PartTimeJobAvailabilityDescription, PartTimeJobAvailabilityYesOrNo, PartTimeJobAvailabilityDescriptionIfYes, CountryCareerProspects, IsPRfriendly, Intake, Climate, Culture, Language, CountryClimateTempratureMax, ClimateCultureLanguageMaxInType, CountryClimateTempratureMin, ClimateCultureLanguageMinInType, ClimateCultureLanguageImagePath1, ClimateCultureLanguageImagePath2, ClimateCultureLanguageImagePath3, ClimateCultureLanguageImagePath4, LivingExpensesDescription, LivingExpenceIntownActualcurrency, LivingExpenceIntowninIndianCurrency, LivingExpenceInCityActuallCurrency, LivingExpenceInCityinIndianCurrency, LivingAverageExpenceImagePath1, LivingAverageExpenceImagePath2, LivingAverageExpenceImagePath3, LivingAverageExpenceImagePath4, MajorIndustries, MajorIndustriesImagePath1, MajorIndustriesImagePath2, MajorIndustriesImagePath3, MajorIndustriesImagePath4, MajorCity1, MajorCity2, MajorCity3, MajorCity4, MajorCity5, MajorCity6, MajorCity7, MajorCity8, MajorCity9, MajorCity10, MajorCityImagePath1, MajorCityImagePath2, MajorCityImagePath3, MajorCityImagePath4, MajorCityImagePath5, MajorCityImagePath6, MajorCityImagePath7, MajorCityImagePath8, MajorCityImagePath9, MajorCityImagePath10, MajorCity1Description, MajorCity2Description, MajorCity3Description, MajorCity4Description, MajorCity5Description, MajorCity6Description, MajorCity7Description, MajorCity8Description, MajorCity9Description, MajorCity10Description, CareerOpportunities, CareerOpportunitiesImagePath1, CareerOpportunitiesImagePath2, CareerOpportunitiesImagePath3, CareerOpportunitiesImagePath4, VisaRequirement1, VisaRequirement2, VisaRequirement3, CountryOtherImagePath1, CountryOtherImagePath2, CountryOtherImagePath3, CountryOtherImagePath4, CountryOtherImagePath5, LoginName, ClimateImage, CultureImage, LanguageImage, CountryShortName";
        /// <summary>
        /// The key-facts column set, shared by the single-country read and the comparison.
        /// </summary>
        const string KeyFacts = "CountryDetailsPrimaryId, CountryName, CountryFlagImagePath, CountryCapital, CountryCurrency, Language, Climate, Intake, IsPRfriendly, CountrySpouseVisa, PartTimeJobAvailabilityYesOrNo";
        /// <summary>
        /// The living-cost and career columns, likewise shared by the single-country read and the
        /// comparison.
        /// </summary>
        const string Expenses = "CountryDetailsPrimaryId, CountryName, LivingExpensesDescription, LivingExpenceIntownActualcurrency, LivingExpenceIntowninIndianCurrency, LivingExpenceInCityActuallCurrency, LivingExpenceInCityinIndianCurrency, MajorIndustries, CareerOpportunities, CountryCareerProspects";
        /// <summary>
        /// Ends in a WHERE, so callers append AND conditions or an ORDER BY.
        /// </summary>
        const string Active = "SELECT * FROM CountryDetails WHERE IsActive = 1";
        const string ById = " FROM CountryDetails WHERE CountryDetailsPrimaryId = @p0";
        /// <summary>
        /// A correlated subquery counts each country's active universities, so a country with none
        /// still appears with 0. TOP 10 is applied after the ORDER BY that callers append.
        /// </summary>
        const string TopTen = "SELECT TOP 10 c.*, (SELECT COUNT(*) FROM UniversityDetails u WHERE u.IsActive = 1 AND u.CountryDetailsPrimaryId = c.CountryDetailsPrimaryId) AS TotalUniversities FROM CountryDetails c WHERE c.IsActive = 1";
        const string Flags = "SELECT c.*, (SELECT COUNT(*) FROM ShortListFileds s WHERE s.StudentDetailsPrimaryId = @p0 AND s.FiledsPrimaryId = c.CountryDetailsPrimaryId AND s.Type = 'Country' AND s.FiledsType = 'Shortlist') AS ShortListed, (SELECT COUNT(*) FROM ShortListFileds s WHERE s.StudentDetailsPrimaryId = @p0 AND s.FiledsPrimaryId = c.CountryDetailsPrimaryId AND s.Type = 'Country' AND s.FiledsType = 'Compare') AS Compared FROM CountryDetails c WHERE c.IsActive = 1 ORDER BY c.CountryName";
        const string Packages = " FROM Packages p JOIN PackageUniversities pu ON pu.PackageId = p.PackageId JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = pu.UniversityDetailsPrimaryId WHERE p.IsActive = 1 AND u.CountryDetailsPrimaryId = @p0";
        /// <summary>
        /// Maps a caller's key to a fixed SET fragment. Both CountryDetails and UniversityDetails
        /// are updated with these fragments, so both tables need IsActive and IsClassified.
        /// </summary>
        static readonly Dictionary<string, string> States = new Dictionary<string, string> { { "Active", "IsActive = 1" }, { "Inactive", "IsActive = 0" }, { "Classified", "IsClassified = 1" }, { "Unclassified", "IsClassified = 0" } };
        /// <summary>
        /// Only these three names can become the filtered column in GetCountryDetailsDefault.
        /// </summary>
        static readonly Dictionary<string, string> Lookups = new Dictionary<string, string> { { "CountryName", "CountryName" }, { "CountryShortName", "CountryShortName" }, { "CountryCode", "CountryCode" } };
        /// <summary>
        /// Base SELECTs ending in IN, which InList completes with the id list.
        /// </summary>
        static readonly Dictionary<string, string> Compared = new Dictionary<string, string> { { "Country", "SELECT * FROM CountryDetails WHERE CountryDetailsPrimaryId IN " }, { "University", "SELECT * FROM UniversityDetails WHERE UniversityDetailsPrimaryId IN " } };

        static DataSet InList(string sql, string ids)
        {
            // Splits on commas and trims each part, then writes one placeholder per part, so "3,
            // 7,9" becomes (@p0, @p1, @p2) with the values 3, 7 and 9 as strings. A null ids
            // throws, and a repeated id adds a placeholder while IN still returns that row once.
            string[] values = ids.Split(',').Select(x => x.Trim()).ToArray();
            return SqlHelper.GetDataSet(sql + "(" + string.Join(", ", values.Select((x, i) => "@p" + i)) + ")", values);
        }

        public int InsertIntoTableCountryDetails(string p0, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9, string p10, string p11, string p12, string p13, string p14, string p15, string p16, string p17, string p18, string p19, string p20, string p21, string p22, string p23, string p24, string p25, string p26, string p27, string p28, string p29, string p30, string p31, string p32, string p33, string p34, string p35, string p36, string p37, string p38, string p39, string p40, string p41, string p42, string p43, string p44, string p45, string p46, string p47, string p48, string p49, string p50, string p51, string p52, string p53, string p54, string p55, string p56, string p57, string p58, string p59, string p60, string p61, string p62, string p63, string p64, string p65, string p66, string p67, string p68, string p69, string p70, string p71, string p72, string p73, string p74, string p75, string p76, string p77, string p78, string p79, string p80, string p81, string p82, string p83, string p84, string p85, string p86, string p87, string p88, string p89, string p90)
        {
            // Values bind to Columns in order, so p0 is CountryName and p90 is CountryShortName.
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("CountryDetails", Columns), p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18, p19, p20, p21, p22, p23, p24, p25, p26, p27, p28, p29, p30, p31, p32, p33, p34, p35, p36, p37, p38, p39, p40, p41, p42, p43, p44, p45, p46, p47, p48, p49, p50, p51, p52, p53, p54, p55, p56, p57, p58, p59, p60, p61, p62, p63, p64, p65, p66, p67, p68, p69, p70, p71, p72, p73, p74, p75, p76, p77, p78, p79, p80, p81, p82, p83, p84, p85, p86, p87, p88, p89, p90);
        }

        public int UpdateTableCountryDetails(string p0, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9, string p10, string p11, string p12, string p13, string p14, string p15, string p16, string p17, string p18, string p19, string p20, string p21, string p22, string p23, string p24, string p25, string p26, string p27, string p28, string p29, string p30, string p31, string p32, string p33, string p34, string p35, string p36, string p37, string p38, string p39, string p40, string p41, string p42, string p43, string p44, string p45, string p46, string p47, string p48, string p49, string p50, string p51, string p52, string p53, string p54, string p55, string p56, string p57, string p58, string p59, string p60, string p61, string p62, string p63, string p64, string p65, string p66, string p67, string p68, string p69, string p70, string p71, string p72, string p73, string p74, string p75, string p76, string p77, string p78, string p79, string p80, string p81, string p82, string p83, string p84, string p85, string p86, string p87, string p88, string p89, string p90, string p91)
        {
            // The WHERE reads @p91, the 92nd value, which is p87. p88 to p91 move up one place
            // ahead of it, so the first 91 values still follow Columns. The Lib's call therefore
            // puts the row id at place 87 and CountryShortName at 91.
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("CountryDetails", Columns) + " WHERE CountryDetailsPrimaryId = @p91", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18, p19, p20, p21, p22, p23, p24, p25, p26, p27, p28, p29, p30, p31, p32, p33, p34, p35, p36, p37, p38, p39, p40, p41, p42, p43, p44, p45, p46, p47, p48, p49, p50, p51, p52, p53, p54, p55, p56, p57, p58, p59, p60, p61, p62, p63, p64, p65, p66, p67, p68, p69, p70, p71, p72, p73, p74, p75, p76, p77, p78, p79, p80, p81, p82, p83, p84, p85, p86, p88, p89, p90, p91, p87);
        }

        public void DeleteCountryDetails(string id)
        {
            // Deletes only the CountryDetails row; universities keyed to this country are left
            // untouched.
            SqlHelper.ExecuteNonQuery("DELETE" + ById, id);
        }

        public void CountryIsActiveAndClassified(string id, string RoleType)
        {
            // RoleType selects one fragment from States, so "Inactive" sets IsActive = 0 and
            // leaves the other flag column as it is.
            SqlHelper.ExecuteNonQuery("UPDATE CountryDetails SET " + SqlHelper.Pick(States, RoleType) + " WHERE CountryDetailsPrimaryId = @p0", id);
        }

        public void UniversityIsActiveAndClassified(string id, string RoleType)
        {
            // Applies the same States fragments to a university row.
            SqlHelper.ExecuteNonQuery("UPDATE UniversityDetails SET " + SqlHelper.Pick(States, RoleType) + " WHERE UniversityDetailsPrimaryId = @p0", id);
        }

        public void UpdateLTrimTableCountryDetails(string login)
        {
            // Removes leading spaces only, and only on rows whose LoginName matches.
            SqlHelper.ExecuteNonQuery("UPDATE CountryDetails SET CountryName = LTRIM(CountryName), Description = LTRIM(Description), CountryCapital = LTRIM(CountryCapital) WHERE LoginName = @p0", login);
        }

        public DataSet GetCountryDetail()
        {
            // Returns active countries as id and name pairs.
            return SqlHelper.GetDataSet("SELECT CountryDetailsPrimaryId, CountryName FROM CountryDetails WHERE IsActive = 1 ORDER BY CountryName");
        }

        public DataSet CountryDetails(string id)
        {
            return SqlHelper.GetDataSet("SELECT CountryDetailsPrimaryId, CountryName, CountryShortName, Description, CountryFlagImagePath" + ById, id);
        }

        public DataSet GetCountryDetails()
        {
            return SqlHelper.GetDataSet("SELECT * FROM CountryDetails ORDER BY CountryName");
        }

        public DataSet GetCountryDetailsDefault(string type, string text)
        {
            // The type argument picks the column through Lookups, while the searched text stays a
            // parameter. With type CountryCode, for example, CountryCode is compared with @p0
            // among active rows.
            return SqlHelper.GetDataSet(Active + " AND " + SqlHelper.Pick(Lookups, type) + " = @p0", text);
        }

        public DataSet GetCountryDetailsDefaultWhere(string id)
        {
            // Returns every column of one country, whether active or not.
            return SqlHelper.GetDataSet("SELECT *" + ById, id);
        }

        public DataSet GetCountryDetailsMaxToMin()
        {
            // Sorts active countries by city living cost in Indian currency, highest first;
            // MinToMax below uses the same order ascending.
            return SqlHelper.GetDataSet(Active + " ORDER BY LivingExpenceInCityinIndianCurrency DESC");
        }

        public DataSet GetCountryDetailsMinToMax()
        {
            return SqlHelper.GetDataSet(Active + " ORDER BY LivingExpenceInCityinIndianCurrency");
        }

        public DataSet GetCountryDetailsSpouceYes()
        {
            // This filter and the next three match the literal 'Yes' or 'No', so NULL and other
            // values fall into neither list.
            return SqlHelper.GetDataSet(Active + " AND CountrySpouseVisa = 'Yes' ORDER BY CountryName");
        }

        public DataSet GetCountryDetailsSpouceNo()
        {
            return SqlHelper.GetDataSet(Active + " AND CountrySpouseVisa = 'No' ORDER BY CountryName");
        }

        public DataSet GetCountryDetailsPartTimeJobAvailabilityYes()
        {
            return SqlHelper.GetDataSet(Active + " AND PartTimeJobAvailabilityYesOrNo = 'Yes' ORDER BY CountryName");
        }

        public DataSet GetCountryDetailsPartTimeJobAvailabilityNo()
        {
            return SqlHelper.GetDataSet(Active + " AND PartTimeJobAvailabilityYesOrNo = 'No' ORDER BY CountryName");
        }

        public DataSet GetCountryDetailsOnSearchBox(string text)
        {
            // Matches a substring. A % or _ in the text acts as a LIKE wildcard, and an empty text
            // matches every active country.
            return SqlHelper.GetDataSet(Active + " AND CountryName LIKE CONCAT('%', @p0, '%') ORDER BY CountryName", text);
        }

        public DataSet GetCountrySlider()
        {
            // Returns active countries with IsClassified = 1, sorted by name.
            return SqlHelper.GetDataSet(Active + " AND IsClassified = 1 ORDER BY CountryName");
        }

        public DataSet GetCountryDetailsTopTen()
        {
            // Countries with the most universities come first, with ties ordered by name.
            // Countries with 0 still fill the list when fewer than ten have any.
            return SqlHelper.GetDataSet(TopTen + " ORDER BY TotalUniversities DESC, c.CountryName");
        }

        public DataSet GetCountryDetailsTopTen1(string region)
        {
            // The region test joins TopTen's WHERE with AND, ahead of the ORDER BY.
            return SqlHelper.GetDataSet(TopTen + " AND c.Region = @p0 ORDER BY TotalUniversities DESC, c.CountryName", region);
        }

        public DataSet GetCountryWorkPermit(string id)
        {
            return SqlHelper.GetDataSet("SELECT CountryName, PartTimeJobAvailabilityYesOrNo, PartTimeJobAvailabilityDescription, PartTimeJobAvailabilityDescriptionIfYes, CountrySpouseVisa, IsPRfriendly, VisaRequirement1, VisaRequirement2, VisaRequirement3" + ById, id);
        }

        public DataSet GetRepeaterOtherCountryFlag(string id)
        {
            // Returns every other active country, leaving out the given one.
            return SqlHelper.GetDataSet("SELECT CountryDetailsPrimaryId, CountryName, CountryFlagImagePath FROM CountryDetails WHERE IsActive = 1 AND CountryDetailsPrimaryId <> @p0 ORDER BY CountryName", id);
        }

        public DataSet GetCountryDetailsKeyfacts(string id)
        {
            return SqlHelper.GetDataSet("SELECT " + KeyFacts + ById, id);
        }

        public DataSet GetCountryDetailsKeyfacts2(string id)
        {
            return SqlHelper.GetDataSet("SELECT " + Expenses + ById, id);
        }

        public DataSet BindRepeaterCountryUniversity(string id)
        {
            return SqlHelper.GetDataSet("SELECT UniversityDetailsPrimaryId, UniversityName, LogoImagePath FROM UniversityDetails WHERE IsActive = 1 AND CountryDetailsPrimaryId = @p0 ORDER BY UniversityName", id);
        }

        public DataSet Getuniversityname(string text)
        {
            // Uses the same substring match as the country search, applied to active university
            // names.
            return SqlHelper.GetDataSet("SELECT UniversityDetailsPrimaryId, UniversityName FROM UniversityDetails WHERE IsActive = 1 AND UniversityName LIKE CONCAT('%', @p0, '%') ORDER BY UniversityName", text);
        }

        public DataSet GetschooltypeDetails1()
        {
            // SchoolType <> '' drops both empty and NULL values, since a comparison with NULL is
            // never true.
            return SqlHelper.GetDataSet("SELECT SchoolType, COUNT(*) AS TotalUniversities FROM UniversityDetails WHERE IsActive = 1 AND SchoolType <> '' GROUP BY SchoolType ORDER BY SchoolType");
        }

        public DataSet Getallcourse()
        {
            return SqlHelper.GetDataSet("SELECT UniversityOfferCoursesPrimaryId, CourseName, UniversityDetailsPrimaryId FROM UniversityOfferCourses WHERE IsClassified = 1 ORDER BY CourseName");
        }

        public DataSet GetCourseSliderTopTen()
        {
            // Counts classified offer rows per course name, so the course offered most often ranks
            // first, with ties ordered by name.
            return SqlHelper.GetDataSet("SELECT TOP 10 CourseName, COUNT(*) AS TotalUniversities FROM UniversityOfferCourses WHERE IsClassified = 1 GROUP BY CourseName ORDER BY COUNT(*) DESC, CourseName");
        }

        public DataSet GetCountryDetailsOnCountryComparison(string ids)
        {
            // This query has no ORDER BY, so the row order is not tied to the order of ids in the
            // list.
            return InList("SELECT " + KeyFacts + " FROM CountryDetails WHERE CountryDetailsPrimaryId IN ", ids);
        }

        public DataSet GetCountryDetailsOnCountryComparison2(string ids)
        {
            return InList("SELECT " + Expenses + " FROM CountryDetails WHERE CountryDetailsPrimaryId IN ", ids);
        }

        public DataSet GetCompareUniversityAndCountryCompareNonRegistered(string ids, string type)
        {
            // The type argument chooses the Country or University base query through Compared, and
            // the ids fill its IN list.
            return InList(SqlHelper.Pick(Compared, type), ids);
        }

        public DataSet GetCountryDetailwithCompareAndShortList(string student)
        {
            // Returns every active country with the student's ShortListed and Compared counts.
            return SqlHelper.GetDataSet(Flags, student);
        }

        public DataSet getRecommendedCountries(string student)
        {
            // IN keeps a country once even when several recommendation rows name it.
            return SqlHelper.GetDataSet("SELECT c.* FROM CountryDetails c WHERE c.IsActive = 1 AND c.CountryDetailsPrimaryId IN (SELECT r.CountryDetailsPrimaryId FROM StudentRecommendation r WHERE r.StudentDetailsPrimaryId = @p0) ORDER BY c.CountryName", student);
        }

        public DataSet GetCountryDetailsPackagesList(string id)
        {
            // DISTINCT collapses a package that covers several universities in the country into
            // one row; the cheapest packages come first.
            return SqlHelper.GetDataSet("SELECT DISTINCT p.PackageId, p.PackageName, p.Price" + Packages + " ORDER BY p.Price", id);
        }

        public DataSet GetCountryDetailsPackages(string id)
        {
            // Returns one row per university and package, so a package shows under each of its
            // universities in the country.
            return SqlHelper.GetDataSet("SELECT u.UniversityDetailsPrimaryId, u.UniversityName, p.PackageId, p.PackageName, p.Price" + Packages + " ORDER BY u.UniversityName, p.Price", id);
        }

        public DataSet GetPackagesbystudentenquiry(string student)
        {
            // Joins each StudentPackageDetails row of the student to its package, newest first.
            return SqlHelper.GetDataSet("SELECT s.StudentPackageDetailsPrimaryId, s.CreateDate, p.* FROM StudentPackageDetails s JOIN Packages p ON p.PackageId = s.PackageId WHERE s.StudentDetailsPrimaryId = @p0 ORDER BY s.StudentPackageDetailsPrimaryId DESC", student);
        }
    }
}
