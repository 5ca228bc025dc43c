/*
 * Exposes university-admin and affiliate operations through one class whose methods each pass
 * their arguments, unchanged and in the same order, to a single MivaTiaUniversityAdminDel instance
 * and return its result. No method validates, converts or caches anything. Empty or null arguments
 * therefore reach the data object as given, and any exception it throws reaches the caller, since
 * there is no try/catch here. The one field is the only shared state. It is created with each
 * MivaTiaUniversityAdminLib, so callers only need to construct the class before calling any method
 * in any order.
 */
using System;
using MivaTia.Del;
using System.Data;
using System.Web.UI;

namespace MivaTia.Lib
{
    public class MivaTiaUniversityAdminLib
    {
        /// <summary>
        /// Created by the field initializer, so each MivaTiaUniversityAdminLib owns its own data
        /// object, and every method below goes through this same instance.
        /// </summary>
        private MivaTiaUniversityAdminDel mivatiauniversityadmindel = new MivaTiaUniversityAdminDel();



        /// <summary>
        /// Returns the data object's DataSet as is; deciding from its rows whether the email is
        /// already taken is left to the caller.
        /// </summary>
        public DataSet CheckUniversityUniqueEmailID(string strEmail)
        {
            return mivatiauniversityadmindel.CheckUniversityUniqueEmailID(strEmail);
        }
        /// <summary>
        /// The string result comes straight from the data object and is not parsed or checked here.
        /// All eight values are strings, so swapping two arguments compiles silently; keep the
        /// order with strLoginMedian last.
        /// </summary>
        public string InsertIntoTableUniversityAdminDetails(string strFirstName, string strLastName, string strEmail, string strMobileNumber, string strPassword, string strUserPhotoPopUp, string strUserName, string strLoginMedian)
        {
            return mivatiauniversityadmindel.InsertIntoTableUniversityAdminDetails(strFirstName, strLastName, strEmail, strMobileNumber, strPassword, strUserPhotoPopUp, strUserName,strLoginMedian);
        }
        /// <summary>
        /// This delete and DeleteUniversityAdminDetailsWhereUniversityAdminDetailsPrimaryId both
        /// take the same primary id but call different data-object methods, so pick the one whose
        /// data-layer behaviour is wanted.
        /// </summary>
        public void DeleteTableUniversityAdminDetails(string strUniversityAdminDetailsPrimaryId)
        {
            mivatiauniversityadmindel.DeleteTableUniversityAdminDetails(strUniversityAdminDetailsPrimaryId);
        }
        public DataSet GetUniversityAdminDetails(string strUniversityAdminDetailsPrimaryId)
        {
            return mivatiauniversityadmindel.GetUniversityAdminDetails(strUniversityAdminDetailsPrimaryId);
        }
        /// <summary>
        /// Unlike most reads here, this one returns a string rather than a DataSet, passed through
        /// unchanged.
        /// </summary>
        public string GetApplicationApplyGrowth(string UniversityPrimaryId)
        {
            return mivatiauniversityadmindel.GetApplicationApplyGrowth(UniversityPrimaryId);
        }
        /// <summary>
        /// Argument order is university id, university name, admin id, then login name; all are
        /// strings, so a swapped pair is not caught by the compiler.
        /// </summary>
        public void InsertIntoTableUniversityDetailByUniversityAdminUniversityNameAndID(string strUniversityDetailsPrimaryId, string strUniversityName, string strUniversityAdminDetailsPrimaryId, string strLoginName)
        {
            mivatiauniversityadmindel.InsertIntoTableUniversityDetailByUniversityAdminUniversityNameAndID(strUniversityDetailsPrimaryId, strUniversityName, strUniversityAdminDetailsPrimaryId, strLoginName);
        }
        public void UpdateTableUniversityAdminDetailPlanName(string strPlanName, string strUniversityAdminDetailsPrimaryId, string strLoginName)
        {
            mivatiauniversityadmindel.UpdateTableUniversityAdminDetailPlanName(strPlanName, strUniversityAdminDetailsPrimaryId, strLoginName);
        }
        /// <summary>
        /// Takes no record id, only the flag value and a type string, and both go to the data
        /// object unchanged.
        /// </summary>
        public void UniversityAdminDetailsIsActiveAndClassified(string strIsActiveAndClassified, string strType)
        {
            mivatiauniversityadmindel.UniversityAdminDetailsIsActiveAndClassified(strIsActiveAndClassified, strType);
        }
        public void DeleteUniversityAdminDetailsWhereUniversityAdminDetailsPrimaryId(string strUniversityAdminDetailsPrimaryId)
        {
            mivatiauniversityadmindel.DeleteUniversityAdminDetailsWhereUniversityAdminDetailsPrimaryId(strUniversityAdminDetailsPrimaryId);
        }
        /// <summary>
        /// Forwards the My Account edits with the admin id first and the profile image path last.
        /// </summary>
        public void UpdateTableUniversityAdmin(string strUniversityAdminDetailsPrimaryId, string strfirstnameMyaccount, string strlastnameMyaccount, string strphoneMyaccount, string strProfileImagePath)
        {
            mivatiauniversityadmindel.UpdateTableUniversityAdmin(strUniversityAdminDetailsPrimaryId, strfirstnameMyaccount, strlastnameMyaccount, strphoneMyaccount,strProfileImagePath);
        }
        public DataSet GetUniversityChat(string strUniversityAdminDetailsPrimaryId)
        {
            return mivatiauniversityadmindel.GetUniversityChat(strUniversityAdminDetailsPrimaryId);
        }
        /// <summary>
        /// The Lib-prefixed methods from here on call data-object methods with different prefixes,
        /// for example GetStudentSearchByCountryFor and DelStudentappliedinCourse. Search the data
        /// class by those names, not by the names here.
        /// </summary>
        public DataSet LibGetStudentSearchByCountryFor()
        {
            return mivatiauniversityadmindel.GetStudentSearchByCountryFor();
        }
        public DataSet LibStudentAppliedinCountryCount(String ConuntryId)
        {
            return mivatiauniversityadmindel.GetStudentAppliedinCountryCount(ConuntryId);
        }
        public DataSet LibStudentappliedinCourse(String CourseText)
        {
           return mivatiauniversityadmindel.DelStudentappliedinCourse(CourseText);

        }
        public DataSet LibBindTop5Conversation(String UniversityPrimaryId)
        {
            return mivatiauniversityadmindel.DelBindTop5Conversation(UniversityPrimaryId);
        }
        public DataSet LibBindStudentOnCountry(String CountryId, String Type)
        {
            return mivatiauniversityadmindel.DelBindStudentOnCountry(CountryId, Type);
        }
        public DataSet selectStudentApplynowdetails()
        {
            return mivatiauniversityadmindel.selectStudentApplynowdetails();
        }
        /// <summary>
        /// Unlike the other Lib-prefixed wrappers, this one calls a data-object method of the same
        /// name, LibSelectPackages.
        /// </summary>
        public DataSet LibSelectPackages(string PackageCode)
        {
            return mivatiauniversityadmindel.LibSelectPackages(PackageCode);
        }


        #region  ===============================  Mivatia Affiliate===============================

       

        /// <summary>
        /// Affiliate wrappers mostly rename the call: All_Affiliate_Data goes to
        /// AffiliateAllDetails, and the others below follow the same pattern.
        /// </summary>
        public DataSet All_Affiliate_Data()
        {
            return mivatiauniversityadmindel.AffiliateAllDetails();

        }


        public DataSet Affiliate_AllProfile(string Affiliate_Profile)
        {
            return mivatiauniversityadmindel.Affiliate_Profile(Affiliate_Profile);

        }

        /// <summary>
        /// Routes to All_Affiliate_student_details2, not to a data method with this wrapper's own
        /// name.
        /// </summary>
        public DataSet All_Affiliate_student_details(string Affiliate_st_Details)
        {
            return mivatiauniversityadmindel.All_Affiliate_student_details2(Affiliate_st_Details);
        }

        public DataSet All_Slab_Details()
        {
            return mivatiauniversityadmindel.All_Slab();
        }
        /// <summary>
        /// Slab id, points and percent all travel as strings; no numeric parsing or range check
        /// happens here.
        /// </summary>
        public void InsertIntoSlab(string slab_id, string slab_points, string slab_percent)
        {
            mivatiauniversityadmindel.insert_into_mst_slab(slab_id, slab_points, slab_percent);
        }
        /// <summary>
        /// The only method in this class with an int parameter, so callers holding a string id must
        /// convert it before calling.
        /// </summary>
        public DataSet View_slab_WithId(int slab_id)
        {
            return mivatiauniversityadmindel.ViewSlabwithid(slab_id);
        }
        
        public DataSet AllAffiliaeRole(string Affillate_TotalPoints)
        {
            return mivatiauniversityadmindel.All_points_Affiliae_Role(Affillate_TotalPoints);
        }
        public DataSet Affiliate_All_id(string AffiliateID, string Conf)
        {
            return mivatiauniversityadmindel.AffiliateID(AffiliateID, Conf);

        }
        /// <summary>
        /// Calls Update_slab_for_single with the slab id first and the affiliate id second, the
        /// reverse of Update_Lebel_Name's id-first order.
        /// </summary>
        public void Update_slab_for_single1(string slabId, string affilitateId)
        {
            mivatiauniversityadmindel.Update_slab_for_single(slabId, affilitateId);
        }
        public DataSet Affiliate_dashboard_active_deactive(string AffiliateID, string Dashboard)
        {
            return mivatiauniversityadmindel.Active_deactive_Dashboard(AffiliateID, Dashboard);
        }
        public DataSet Show_all_Labels()
        {
            return mivatiauniversityadmindel.Labels_show_all();

        }
        /// <summary>
        /// Affiliate id comes first and the label text second, passed through to UpdateLebel.
        /// </summary>
        public void Update_Lebel_Name(string affilitateId, string Lebel_name)
        {
            mivatiauniversityadmindel.UpdateLebel(affilitateId, Lebel_name);
        }
        public DataSet Affiliate_Affiliate_Leadger(string affilateid)
        {
            return mivatiauniversityadmindel.All_Affiliate_Affiliate_Leadger(affilateid);

        }
        public DataSet AffiliateRedeemRequest(string Affiliate_Redeem_Request)
        {
            return mivatiauniversityadmindel.Redeem_request(Affiliate_Redeem_Request);
        }
        public DataSet associatereedemRequest()
        {
            return mivatiauniversityadmindel.All_associate_reedem_Request();

        }
        /// <summary>
        /// Passes the redeem amount, transaction id, description and redeem id in this order after
        /// the affiliate id; all are strings, so the order must match exactly.
        /// </summary>
        public void Associate_trasaction_Record(string affilitateId, string Reedem_Amount, string Transaction_id, string Transaction_Desc, string Redeem_Id)
        {
            mivatiauniversityadmindel.Update_Associate_Insert_trasaction_Record(affilitateId, Reedem_Amount, Transaction_id, Transaction_Desc, Redeem_Id);
        }


        


        #endregion  ===============================  Mivatia Affiliate===============================

    }
}
