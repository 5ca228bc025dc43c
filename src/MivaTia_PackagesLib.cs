/*
 * Sends package, coupon and package-based university-list requests to one MivaTia_Packages object
 * and returns whatever it gives back. This class keeps no state beyond that object and catches no
 * exceptions, so failures in the data layer reach the caller.
 */
using System.Collections.Generic;
using System.Data;
using MivaTia.Del;

namespace MivaTia.Lib
{
    /// <summary>
    /// Business-layer wrapper over MivaTia_Packages. Every method forwards its arguments unchanged
    /// and returns the result, with no validation here.
    /// </summary>
    public class MivaTia_PackagesLib
    {
        /// <summary>
        /// Created with the instance and never reassigned, so every call on one MivaTia_PackagesLib
        /// goes through the same MivaTia_Packages object.
        /// </summary>
        MivaTia_Packages packages = new MivaTia_Packages();

        #region GET ALL PACKAGES
        public DataSet GetAllPackagesOuterPages()
        {
            return packages.GetAllPackagesOuterPages();
        }
        #endregion

        public DataSet GetPackagesid(string PackageName)
        {
            return packages.GetPackagesid(PackageName);
        }

        /// <summary>
        /// Overload with only Packid. The three-int overload below adds paging, and C# chooses
        /// between them by argument count.
        /// </summary>
        public DataSet GetUniversityListSortByPackage(int Packid)
        {

            return packages.GetUniversityListSortByPackage(Packid);
        }
        /// <summary>
        /// PageIndex and pageSize pass through unchecked, so zero or negative values reach the data
        /// layer as given.
        /// </summary>
        public DataSet GetUniversityListSortByPackage(int Packid, int PageIndex, int pageSize)
        {

            return packages.GetUniversityListSortByPackage(Packid, PageIndex, pageSize);
        }



        #region Shortlist and Compare
        public DataSet GetUniversityDetailswithCompareAndShortlistthroughpackage(string studentid, string packageid)
        {
            return packages.GetUniversityDetailswithCompareAndShortlistthroughpackage(studentid, packageid);
        }
        #endregion
        #region INSERT INTO PACKAGE DETAILS OF STUDENT
        /// <summary>
        /// StdID comes before PackageId; both are strings, so their order alone keeps them apart.
        /// The int is returned as it is.
        /// </summary>
        public int InsertIntoPackageDetailsOfStudent(string StdID, string PackageId)
        {
            return packages.InsertIntoPackageDetailsOfStudent(StdID, PackageId);
        }
        /// <summary>
        /// Takes no arguments, so this class does not tie it to any student or package.
        /// </summary>
        public DataSet CheckUserPackageIsExistOrNot()
        {
            return packages.CheckUserPackageIsExistOrNot();
        }
        #endregion

        #region InsertorUpdateStudentPackageDetail
        public int InsertorUpdateStudentPackageDetail(string StdID, string PackageId)
        {
            return packages.InsertorUpdateStudentPackageDetail(StdID, PackageId);
        }
        /// <summary>
        /// A separate data-layer method taking the same two strings in the same order as
        /// InsertorUpdateStudentPackageDetail.
        /// </summary>
        public int InsertorUpdateStudentPackageDetailThroughApplyNow(string StdID, string PackageId)
        {
            return packages.InsertorUpdateStudentPackageDetailThroughApplyNow(StdID, PackageId);
        }
        #endregion

        #region GetLastpackDetailByStudent
        public DataSet GetLastpackDetailByStudent(string StdID)
        {
            return packages.GetLastpackDetailByStudent(StdID);
        }
        #endregion

        #region Packages Coupon Confirmation
        /// <summary>
        /// Lib func to Get Product ID Based On the Pack ID For Package Coupan
        /// </summary>
        public DataSet GetProductIDBasedOnPackageIDForPackageCoupanLib(string PackID)
        {
            return packages.GetProductIDBasedOnPackageIDForPackageCoupan(PackID);
        }


        /// <summary>
        /// Lib func to Insert Into StudentPackage Purchage Coupon Detail
        /// </summary>
        public int InsertIntoStudentPackagePurchageCoupanDetailLib(string CreatedBY, string Coupan, int NoOfUsages, int PackageID, int ProductID)
        {
            // CreatedBY and Coupan are strings, while NoOfUsages, PackageID and ProductID are
            // ints, so callers have to convert those three before calling.
            return packages.InsertIntoStudentPackagePurchageCoupanDetail(CreatedBY,Coupan, NoOfUsages, PackageID, ProductID);
        }
        #endregion

        #region Get REcord For Particular Package wise.
        /// <summary>
        /// Lib func to Get University List For Particular Package
        /// </summary>
        public DataSet BindUniversityListBasedOnPackageForStudentPanelLib(int Packid)
        {
            return packages.BindUniversityListBasedOnPackageForStudentPanel(Packid);
        }
        #endregion


    }
}
