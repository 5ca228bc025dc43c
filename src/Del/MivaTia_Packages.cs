/*
 * Data-access methods for packages, the universities attached to a package, the package a student
 * holds, and package coupons. Each method builds one parameterized SQL statement and passes it
 * with its arguments to SqlHelper, which binds them in order to @p0, @p1 and so on, so the
 * argument order must match the placeholders. Queries return a DataSet and writes return the
 * affected row count. The university listings share one FROM clause, so they join and filter
 * alike.
 */
using System.Data;

namespace MivaTia.Del
{
    public class MivaTia_Packages
    {
        const string FromPackageUniversities = " FROM UniversityDetails u JOIN PackageUniversities pu ON pu.UniversityDetailsPrimaryId = u.UniversityDetailsPrimaryId LEFT JOIN CountryDetails c ON c.CountryDetailsPrimaryId = u.CountryDetailsPrimaryId WHERE pu.PackageId = @p0";

        public DataSet GetAllPackagesOuterPages()
        {
            return SqlHelper.GetDataSet("SELECT * FROM Packages WHERE IsActive = 1 ORDER BY Price");
        }

        public DataSet GetPackagesid(string PackageName)
        {
            return SqlHelper.GetDataSet("SELECT PackageId FROM Packages WHERE PackageName = @p0", PackageName);
        }

        public DataSet GetUniversityListSortByPackage(int Packid)
        {
            return SqlHelper.GetDataSet("SELECT u.*, c.CountryName" + FromPackageUniversities + " ORDER BY u.UniversityName", Packid);
        }

        public DataSet GetUniversityListSortByPackage(int Packid, int PageIndex, int pageSize)
        {
            // Pages are numbered from 1: PageIndex 3 with pageSize 10 keeps RowNumber 21 through
            // 30, while PageIndex 0 asks for -9 through 0 and returns no rows.
            return SqlHelper.GetDataSet("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY u.UniversityName) AS RowNumber, u.*, c.CountryName" + FromPackageUniversities + ") p WHERE RowNumber BETWEEN (@p1 - 1) * @p2 + 1 AND @p1 * @p2", Packid, PageIndex, pageSize);
        }

        public DataSet GetUniversityDetailswithCompareAndShortlistthroughpackage(string studentid, string packageid)
        {
            // Each subquery counts this student's Shortlist or Compare rows for the university, so
            // a value above 0 means it is marked; duplicate rows give counts above 1.
            return SqlHelper.GetDataSet("SELECT u.UniversityDetailsPrimaryId, u.UniversityName, (SELECT COUNT(*) FROM ShortListFileds s WHERE s.StudentDetailsPrimaryId = @p0 AND s.FiledsPrimaryId = u.UniversityDetailsPrimaryId AND s.Type = 'University' AND s.FiledsType = 'Shortlist') AS ShortListed, (SELECT COUNT(*) FROM ShortListFileds s WHERE s.StudentDetailsPrimaryId = @p0 AND s.FiledsPrimaryId = u.UniversityDetailsPrimaryId AND s.Type = 'University' AND s.FiledsType = 'Compare') AS Compared FROM UniversityDetails u JOIN PackageUniversities pu ON pu.UniversityDetailsPrimaryId = u.UniversityDetailsPrimaryId WHERE pu.PackageId = @p1 ORDER BY u.UniversityName", studentid, packageid);
        }

        public int InsertIntoPackageDetailsOfStudent(string StdID, string PackageId)
        {
            return SqlHelper.ExecuteNonQuery("INSERT INTO StudentPackageDetails (StudentDetailsPrimaryId, PackageId) VALUES (@p0, @p1)", StdID, PackageId);
        }

        public DataSet CheckUserPackageIsExistOrNot()
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentPackageDetails");
        }

        public int InsertorUpdateStudentPackageDetail(string StdID, string PackageId)
        {
            return InsertOrUpdate(StdID, PackageId, false);
        }

        public int InsertorUpdateStudentPackageDetailThroughApplyNow(string StdID, string PackageId)
        {
            return InsertOrUpdate(StdID, PackageId, true);
        }

        int InsertOrUpdate(string StdID, string PackageId, bool applyNow)
        {
            // Updates every row of the student first and inserts only when none matched, so the
            // result is the updated count or the inserted count; only the update sets CreateDate.
            int rows = SqlHelper.ExecuteNonQuery("UPDATE StudentPackageDetails SET PackageId = @p1, ThroughApplyNow = @p2, CreateDate = CURRENT_TIMESTAMP WHERE StudentDetailsPrimaryId = @p0", StdID, PackageId, applyNow);
            return rows > 0 ? rows : SqlHelper.ExecuteNonQuery("INSERT INTO StudentPackageDetails (StudentDetailsPrimaryId, PackageId, ThroughApplyNow) VALUES (@p0, @p1, @p2)", StdID, PackageId, applyNow);
        }

        public DataSet GetLastpackDetailByStudent(string StdID)
        {
            // Of the student's rows, takes the one with the highest
            // StudentPackageDetailsPrimaryId; the inner join drops rows whose PackageId has no
            // Packages row, which can leave the set empty.
            return SqlHelper.GetDataSet("SELECT TOP 1 s.*, p.PackageName, p.Price FROM StudentPackageDetails s JOIN Packages p ON p.PackageId = s.PackageId WHERE s.StudentDetailsPrimaryId = @p0 ORDER BY s.StudentPackageDetailsPrimaryId DESC", StdID);
        }

        public DataSet GetProductIDBasedOnPackageIDForPackageCoupan(string PackID)
        {
            return SqlHelper.GetDataSet("SELECT ProductId FROM Packages WHERE PackageId = @p0", PackID);
        }

        public int InsertIntoStudentPackagePurchageCoupanDetail(string CreatedBY, string Coupan, int NoOfUsages, int PackageID, int ProductID)
        {
            return SqlHelper.ExecuteNonQuery("INSERT INTO StudentPackagePurchageCoupanDetail (CreatedBy, CouponCode, NoOfUsages, PackageId, ProductId) VALUES (@p0, @p1, @p2, @p3, @p4)", CreatedBY, Coupan, NoOfUsages, PackageID, ProductID);
        }

        public DataSet BindUniversityListBasedOnPackageForStudentPanel(int Packid)
        {
            // Same as the one-argument university list but keeps only active universities; the AND
            // extends the WHERE that ends FromPackageUniversities.
            return SqlHelper.GetDataSet("SELECT u.*, c.CountryName" + FromPackageUniversities + " AND u.IsActive = 1 ORDER BY u.UniversityName", Packid);
        }
    }
}
