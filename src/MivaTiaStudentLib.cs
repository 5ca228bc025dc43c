/*
 * Exposes student, counselling, event, PDF, scholarship and profile operations through one class,
 * where almost every public method hands its arguments to a single MivaTiaStudentDel instance and
 * gives back what that call returns. Results come back as DataSet, int, string, bool,
 * SqlDataReader or nothing, with no validation or type conversion in between. The one piece of
 * real logic is the private sqlDatoToJson helper, which drains a SqlDataReader into a JSON array
 * string. Four public methods route their reader through it. Four others hand a SqlDataReader
 * straight back, so closing that reader is left to the caller. Many Lib method names differ from
 * the data-layer method they call, so trace by the called name, not by this class's name.
 */
using MivaTia.Del;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Web;
using System.Web.Script.Serialization;

namespace MivaTia.Lib
{
    /// <summary>
    /// Business-layer facade over MivaTiaStudentDel. Each member passes its arguments through
    /// unchanged and returns the data layer's result as it is.
    /// </summary>
    public class MivaTiaStudentLib
    {

        /// <summary>
        /// One data-layer instance is created per MivaTiaStudentLib and shared by every call made
        /// through this object.
        /// </summary>
        private MivaTiaStudentDel mivatiastudentdel = new MivaTiaStudentDel();
       
        /// <summary>
        /// Hands the user name to the data layer untouched, with no trimming or case folding, so
        /// the check sees exactly the string the caller supplied.
        /// </summary>
        public DataSet CheckStudentUniqueUserName(string strUserName)
        {
            return mivatiastudentdel.CheckStudentUniqueUserName(strUserName);
        }

        /// <summary>
        /// Same pattern as the user-name check but for the e-mail address; an empty or null string
        /// is passed on here rather than rejected.
        /// </summary>
        public DataSet CheckStudentUniqueEmailID(string strEmail)
        {
            return mivatiastudentdel.CheckStudentUniqueEmailID(strEmail);
        }


        /// <summary>
        /// Both values go in one call in the order user name then e-mail; since both are strings, a
        /// swapped call would still compile and reach the data layer in the wrong slots.
        /// </summary>
        public DataSet CheckStudentUniqueUserNameAndEmailID(string strUserName, string strEmail)
        {
            return mivatiastudentdel.CheckStudentUniqueUserNameAndEmailID(strUserName, strEmail);
        }


        /// <summary>
        /// The caller gets no value back to check from this void forward, only whatever exception
        /// the data layer may throw.
        /// </summary>
        public void DeleteTableStudentDetails(string strStudentDetailsPrimaryId)
        {
            mivatiastudentdel.DeleteTableStudentDetails(strStudentDetailsPrimaryId);
        }

        /// <summary>
        /// Only the student key travels through this method; no other enquiry fields are passed.
        /// </summary>
        public void InsertIntoTabletblStudentEnquiry(string strStudentDetailsPrimaryId)
        {
            mivatiastudentdel.InsertIntoTabletblStudentEnquiry(strStudentDetailsPrimaryId);
        }

        /// <summary>
        /// The DataSet is returned as is; reading the active flag out of its tables is left to the
        /// caller.
        /// </summary>
        public DataSet CheckStudentAdminIsActiveOrNot(string strStudentDetailsPrimaryId)
        {
            return mivatiastudentdel.CheckStudentAdminIsActiveOrNot(strStudentDetailsPrimaryId);
        }


        /// <summary>
        /// Forwards id, active flag and student name in that order; the flag is text and this layer
        /// neither parses nor checks it.
        /// </summary>
        public void UpdateTableStudentAdminIsActive(string strStudentDetailsPrimaryId, string strIsActive, string strStudentName)
        {
            mivatiastudentdel.UpdateTableStudentAdminIsActive(strStudentDetailsPrimaryId, strIsActive, strStudentName);
        }

        /// <summary>
        /// Both search terms go through unchanged; an empty strName is not converted to null here.
        /// </summary>
        public DataSet GetSearchDetails(string strID, string strName)
        {
            return mivatiastudentdel.GetSearchDetails(strID, strName);
        }


        /// <summary>
        /// Arguments reach the data layer in the order primary id, type, field type, student id,
        /// while the insert method below takes the student id second.
        /// </summary>
        public DataSet CheckShortListed(string strPrimaryId, string strType, string strFiledsType, string strStudentDetailsPrimaryId)
        {
            return mivatiastudentdel.CheckShortListed(strPrimaryId, strType, strFiledsType, strStudentDetailsPrimaryId);
        }



        /// <summary>
        /// Order here is primary id, student id, type, name, field type, unlike CheckShortListed,
        /// so callers reusing values from one call for the other must reorder them.
        /// </summary>
        public void InsertIntoTableShortListFileds(string strPrimaryId, string strStudentDetailsPrimaryId, string strType, string strName, string strFiledsType)
        {
            mivatiastudentdel.InsertIntoTableShortListFileds(strPrimaryId, strStudentDetailsPrimaryId, strType, strName, strFiledsType);
        }

        /// <summary>
        /// strShortlist is forwarded as the second argument beside the student key; its allowed
        /// values are not checked in this layer.
        /// </summary>
        public DataSet GetShotListedUniversityAndCountry(string strStudentDetailsPrimaryId, string strShortlist)
        {
            return mivatiastudentdel.GetShotListedUniversityAndCountry(strStudentDetailsPrimaryId, strShortlist);
        }



        /// <summary>
        /// Passes the short-list row key and a type string exactly as given and returns nothing.
        /// </summary>
        public void DeleteRadGridTableWherePrimaryId(string strShortListFiledsPrimaryId, string strType)
        {
            mivatiastudentdel.DeleteRadGridTableWherePrimaryId(strShortListFiledsPrimaryId, strType);
        }

        /// <summary>
        /// Mirrors GetShotListedUniversityAndCountry, with strCompare in the slot that method uses
        /// for strShortlist.
        /// </summary>
        public DataSet GetCompareUniversityAndCountry(string strStudentDetailsPrimaryId, string strCompare)
        {
            return mivatiastudentdel.GetCompareUniversityAndCountry(strStudentDetailsPrimaryId, strCompare);
        }

        /// <summary>
        /// Forwards id, mobile number and login type in declared order and returns the resulting
        /// DataSet untouched.
        /// </summary>
        public DataSet CheckStudentAdminMobileNumberVerificationStatus(string strStudentDetailsPrimaryId, string strMobileNumber, string strLoginType)
        {
            return mivatiastudentdel.CheckStudentAdminMobileNumberVerificationStatus(strStudentDetailsPrimaryId, strMobileNumber, strLoginType);
        }


        /// <summary>
        /// Seven strings travel positionally, ending with message and registration type; a
        /// transposition between them compiles silently and would only show up in the data layer.
        /// </summary>
        public void InsertIntoTableGetGuidanceEnquiry(string strLoginType, string strStudentDetailsPrimaryId, string strName, string strEmailID, string strMobileNumber, string strMessage , string strRegistetionType)
        {
            mivatiastudentdel.InsertIntoTableGetGuidanceEnquiry(strLoginType, strStudentDetailsPrimaryId, strName, strEmailID, strMobileNumber, strMessage, strRegistetionType);
        }

        /// <summary>
        /// Parameter order differs from the insert above: mobile number comes before name and
        /// e-mail here, and the forward keeps this order.
        /// </summary>
        public void UpdateTableGetGuidanceEnquiryPopUpInnerAccountSetting(string strLoginType, string strStudentDetailsPrimaryId, string strMobileNumber, string strName, string strEmailID)
        {
            mivatiastudentdel.UpdateTableGetGuidanceEnquiryPopUpInnerAccountSetting(strLoginType, strStudentDetailsPrimaryId, strMobileNumber, strName, strEmailID);
        }

        /// <summary>
        /// Tags and Studentid are appended after the message and forwarded in those same last two
        /// positions.
        /// </summary>
        public void InsertIntoTableGetGuidanceEnquiryPopUpOuter(string strLoginType, string strName, string strEmailID, string strMobileNumber,string strMessage,string Tags,string Studentid)
        {
            mivatiastudentdel.InsertIntoTableGetGuidanceEnquiryPopUpOuter(strLoginType, strName , strEmailID, strMobileNumber, strMessage, Tags, Studentid);
        }

        /// <summary>
        /// Takes the same first five values as the outer pop-up insert, without tags or student id.
        /// </summary>
        public void InsertIntoTableStudentLiveChatMessage(string strLoginType, string strName, string strEmailID, string strMobileNumber, string strMessage)
        {
            mivatiastudentdel.InsertIntoTableStudentLiveChatMessage(strLoginType, strName, strEmailID, strMobileNumber, strMessage);
        }

        /// <summary>
        /// Forwards student key, name and mobile number in declared order; nothing is returned.
        /// </summary>
        public void UpdateTableGetGuidanceEnquiryMobileNumberVerificationStatusTrue(string strStudentDetailsPrimaryId, string strName , string strMobileNumber)
        {
            mivatiastudentdel.UpdateTableGetGuidanceEnquiryMobileNumberVerificationStatusTrue(strStudentDetailsPrimaryId , strName , strMobileNumber);
        }

        /// <summary>
        /// Unlike the inner variant above, no student key is taken, only name and mobile number.
        /// </summary>
        public void UpdateTableGetGuidanceEnquiryMobileNumberVerificationStatusTruePopUpOuter(string strName, string strMobileNumber)
        {
            mivatiastudentdel.UpdateTableGetGuidanceEnquiryMobileNumberVerificationStatusTruePopUpOuter(strName, strMobileNumber);
        }

        /// <summary>
        /// Takes no arguments, so any filtering is fixed by the data-layer method chosen rather
        /// than by a parameter.
        /// </summary>
        public DataSet GetTableGetGuidanceEnquiryWhereLoginTypeStudentLiveChat()
        {
            return mivatiastudentdel.GetTableGetGuidanceEnquiryWhereLoginTypeStudentLiveChat();
        }

        /// <summary>
        /// Forwards the counselor key string and returns the DataSet unchanged.
        /// </summary>
        public DataSet GetStudentLiveChatMessageWhereCounselorDetailsPrimaryId(string strCounselorDetailsPrimaryId)
        {
            return mivatiastudentdel.GetStudentLiveChatMessageWhereCounselorDetailsPrimaryId(strCounselorDetailsPrimaryId);
        }

        /// <summary>
        /// All three values go through untouched, so whitespace or case differences reach the data
        /// layer as the caller wrote them.
        /// </summary>
        public DataSet GetGetGuidanceEnquiryWhereNameEmailIDMobileNumber(string strName , string strEmailID , string strMobileNumber)
        {
            return mivatiastudentdel.GetGetGuidanceEnquiryWhereNameEmailIDMobileNumber(strName, strEmailID, strMobileNumber);
        }

        /// <summary>
        /// A separately named combo-box variant further down forwards the same single counselor key
        /// to a different data-layer method.
        /// </summary>
        public DataSet GetStudentDetailsToAssignCounselorWhereCounselorDetailsPrimaryId(string strCounselorDetailsPrimaryId)
        {
            return mivatiastudentdel.GetStudentDetailsToAssignCounselorWhereCounselorDetailsPrimaryId(strCounselorDetailsPrimaryId);
        }

        /// <summary>
        /// Reads by the message row key alone and returns the DataSet unchanged.
        /// </summary>
        public DataSet GetStudentLiveChatMessageWhereStudentLiveChatMessagePrimaryId(string strStudentLiveChatMessagePrimaryId)
        {
            return mivatiastudentdel.GetStudentLiveChatMessageWhereStudentLiveChatMessagePrimaryId(strStudentLiveChatMessagePrimaryId);
        }

        /// <summary>
        /// Five values forwarded positionally; strProfileImagePath is plain text and no file check
        /// happens here.
        /// </summary>
        public void UpdateTableStudentDetails(string strStudentDetailsPrimaryId, string strLoginName, string strFirstName, string strLastName, string strProfileImagePath)
        {
            mivatiastudentdel.UpdateTableStudentDetails(strStudentDetailsPrimaryId, strLoginName, strFirstName, strLastName, strProfileImagePath);
        }

        /// <summary>
        /// strType is the last argument and is passed on without being inspected, so this layer
        /// does not branch on it.
        /// </summary>
        public void UpdateMobileNoAndPasswordTableStudentDetails(string strStudentDetailsPrimaryId, string strLoginName, string MobileNo,string strType)
        {
            mivatiastudentdel.UpdateMobileNoAndPasswordTableStudentDetails(strStudentDetailsPrimaryId, strLoginName, MobileNo, strType);
        }

        /// <summary>
        /// The int result is the data layer's value, unchanged.
        /// </summary>
        public int InsertIntoStudentHeigherSecondary(string strStudentDetailsPrimaryId, string strStudentName, string strPercentageHigher, string strSchoolInstituteHigher, string strBoardHigher, string strSelectHigherSecondary, string strPassedHigher, string strfuMarksheethigher, string strfuCertificatehigher, string PursuingHigher)
        {
            // Ten strings forwarded in declared order; PursuingHigher lacks the str prefix but is
            // passed in the same positional way.
            return mivatiastudentdel.InsertIntoStudentHeigherSecondary(strStudentDetailsPrimaryId, strStudentName, strPercentageHigher, strSchoolInstituteHigher, strBoardHigher, strSelectHigherSecondary, strPassedHigher, strfuMarksheethigher, strfuCertificatehigher, PursuingHigher);
        }

        /// <summary>
        /// Six strings in declared order; the role id and role name are separate arguments and are
        /// not cross-checked here.
        /// </summary>
        public void InsertIntoTabletblStudentDocuments(string strStudentDetailsPrimaryId, string strRolePrimaryId, string strRoleName, string strLoginType, string strLoginName, string strStudentName)
        {
            mivatiastudentdel.InsertIntoTabletblStudentDocuments(strStudentDetailsPrimaryId, strRolePrimaryId, strRoleName, strLoginType, strLoginName, strStudentName);
        }


        public int InsertIntoStudentSeniorSecondary(string strStudentDetailsPrimaryId, string strStudentName, string strPercentageSenior, string strSchoolInstituteSenior, string strBoardSenior, string strDepartmentSenior, string strSelectSeniorSecondary, string strPassedSenior, string strfuMarksheetsenior, string strfuCertificatesenior, string strPursuingSenior)
        {
            // Eleven strings forwarded; compared with the higher-secondary insert it carries an
            // extra department argument between board and the select value.
            return mivatiastudentdel.InsertIntoStudentSeniorSecondary(strStudentDetailsPrimaryId, strStudentName, strPercentageSenior, strSchoolInstituteSenior, strBoardSenior, strDepartmentSenior, strSelectSeniorSecondary, strPassedSenior, strfuMarksheetsenior, strfuCertificatesenior, strPursuingSenior);
        }


        /// <summary>
        /// Takes 27 strings: ten leading fields, eight semester upload slots, a provisional and a
        /// certificate slot, four yearly slots, degree and certificate slots, and the pursuing
        /// value, all forwarded in that order.
        /// </summary>
        public int InsertIntoStudentGraduation(string strStudentDetailsPrimaryId, string strStudentName, string strPercentageGraduation, string strSchoolInstituteGraduation, string strUniversityNameGraduation, string strCourseNameGraduation, string strStreamDepartmentGraduation, string strSelectGraduation, string strPassedGraduation, string strSelectSettingsGraduation, string strFileUploadgraduationsem1, string strFileUploadgraduationsem2, string strFileUploadgraduationsem3, string strFileUploadgraduationsem4, string strFileUploadgraduationsem5, string strFileUploadgraduationsem6, string strFileUploadgraduationsem7, string strFileUploadgraduationsem8, string strFileUploadPravisionorsemgraduation, string strFileUploadcertificatesemgraduation, string strFileUploadgraduationyear1, string strFileUploadgraduationyear2, string strFileUploadgraduationyear3, string strFileUploadgraduationyear4, string strFileUploadDegreeYeargraduation, string strFileUploadCertificateYeargraduation, string strPursuingGraduation)
        {
            return mivatiastudentdel.InsertIntoStudentGraduation(strStudentDetailsPrimaryId, strStudentName, strPercentageGraduation, strSchoolInstituteGraduation, strUniversityNameGraduation, strCourseNameGraduation, strStreamDepartmentGraduation, strSelectGraduation, strPassedGraduation, strSelectSettingsGraduation, strFileUploadgraduationsem1, strFileUploadgraduationsem2, strFileUploadgraduationsem3, strFileUploadgraduationsem4, strFileUploadgraduationsem5, strFileUploadgraduationsem6, strFileUploadgraduationsem7, strFileUploadgraduationsem8, strFileUploadPravisionorsemgraduation, strFileUploadcertificatesemgraduation, strFileUploadgraduationyear1, strFileUploadgraduationyear2, strFileUploadgraduationyear3, strFileUploadgraduationyear4, strFileUploadDegreeYeargraduation, strFileUploadCertificateYeargraduation, strPursuingGraduation);
        }


        /// <summary>
        /// Same layout as the graduation insert but with six semester slots and three yearly slots,
        /// 24 strings in all, forwarded in declared order.
        /// </summary>
        public int InsertIntoStudentPostGraduation(string strStudentDetailsPrimaryId, string strStudentName, string strPercentagePostgraduation, string strSchoolInstitutePostgraduation, string strUniversityNamePostgraduation, string strCourseNamePostgraduation, string strStreamDepartmentPostgraduation, string strSelectPostGraduation, string strPassedPostgraduation, string strSelectSettingsPostGraduation, string strFileUploadPostgraduationsem1, string strFileUploadPostgraduationsem2, string strFileUploadPostgraduationsem3, string strFileUploadPostgraduationsem4, string strFileUploadPostgraduationsem5, string strFileUploadPostgraduationsem6, string strFileUploadPravisionorsemPostgraduation, string strFileUploadcertificatesemPostgraduation, string strFileUploadPostgraduationyear1, string strFileUploadPostgraduationyear2, string strFileUploadPostgraduationyear3, string strFileUploadDegreeYearPostgraduation, string strFileUploadCertificateYearPostgraduation, string PursuingPostgraduation)
        {
            return mivatiastudentdel.InsertIntoStudentPostGraduation(strStudentDetailsPrimaryId, strStudentName, strPercentagePostgraduation, strSchoolInstitutePostgraduation, strUniversityNamePostgraduation, strCourseNamePostgraduation, strStreamDepartmentPostgraduation, strSelectPostGraduation, strPassedPostgraduation, strSelectSettingsPostGraduation, strFileUploadPostgraduationsem1, strFileUploadPostgraduationsem2, strFileUploadPostgraduationsem3, strFileUploadPostgraduationsem4, strFileUploadPostgraduationsem5, strFileUploadPostgraduationsem6, strFileUploadPravisionorsemPostgraduation, strFileUploadcertificatesemPostgraduation, strFileUploadPostgraduationyear1, strFileUploadPostgraduationyear2, strFileUploadPostgraduationyear3, strFileUploadDegreeYearPostgraduation, strFileUploadCertificateYearPostgraduation, PursuingPostgraduation);
        }



        /// <summary>
        /// Matches the post-graduation layout slot for slot, 24 strings, forwarded in declared
        /// order.
        /// </summary>
        public int InsertIntoStudentOther(string strStudentDetailsPrimaryId, string strStudentName, string strPercentageOthers, string strSchoolInstituteOthers, string strUniversityNameOthers, string strCourseNameOthers, string strStreamDepartmentOthers, string strSelectOthers, string strPassedOthers, string strSelectSettingsOthers, string strFileUploadOthersem1, string strFileUploadOthersem2, string strFileUploadOthersem3, string strFileUploadOthersem4, string strFileUploadOthersem5, string strFileUploadOthersem6, string strFileUploadPravisionorsemOther, string strFileUploadcertificatesemOther, string strFileUploadOtheryear1, string strFileUploadOtheryear2, string strFileUploadOtheryear3, string strFileUploadDegreeYearOther, string strFileUploadCertificateYearOther, string strPursuingOthers)
        {
            return mivatiastudentdel.InsertIntoStudentOther(strStudentDetailsPrimaryId, strStudentName, strPercentageOthers, strSchoolInstituteOthers, strUniversityNameOthers, strCourseNameOthers, strStreamDepartmentOthers, strSelectOthers, strPassedOthers, strSelectSettingsOthers, strFileUploadOthersem1, strFileUploadOthersem2, strFileUploadOthersem3, strFileUploadOthersem4, strFileUploadOthersem5, strFileUploadOthersem6, strFileUploadPravisionorsemOther, strFileUploadcertificatesemOther, strFileUploadOtheryear1, strFileUploadOtheryear2, strFileUploadOtheryear3, strFileUploadDegreeYearOther, strFileUploadCertificateYearOther, strPursuingOthers);
        }


        /// <summary>
        /// Unlike the numbered variants below, which return int, this full-profile write is void,
        /// so the caller gets no result value from it.
        /// </summary>
        public void InsertIntoStudentGeneralInfoAndPersonalProfile(string strStudentDetailsPrimaryId, string strStudentName, string strSelectGender, string strStudentDateOfBirth, string strAddress, string strCountryName, string strStateName, string strCityName, string strZipCode, string strPermanentAddress, string strPermanentState, string strPermanentCity, string strPermanentZipCode, string strMobileNumber, string strEmailID, string strLoveOrhate, string strDenyAccept, string strIELTSTOEFLPTESCOREPersonalProfile, string strGMATScorePersonalProfile, string strGREScorePersonalProfile, string strFileUploadPTESCORE, string strFileUploadGMATESCORE, string strFileUploadGRESCORE, string strSelectLevelOfStudyPersonalProfile, string strSelectAreYouEmployed, string strSelectYearOfExperiencePersonalProfile, string strFileUploadjoininglatter, string strFileUploadexplatter1, string strFileUploadexplatter2, string strFileUploadexplatter3, string strFileUploadexplatter4, string strFileUploadexplatter5, string strFileUploadlatter1, string strFileUploadlatter2, string strFileUploadlatter3, string strFileuploadextracaricular1, string strFileuploadextracaricular2, string strFileuploadextracaricular3, string strFileuploadextracaricular4, string strFileuploadextracaricular5, string strFileUploadsop1, string strFileUploadsop2, string strFileUploadsop3)
        {
            mivatiastudentdel.InsertIntoStudentGeneralInfoAndPersonalProfile(strStudentDetailsPrimaryId, strStudentName, strSelectGender, strStudentDateOfBirth, strAddress, strCountryName, strStateName, strCityName, strZipCode, strPermanentAddress, strPermanentState, strPermanentCity, strPermanentZipCode, strMobileNumber, strEmailID, strLoveOrhate, strDenyAccept, strIELTSTOEFLPTESCOREPersonalProfile, strGMATScorePersonalProfile, strGREScorePersonalProfile, strFileUploadPTESCORE, strFileUploadGMATESCORE, strFileUploadGRESCORE, strSelectLevelOfStudyPersonalProfile, strSelectAreYouEmployed, strSelectYearOfExperiencePersonalProfile, strFileUploadjoininglatter, strFileUploadexplatter1, strFileUploadexplatter2, strFileUploadexplatter3, strFileUploadexplatter4, strFileUploadexplatter5, strFileUploadlatter1, strFileUploadlatter2, strFileUploadlatter3, strFileuploadextracaricular1, strFileuploadextracaricular2, strFileuploadextracaricular3, strFileuploadextracaricular4, strFileuploadextracaricular5, strFileUploadsop1, strFileUploadsop2, strFileUploadsop3);
        }

        /// <summary>
        /// Writes a subset of the profile fields ending with ProfileImage and returns the data
        /// layer's int unchanged.
        /// </summary>
        public int InsertIntoStudentGeneralInfoAndPersonalProfile2(string strStudentDetailsPrimaryId, string strStudentName, string strSelectGender, string strStudentDateOfBirth, string strAddress, string strCountryName, string strStateName, string strCityName, string strZipCode, string strMobileNumber, string strEmailID, string strLoveOrhate, string strDenyAccept, string ProfileImage)
        {
            return mivatiastudentdel.InsertIntoStudentGeneralInfoAndPersonalProfile2(strStudentDetailsPrimaryId, strStudentName, strSelectGender, strStudentDateOfBirth, strAddress, strCountryName, strStateName, strCityName, strZipCode, strMobileNumber, strEmailID, strLoveOrhate, strDenyAccept, ProfileImage);
        }

        /// <summary>
        /// GMAT and GRE values are interleaved as score, file, score, file, followed by the radio
        /// selection; callers must keep that order.
        /// </summary>
        public int InsertIntoStudentGeneralInfoAndPersonalProfile3(string strStudentDetailsPrimaryId, string strGMATScorePersonalProfile, string strFileUploadGMATESCORE, string strGREScorePersonalProfile, string strFileUploadGRESCORE, string strradiobuttonselected)
        {
            return mivatiastudentdel.InsertIntoStudentGeneralInfoAndPersonalProfile3(strStudentDetailsPrimaryId, strGMATScorePersonalProfile, strFileUploadGMATESCORE, strGREScorePersonalProfile, strFileUploadGRESCORE, strradiobuttonselected);
        }

        /// <summary>
        /// Forwards the key with five extracurricular upload slots in numbered order.
        /// </summary>
        public int InsertIntoStudentGeneralInfoAndPersonalProfile4(string strStudentDetailsPrimaryId, string strFileuploadextracaricular1, string strFileuploadextracaricular2, string strFileuploadextracaricular3, string strFileuploadextracaricular4, string strFileuploadextracaricular5)
        {
            return mivatiastudentdel.InsertIntoStudentGeneralInfoAndPersonalProfile4(strStudentDetailsPrimaryId, strFileuploadextracaricular1, strFileuploadextracaricular2, strFileuploadextracaricular3, strFileuploadextracaricular4, strFileuploadextracaricular5);
        }

        /// <summary>
        /// Forwards the key with three upload slots in numbered order.
        /// </summary>
        public int InsertIntoStudentGeneralInfoAndPersonalProfile5(string strStudentDetailsPrimaryId, string strFileUploadlatter1, string strFileUploadlatter2, string strFileUploadlatter3)
        {
            return mivatiastudentdel.InsertIntoStudentGeneralInfoAndPersonalProfile5(strStudentDetailsPrimaryId, strFileUploadlatter1, strFileUploadlatter2, strFileUploadlatter3);
        }

        /// <summary>
        /// Accepts only the first upload slot of the three that the full-profile methods take.
        /// </summary>
        public int InsertIntoStudentGeneralInfoAndPersonalProfile6(string strStudentDetailsPrimaryId, string strFileUploadsop1)
        {
            return mivatiastudentdel.InsertIntoStudentGeneralInfoAndPersonalProfile6(strStudentDetailsPrimaryId, strFileUploadsop1);
        }

        /// <summary>
        /// Forwards one free-text argument alongside the key and returns the int as is.
        /// </summary>
        public int InsertIntoStudentGeneralInfoAndPersonalProfile7(string strStudentDetailsPrimaryId, string strAchievements)
        {
            return mivatiastudentdel.InsertIntoStudentGeneralInfoAndPersonalProfile7(strStudentDetailsPrimaryId, strAchievements);
        }

        /// <summary>
        /// Four link strings forwarded in declared order, Facebook, LinkedIn, Google Plus, then
        /// Twitter.
        /// </summary>
        public int InsertIntoStudentGeneralInfoAndPersonalProfile8(string strStudentDetailsPrimaryId, string strFacebookLink, string strLinkedinLink, string strGooglePlusLink, string strTwiterLink)
        {
            return mivatiastudentdel.InsertIntoStudentGeneralInfoAndPersonalProfile8(strStudentDetailsPrimaryId, strFacebookLink, strLinkedinLink, strGooglePlusLink, strTwiterLink);
        }

        /// <summary>
        /// Compared with the void full-profile write, this drops gender, address, country and the
        /// permanent-address fields and appends two file-type strings at the end.
        /// </summary>
        public int InsertIntoStudentGeneralInfoAndPersonalProfileAndApplyUniversityCount(string strStudentDetailsPrimaryId, string strStudentName, string strStudentDateOfBirth, string strStateName, string strCityName, string strZipCode, string strMobileNumber, string strEmailID, string strLoveOrhate, string strDenyAccept, string strIELTSTOEFLPTESCOREPersonalProfile, string strGMATScorePersonalProfile, string strGREScorePersonalProfile, string strFileUploadPTESCORE, string strFileUploadGMATESCORE, string strFileUploadGRESCORE, string strSelectLevelOfStudyPersonalProfile, string strSelectAreYouEmployed, string strSelectYearOfExperiencePersonalProfile, string strFileUploadjoininglatter, string strFileUploadexplatter1, string strFileUploadexplatter2, string strFileUploadexplatter3, string strFileUploadexplatter4, string strFileUploadexplatter5, string strFileUploadlatter1, string strFileUploadlatter2, string strFileUploadlatter3, string strFileuploadextracaricular1, string strFileuploadextracaricular2, string strFileuploadextracaricular3, string strFileuploadextracaricular4, string strFileuploadextracaricular5, string strFileUploadsop1, string strFileUploadsop2, string strFileUploadsop3, string IeltsToeflPteFileType, string GmatGreFileType)
        {
            return mivatiastudentdel.InsertIntoStudentGeneralInfoAndPersonalProfileAndApplyUniversityCount(strStudentDetailsPrimaryId, strStudentName, strStudentDateOfBirth, strStateName, strCityName, strZipCode, strMobileNumber, strEmailID, strLoveOrhate, strDenyAccept, strIELTSTOEFLPTESCOREPersonalProfile, strGMATScorePersonalProfile, strGREScorePersonalProfile, strFileUploadPTESCORE, strFileUploadGMATESCORE, strFileUploadGRESCORE, strSelectLevelOfStudyPersonalProfile, strSelectAreYouEmployed, strSelectYearOfExperiencePersonalProfile, strFileUploadjoininglatter, strFileUploadexplatter1, strFileUploadexplatter2, strFileUploadexplatter3, strFileUploadexplatter4, strFileUploadexplatter5, strFileUploadlatter1, strFileUploadlatter2, strFileUploadlatter3, strFileuploadextracaricular1, strFileuploadextracaricular2, strFileuploadextracaricular3, strFileuploadextracaricular4, strFileuploadextracaricular5, strFileUploadsop1, strFileUploadsop2, strFileUploadsop3, IeltsToeflPteFileType, GmatGreFileType);
        }

        /// <summary>
        /// Uses the same counselor key as the non-combo-box variant above but reaches a separately
        /// named data-layer method.
        /// </summary>
        public DataSet GetStudentDetailsToAssignCounselorWhereCounselorDetailsPrimaryIdRadComboBox(string strCounselorDetailsPrimaryId)
        {
            return mivatiastudentdel.GetStudentDetailsToAssignCounselorWhereCounselorDetailsPrimaryIdRadComboBox(strCounselorDetailsPrimaryId);
        }

        /// <summary>
        /// Returns the DataSet unchanged; binding it to any control is left to the caller.
        /// </summary>
        public DataSet GetStudentDetailsWhereStudentDetailsPrimaryIdBindToRepeater(string strStudentDetailsPrimaryId)
        {
            return mivatiastudentdel.GetStudentDetailsWhereStudentDetailsPrimaryIdBindToRepeater(strStudentDetailsPrimaryId);
        }

        /// <summary>
        /// The first parameter is spelled StudentDetailPrimaryId, but it occupies the same first
        /// slot the other student keys use.
        /// </summary>
        public DataSet GetAplliedUniversity(string strStudentDetailPrimaryId, string strUniversityPrimaryId)
        {
            return mivatiastudentdel.GetAplliedUniversity(strStudentDetailPrimaryId, strUniversityPrimaryId);
        }

        /// <summary>
        /// Returns a DataSet, not an int, despite the Insert prefix; StudentIntakeID is the only
        /// int among the fourteen parameters and sits between the course answers and SOP.
        /// </summary>
        public DataSet InsertIntoStudentDetailsSetApplyUniversityCount(string strStudentDetailsPrimaryId, string strUniversityDetailsPrimaryId, string strUniversityOfferCoursesPrimaryId, string strCourseName, string UniversityName, string UniversityApplicationAnswer1, string UniversityApplicationAnswer2, string  CourseApplicationAnswer1, string  CourseApplicationAnswer2,int StudentIntakeID,string SOP, string LOR1, string LOR2,string LOR3)
        {
            return mivatiastudentdel.InsertIntoStudentDetailsSetApplyUniversityCount(strStudentDetailsPrimaryId, strUniversityDetailsPrimaryId, strUniversityOfferCoursesPrimaryId,strCourseName , UniversityName,UniversityApplicationAnswer1, UniversityApplicationAnswer2, CourseApplicationAnswer1, CourseApplicationAnswer2, StudentIntakeID, SOP, LOR1, LOR2, LOR3);
        }

        /// <summary>
        /// Six strings forwarded in declared order; nothing is returned to the caller.
        /// </summary>
        public void InsertUniversityCliamsList(string UniversityId, string Name, string OfficalEmailID, string AreaCode, string MobileNumber, string MivaTiaServices)
        {
            mivatiastudentdel.InsertUniversityCliamsList(UniversityId, Name, OfficalEmailID, AreaCode, MobileNumber, MivaTiaServices);
        }

        /// <summary>
        /// Forwards the student key and returns the DataSet untouched.
        /// </summary>
        public DataSet GetMyProfileProgressBar(string strStudentDetailsPrimaryId)
        {
            return mivatiastudentdel.GetMyProfileProgressBar(strStudentDetailsPrimaryId);
        }

        /// <summary>
        /// Despite the method name, the first argument is the student key, with ApplicationType
        /// forwarded second.
        /// </summary>
        public DataSet GetStudentApplyNowWhereStudentApplyNowPrimaryId(string strStudentDetailsPrimaryId, string ApplicationType)
        {
            return mivatiastudentdel.GetStudentApplyNowWhereStudentApplyNowPrimaryId(strStudentDetailsPrimaryId, ApplicationType);
        }
        /// <summary>
        /// strFileUploadPTESCORE and strFileUploadPTEScore differ only in letter case, which C#
        /// treats as two names; they go out as the second and third arguments respectively.
        /// </summary>
        public int InsertIntoTableStudentDocumentsFromPersonalProfileIELTSTOEFLPTEScoreDocs(string StudentDetailsPrimaryId , string strFileUploadPTESCORE, string strFileUploadPTEScore, string strradiobuttonselected)
        {
            return mivatiastudentdel.InsertIntoTableStudentDocumentsFromPersonalProfileIELTSTOEFLPTEScoreDocs(StudentDetailsPrimaryId, strFileUploadPTESCORE, strFileUploadPTEScore, strradiobuttonselected);
        }

        /// <summary>
        /// Takes no arguments and returns the data layer's DataSet.
        /// </summary>
        public DataSet GetStudentDetailsToCounsellingCouponCode()
        {
            return mivatiastudentdel.GetStudentDetailsToCounsellingCouponCode();
        }

        /// <summary>
        /// Parameterless, like the all-student variant that follows it.
        /// </summary>
        public DataSet getStudentForCouponsnewstudent()
        {
            return mivatiastudentdel.getStudentForCouponsnewstudent();
        }

        /// <summary>
        /// Parameterless read returning the DataSet unchanged.
        /// </summary>
        public DataSet getStudentForCouponsforallstududent()
        {
            return mivatiastudentdel.getStudentForCouponsforallstududent();
        }


        /// <summary>
        /// Forwards only the student key.
        /// </summary>
        public DataSet checkApplicationStatusP(string strStudentDetailsPrimaryId)
        {
            return mivatiastudentdel.checkApplicationStatusP(strStudentDetailsPrimaryId);
        }

        /// <summary>
        /// filterType comes first, ahead of name and the student key, and all three pass unchanged.
        /// </summary>
        public DataSet StudentApplicationDetailsP(string filterType, string name, string strStudentDetailsPrimaryId)
        {
            return mivatiastudentdel.StudentApplicationDetailsP(filterType, name, strStudentDetailsPrimaryId);
        }

        /// <summary>
        /// Four strings forwarded; status and next-step text are not validated here, and the int
        /// result is returned as is.
        /// </summary>
        public int UpdateStudentNotificationsP(string strStudentDetailsPrimaryId,string strUniversityDetailsPrimaryId,string strAppStatus,string strNextStep)
        {
            return mivatiastudentdel.UpdateStudentNotificationsP(strStudentDetailsPrimaryId, strUniversityDetailsPrimaryId, strAppStatus, strNextStep);
        }

        /// <summary>
        /// Returns a DataSet despite the Update prefix, so callers read any outcome from the
        /// returned tables.
        /// </summary>
        public DataSet UpdateToDoP(string strStudentDetailsPrimaryId, string strUniversityDetailsPrimaryID, string strAdminResponseToDo, string strActionTakenTodo,string strSubject)
        {
            return mivatiastudentdel.UpdateToDoP(strStudentDetailsPrimaryId, strUniversityDetailsPrimaryID, strAdminResponseToDo, strActionTakenTodo, strSubject);
        }

        /// <summary>
        /// Forwards only the student key.
        /// </summary>
        public DataSet GetToDosP(string strStudentDetailsPrimaryId)
        {
            return mivatiastudentdel.GetToDosP(strStudentDetailsPrimaryId);
        }

        /// <summary>
        /// Forwards CountryCourseID and Type in declared order.
        /// </summary>
        public DataSet BindAllStudentsP(string CountryCourseID,string Type)
        {
            return mivatiastudentdel.BindAllStudentsP(CountryCourseID, Type);
        }

        /// <summary>
        /// Forwards only the student key.
        /// </summary>
        public DataSet GetStudentDetailsForAdminCheckP(string strStudentDetailsPrimaryId)
        {
            return mivatiastudentdel.GetStudentDetailsForAdminCheckP(strStudentDetailsPrimaryId);
        }

        /// <summary>
        /// Takes just the filter string, with no student key.
        /// </summary>
        public DataSet GetStudentApplicationStatusP( string filterType)
        {
            return mivatiastudentdel.GetStudentApplicationStatusP( filterType);
        }

        /// <summary>
        /// Forwards only the student key.
        /// </summary>
        public DataSet StudentProfileLoadP(string strStudentDetailsPrimaryId)
        {
            return mivatiastudentdel.StudentProfileLoadP(strStudentDetailsPrimaryId);
        }

        /// <summary>
        /// StudentId stays a string; no parsing to a number happens in this layer.
        /// </summary>
        public DataSet CheckShortlistingPaymentDetail(string StudentId)
        {
            return mivatiastudentdel.CheckShortlistingPaymentDetail(StudentId);
        }

        /// <summary>
        /// Same single-string pattern as the payment check above.
        /// </summary>
        public DataSet CheckAlreadyAppliedForRecomm(string StudentId)
        {
            return mivatiastudentdel.CheckAlreadyAppliedForRecomm(StudentId);
        }

        /// <summary>
        /// First of two StudentRecommendationP overloads: this one takes the student key first and
        /// returns DataSet, while the one further down takes five arguments with the student key
        /// fourth and returns int.
        /// </summary>
        public DataSet StudentRecommendationP(string strStudentDetailsPrimaryId,string strUniversity,string strCourse,string strCountry)
        {
            return mivatiastudentdel.StudentRecommendationP(strStudentDetailsPrimaryId,strUniversity,strCourse,strCountry);
        }

        /// <summary>
        /// Four strings forwarded; Condition and Type are passed without interpretation.
        /// </summary>
        public DataSet GetShortListedAndCompareCountry(string strStudentDetailsPrimaryId, string strUniversityCountryDetailsPrimeryID,string Condition,string Type)
        {
            return mivatiastudentdel.GetShortListedAndCompareCountry(strStudentDetailsPrimaryId , strUniversityCountryDetailsPrimeryID,Condition,Type);
        }

        /// <summary>
        /// The student key is typed object here, while the other student keys in this class are
        /// strings; whatever object the caller passes goes on without conversion.
        /// </summary>
        public void InsertIntotblUniversityFollowers(object strStudentDetailsPrimaryId, string strUniversityDetailsPrimeryID, string StudentFirstName, string StudentLastName, string StudentProfileImage)
        {
            mivatiastudentdel.InsertIntotblUniversityFollowers(strStudentDetailsPrimaryId, strUniversityDetailsPrimeryID, StudentFirstName, StudentLastName, StudentProfileImage);
        }

        /// <summary>
        /// Reads by the student and university key pair, in that order.
        /// </summary>
        public DataSet GetFromtblUniversityFollowers(string strStudentDetailsPrimaryId, string strUniversityDetailsPrimeryID)
        {
            return mivatiastudentdel.GetFromtblUniversityFollowers(strStudentDetailsPrimaryId, strUniversityDetailsPrimeryID);
        }

        /// <summary>
        /// Takes only the university key.
        /// </summary>
        public DataSet CountUniversityFollowers(string strUniversityDetailsPrimeryID)
        {
            return mivatiastudentdel.CountUniversityFollowers(strUniversityDetailsPrimeryID);
        }

        /// <summary>
        /// Takes only the university key; the method name is the same one the data layer uses.
        /// </summary>
        public DataSet BindStudentAccordingUniversistyFollowers(string strUniversityDetailsPrimeryID)
        {
            return mivatiastudentdel.BindStudentAccordingUniversistyFollowers(strUniversityDetailsPrimeryID);
        }


        /// <summary>
        /// Twelve strings: the key, one joining-letter value, five experience-letter values and
        /// five extracurricular values, in that order.
        /// </summary>
        public void UpdatePersonalProfileP(string StudentDetailsPrimaryId, string PersonalProfileUploadResendJoiningLetterDocs, string PersonalProfileReleavingExperianceLatterDocs1, string PersonalProfileReleavingExperianceLatterDocs2, string PersonalProfileReleavingExperianceLatterDocs3, string PersonalProfileReleavingExperianceLatterDocs4, string PersonalProfileReleavingExperianceLatterDocs5, string PersonalProfileExtraCurricularActivitiesDocs1, string PersonalProfileExtraCurricularActivitiesDocs2, string PersonalProfileExtraCurricularActivitiesDocs3, string PersonalProfileExtraCurricularActivitiesDocs4, string PersonalProfileExtraCurricularActivitiesDocs5)
        {
            mivatiastudentdel.UpdatePersonalProfileP(StudentDetailsPrimaryId, PersonalProfileUploadResendJoiningLetterDocs, PersonalProfileReleavingExperianceLatterDocs1, PersonalProfileReleavingExperianceLatterDocs2, PersonalProfileReleavingExperianceLatterDocs3, PersonalProfileReleavingExperianceLatterDocs4, PersonalProfileReleavingExperianceLatterDocs5, PersonalProfileExtraCurricularActivitiesDocs1, PersonalProfileExtraCurricularActivitiesDocs2, PersonalProfileExtraCurricularActivitiesDocs3, PersonalProfileExtraCurricularActivitiesDocs4, PersonalProfileExtraCurricularActivitiesDocs5);
        }

        /// <summary>
        /// Score and file are separate string arguments; the score is not parsed as a number here.
        /// </summary>
        public void UpdateIeltsP(string StudentDetailsPrimaryId, string IeltsScore, string IeltsUploadedFile)
        {
            mivatiastudentdel.UpdateIeltsP(StudentDetailsPrimaryId, IeltsScore, IeltsUploadedFile);
        }

        /// <summary>
        /// Forwards key and resume value and returns the data layer's int unchanged.
        /// </summary>
        public int InsertIntoStudentResumeDocumentP(string strStudentDetailsPrimaryId, string strFileUploadResume)
        {
            return mivatiastudentdel.InsertIntoStudentResumeDocumentP(strStudentDetailsPrimaryId, strFileUploadResume);
        }

        /// <summary>
        /// Parameterless read.
        /// </summary>
        public DataSet ViewAllStudentsP()
        {
            return mivatiastudentdel.ViewAllStudentsP();
        }

        /// <summary>
        /// A separate method name from the parameterless one above, taking a counsellor id string.
        /// </summary>
        public DataSet ViewAllStudentsPs(string counsellorid)
        {
            return mivatiastudentdel.ViewAllStudentsPs(counsellorid);
        }

        /// <summary>
        /// Forwards only the student id string.
        /// </summary>
        public DataSet SelectStudentDetail(string StudentId)
        {
            return mivatiastudentdel.SelectStudentDetail(StudentId);
        }

        /// <summary>
        /// Two-argument variant of the activation update, without the student name that
        /// UpdateTableStudentAdminIsActive takes.
        /// </summary>
        public void StudentDetailsIsActive(string strStudentDetailsPrimaryId, string strIsActive)
        {
            mivatiastudentdel.StudentDetailsIsActive(strStudentDetailsPrimaryId, strIsActive);
        }

        /// <summary>
        /// Ten strings; strStudentName comes last here, whereas most profile methods in this class
        /// take the name second.
        /// </summary>
        public void GeneralInfo(string strStudentDetailsPrimaryId, string strStudentDateOfBirth, string strStateName, string strCityName, string strZipCode, string strMobileNumber, string strEmailID, string strLoveOrhate, string strDenyAccept, string strStudentName)
        { 
            mivatiastudentdel.GeneralInfo(strStudentDetailsPrimaryId, strStudentDateOfBirth, strStateName, strCityName, strZipCode, strMobileNumber, strEmailID, strLoveOrhate, strDenyAccept, strStudentName);
        }

        /// <summary>
        /// Calls the data layer's delQuickSearchCourse, whose name differs from this one only in
        /// prefix.
        /// </summary>
        public DataSet  LibQuickSearchCourse(string UniversityID)
        {
            return mivatiastudentdel.delQuickSearchCourse(UniversityID);
        }

        /// <summary>
        /// Nine strings: key, employed value, experience value, joining letter, then five
        /// experience-letter values.
        /// </summary>
        public int workInfo(string strStudentPrimaryId, string strSelectAreYouEmployed, string strSelectYearOfExperiencePersonalProfile, string strFileUploadjoininglatter, string strFileUploadexplatter1, string strFileUploadexplatter2, string strFileUploadexplatter3, string strFileUploadexplatter4, string strFileUploadexplatter5)
        {
            return mivatiastudentdel.workInfo(strStudentPrimaryId, strSelectAreYouEmployed, strSelectYearOfExperiencePersonalProfile, strFileUploadjoininglatter, strFileUploadexplatter1, strFileUploadexplatter2, strFileUploadexplatter3, strFileUploadexplatter4, strFileUploadexplatter5);
        }
         
        /// <summary>
        /// Reads by receiver name rather than by any id.
        /// </summary>
        public DataSet GetReceiverType(string strReceiverName)
        {
         return mivatiastudentdel.GetReceiverType(strReceiverName);
        }


        /// <summary>
        /// Forwards only the student key.
        /// </summary>
        public DataSet GetToDosForDashboard(string strStudentDetailsPrimaryId)
        {
            return mivatiastudentdel.GetToDosForDashboard(strStudentDetailsPrimaryId);
        }
        /// <summary>
        /// Same argument as GetToDosForDashboard but mapped to a separately named data-layer
        /// method.
        /// </summary>
        public DataSet GetAllToDosForDashboard(string strStudentDetailsPrimaryId)
        {
            return mivatiastudentdel.GetAllToDosForDashboard(strStudentDetailsPrimaryId);
        }
        /// <summary>
        /// Adds a university id after the student key.
        /// </summary>
        public DataSet GetAllToDosForDashboard1(string strStudentDetailsPrimaryId,string Universityid)
        {
            return mivatiastudentdel.GetAllToDosForDashboard1(strStudentDetailsPrimaryId,Universityid);
        }

        /// <summary>
        /// Forwards only the student id string.
        /// </summary>
        public DataSet getUniversityRecommendation(string strstudentID)
        {
            return mivatiastudentdel.getUniversityRecommendation(strstudentID);
        }


        /// <summary>
        /// Forwards only the student id string.
        /// </summary>
        public DataSet getAllToDo(string strstudentID)
        {
            return mivatiastudentdel.getAllToDo(strstudentID);
        }

        /// <summary>
        /// Only the student id is passed; no phone number goes to the data layer from here.
        /// </summary>
        public DataSet CheckStudentPhone(string studID)
        {
            return mivatiastudentdel.CheckStudentPhone(studID);
        } 

        /// <summary>
        /// Forwards only the student id string.
        /// </summary>
        public DataSet BindStudentChatContacts(string Studentid)
        {
            return mivatiastudentdel.BindStudentChatContacts(Studentid);
        }

        /// <summary>
        /// Student id first, then university id.
        /// </summary>
        public DataSet GetMyAppStatus(string StudentId, string univID)
        {
            return mivatiastudentdel.GetMyAppStatus(StudentId, univID);
        }

        /// <summary>
        /// Old password comes before new; msg is forwarded as out, and C# requires the data layer
        /// to assign it before returning normally, so msg is always set when this method returns
        /// without throwing.
        /// </summary>
        public DataSet ChangePassword(string password, string newPassword, string studentPrimaryID, out int msg)
        {
            return mivatiastudentdel.ChangePassword(password, newPassword, studentPrimaryID, out msg);
        }

        /// <summary>
        /// Void forward; the picture value is passed as given.
        /// </summary>
        public void UpdateTableStudentProfilePic(string StudentId, string StudentProfilePic)
        {
            mivatiastudentdel.UpdateTableStudentProfilePic(StudentId, StudentProfilePic);
        }

        /// <summary>
        /// The e-mail value goes through unchanged, with no format check here.
        /// </summary>
        public void UpdateTableStudentEmail(string StudentId, string StudentEmailID)
        {
            mivatiastudentdel.UpdateTableStudentEmail(StudentId, StudentEmailID);
        }

        /// <summary>
        /// The mobile value goes through unchanged, with no format check here.
        /// </summary>
        public void UpdateTableStudentMobile(string StudentId, string StudentMobileNo)
        {
            mivatiastudentdel.UpdateTableStudentMobile(StudentId, StudentMobileNo);
        }

        /// <summary>
        /// Follow is the only bool parameter in this class and is handed straight to
        /// DelUniversityFollow, whose int is returned.
        /// </summary>
        public int libUniversityFollow(string UnivserityId, string StudentId, bool Follow)
        {
            return mivatiastudentdel.DelUniversityFollow(UnivserityId, StudentId, Follow);
        }

        /// <summary>
        /// Three ids as strings, university first and student last.
        /// </summary>
        public int InsertScholarshipApplication(string UniversityID, string ScholarshipID, string StudentId)
        {
            return mivatiastudentdel.InsertScholarshipApplication(UniversityID, ScholarshipID, StudentId);
        }

        /// <summary>
        /// Calls Del_Stu_Notification_insert with the four strings in declared order.
        /// </summary>
        public int Lib_Stu_Notification_insert(string StudentId,string NotificationMessage, string SenderID,string Type)
        {
            return mivatiastudentdel.Del_Stu_Notification_insert(StudentId, NotificationMessage, SenderID,Type);
        }

        /// <summary>
        /// Calls DelBindNotificationOnStudent with the student id.
        /// </summary>
        public DataSet LibBindNotificationOnStudent(string StudentId)
        { 
            return mivatiastudentdel.DelBindNotificationOnStudent(StudentId);
        }

        /// <summary>
        /// ColumnName is forwarded as given; this layer checks neither the name nor the value
        /// before the data layer receives them.
        /// </summary>
        public int UpdateDocumentsViaSlider(string ColumnName, string ColumnValue, string StudentId)
        {
            return mivatiastudentdel.UpdateDocumentsViaSlider(ColumnName, ColumnValue, StudentId);
        }

        /// <summary>
        /// Forwards only the student id.
        /// </summary>
        public DataSet GetProfileCompletion(string StudentId)
        {
            return mivatiastudentdel.GetProfileCompletion(StudentId);
        }

        public int LibUpDateTodoStatusCommnet(int ToDoId,string Comments)
        {
            return mivatiastudentdel.DelUpDateTodoStatusCommnet(ToDoId, Comments);
        }

        /// <summary>
        /// The eight answer and document strings come first and the student and university keys
        /// last, the reverse of InsertIntoStudentDetailsSetApplyUniversityCount, where the keys
        /// lead.
        /// </summary>
        public int insertIntoApplyNowQuestions(string UniversityApplicationAnswer1, string UniversityApplicationAnswer2, string CourseApplicationAnswer1, string CourseApplicationAnswer2, string SOP, string LOR1, string LOR2, string LOR3, string StudentDetailsPrimaryId, string UniversityDetailsPrimaryId)
        {
            return mivatiastudentdel.insertIntoApplyNowQuestions(UniversityApplicationAnswer1, UniversityApplicationAnswer2, CourseApplicationAnswer1, CourseApplicationAnswer2, SOP, LOR1, LOR2, LOR3, StudentDetailsPrimaryId, UniversityDetailsPrimaryId);
        }

        /// <summary>
        /// Six strings; latitude and longitude stay text and are not parsed here.
        /// </summary>
        public int insertIpAddress(string studentId, string IpAddress, string Country, string City, string Latitude, string Longitude)
        {
            return mivatiastudentdel.insertIpAddress(studentId, IpAddress, Country, City, Latitude, Longitude);
        }

        /// <summary>
        /// Same signature as insertIpAddress but forwarded to the sign-up method.
        /// </summary>
        public int insertsignupAddress(string studentId, string IpAddress, string Country, string City, string Latitude, string Longitude)
        {
            return mivatiastudentdel.insertsignupAddress(studentId, IpAddress, Country, City, Latitude, Longitude);
        }

        /// <summary>
        /// Start and end are DateTime values passed through as they are; nothing here checks that
        /// end follows start.
        /// </summary>
        public int insertCounsellingScheduleLib(string Status, string StudentID, string CounselorDetailsPrimaryId, string CounsellingTypeID, DateTime CounsellingStartTime, DateTime CounsellingEndTime, string Description, string CreateUser, string CounsellingCheckList, string CounsellingPaymentID, string ClassID, string PerenterUrl, string CoPerenterUrl, string RecordingUrl)
        {
            return mivatiastudentdel.insertCounsellingScheduleLib(Status, StudentID, CounselorDetailsPrimaryId, CounsellingTypeID, CounsellingStartTime, CounsellingEndTime, Description, CreateUser, CounsellingCheckList, CounsellingPaymentID, ClassID, PerenterUrl, CoPerenterUrl,RecordingUrl);
        }

        /// <summary>
        /// Calls DelBindEventsInCalendar.
        /// </summary>
        public DataSet LibBindEventsInCalendar(string CounsularType)
        { 
            return mivatiastudentdel.DelBindEventsInCalendar(CounsularType);
        }
        /// <summary>
        /// EventStartDate is a string, not a DateTime, so its format is whatever the caller
        /// supplies.
        /// </summary>
        public DataSet LibGetFreeCounsular(string CounsularType, string EventStartDate)
        {
            return mivatiastudentdel.DelGetFreeCounsular(CounsularType, EventStartDate);
        }

        /// <summary>
        /// Calls DelGetCounsularBusyTime.
        /// </summary>
        public DataSet LibGetCounsularBusyTime(string CounsellorId)
        {
            return mivatiastudentdel.DelGetCounsularBusyTime(CounsellorId);
        }

        /// <summary>
        /// The reader from DelGetCounsullingTime is returned without being read or disposed, so the
        /// caller must close it; it does not go through sqlDatoToJson.
        /// </summary>
        public SqlDataReader LibGetCounsullingTime(string StudentId)
        {
            return mivatiastudentdel.DelGetCounsullingTime(StudentId);
        }

        /// <summary>
        /// Calls DelTodoDetailcount.
        /// </summary>
        public DataSet LibTodoDetailcount(string StudentId)
        { 
            return mivatiastudentdel.DelTodoDetailcount(StudentId);
        }

        /// <summary>
        /// Five strings forwarded in declared order; the int result is returned unchanged.
        /// </summary>
        public int insertContactUS(string strCName, string strCEmail, string strCPhone, string strCSubject, string strCmsg)
        { 
           return mivatiastudentdel.insertContactUS(strCName, strCEmail, strCPhone, strCSubject, strCmsg);
        }

        /// <summary>
        /// Second StudentRecommendationP overload: argument order is university, course, country,
        /// student key, type, and the result is int.
        /// </summary>
        public int StudentRecommendationP(string strUniversity, string strCourse, string strCountry, string strstdId, string type)
        {
            return mivatiastudentdel.StudentRecommendationP(strUniversity, strCourse, strCountry, strstdId, type);
        }

        /// <summary>
        /// Forwards the two keys in declared order.
        /// </summary>
        public DataSet BindCountryToCheckRcmndationIsExist(string strUniversityDetailsPrimeryID, string CpuntryId)
        {
            return mivatiastudentdel.BindCountryToCheckRcmndationIsExist(strUniversityDetailsPrimeryID, CpuntryId);
        }
        /// <summary>
        /// Same shape as the country check above, with a course id in the second slot.
        /// </summary>
        public DataSet BindCourseToCheckRcmndationIsExist(string strUniversityDetailsPrimeryID, string CourseId)
        {
            return mivatiastudentdel.BindCourseToCheckRcmndationIsExist(strUniversityDetailsPrimeryID, CourseId);
        }
        /// <summary>
        /// Same shape again, with a university id in the second slot.
        /// </summary>
        public DataSet BindCourseToUniversityRcmndationIsExist(string strUniversityDetailsPrimeryID, string UniversityId)
        {
            return mivatiastudentdel.BindCourseToUniversityRcmndationIsExist(strUniversityDetailsPrimeryID, UniversityId);
        }
    



        /// <summary>
        /// Forwards only the student key.
        /// </summary>
        public DataSet getRecommendations(string strStudentDetailsPrimaryId)
        {
            return mivatiastudentdel.getRecommendations(strStudentDetailsPrimaryId);
        }

        /// <summary>
        /// Returns the data layer's CupnIfExist result.
        /// </summary>
        public bool Assessment_Otp(string stud_id)
        {
            // The data-layer method called is named CupnIfExist, not after this method.
            return mivatiastudentdel.CupnIfExist(stud_id);
        }

        /// <summary>
        /// Returns the data layer's string result for the student.
        /// </summary>
        public string Assign_Otp(string stud_id)
        {
            // stud_id goes to Assign_Otp_stud and the string comes back with no null or empty
            // check.
            return mivatiastudentdel.Assign_Otp_stud(stud_id);
        }


        /// <summary>
        /// The reader from PaidAssessment is returned untouched; disposing it is left to the
        /// caller.
        /// </summary>
        public  SqlDataReader PaidAssessmentReport(string stud_id)
        {
            return mivatiastudentdel.PaidAssessment(stud_id);
        }
        /// <summary>
        /// Date and Time travel as separate strings, so formatting and combining them happen
        /// outside this layer.
        /// </summary>
        public int InsertIntoStudentCallDetails(string Emailid, string name, string mobileno, string url, string callid,string Date, string Time,string msg)
        {
            return mivatiastudentdel.InsertIntoStudentCallDetails(Emailid,name,mobileno,url,callid,Date,Time,msg);
        }
        /// <summary>
        /// Five strings in the order primary id, student, field type, country-or-university, name;
        /// the DataSet is returned unchanged.
        /// </summary>
        public DataSet insertdeletecomparisonShortlisted(string strPrimaryId, string strStudentId, string strFiledsType, string strCountryOrUniversity, string strName)
        {
            return mivatiastudentdel.insertdeletecomparisonShortlisted(strPrimaryId, strStudentId, strFiledsType, strCountryOrUniversity, strName);
        }
        /// <summary>
        /// Course id first, then student id.
        /// </summary>
        public DataSet insertdeleteCoursecomparison(string strCourseId, string strStudentId)
        {
            return mivatiastudentdel.insertdeleteCoursecomparison(strCourseId, strStudentId);
        }
        /// <summary>
        /// Same argument order as the course comparison method above.
        /// </summary>
        public DataSet insertdeleteCourseShortlist(string strCourseId, string strStudentId)
        {
            return mivatiastudentdel.insertdeleteCourseShortlist(strCourseId, strStudentId);
        }
        /// <summary>
        /// Three ids in the order student, university, course.
        /// </summary>
        public DataSet BindApplyNowDetails(string StudentID ,string UniversityID , string CourseID)
        {
            return mivatiastudentdel.BindApplyNowDetails(StudentID, UniversityID, CourseID);
        }

        /// <summary>
        /// Returns a SqlDataReader, unlike the void UpdateTableStudentAdminIsActive, so the caller
        /// must dispose the reader.
        /// </summary>
        public SqlDataReader UpdateTableStudentAdminIsActiveNew(string strStudentDetailsPrimaryId, string strIsActive)
        {
            return mivatiastudentdel.UpdateTableStudentAdminIsActiveNew(strStudentDetailsPrimaryId, strIsActive);
        }
        /// <summary>
        /// Seven strings forwarded in declared order; the returned reader is not read here and must
        /// be disposed by the caller.
        /// </summary>
        public SqlDataReader StudentLogin(string StudentEmail, string StudentPass, string ipaddress, string country, string city, string latitude, string longitude)
        {
            return mivatiastudentdel.StudentLogin(StudentEmail, StudentPass, ipaddress, country, city, latitude, longitude);
        }

        /// <summary>
        /// Returns the data layer's string result for the new sign-up.
        /// </summary>
        public string StudentSignup(string StudentEmail, string StudentPass, string FirstName, string LastName, string Mobile, string createUser, string modifyUser, string Profilepic,string CountryName,string SchoolName )
        {
            // Ten strings forwarded; createUser and modifyUser come from the caller rather than
            // being set in this layer.
            return mivatiastudentdel.StudentSignup(StudentEmail, StudentPass, FirstName, LastName, Mobile, createUser, modifyUser,Profilepic,CountryName,SchoolName);
        }
        /// <summary>
        /// Student id first, then university id.
        /// </summary>
        public DataSet ToDoCount(string studentid,string UniversityId)
        {
            return mivatiastudentdel.ToDoCount(studentid,UniversityId);
        }
        /// <summary>
        /// Takes only the university key.
        /// </summary>
        public DataSet Universityquesti(string UniversityId)
        {
            return mivatiastudentdel.Universityquesti(UniversityId);
        }
        /// <summary>
        /// The reader from the data layer goes into sqlDatoToJson, which consumes and disposes it,
        /// so the caller gets a JSON array string instead of a live reader.
        /// </summary>
        public string GetCounsellorDetails(string StdID)
        {
            return sqlDatoToJson(mivatiastudentdel.GetCounsellorDetails(StdID));
        }
        /// <summary>
        /// Same conversion path as GetCounsellorDetails, keyed by ID.
        /// </summary>
        public string GetCounsellorDetailswithiD(string ID)
        {
            return sqlDatoToJson(mivatiastudentdel.GetCounsellorDetailswithiD(ID));
        }
        /// <summary>
        /// Times are strings here, whereas insertCounsellingScheduleLib takes DateTime; no
        /// conversion happens in between.
        /// </summary>
        public void InsertCalDetails(string StudentID, string CounsellingTypeID, string CounsellingStartTime, string CounsellingEndTime, string Status, string CountryApplyed, string universityApplyed)
        {
              mivatiastudentdel.InsertCalDetails(StudentID, CounsellingTypeID, CounsellingStartTime, CounsellingEndTime, Status, CountryApplyed, universityApplyed);
        }
        /// <summary>
        /// Copies every row of every result set into a list of column-name-to-value dictionaries,
        /// disposes the reader, and serializes the list with JavaScriptSerializer. For example, a
        /// first result set of two rows with columns Id and Name plus a second set of one row with
        /// column Count yields a JSON array of three objects.
        /// </summary>
        private string sqlDatoToJson(SqlDataReader dataReader)
           {
               
               // Rows from all result sets accumulate in this one list, so the JSON output does
               // not mark where one set ends and the next begins.
               var dataTableList = new List<Dictionary<string, object>>();

               try
               {
                   // The using block disposes the reader whether the loops finish or throw, so
                   // callers of the JSON methods need not close it themselves.
                   using (dataReader)
                   {
                       // The do-while reads the current result set before the first NextResult
                       // call, then advances set by set until NextResult returns false.
                       do
                       {
                           // An empty result set adds nothing; a reader with no rows in any set
                           // gives an empty list, serialized as [].
                           while (dataReader.Read())
                           {
                               var dataRow = new Dictionary<string, object>();
                               // Each row's keys are added in field-index order, from 0 to
                               // FieldCount minus 1.
                               for (int iFiled = 0; iFiled < dataReader.FieldCount; iFiled++)
                               {
                                   // Dictionary.Add throws ArgumentException if two columns in one
                                   // result set share a name, for example two columns both named
                                   // Id; a SQL NULL arrives from the indexer as DBNull.Value.
                                   dataRow.Add(dataReader.GetName(iFiled), dataReader[iFiled]);
                               }

                               dataTableList.Add(dataRow);
                           }
                       } while (dataReader.NextResult());
                   }
               }
               catch (Exception)
               {
                   // Rethrows the same exception with its original stack trace; by then the using
                   // block has already disposed the reader.
                   throw;
               }
               // Serialization runs only after the reader is disposed, so it works on the values
               // already copied into the dictionaries.
               var jsSerializer = new JavaScriptSerializer();
               // Each dictionary becomes one JSON object keyed by column name, inside a single
               // top-level array.
               return jsSerializer.Serialize(dataTableList);
           }

       

               /// <summary>
               /// k is passed through unchanged.
               /// </summary>
               public DataSet CalendarEventDetailes(string k)
               {
                   return mivatiastudentdel.CalendarEventDetailes(k);
               }


               /// <summary>
               /// Forwards only the counsellor id string.
               /// </summary>
               public DataSet CounsellorDetails(string Counsellorid)
               {
                   return mivatiastudentdel.CounsellorDetails(Counsellorid);
               }


               /// <summary>
               /// Looks up by a name string rather than by an id.
               /// </summary>
               public DataSet CounsellorDetailsforpackage(string Counsellingname)
               {
                   return mivatiastudentdel.CounsellorDetailsforpackage(Counsellingname);
               }


               /// <summary>
               /// Parameterless read.
               /// </summary>
               public DataSet GetALLcOUNSELEREMAIL()
               {
                   return mivatiastudentdel.GetALLcOUNSELEREMAIL();
               }








               /// <summary>
               /// Eleven strings forwarded in declared order, from status first to ClasStatus last.
               /// </summary>
               public int UpdateCounsellingDetails(string status, string StdID, string C_ID, string C_Type, string Create_user, string P_ID, string PresenterUrl, string  recordeingUrl, string clsId, string attendeUrl, string ClasStatus)
           {
               return mivatiastudentdel.UpdateCounsellingDetails( status,  StdID,  C_ID,  C_Type, Create_user, P_ID,  PresenterUrl,  recordeingUrl,  clsId,  attendeUrl ,  ClasStatus);
           }


           /// <summary>
           /// Routed through sqlDatoToJson, so the reader is disposed here and a JSON string is
           /// returned.
           /// </summary>
           public string VisaCounsellingFor(string StdID)
           {
               return sqlDatoToJson(mivatiastudentdel.VisaCounsellingFor(StdID));
           }

           /// <summary>
           /// Five strings; the start and end values are strings, so their format is set by the
           /// caller.
           /// </summary>
           public DataSet StudentProfileCoCURRICULAR(string strStudentDetailsPrimaryId,string CurricularName, string CurricularStartname, string CurricularEndname, string CurricularDoc)
           {
               return mivatiastudentdel.StudentProfileCoCURRICULAR(strStudentDetailsPrimaryId,CurricularName, CurricularStartname, CurricularEndname, CurricularDoc);
           }


           /// <summary>
           /// Takes no student key or other argument.
           /// </summary>
           public DataSet StudentProfileCoCURRICULARView()
           {
               return mivatiastudentdel.StudentProfileCoCURRICULARView();
           }


           /// <summary>
           /// Forwards the coid string; nothing is returned.
           /// </summary>
           public void DeleteTableStudentCoCURRICULARView(string coid)
           {
               mivatiastudentdel.DeleteTableStudentCoCURRICULARView(coid);
           }


           /// <summary>
           /// Declared return type is object, but the value is always the string produced by
           /// sqlDatoToJson.
           /// </summary>
           public object Get_CounsellorCalendar(string studentID, string counsellingTypeName)
           {
               return sqlDatoToJson(mivatiastudentdel.Get_CounsellorCalendar(studentID,counsellingTypeName));
           }


           /// <summary>
           /// Calls Get_CounsellorCalendarbycouselling, spelled differently from this method, and
           /// returns a DataSet rather than JSON.
           /// </summary>
           public DataSet Get_CounsellorCalendarbycounselling(string counsellingTypeName)
           {
               return mivatiastudentdel.Get_CounsellorCalendarbycouselling(counsellingTypeName);
           }

           /// <summary>
           /// Forwards only the student id.
           /// </summary>
           public DataSet StudentUniversityApllied(string StudentId)
           {
               return mivatiastudentdel.StudentUniversityApllied(StudentId);
           }


           /// <summary>
           /// Parameterless read.
           /// </summary>
           public DataSet bindcoumitycountfordashboard()
           {
               return mivatiastudentdel.bindcoumitycountfordashboard();
           }


           /// <summary>
           /// Refrid comes first, then the student key.
           /// </summary>
           public void InsertIntoRefralFrnd(string Refrid, string strStudentDetailsPrimaryId)
           {
               mivatiastudentdel.InsertIntoRefralFrnd(Refrid, strStudentDetailsPrimaryId);
           }

           /// <summary>
           /// Student key first, then ReferCode, the opposite of the order InsertIntoRefralFrnd
           /// uses for its two ids.
           /// </summary>
           public void InsertRefercodeforNewStudent(string strStudentDetailsPrimaryId, string ReferCode)
           {
               mivatiastudentdel.InsertRefercodeforNewStudent(strStudentDetailsPrimaryId , ReferCode);
           }

           /// <summary>
           /// Forwards only the student id.
           /// </summary>
           public DataSet SelectReferalcode(string StudentId)
           {
               return mivatiastudentdel.SelectReferalcode(StudentId);
           }


           /// <summary>
           /// Parameterless read.
           /// </summary>
           public DataSet ViewAllStudentsReffrl()
           {
               return mivatiastudentdel.ViewAllStudentsReffrl();
           }

           /// <summary>
           /// Forwards only the student id.
           /// </summary>
           public DataSet GetCounsellingDetailHistory(string StudentID)
           {
               return mivatiastudentdel.GetCounsellingDetailHistory(StudentID);
           }


           /// <summary>
           /// Parameterless read.
           /// </summary>
           public DataSet Counsellingdetailfoadmin()
           {
               return mivatiastudentdel.Counsellingdetailfoadmin();
           }


           /// <summary>
           /// Forwards only the counsellor id.
           /// </summary>
           public DataSet Counsellingdetailfoadminthroughid(string Counsellorid)
           {
               return mivatiastudentdel.Counsellingdetailfoadminthroughid(Counsellorid);
           }

           /// <summary>
           /// Reads by the counselling id string.
           /// </summary>
           public DataSet CounsellingFeedbackview(string CounselllingId)
           {
               return mivatiastudentdel.CounsellingFeedbackview(CounselllingId);
           }

           /// <summary>
           /// Singular GetCounsellorDetail returns a DataSet, unlike GetCounsellorDetails above,
           /// which returns JSON.
           /// </summary>
           public DataSet GetCounsellorDetail(string CounsellorId)
           {
               return mivatiastudentdel.GetCounsellorDetail(CounsellorId);
           }

           /// <summary>
           /// Forwards only the counsellor id.
           /// </summary>
           public DataSet CounsellingAssign(string CounsellorId)
           {
               return mivatiastudentdel.CounsellingAssign(CounsellorId);
           }


           /// <summary>
           /// Forwards only the student id.
           /// </summary>
           public DataSet CheckStudentPackage(string StudentId)
           {
               return mivatiastudentdel.CheckStudentPackage(StudentId);
           }


           /// <summary>
           /// Adds a product id after the student id.
           /// </summary>
           public DataSet CheckStudentPackagethroughproductid(string StudentId, string productID)
           {
               return mivatiastudentdel.CheckStudentPackagethroughproductid(StudentId, productID);
           }


           /// <summary>
           /// Student id and url go through as given; the int is returned as is.
           /// </summary>
           public int userActivitydatainserted(string StudentId, string url)
           {
               return mivatiastudentdel.userActivitydatainserted(StudentId, url);
           }


           /// <summary>
           /// Parameterless read.
           /// </summary>
           public DataSet StudentActivity()
           {
               return mivatiastudentdel.StudentActivity();
           }


           /// <summary>
           /// Calls ViewAllStudentsActivityList, whose name has an extra s compared with this
           /// method.
           /// </summary>
           public DataSet ViewAllStudentActivityList()
           {
               return mivatiastudentdel.ViewAllStudentsActivityList();
           }


           /// <summary>
           /// Forwards only the student id.
           /// </summary>
           public DataSet ViewStudentDashboardEnquiry(string StudentId)
           {
               return mivatiastudentdel.ViewStudentDashboardEnquiry(StudentId);
           }


           /// <summary>
           /// Forwards only the student id.
           /// </summary>
           public DataSet ViewStudentShortListList(string StudentId)
           {
               return mivatiastudentdel.ViewStudentShortListList(StudentId);
           }


           /// <summary>
           /// Forwards only the student id.
           /// </summary>
           public DataSet ViewStudentCompareList(string StudentId)
           {
               return mivatiastudentdel.ViewStudentCompareList(StudentId);
           }


           /// <summary>
           /// Forwards only the student id.
           /// </summary>
           public DataSet ViewStudentVistedName(string StudentId)
           {
               return mivatiastudentdel.ViewStudentVistedName(StudentId);
           }


           /// <summary>
           /// Forwards only the student id.
           /// </summary>
           public DataSet UserOutsideActivity(string StudentId)
           {
               return mivatiastudentdel.UserOutsideActivity(StudentId);
           }

           /// <summary>
           /// Calls ViewSpeaker.
           /// </summary>
           public DataSet ViewSpeakerlist()
           {
               return mivatiastudentdel.ViewSpeaker();
           }

           /// <summary>
           /// SpeakerId is an int; calls DeleteSpeaker and returns nothing.
           /// </summary>
           public void DeleteSpeakerlist(int SpeakerId)
           {
               mivatiastudentdel.DeleteSpeaker(SpeakerId);
           }

           /// <summary>
           /// int id first, then eight strings: name, designation, about, photo and four social
           /// URLs; calls UpdateSpeaker.
           /// </summary>
           public int UpdateSpeakerlist(int id, string Name, string Designation, string About, string Photo, string spkrsocifburl, string spkrsocitwiturl, string spkrsocigplusurl, string spkrsociLnurl)
           {
               return mivatiastudentdel.UpdateSpeaker(id, Name, Designation, About, Photo, spkrsocifburl, spkrsocitwiturl, spkrsocigplusurl, spkrsociLnurl);
           }

           /// <summary>
           /// Calls ViewSpeakerWithId with the int id.
           /// </summary>
           public DataSet ViewSpeakerWithId(int id)
           {
               return mivatiastudentdel.ViewSpeakerWithId(id);
           }

           /// <summary>
           /// Forwards fourteen strings to UpdateEvent with no event id, unlike EventUpdatelist
           /// below; amount is a string, not a number.
           /// </summary>
           public int UpdateEventlist(string EName, string EType, string Description, string SDate, string Stime, string EDate, string Etime, string Evenue, string EgLink, string Banner, string Image, string tagid,string status ,string amount)
           {
               return mivatiastudentdel.UpdateEvent(EName, EType, Description, SDate, Stime, EDate, Etime, Evenue, EgLink,Banner, Image, tagid, status,amount);
           }

           /// <summary>
           /// Same fourteen strings preceded by an int id, sent to EventUpdate; the names cross
           /// over, so UpdateEventlist and EventUpdatelist are easy to confuse.
           /// </summary>
           public int EventUpdatelist(int id, string EName, string EType, string Description, string SDate, string Stime, string EDate, string Etime, string Evenue, string EgLink, string Banner, string Image, string tagid,string status ,string amount)
           {
               return mivatiastudentdel.EventUpdate(id, EName, EType, Description, SDate, Stime, EDate, Etime, Evenue, EgLink,Banner, Image, tagid, status,amount);
           }

           /// <summary>
           /// Calls ViewEvent.
           /// </summary>
           public DataSet viewEvent()
           {
               return mivatiastudentdel.ViewEvent();
           }

           /// <summary>
           /// Calls ViewEventWithId with the int id.
           /// </summary>
           public DataSet ViewEventWithId(int id)
           {
               return mivatiastudentdel.ViewEventWithId(id);
           }

           /// <summary>
           /// Forwards the int id to ViewTrackWithId.
           /// </summary>
           public DataSet ViewTrack(int id)
           {
               return mivatiastudentdel.ViewTrackWithId(id);
           }

           /// <summary>
           /// Calls Viewspeakernameid.
           /// </summary>
           public DataSet Speakernameid()
           {
               return mivatiastudentdel.Viewspeakernameid();
           }

           /// <summary>
           /// Eventid and Speakerid are ints and the rest strings; calls AddTracks.
           /// </summary>
           public int AddTracklist(int Eventid, string TName, string TType, string TDescription, int Speakerid, string TSDate, string TStime, string TEDate, string TEtime, string TImage, string TGlink)
           {
               return mivatiastudentdel.AddTracks(Eventid, TName, TType, TDescription, Speakerid, TSDate, TStime, TEDate, TEtime, TImage, TGlink);
           }

           /// <summary>
           /// Calls DeleteTrack with the int id.
           /// </summary>
           public void DeleteTracklist(int TrackId)
           {
               mivatiastudentdel.DeleteTrack(TrackId);
           }

           /// <summary>
           /// Same layout as AddTracklist, but the first int is Trackid; calls UpdateTrack.
           /// </summary>
           public int TrackUpdatelist(int Trackid, string TName, string TType, string TDescription, int Speakerid, string TSDate, string TStime, string TEDate, string TEtime, string TImage, string TGlink)
           {
               return mivatiastudentdel.UpdateTrack(Trackid, TName, TType, TDescription, Speakerid, TSDate, TStime, TEDate, TEtime, TImage, TGlink);
           }

           /// <summary>
           /// Reads by the int track id.
           /// </summary>
           public DataSet GetTrackEditDetail(int TrackId)
           {
               return mivatiastudentdel.GetTrackEditDetail(TrackId);
           }

           /// <summary>
           /// Calls ViewEventList.
           /// </summary>
           public DataSet EventList()
           {
               return mivatiastudentdel.ViewEventList();
           }

           /// <summary>
           /// Calls ViewEventWebinar.
           /// </summary>
           public DataSet EventWebinarList()
           {
               return mivatiastudentdel.ViewEventWebinar();
           }


           /// <summary>
           /// Calls EventDetails with the int id.
           /// </summary>
           public DataSet eventDetail(int eventid)
           {
               return mivatiastudentdel.EventDetails(eventid);
           }

           /// <summary>
           /// Takes a Trackid, not a speaker id, and passes it to SpeakerDetails.
           /// </summary>
           public DataSet Speakerdetail(int Trackid)
           {
               return mivatiastudentdel.SpeakerDetails(Trackid);
           }


           /// <summary>
           /// Calls RegisterEvents; the ids are strings here although the event reads above take
           /// int.
           /// </summary>
           public DataSet EventRegister(string Eventid, string Studentid)
           {
               return mivatiastudentdel.RegisterEvents(Eventid, Studentid);
           }

           /// <summary>
           /// Same arguments as EventRegister, sent to a separate paid variant.
           /// </summary>
           public DataSet RegisterEventsforpaid(string Eventid, string Studentid)
           {
               return mivatiastudentdel.RegisterEventsforpaid(Eventid, Studentid);
           }



           /// <summary>
           /// Calls EventVenue with the int id.
           /// </summary>
           public DataSet Eventvenue(int eventId)
           {
               return mivatiastudentdel.EventVenue(eventId);
           }



           /// <summary>
           /// Calls EventPaymentDetails with the int id.
           /// </summary>
           public DataSet EventPaymentDeail(int eventId)
           {
               return mivatiastudentdel.EventPaymentDetails(eventId);
           }


           /// <summary>
           /// Calls ViewPdfList.
           /// </summary>
           public DataSet PdfList()
           {
               return mivatiastudentdel.ViewPdfList();
           }

           /// <summary>
           /// Parameterless, with the same name as the data-layer method it calls.
           /// </summary>
           public DataSet pdflistfordashboard()
           {
               return mivatiastudentdel.pdflistfordashboard();
           }

           /// <summary>
           /// Calls ViewPdfDetails with an int id.
           /// </summary>
           public DataSet PdfDetails(int pdfid)
           {
               return mivatiastudentdel.ViewPdfDetails(pdfid);
           }

           /// <summary>
           /// pdfid is a string here, though PdfDetails takes an int; calls ViewSubPdfDetails.
           /// </summary>
           public DataSet SubPdfDetails(string pdfid,string StudentId)
           {
               return mivatiastudentdel.ViewSubPdfDetails(pdfid, StudentId);
           }

           /// <summary>
           /// Same as SubPdfDetails but without a student id; calls ViewSubPdfDetailsforOutside.
           /// </summary>
           public DataSet SubPdfDetailsforoutside(string pdfid)
           {
               return mivatiastudentdel.ViewSubPdfDetailsforOutside(pdfid);
           }


           /// <summary>
           /// Calls ViewPdf.
           /// </summary>
           public DataSet viewpdf()
           {
               return mivatiastudentdel.ViewPdf();
           }

           /// <summary>
           /// Returns a DataSet from AddViewPd, called with the int id.
           /// </summary>
           public DataSet AddPdfDetails(int pdfdetailid)
           {
               return mivatiastudentdel.AddViewPd(pdfdetailid);
           }

           /// <summary>
           /// Calls EditPdfWithId with the int id.
           /// </summary>
           public DataSet editpdfwithid(int id)
           {
               return mivatiastudentdel.EditPdfWithId(id);
           }

           /// <summary>
           /// int pdfid plus four strings; calls Addsubpdf.
           /// </summary>
           public int addsubpdf(int pdfid, string name, string url, string size, string image)
           {
               return mivatiastudentdel.Addsubpdf(pdfid, name, url, size, image);
           }

           /// <summary>
           /// Calls EditSubPdfData with the int id.
           /// </summary>
           public DataSet EditSubPdfDetails(int pdfdetailid)
           {
               return mivatiastudentdel.EditSubPdfData(pdfdetailid);
           }

           /// <summary>
           /// Forwards only the student id string.
           /// </summary>
           public DataSet ViewPdfDownloadDetailsByStudent(string Studentid)
           {
               return mivatiastudentdel.ViewPdfDownloadDetailsByStudent(Studentid);
           }

           /// <summary>
           /// Forwards only the student id string.
           /// </summary>
           public DataSet EventRegisterDetailsByStiudent(string Studentid)
           {
               return mivatiastudentdel.EventRegisterDetailsByStiudent(Studentid);
           }

           /// <summary>
           /// int id plus four strings; calls Updatesubpdf.
           /// </summary>
           public int Updatesubpdflist(int pdfdid, string pdfdname, string pdfdurl, string pdfdsize, string pdfdimage)
           {
               return mivatiastudentdel.Updatesubpdf(pdfdid, pdfdname, pdfdurl, pdfdsize, pdfdimage);
           }

           /// <summary>
           /// Calls PdfDownloadByStudent with the detail id first and the student id second.
           /// </summary>
           public DataSet DownloadPdf(string PdfDetailId, string Studentid)
           {
               return mivatiastudentdel.PdfDownloadByStudent(PdfDetailId, Studentid);
           }


           /// <summary>
           /// Calls ViewPdfDownloadDetails.
           /// </summary>
           public DataSet PdfDownloadDetails()
           {
               return mivatiastudentdel.ViewPdfDownloadDetails();
           }

           /// <summary>
           /// Calls TotalDownloaders with the int detail id.
           /// </summary>
           public DataSet totaldownloaders(int pdfdetailId)
           {
               return mivatiastudentdel.TotalDownloaders(pdfdetailId);
           }

           /// <summary>
           /// Columnname is forwarded to Pdffilter as given; this layer checks neither it nor the
           /// value.
           /// </summary>
           public DataSet filtersonpdflist(string Columnname, string Columnvalue)
           {
               return mivatiastudentdel.Pdffilter(Columnname, Columnvalue);

           }

           /// <summary>
           /// Calls ViewEventRegisteredDetails.
           /// </summary>
           public DataSet EventRegisterDetails()
           {
               return mivatiastudentdel.ViewEventRegisteredDetails();

           }

           /// <summary>
           /// pdfcategoryid and authorid are ints, while amount and tid are strings; calls Addpdf.
           /// </summary>
           public int addpdf(string pdftitle, string pdftype, string pdfdescription, int pdfcategoryid, string pdfstatus, string pdfimage,string amount,int authorid,string tid)
           {
               return mivatiastudentdel.Addpdf(pdftitle, pdftype, pdfdescription, pdfcategoryid, pdfstatus, pdfimage,amount,authorid,tid);
           }

           /// <summary>
           /// Same arguments as addpdf preceded by the int pdfid; calls Updatepdf.
           /// </summary>
           public int Updatepdflist(int pdfid, string pdftitle, string pdftype, string pdfdescription, int pdfcategoryid, string pdfstatus, string pdfimage,string amount,int authorid,string tid)
           {
               return mivatiastudentdel.Updatepdf(pdfid, pdftitle, pdftype, pdfdescription, pdfcategoryid, pdfstatus, pdfimage,amount,authorid,tid);
           }

           /// <summary>
           /// Calls PdfAuthorsList.
           /// </summary>
           public DataSet pdfauthorslist()
           {
               return mivatiastudentdel.PdfAuthorsList();
           }

           

           /// <summary>
           /// Calls PdfAuthorDetails with the int id.
           /// </summary>
           public DataSet pdfauthordetails(int pdfid)
           {
               return mivatiastudentdel.PdfAuthorDetails(pdfid);
           }



           /// <summary>
           /// Calls the singular CheckStudentPackageDetail with student id first, then university
           /// id.
           /// </summary>
           public DataSet CheckStudentPackageDetails(string StudentID, string UniversityID)
           {
               return mivatiastudentdel.CheckStudentPackageDetail(StudentID, UniversityID);
           }


           /// <summary>
           /// Calls InsertIntoBlogImage with the URL string and returns its DataSet.
           /// </summary>
           public DataSet InsertIntoBlogImages(string imageurl)
           {
               return mivatiastudentdel.InsertIntoBlogImage(imageurl);
           }


           /// <summary>
           /// Calls BlogImageList.
           /// </summary>
           public DataSet blogimagelist()
           {
               return mivatiastudentdel.BlogImageList();
           }




           /// <summary>
           /// Four int ratings sit between status and Description; no range check on them is made
           /// here.
           /// </summary>
           public void CounsellingFeedback(string strStudentDetailsPrimaryId, string CounsellingId, string status, int knowledge, int ability, int attitude, int connectivity, string Description)
           {
               mivatiastudentdel.CounsellingFeedback(strStudentDetailsPrimaryId, CounsellingId, status, knowledge, ability, attitude, connectivity, Description);
           }

           /// <summary>
           /// Notes and FileUpload are plain strings forwarded after the two ids.
           /// </summary>
           public void CounsellingNotes(string strStudentDetailsPrimaryId, string CounsellingId, string notes, string FileUpload)
           {
               mivatiastudentdel.CounsellingNotes(strStudentDetailsPrimaryId, CounsellingId, notes, FileUpload);
           }


           /// <summary>
           /// Reads by the counselling id string.
           /// </summary>
           public DataSet CounsellingNote(string CounsellingId)
           {
               return mivatiastudentdel.CounsellingNote(CounsellingId);
           }

           /// <summary>
           /// Two strings forwarded; nothing is returned.
           /// </summary>
           public void ConsellingStatusinsert(string CounsellingId, string CounsellingStatus)
           {
               mivatiastudentdel.ConsellingStatusinsert(CounsellingId, CounsellingStatus);
           }


           /// <summary>
           /// Parameterless read.
           /// </summary>
           public DataSet CounsellingStatus()
           {
               return mivatiastudentdel.CounsellingStatus();
           }

           /// <summary>
           /// Parameterless read.
           /// </summary>
           public DataSet scholarshipsList()
           {
               return mivatiastudentdel.scholarshipsList();
           }


           /// <summary>
           /// Forwards only the university id.
           /// </summary>
           public DataSet SelectUnivScolrDetail(string UnivId)
           {
               return mivatiastudentdel.SelectUnivScolrDetail(UnivId);
           }

           /// <summary>
           /// Twelve strings with scolr_ID and uid last; the closing date is a string, so its
           /// format is left to the caller.
           /// </summary>
           public int Update_UniversityScolaarshipsLis(string scolr_name, string scolr_value, string scolr_closing_date, string scolr_course, string scolr_field, string scolr_provider, string scolr_desc, string scolr_awarde, string scolr_req_desc, string scolr_avail, string scolr_ID, string uid)
           {
               return mivatiastudentdel.Update_UniversityScolaarshipsLis(scolr_name, scolr_value, scolr_closing_date, scolr_course, scolr_field, scolr_provider, scolr_desc, scolr_awarde, scolr_req_desc, scolr_avail, scolr_ID, uid);
           }

           /// <summary>
           /// Calls PdfTagsList.
           /// </summary>
           public DataSet pdftagslist()
           {
               return mivatiastudentdel.PdfTagsList();
           }

           /// <summary>
           /// Calls ViewPdfTagsDetails with the int id.
           /// </summary>
           public DataSet PdftagDetails(int resourceid)
           {
               return mivatiastudentdel.ViewPdfTagsDetails(resourceid);
           }

           /// <summary>
           /// Calls ViewEventTagsDetails with the int id.
           /// </summary>
           public DataSet EventTagsDetails(int Eid)
           {
               return mivatiastudentdel.ViewEventTagsDetails(Eid);
           }

           /// <summary>
           /// Calls DeleteTags with the tag id and resource id.
           /// </summary>
           public void DeleteTaglist(int Tagid, int Resourceid)
           {
               mivatiastudentdel.DeleteTags(Tagid, Resourceid);
           }

           /// <summary>
           /// Calls DeleteEventTag; the name is close to DeleteTaglist, but the second id here is
           /// an event id, not a resource id.
           /// </summary>
           public void DeleteTag(int Tagid, int Eventid)
           {
               mivatiastudentdel.DeleteEventTag(Tagid, Eventid);
           }

           /// <summary>
           /// Calls TagvideoList with the int id.
           /// </summary>
           public DataSet videoblogtaglist(int Eid)
           {
               return mivatiastudentdel.TagvideoList(Eid);
           }


           /// <summary>
           /// Eight strings; dateofbirth is a string, so its format comes from the caller.
           /// </summary>
           public int Updateprofilegeneralinfo(string Studntid, string Gender, string dateofbirth, string address, string countryname, string state, string city, string zipcode)
           {
               return mivatiastudentdel.Updateprofilegeneralinfo(Studntid, Gender, dateofbirth, address, countryname, state, city, zipcode);
           }


           /// <summary>
           /// Three strings forwarded in declared order.
           /// </summary>
           public int UpdateProfileWorkInfo(string Studntid, string PersonalProfileAreYouEmployed, string PersonalProfileYearOfExperience)
           {
               return mivatiastudentdel.UpdateProfileWorkInfo(Studntid, PersonalProfileAreYouEmployed, PersonalProfileYearOfExperience);
           }


           /// <summary>
           /// Seven strings forwarded in declared order; the int result is returned unchanged.
           /// </summary>
           public int UpdateHigherSecondaryInfo(string Studntid, string HigherSecondaryPercentage, string HigherSecondarySchoolInstitute, string HigherSecondaryBoard, string HigherSecondaryCurrentStatus, string HigherSecondaryYearOfPassing, string HigherSecondaryExpectedYear)
           {
               return mivatiastudentdel.UpdateHigherSecondaryInfo(Studntid, HigherSecondaryPercentage, HigherSecondarySchoolInstitute, HigherSecondaryBoard, HigherSecondaryCurrentStatus, HigherSecondaryYearOfPassing, HigherSecondaryExpectedYear);
           }



           /// <summary>
           /// Eight strings, with stream/department between board and current status.
           /// </summary>
           public int UpdateSeniorSecondaryInfo(string Studntid, string SeniorSecondaryPercentage, string SeniorSecondarySchoolInstitute, string SeniorSecondaryBoard, string SeniorSecondaryStreamDepartment, string SeniorSecondaryCurrentStatus, string SeniorSecondaryYearOfPassing, string SeniorSecondaryExpectedYear)
           {
               return mivatiastudentdel.UpdateSeniorSecondaryInfo(Studntid, SeniorSecondaryPercentage, SeniorSecondarySchoolInstitute, SeniorSecondaryBoard, SeniorSecondaryStreamDepartment, SeniorSecondaryCurrentStatus, SeniorSecondaryYearOfPassing, SeniorSecondaryExpectedYear);
           }


           /// <summary>
           /// Ten strings forwarded in declared order.
           /// </summary>
           public int UpdateGraduationInfo(string Studntid, string GraduationPercentage, string GraduationSchoolInstitute, string GraduationUniversityName, string GraduationCourseName, string GraduationStreamDepartment, string GraduationCurrentStatus, string GraduationYearOfPassing, string GraduationSetting, string GraduationExpectedYear)
           {
               return mivatiastudentdel.UpdateGraduationInfo(Studntid, GraduationPercentage, GraduationSchoolInstitute, GraduationUniversityName, GraduationCourseName, GraduationStreamDepartment, GraduationCurrentStatus, GraduationYearOfPassing, GraduationSetting, GraduationExpectedYear);
           }


           /// <summary>
           /// Counselling id first, then counsellor id; nothing is returned.
           /// </summary>
           public void Consellordataupdate(string CounsellingId, string Counsellorid)
           {
               mivatiastudentdel.Consellordataupdate(CounsellingId, Counsellorid);
           }


           /// <summary>
           /// Ten strings in the same order as UpdateGraduationInfo.
           /// </summary>
           public int UpdatePostGraduationInfo(string Studntid, string PostGraduationPercentage, string PostGraduationSchoolInstitute, string PostGraduationUniversityName, string PostGraduationCourseName, string PostGraduationStreamDepartment, string PostGraduationCurrentStatus, string PostGraduationYearOfPassing, string PostGraduationSetting, string PostGraduationExpectedYear)
           {
               return mivatiastudentdel.UpdatePostGraduationInfo(Studntid, PostGraduationPercentage, PostGraduationSchoolInstitute, PostGraduationUniversityName, PostGraduationCourseName, PostGraduationStreamDepartment, PostGraduationCurrentStatus, PostGraduationYearOfPassing, PostGraduationSetting, PostGraduationExpectedYear);
           }


           /// <summary>
           /// Calls ProcUpdateProfileOtherinfo, whose name carries a Proc prefix that this method
           /// lacks.
           /// </summary>
           public int UpdateProfileOtherinfo(string Studntid, string OtherPercentage, string OtherSchoolInstitute, string OtherUniversityName, string OtherCourseName, string OtherStreamDepartment, string OtherCurrentStatus, string OtherYearOfPassing, string OtherSetting, string OtherExpectedYear)
           {
               return mivatiastudentdel.ProcUpdateProfileOtherinfo(Studntid, OtherPercentage, OtherSchoolInstitute, OtherUniversityName, OtherCourseName, OtherStreamDepartment, OtherCurrentStatus, OtherYearOfPassing, OtherSetting, OtherExpectedYear);
           }


           /// <summary>
           /// Forwards only the student id.
           /// </summary>
           public DataSet ProcProfileUploadDoc(string Studntid)
           {
               return mivatiastudentdel.ProcProfileUploadDoc(Studntid);
           }


           /// <summary>
           /// The file type comes before the score here.
           /// </summary>
           public int UpdateGMATGRESCOREInfo(string Studntid, string GmatGreFileType, string ProfileGreScore)
           {
               return mivatiastudentdel.UpdateGMATGRESCOREInfo(Studntid, GmatGreFileType, ProfileGreScore);
           }


           /// <summary>
           /// File type then score, the same order as the GMAT/GRE update.
           /// </summary>
           public int UpdateIELTSGTOEFLSCOREInfo(string Studntid,string ProfileIELTSTOEFLPTEfileType,string ELTSGTOEFLSCORE)
           {
               return mivatiastudentdel.UpdateIELTSGTOEFLSCOREInfo(Studntid, ProfileIELTSTOEFLPTEfileType, ELTSGTOEFLSCORE);
           }


           /// <summary>
           /// Four link strings in the order Facebook, LinkedIn, Google Plus, Twitter.
           /// </summary>
           public int ProfileUpdateSocialLink(string Studntid, string FacebookLink, string LinkedinLink, string GooglePlusLink, string TwiterLink)
           {
               return mivatiastudentdel.ProfileUpdateSocialLink(Studntid, FacebookLink, LinkedinLink, GooglePlusLink, TwiterLink);
           }

           /// <summary>
           /// ColumnName is forwarded as given along with Cardid; this layer does not check it.
           /// </summary>
           public int UpdateDataThroughQuestionanswer(string ColumnName, string ColumnValue, string StudentId,string Cardid)
           {
               return mivatiastudentdel.UpdateDataThroughQuestionanswer(ColumnName, ColumnValue, StudentId, Cardid);
           }


           /// <summary>
           /// Five strings forwarded in declared order.
           /// </summary>
           public int UpdateHigherthrQA(string StudentID, string HigherSecondaryPercentage, string HigherSecondarySchoolInstitute, string HigherSecondaryBoard, string HigherSecondaryYearOfPassing)
           {
               return mivatiastudentdel.UpdateHigherthrQA(StudentID, HigherSecondaryPercentage, HigherSecondarySchoolInstitute, HigherSecondaryBoard, HigherSecondaryYearOfPassing);
           }


           /// <summary>
           /// Order is percentage, stream, board, year, which differs from
           /// UpdateSeniorSecondaryInfo, where school comes before board.
           /// </summary>
           public int UpdateseniorthrQA(string StudentID, string SeniorSecondaryPercentage, string SeniorSecondaryStreamDepartment, string SeniorSecondaryBoard, string SeniorSecondaryYearOfPassing)
           {
               return mivatiastudentdel.UpdateseniorthrQA(StudentID, SeniorSecondaryPercentage, SeniorSecondaryStreamDepartment, SeniorSecondaryBoard, SeniorSecondaryYearOfPassing);
           }


           /// <summary>
           /// Five strings forwarded in declared order.
           /// </summary>
           public int UnderGraduationthrQA(string StudentID, string GraduationPercentage, string GraduationUniversityName, string GraduationCourseName, string GraduationYearOfPassing)
           {
               return mivatiastudentdel.UnderGraduationthrQA(StudentID, GraduationPercentage, GraduationUniversityName, GraduationCourseName, GraduationYearOfPassing);
           }


           /// <summary>
           /// Same five-field shape as UnderGraduationthrQA.
           /// </summary>
           public int PostGraduationthrQA(string StudentID, string PostGraduationPercentage, string PostGraduationUniversityName, string PostGraduationCourseName, string PostGraduationYearOfPassing)
           {
               return mivatiastudentdel.PostGraduationthrQA(StudentID, PostGraduationPercentage, PostGraduationUniversityName, PostGraduationCourseName, PostGraduationYearOfPassing);
           }

           /// <summary>
           /// Three strings forwarded in declared order.
           /// </summary>
           public int UpdateWorkExeperiencethrQA(string StudentID, string PersonalProfileAreYouEmployed, string PersonalProfileYearOfExperience)
           {
               return mivatiastudentdel.UpdateWorkExeperiencethrQA(StudentID, PersonalProfileAreYouEmployed, PersonalProfileYearOfExperience);
           }

           /// <summary>
           /// TimeDurationTo precedes TimeDurationFrom in both the signature and the forward.
           /// </summary>
           public int UpdateCurrentlyEmployedthrQA(string StudentID, string CurrentCompanyName, string Designation, string TimeDurationTo, string TimeDurationFrom)
           {
               return mivatiastudentdel.UpdateCurrentlyEmployedthrQA(StudentID, CurrentCompanyName, Designation, TimeDurationTo, TimeDurationFrom);
           }

           /// <summary>
           /// otherpercentage comes last here, unlike UpdateProfileOtherinfo, where the percentage
           /// comes first.
           /// </summary>
           public int UpdateothercoursethrQA(string Studntid, string OtherYearOfPassing, string OtherCourseDuration, string OtherCourseName, string OtherSchoolInstitute, string otherpercentage)
           {
               return mivatiastudentdel.UpdateothercoursethrQA(Studntid, OtherYearOfPassing, OtherCourseDuration, OtherCourseName, OtherSchoolInstitute,otherpercentage);
           }

           /// <summary>
           /// Forwards only the student id.
           /// </summary>
           public DataSet showprofileQuestioncard(string Studntid)
           {
               return mivatiastudentdel.showprofileQuestioncard(Studntid);
           }


           /// <summary>
           /// Calls updatecardprofile, whose name lacks the qa suffix.
           /// </summary>
           public void updatecardprofileqa(string Studntid, string cardid)
           {
               mivatiastudentdel.updatecardprofile(Studntid, cardid);
           }


           /// <summary>
           /// Identifies the entry by student id and achievement name, not by a row key.
           /// </summary>
           public void deletedataAchievement(string StudentId, string AchievementName)
           {
               mivatiastudentdel.deletedataAchievement(StudentId, AchievementName);
           }


           /// <summary>
           /// Student id first, then counsellor id; nothing is returned.
           /// </summary>
           public void Counselordataupdateforstudent(string StudentID, string Counsellorid)
           {
               mivatiastudentdel.Counselordataupdateforstudent(StudentID, Counsellorid);
           }




    }

}
