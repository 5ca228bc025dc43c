/*
 * Passes each university request to one MivaTiaUniversityDel object held in a field, and hands
 * back what the data layer returns: a DataSet, a DataTable, an int, a string or nothing. The
 * methods share no state apart from that object, and this class imposes no call order among them.
 * No call is wrapped in a try/catch, so any exception thrown below reaches the caller of this
 * class. Parameter lists are matched to the data layer only by position, so the order of arguments
 * in each call must be kept whenever either side changes.
 */
using System;
using System.Data;
using MivaTia.Del;

namespace MivaTia.Lib
{
    /// <summary>
    /// Business-layer wrapper over MivaTiaUniversityDel. Every method forwards its arguments
    /// unchanged and returns whatever the data layer returns, with no checks, conversion or caching
    /// here. Validation, null handling and failure behaviour therefore all rest with the data layer
    /// and its callers.
    /// </summary>
    public class MivaTiaUniversityLib
    {
        /// <summary>
        /// Each instance creates its own data-layer object when it is constructed. The field is
        /// never reassigned, so all calls on one instance share that single MivaTiaUniversityDel.
        /// </summary>
        MivaTiaUniversityDel mivatiauniversitydel = new MivaTiaUniversityDel();

        /// <summary>
        /// Every parameter is a string and goes on in the same position it has here, so the
        /// compiler cannot catch two swapped values such as strMalePercentage and
        /// strFemalePercentage. Any parameter that is added, removed or moved has to change the
        /// same way in this signature, in the call below and in the data layer. The string result
        /// is returned unchanged.
        /// </summary>
        public string InsertIntoTableUniversityDetail(string strUniversityName, string strDescription, string strLogoImagePath, string strBackgroundImagePath, string strOtherImagePath1, string strOtherImagePath2, string strOtherImagePath3, string strOtherImagePath4, string strOtherImagePath5, string strVideosLink, string strMotto, string strSchoolType, string strFoundingYear, string strInstitutionType, string strCalender, string strSetting, string strAffiliations, string strCampusHousing, string strDormFee, string strEndowment, string strIntakes, string strFollowers, string strMainCampusName, string strAddress, string strPostalAddress, string strCity, string strZipCode, string strCountryDetailPrimaryId, string strCountryName, string strMainCampusLocationDescription, string strLevelOfStudyMainCampus, string strAwardedDegreeMainCampus, string strCampusLocationImagePath, string strVirtualTour, string strUndergraduateEnrollment, string strGraduateEnrollment, string strTotalEnrollment, string strReligiousAffiliation, string strInternationalStudentPercent, string strStudentPercentage, string strFacultyPercentage, string strStudentFacultyRatio, string strMalePercentage, string strFemalePercentage, string strMaleFemaleRatio, string strStudentBodyDiversityAsian, string strStudentBodyDiversityAfricanAmrican, string strStudentBodyDiversityHispanic, string strStudentBodyDiversityNativeHawaiian, string strStudentBodyDiversityCaucasian, string strStudentBodyDiversityUnknown, string strStudentBodyDiversityTwoRaces, string strStudentBodyDiversityNonResident, string strStudentBodyDiversityNativeAmerican, string strSelectivity, string strApplicationDeadline, string strAcceptingApplications, string strSatSubmissionDeadline, string strActSubmissionDeadline, string strAdmissionsInterview, string strUndergraduateApplicationFee, string strTOEFLAcceptedInsteadOfSATOrACT, string strMinimumRequiredCollegeGPA, string strTOEFLIBTRequired, string strACTRequired, string strIELTSRequired, string strSATRequired, string strGRERequired, string strGREScore, string strTOEFLRequired, string strTOEFLScoreMini, string strIELTSScoreMini, string strSATScore, string strGMATRequired, string strGMATScore, string strUndergraduateInternationalTuition, string strUndergraduateDomesticTuition, string strGraduateInternationalTuition, string strGraduateDomesticTuition, string strScholarshipName, string strScholarshipValue, string strScholarshipApplicationClosingDate, string strScholarshipCourseLevel, string strScholarshipFieldOfStudy, string strScholarshipStudentNationality, string strScholarshipValuePerAnnum, string strScholarshipDuration, string strScholarshipNumberOfAwards, string strScholarshipSubjectArea, string strScholarshipProvider, string strScholarshipQualifyingDetails, string strScholarshipContactPerson, string strScholarshipThisAwardIsApplicableToTheFollowingCountries, string strScholarshipRequirementDescription, string strCareersHeaderText, string strCareersServicesOffered, string strCareersDescription, string strLoginName, string strSchoolName, string strSchoolAddress, string strSchoolDescription, string strSchoolImagePath, string strMainCampusLifeImagePath1, string strMainCampusLifeImagePath2, string strMainCampusLifeImagePath3, string strMainCampusLifeImagePath4, string strMainCampusLifeDescription, string strIELTSScoreMax, string strTOEFLScoreMax, string strDepartmentName, string strAboutDescription, string strDetailedRequirements, string strHigherRanking, string strGuardiansRanking)
        {
            // Arguments follow the signature order exactly, ending with strDepartmentName,
            // strAboutDescription, strDetailedRequirements, strHigherRanking and
            // strGuardiansRanking. Number-like values such as strFoundingYear or strDormFee stay
            // as text and are not parsed in this layer.
            return mivatiauniversitydel.InsertIntoTableUniversityDetail(strUniversityName,strDescription,strLogoImagePath,strBackgroundImagePath,strOtherImagePath1,strOtherImagePath2,strOtherImagePath3,strOtherImagePath4,strOtherImagePath5,strVideosLink,strMotto,strSchoolType,strFoundingYear,strInstitutionType,strCalender,strSetting,strAffiliations,strCampusHousing,strDormFee,strEndowment,strIntakes,strFollowers,strMainCampusName,strAddress,strPostalAddress,strCity,strZipCode,strCountryDetailPrimaryId,strCountryName,strMainCampusLocationDescription,strLevelOfStudyMainCampus,strAwardedDegreeMainCampus,strCampusLocationImagePath,strVirtualTour,strUndergraduateEnrollment,strGraduateEnrollment,strTotalEnrollment,strReligiousAffiliation,strInternationalStudentPercent,strStudentPercentage,strFacultyPercentage,strStudentFacultyRatio,strMalePercentage,strFemalePercentage,strMaleFemaleRatio,strStudentBodyDiversityAsian,strStudentBodyDiversityAfricanAmrican,strStudentBodyDiversityHispanic,strStudentBodyDiversityNativeHawaiian,strStudentBodyDiversityCaucasian,strStudentBodyDiversityUnknown,strStudentBodyDiversityTwoRaces,strStudentBodyDiversityNonResident,strStudentBodyDiversityNativeAmerican,strSelectivity,strApplicationDeadline,strAcceptingApplications,strSatSubmissionDeadline,strActSubmissionDeadline,strAdmissionsInterview,strUndergraduateApplicationFee,strTOEFLAcceptedInsteadOfSATOrACT,strMinimumRequiredCollegeGPA,strTOEFLIBTRequired,strACTRequired,strIELTSRequired,strSATRequired,strGRERequired,strGREScore,strTOEFLRequired,strTOEFLScoreMini,strIELTSScoreMini,strSATScore,strGMATRequired,strGMATScore,strUndergraduateInternationalTuition,strUndergraduateDomesticTuition,strGraduateInternationalTuition,strGraduateDomesticTuition,strScholarshipName,strScholarshipValue,strScholarshipApplicationClosingDate,strScholarshipCourseLevel,strScholarshipFieldOfStudy,strScholarshipStudentNationality,strScholarshipValuePerAnnum,strScholarshipDuration,strScholarshipNumberOfAwards,strScholarshipSubjectArea,strScholarshipProvider,strScholarshipQualifyingDetails,strScholarshipContactPerson,strScholarshipThisAwardIsApplicableToTheFollowingCountries,strScholarshipRequirementDescription,strCareersHeaderText,strCareersServicesOffered,strCareersDescription,strLoginName,strSchoolName,strSchoolAddress,strSchoolDescription,strSchoolImagePath,strMainCampusLifeImagePath1,strMainCampusLifeImagePath2,strMainCampusLifeImagePath3,strMainCampusLifeImagePath4,strMainCampusLifeDescription,strIELTSScoreMax,strTOEFLScoreMax,strDepartmentName,strAboutDescription,strDetailedRequirements,strHigherRanking,strGuardiansRanking);
        }
        /// <summary>
        /// Takes the parent record's strUniversityDetailsPrimaryId first and returns the data
        /// layer's string unchanged. strPostalAddress comes last rather than next to strAddress,
        /// and the call keeps it there.
        /// </summary>
        public string InsertIntoTableUniversityCampus(string strUniversityDetailsPrimaryId, string strUniversityName, string strMainCampusName, string strAddress, string strCity, string strZipCode, string strCountryDetailPrimaryId, string strCountryDetails, string strMainCampusLocationDescription, string strLevelOfStudyMainCampus, string strAwardedDegreeMainCampus, string strCampusLocationImagePath, string strLoginName, string strPostalAddress)
        {
            return mivatiauniversitydel.InsertIntoTableUniversityCampus(strUniversityDetailsPrimaryId,strUniversityName,strMainCampusName,strAddress,strCity,strZipCode,strCountryDetailPrimaryId,strCountryDetails,strMainCampusLocationDescription,strLevelOfStudyMainCampus,strAwardedDegreeMainCampus,strCampusLocationImagePath,strLoginName,strPostalAddress);
        }
        /// <summary>
        /// Returns nothing, so callers learn of a failure only through an exception from the data
        /// layer. The two keys, strUniversityDetailsPrimaryId and strUniversityCampusPrimaryId,
        /// come last, after the other eleven parameters.
        /// </summary>
        public void UpdateTableUniversityCampus(string strMainCampusName, string strAddress, string strCity, string strZipCode, string strCountryDetailPrimaryId, string strCountryDetails, string strMainCampusLocationDescription, string strLevelOfStudyMainCampus, string strAwardedDegreeMainCampus, string strCampusLocationImagePath, string strLoginName,string strUniversityDetailsPrimaryId,string strUniversityCampusPrimaryId)
        {
            // Unlike the campus insert, this call passes neither strPostalAddress nor
            // strUniversityName, so those values are not handed to the data layer here.
            mivatiauniversitydel.UpdateTableUniversityCampus(strMainCampusName,strAddress,strCity,strZipCode,strCountryDetailPrimaryId,strCountryDetails,strMainCampusLocationDescription,strLevelOfStudyMainCampus,strAwardedDegreeMainCampus,strCampusLocationImagePath,strLoginName,strUniversityDetailsPrimaryId,strUniversityCampusPrimaryId);
        }
        /// <summary>
        /// Returns the data layer's int as it is; what it means is set there. The list differs from
        /// the insert. It has no logo path, school type, founding year, strSetting, department name
        /// or about description. It adds the record key strUniversityDetailsPrimaryId, txt-prefixed
        /// fields such as txtType and txtEstablished, ranking, currency and fee fields, Ques1,
        /// Ques2 and rssFeed.
        /// </summary>
        public int UpdateTableUniversityDetail(string strUniversityName, string strDescription, string strBackgroundImagePath, string strOtherImagePath1, string strOtherImagePath2, string strOtherImagePath3, string strOtherImagePath4, string strOtherImagePath5, string strVideosLink, string strMotto, string strInstitutionType, string strCalender, string strCampusHousing, string strDormFee, string strEndowment, string strIntakes, string strMainCampusName, string strPostalAddress, string strCity, string strZipCode, string strCountryDetailPrimaryId, string strCountryName, string strMainCampusLocationDescription, string strLevelOfStudyMainCampus, string strAwardedDegreeMainCampus, string strCampusLocationImagePath, string strVirtualTour, string strReligiousAffiliation, string strInternationalStudentPercent, string strStudentPercentage, string strFacultyPercentage, string strStudentFacultyRatio, string strMalePercentage, string strFemalePercentage, string strMaleFemaleRatio, string strStudentBodyDiversityAsian, string strStudentBodyDiversityAfricanAmrican, string strStudentBodyDiversityHispanic, string strStudentBodyDiversityNativeHawaiian, string strStudentBodyDiversityCaucasian, string strStudentBodyDiversityUnknown, string strStudentBodyDiversityTwoRaces, string strStudentBodyDiversityNonResident, string strStudentBodyDiversityNativeAmerican, string strSelectivity, string strApplicationDeadline, string strAcceptingApplications, string strSatSubmissionDeadline, string strActSubmissionDeadline, string strAdmissionsInterview, string strUndergraduateApplicationFee, string strTOEFLAcceptedInsteadOfSATOrACT, string strMinimumRequiredCollegeGPA, string strTOEFLIBTRequired, string strACTRequired, string strIELTSRequired, string strSATRequired, string strGRERequired, string strGREScore, string strTOEFLRequired, string strTOEFLScoreMini, string strIELTSScoreMini, string strSATScore, string strGMATRequired, string strGMATScore, string strUndergraduateInternationalTuition, string strUndergraduateDomesticTuition, string strGraduateInternationalTuition, string strGraduateDomesticTuition, string strLoginName, string strSchoolName, string strSchoolAddress, string strSchoolDescription, string strSchoolImagePath, string strMainCampusLifeImagePath1, string strMainCampusLifeImagePath2, string strMainCampusLifeImagePath3, string strMainCampusLifeImagePath4, string strMainCampusLifeDescription, string strIELTSScoreMax, string strTOEFLScoreMax, string strUniversityDetailsPrimaryId, string strDetailedRequirements, string strHigherRanking, string strGuardiansRanking, string CampusContent, string CampusImageUrl, string Academics, string AcademicsImageUrl, string Universityrankings, string Studentlife, string StudentlifeImageUrl, string NotableAlumniContent, string NotableAlumniImageUrl, string strWikiUniversityLogo, string txtType, string txtEstablished, string txtTotalEnrolment, string txtUnserGraduates, string txtPostgraduates, string txtCampuSetting, string txtAffiliations, string txtMainCampusAddressLocation, string strCareersHeaderText, string strCareersServicesOffered, string strCareersDescription, string QsRanking, string UniversityRanking, string strCurrencyType, string Ques1, string Ques2, bool isReqQues1, bool isReqQues2, string PerApplicationFees, string PerConsultancyFees, string rssFeed)
        {
           // isReqQues1 and isReqQues2 are the only parameters that are not strings, so they are
           // the only ones the compiler would reject if misplaced. Every other value is a string,
           // and its position alone decides which field it reaches.
           return mivatiauniversitydel.UpdateTableUniversityDetail(strUniversityName, strDescription, strBackgroundImagePath, strOtherImagePath1, strOtherImagePath2, strOtherImagePath3, strOtherImagePath4, strOtherImagePath5, strVideosLink, strMotto, strInstitutionType, strCalender, strCampusHousing, strDormFee, strEndowment, strIntakes, strMainCampusName, strPostalAddress, strCity, strZipCode, strCountryDetailPrimaryId, strCountryName, strMainCampusLocationDescription, strLevelOfStudyMainCampus, strAwardedDegreeMainCampus, strCampusLocationImagePath, strVirtualTour, strReligiousAffiliation, strInternationalStudentPercent, strStudentPercentage, strFacultyPercentage, strStudentFacultyRatio, strMalePercentage, strFemalePercentage, strMaleFemaleRatio, strStudentBodyDiversityAsian, strStudentBodyDiversityAfricanAmrican, strStudentBodyDiversityHispanic, strStudentBodyDiversityNativeHawaiian, strStudentBodyDiversityCaucasian, strStudentBodyDiversityUnknown, strStudentBodyDiversityTwoRaces, strStudentBodyDiversityNonResident, strStudentBodyDiversityNativeAmerican, strSelectivity, strApplicationDeadline, strAcceptingApplications, strSatSubmissionDeadline, strActSubmissionDeadline, strAdmissionsInterview, strUndergraduateApplicationFee, strTOEFLAcceptedInsteadOfSATOrACT, strMinimumRequiredCollegeGPA, strTOEFLIBTRequired, strACTRequired, strIELTSRequired, strSATRequired, strGRERequired, strGREScore, strTOEFLRequired, strTOEFLScoreMini, strIELTSScoreMini, strSATScore, strGMATRequired, strGMATScore, strUndergraduateInternationalTuition, strUndergraduateDomesticTuition, strGraduateInternationalTuition, strGraduateDomesticTuition, strLoginName, strSchoolName, strSchoolAddress, strSchoolDescription, strSchoolImagePath, strMainCampusLifeImagePath1, strMainCampusLifeImagePath2, strMainCampusLifeImagePath3, strMainCampusLifeImagePath4, strMainCampusLifeDescription, strIELTSScoreMax, strTOEFLScoreMax, strUniversityDetailsPrimaryId, strDetailedRequirements, strHigherRanking, strGuardiansRanking, CampusContent, CampusImageUrl, Academics, AcademicsImageUrl, Universityrankings, Studentlife, StudentlifeImageUrl, NotableAlumniContent, NotableAlumniImageUrl, strWikiUniversityLogo, txtType, txtEstablished, txtTotalEnrolment, txtUnserGraduates, txtPostgraduates, txtCampuSetting, txtAffiliations, txtMainCampusAddressLocation, strCareersHeaderText, strCareersServicesOffered, strCareersDescription, QsRanking, UniversityRanking, strCurrencyType, Ques1, Ques2, isReqQues1, isReqQues2, PerApplicationFees, PerConsultancyFees, rssFeed);
        }

        /// <summary>
        /// Calls a data-layer method with a different name, delUniversityLongitudeLatitude, and
        /// returns its int. The coordinates stay strings, and Longitude comes before Latitude in
        /// both signatures, so swapping them at a call site would compile without any error.
        /// </summary>
        public int UniversityLongitudeLatitude(string UnvirsityId, string Longitude, string Latitude)
        {
            return mivatiauniversitydel.delUniversityLongitudeLatitude(UnvirsityId, Longitude, Latitude);
        }
        /// <summary>
        /// Void, so success is not reported back. The record keys are split:
        /// strUniversityFinancesPrimaryId is first, strUniversityDetailsPrimaryId is second to
        /// last, and strScholarshipRequirementDescription comes after them at the very end.
        /// </summary>
        public void UpdateTableUniversityFinances(string strUniversityFinancesPrimaryId, string strtUndergraduateInternationalTuition, string strUndergraduateDomesticTuition, string strGraduateInternationalTuition, string strGraduateDomesticTuition, string strCountryDetailsprimaryid, string strCountryDetails, string strScholarshipName, string strScholarshipValue, string strScholarshipApplicationClosingDate, string strScholarshipCourseLevel, string strScholarshipFieldOfStudy, string strScholarshipStudentNationality, string strScholarshipValuePerAnnum, string strScholarshipDuration, string strScholarshipNumberOfAwards, string strScholarshipSubjectArea, string strScholarshipProvider, string strScholarshipQualifyingDetails, string strScholarshipContactPerson, string strScholarshipThisAwardIsApplicableToTheFollowingCountries, string strLoginName, string strUniversityDetailsPrimaryId, string strScholarshipRequirementDescription)
        {
            // The first tuition parameter is spelt strtUndergraduateInternationalTuition. It is
            // still the second argument and, like the rest, is passed by position.
            mivatiauniversitydel.UpdateTableUniversityFinances(strUniversityFinancesPrimaryId,strtUndergraduateInternationalTuition,strUndergraduateDomesticTuition,strGraduateInternationalTuition,strGraduateDomesticTuition,strCountryDetailsprimaryid,strCountryDetails,strScholarshipName,strScholarshipValue,strScholarshipApplicationClosingDate,strScholarshipCourseLevel,strScholarshipFieldOfStudy,strScholarshipStudentNationality,strScholarshipValuePerAnnum,strScholarshipDuration,strScholarshipNumberOfAwards,strScholarshipSubjectArea,strScholarshipProvider,strScholarshipQualifyingDetails,strScholarshipContactPerson,strScholarshipThisAwardIsApplicableToTheFollowingCountries,strLoginName,strUniversityDetailsPrimaryId, strScholarshipRequirementDescription);
        }
        /// <summary>
        /// One of four GetUniversityDetails overloads. C# chooses among them by the number and
        /// static types of the arguments. A single string selects this one, which passes the id to
        /// the matching one-string overload in the data layer.
        /// </summary>
        public DataSet GetUniversityDetails(string strUniversityDetailsPrimaryId)
        {
            return  mivatiauniversitydel.GetUniversityDetails(strUniversityDetailsPrimaryId);
        }
        /// <summary>
        /// With no argument, this goes to the parameterless data-layer overload, and any filtering
        /// or limit on the rows is decided there.
        /// </summary>
        public DataSet GetUniversityDetails()
        {
            return  mivatiauniversitydel.GetUniversityDetails();
        }
        /// <summary>
        /// Two ints select this paged overload. pageIndex and pageSize pass through with no range
        /// checks, so zero, negative or very large values reach the data layer as given, and
        /// whether the index starts at zero or one is defined there.
        /// </summary>
        public DataSet GetUniversityDetails(int pageIndex, int pageSize)
        {
            return mivatiauniversitydel.GetUniversityDetails(pageIndex, pageSize);
        }
        /// <summary>
        /// Takes only StudentId. The country-filtered variant,
        /// GetUniversityDetailswithCompareAndShortlistthroughCountry, adds a CountryId after it.
        /// </summary>
        public DataSet GetUniversityDetailswithCompareAndShortlist(string StudentId)
        {
            return mivatiauniversitydel.GetUniversityDetailswithCompareAndShortlist(StudentId);
        }
        /// <summary>
        /// Takes no filter, so the rows that come back are chosen entirely by the data-layer method
        /// of the same name.
        /// </summary>
        public DataSet GetUniversityName()
        {
            return  mivatiauniversitydel.GetUniversityName();
        }
        /// <summary>
        /// The single string is named as a campus key, not a university key. Passing a
        /// strUniversityDetailsPrimaryId here would still compile, because both are plain strings.
        /// </summary>
        public DataSet GetUniversityCampus(string strUniversityCampusPrimaryId)
        {
            return  mivatiauniversitydel.GetUniversityCampus(strUniversityCampusPrimaryId);
        }
        /// <summary>
        /// The key here is named for a campus school row and is passed on as the only argument,
        /// with no check of its form.
        /// </summary>
        public DataSet GetUniversityCampusSchools(string strUniversityCampusSchoolsPrimaryId)
        {
            return mivatiauniversitydel.GetUniversityCampusSchools(strUniversityCampusSchoolsPrimaryId);
        }
        /// <summary>
        /// Two strings select this overload rather than the paged one, because the paged overload
        /// needs ints. A caller holding page numbers as strings would land here instead of paging.
        /// </summary>
        public DataSet GetUniversityDetails(string strUniversityDetailsText,string strUniversityType)
        {
            return  mivatiauniversitydel.GetUniversityDetails(strUniversityDetailsText,strUniversityType);
        }
        /// <summary>
        /// The id is forwarded under its own name, lblUniversityDetailsPrimaryId; to the call, only
        /// its position matters.
        /// </summary>
        public DataSet GetUniversityGREAndGMATOrIELTSAndTOEFLS(string lblUniversityDetailsPrimaryId)
        {
            return  mivatiauniversitydel.GetUniversityGREAndGMATOrIELTSAndTOEFLS(lblUniversityDetailsPrimaryId);
        }
        /// <summary>
        /// Parameterless; the rows returned are whatever the data-layer method of the same name
        /// produces.
        /// </summary>
        public DataSet GetUniversityNameOnUniversityListPage()
        {
            return  mivatiauniversitydel.GetUniversityNameOnUniversityListPage();
        }
        /// <summary>
        /// Filters by the department name exactly as given. Nothing here trims it or changes its
        /// case, so any matching rules belong to the data layer.
        /// </summary>
        public DataSet GetCoursesDepartmentWhereDepartmentName(string strDepartmentName)
        {
            return  mivatiauniversitydel.GetCoursesDepartmentWhereDepartmentName(strDepartmentName);
        }
        /// <summary>
        /// Unfiltered counterpart of GetCoursesDepartmentWhereDepartmentName; it takes no argument.
        /// </summary>
        public DataSet GetCoursesDepartment()
        {
            return  mivatiauniversitydel.GetCoursesDepartment();
        }
        /// <summary>
        /// strType narrows the lookup for the given university. The values it accepts are defined
        /// by the data layer, and an unknown value is not rejected here.
        /// </summary>
        public DataSet GetUniversityOtherTableWhereUniversityDetailsPrimaryId(string strUniversityDetailsPrimaryId,string strType)
        {
            return  mivatiauniversitydel.GetUniversityOtherTableWhereUniversityDetailsPrimaryId(strUniversityDetailsPrimaryId,strType);
        }
        /// <summary>
        /// The only method in this class that returns a DataTable rather than a DataSet, so callers
        /// read its rows directly instead of picking a table from Tables.
        /// </summary>
        public DataTable GetUniversityUniversityStudentsRationWhereUniversityDetailsPrimaryId(string strUniversityDetailsPrimaryId, string strType)
        {
            return mivatiauniversitydel.GetUniversityUniversityStudentsRationWhereUniversityDetailsPrimaryId(strUniversityDetailsPrimaryId, strType);
        }
        /// <summary>
        /// Takes the university key alone; how the detail and about rows are combined into the
        /// DataSet is decided by the data layer.
        /// </summary>
        public DataSet GetUniversityDetailsAndUniversityAboutWhereUniversityDetailsPrimaryId(string strUniversityDetailsPrimaryId)
        {
            return  mivatiauniversitydel.GetUniversityDetailsAndUniversityAboutWhereUniversityDetailsPrimaryId(strUniversityDetailsPrimaryId);
        }
        /// <summary>
        /// Void. It needs both the university key and the campus key along with their display
        /// names, strUniversityName and strCampusName, all as separate strings. Nothing here checks
        /// that a name matches its key.
        /// </summary>
        public void InsertIntoTableUniversitySchools(string strUniversityDetailsPrimaryId,string strUniversityName, string strUniversityCampusPrimaryId, string strCampusName, string strSchoolName, string strSchoolAddress, string strSchoolDescription, string strMainSchoolImagePath, string strLoginName)
        {
            mivatiauniversitydel.InsertIntoTableUniversitySchools(strUniversityDetailsPrimaryId, strUniversityName,strUniversityCampusPrimaryId,strCampusName,strSchoolName,strSchoolAddress,strSchoolDescription,strMainSchoolImagePath,strLoginName);
        }

        /// <summary>
        /// Looks up by key; GetUniversityDetailWhereUniversityDetailsName below takes a name
        /// instead.
        /// </summary>
        public DataSet GetUniversityDetailWhereUniversityDetailsPrimaryId(string strUniversityDetailsPrimaryId)
        {
            return mivatiauniversitydel.GetUniversityDetailWhereUniversityDetailsPrimaryId(strUniversityDetailsPrimaryId);
        }
        /// <summary>
        /// Passes strName exactly as given, with no trimming or case change in this layer.
        /// </summary>
        public DataSet GetUniversityDetailWhereUniversityDetailsName(string strName)
        {
            return mivatiauniversitydel.GetUniversityDetailWhereUniversityDetailsName(strName);
        }

        /// <summary>
        /// Oldname comes before NewName. Both are strings, so reversing them at a call site
        /// compiles and sends them to the data layer in the wrong roles.
        /// </summary>
        public DataSet GetNeWikiUniversitesName(string Oldname, string NewName)
        {
            return mivatiauniversitydel.GetNeWikiUniversitesName(Oldname, NewName);
        }

        #region Insert Wikipedia Universities Name And Logo

        /// <summary>
        /// Returns the data-layer int unchanged. Its meaning is defined by MivaTiaUniversityDel.
        /// </summary>
        public int InsertIntoTableUniversityNameAndLogo(string UNIVERSITYID, string Logo, string Description, string BackgroundImagePath)
        {
            // Arguments keep the order UNIVERSITYID, Logo, Description, BackgroundImagePath. All
            // four are strings, so that order is the only thing tying each value to its field.
            return mivatiauniversitydel.InsertIntoTableUniversityNameAndLogo(UNIVERSITYID, Logo, Description, BackgroundImagePath);
        }

        #endregion

        /// <summary>
        /// Identifies the university by strUniversityName rather than a primary key, and Type sits
        /// between the text and the name.
        /// </summary>
        public void InsertIntoTableUniversityOtherInformations(string strText, string Type, string strUniversityName)
        {
            mivatiauniversitydel.InsertIntoTableUniversityOtherInformations(strText, Type,strUniversityName);
        }

        #region TO Update LTrim
        /// <summary>
        /// Takes only strLoginName and passes nothing else, so the data layer alone decides which
        /// rows are affected.
        /// </summary>
        public void UpdateLTrimTableUniversityDetails(string strLoginName)
        {
            mivatiauniversitydel.UpdateLTrimTableUniversityDetails(strLoginName);
        }
        #endregion

        #region Total Universitys In Country Details
        /// <summary>
        /// The key parameter is spelt strCountryDetailsPrimeryId and is forwarded as the single
        /// argument.
        /// </summary>
        public DataSet GetTotalUniversitysInCountryDetails(string strCountryDetailsPrimeryId)
        {
            return mivatiauniversitydel.GetTotalUniversitysInCountryDetails(strCountryDetailsPrimeryId);
        }
        #endregion

        #region University Role Assign
        /// <summary>
        /// Void. Uid and RoleType go down as strings with no check on RoleType's value, and nothing
        /// comes back to confirm the assignment.
        /// </summary>
        public void UniversityRoleAssign(string Uid, string RoleType)
        {
            mivatiauniversitydel.UniversityRoleAssign(Uid, RoleType);
        }
        #endregion

        #region Get University Role assign true or false
        /// <summary>
        /// Takes the same kind of Uid string as UniversityRoleAssign. The layout of the returned
        /// DataSet comes from the data layer.
        /// </summary>
        public DataSet GetRoleAssignTrueFalse(string Uid)
        {
            return mivatiauniversitydel.GetRoleAssignTrueFalse(Uid);
        }
        #endregion

        #region TO GET ALL APPLLIED STUDENT DETAILS
        /// <summary>
        /// The university key is the only input; the applicant rows and their columns are produced
        /// by the data layer.
        /// </summary>
        public DataSet GetAppliedStudentDetails(string strUniversityDetailsPrimaryId)
        {
            return mivatiauniversitydel.GetAppliedStudentDetails(strUniversityDetailsPrimaryId);
        }
        #endregion

        #region Get University Details By Country
        /// <summary>
        /// Paged like the int overload of GetUniversityDetails. The country key comes first, then
        /// PageIndex and pageSize, both forwarded with no range checks.
        /// </summary>
        public DataSet GetUniversityDetailsWhereCountryIDMatch(string UniversityDetailsWhereCountryIDMatch, int PageIndex, int pageSize)
        {
            return mivatiauniversitydel.GetUniversityDetailsWhereCountryIDMatch(UniversityDetailsWhereCountryIDMatch, PageIndex, pageSize);
        }
        #endregion


        #region Shortlist and Compare
        /// <summary>
        /// Adds CountryId after StudentId. Both are strings, so their order in the call is the only
        /// thing that keeps them apart.
        /// </summary>
        public DataSet GetUniversityDetailswithCompareAndShortlistthroughCountry(string StudentId, string CountryId)
        {
            return mivatiauniversitydel.GetUniversityDetailswithCompareAndShortlistthroughCountry(StudentId, CountryId);
        }
        #endregion

        #region Get University And Course For Universit Admin
        /// <summary>
        /// UniversityAdminID, CountryID and CourseFilter go down in that order. An empty or null
        /// CourseFilter is passed on as it is, since no default is applied here.
        /// </summary>
        public DataSet GetUniversityAdminDetails(string  UniversityAdminID,string CountryID,string CourseFilter)
        {
            return mivatiauniversitydel.GetUniversityAdminDetails(UniversityAdminID,CountryID,CourseFilter);
        }
        #endregion


        #region TO INSERT INTO TABLE UNIVERSITY DETAIL BY UNIVERSITY ADMIN
        /// <summary>
        /// Void. strUniversityAdminDetailsPrimaryId comes last, after strLoginName, and unlike
        /// InsertIntoTableUniversityDetail this method returns no string to the caller.
        /// </summary>
        public void InsertIntoTableUniversityDetailByUniversityAdmin(string strUniversityName, string strAddress, string strDescription, string strCountryDetailPrimaryId, string strCountryName, string strMotto, string strSchoolType, string strLogoImagePath, string strBackgroundImagePath, string strLoginName, string strUniversityAdminDetailsPrimaryId)
        {
            mivatiauniversitydel.InsertIntoTableUniversityDetailByUniversityAdmin(strUniversityName, strAddress, strDescription, strCountryDetailPrimaryId, strCountryName, strMotto, strSchoolType, strLogoImagePath, strBackgroundImagePath, strLoginName, strUniversityAdminDetailsPrimaryId);
        }
        #endregion
        #region Student Apply Country
        /// <summary>
        /// The first argument is named CountStudentApplyCountry and Type follows it; both strings
        /// go down unchanged.
        /// </summary>
        public DataSet CountStudentApplyCountryCourse(string CountStudentApplyCountry, string Type)
        {
            return mivatiauniversitydel.CountStudentApplyCountryCourse(CountStudentApplyCountry,Type);
        }

        #endregion


        //Applications Status

        public DataSet LibAllApplicationsStatusForUniversity(string UniversityID)
        {
            // The public name uses a Lib prefix and the data-layer method a Del prefix, so
            // searching for one name will not find the other.
            return mivatiauniversitydel.DelAllApplicationsStatusForUniversity(UniversityID);
        }


        #region To Get University Course
        /// <summary>
        /// Type comes with the university key, as in
        /// GetUniversityOtherTableWhereUniversityDetailsPrimaryId; its accepted values are set in
        /// the data layer.
        /// </summary>
        public DataSet GetUniversityCourses(string strUniversityDetailsPrimaryId, string Type)
        {
            return mivatiauniversitydel.GetUniversityCourses(strUniversityDetailsPrimaryId, Type);
        }
        #endregion

        #region To Delete University Course
        /// <summary>
        /// Void delete by course key. The class gives no confirmation, so the caller hears about a
        /// missing key only if the data layer throws.
        /// </summary>
        public void DeleteUniversityCourse(string strUniversityCourseID)
        {
            mivatiauniversitydel.DeleteUniversityCourse(strUniversityCourseID);
        }
        #endregion


        /// <summary>
        /// Returns the string from InsertWikiDataNewUniversity, a data-layer method with a
        /// different name. CountryDetailPrimaryId and CountryName are both passed, and nothing here
        /// checks that they agree.
        /// </summary>
        public string AddWikipediaDataNewUniversity(string UniversityName, string CountryDetailPrimaryId, string CountryName)
        {
            return mivatiauniversitydel.InsertWikiDataNewUniversity(UniversityName, CountryDetailPrimaryId, CountryName);
        }


        #region University Details
        /// <summary>
        /// Takes UniversityPrimaryId as its only argument; the returned DataSet is shaped entirely
        /// by the data layer.
        /// </summary>
        public DataSet Universitydetails(string UniversityPrimaryId)
        {
            return mivatiauniversitydel.Universitydetails(UniversityPrimaryId);
        }
        #endregion
        #region All Student Detail
        /// <summary>
        /// Takes no argument, so this class does not limit the result to any university.
        /// </summary>
        public DataSet allstudentdetail()
        {
            return mivatiauniversitydel.allstudentdetail();
        }
        #endregion
        #region University Course DETAIL LIB
        /// <summary>
        /// Forwards to UniversityCoursedetail; the public name is shortened to UnivCoursedetail.
        /// </summary>
        public DataSet UnivCoursedetail(string UniversityPrimaryId)
        {
            return mivatiauniversitydel.UniversityCoursedetail(UniversityPrimaryId);
        }
        #endregion
        #region University FOLLOWER
        /// <summary>
        /// Forwards to DelUniversityFollowers; callers know this member by its lowercase
        /// lib-prefixed name.
        /// </summary>
        public DataSet libUniversityFollowers(string UniversityPrimaryId)
        {
            return mivatiauniversitydel.DelUniversityFollowers(UniversityPrimaryId);
        }
        #endregion
        #region University ProfileViewersCount
        /// <summary>
        /// Returns an int straight from DelUniversityProfileViewersCount rather than a DataSet, so
        /// callers get a number without reading any tables.
        /// </summary>
        public int LibUniversityProfileViewersCount(string UniversityPrimaryId)
        {
            return mivatiauniversitydel.DelUniversityProfileViewersCount(UniversityPrimaryId);
        }
        #endregion

        #region libUniversityOfferedCourses
        /// <summary>
        /// Covers one university's offered courses. LibUniversityOfferedCoursesQuickSearch below
        /// sends the same argument to a separate data-layer method.
        /// </summary>
        public DataSet LibUniversityOfferedCourses(string UniversityPrimaryId)
        {
            return mivatiauniversitydel.DelUniversityOfferedCourses(UniversityPrimaryId);
        }
        #endregion

        #region Scholarship Details
        /// <summary>
        /// Passes UniversityId to DelScholarshipDetailsUniversityDetails and returns its DataSet
        /// unchanged.
        /// </summary>
        public DataSet LibScholarshipDetailsUniversityDetails(string UniversityId)
        {
            return mivatiauniversitydel.DelScholarshipDetailsUniversityDetails(UniversityId);
        }
        
        #endregion
        #region libUniversityOfferedCoursesQuickSearch
        /// <summary>
        /// Same input as LibUniversityOfferedCourses, but routed to
        /// DelUniversityOfferedCoursesQuickSearch, so the two can return different rows.
        /// </summary>
        public DataSet LibUniversityOfferedCoursesQuickSearch(string UniversityPrimaryId)
        {
            return mivatiauniversitydel.DelUniversityOfferedCoursesQuickSearch(UniversityPrimaryId);
        }
        #endregion

        #region UniversitySlider
        /// <summary>
        /// Parameterless; what appears in the slider data is decided entirely by the data layer.
        /// </summary>
        public DataSet GetUniversitySlider()
        {
            return mivatiauniversitydel.GetUniversitySlider();
        }
        #endregion


        #region getRssFeeds
        /// <summary>
        /// One of three feed lookups: this one by UniversityID, GetRssFeedForCountry by CountryID,
        /// and GetRssFeedAllUniversites with no filter.
        /// </summary>
        public DataSet GetRssFeed(string UniversityID)
        {
            return mivatiauniversitydel.GetRssFeed(UniversityID);
        }

        /// <summary>
        /// The country key goes down unchanged, with no check of its form here.
        /// </summary>
        public DataSet GetRssFeedForCountry(string CountryID)
        {
            return mivatiauniversitydel.GetRssFeedForCountry(CountryID);
        }
        /// <summary>
        /// Takes no filter, so the result covers whatever the data layer returns for all
        /// universities.
        /// </summary>
        public DataSet GetRssFeedAllUniversites()
        {
            return mivatiauniversitydel.GetRssFeedAllUniversites();
        }
        #endregion

        #region UniversitiesCompare
        /// <summary>
        /// CountryOrUniversity is a single string whose accepted values are set in the data layer;
        /// nothing here checks it.
        /// </summary>
        public DataSet UniversitiesCompare(string Studentid, string CountryOrUniversity)
        {
            return mivatiauniversitydel.UniversitiesCompare(Studentid, CountryOrUniversity);
        }
        #endregion


        #region FOR META TAGS UNIVERSITY DETAIL

        /// <summary>
        /// Separate from Universitydetails, though both take UniversityPrimaryId; each goes to its
        /// own data-layer method.
        /// </summary>
        public DataSet Universitydetailsformeta(string UniversityPrimaryId)
        {
            return mivatiauniversitydel.Universitydetailsformeta(UniversityPrimaryId);
        }
        #endregion


        #region Student Referral Detail
        /// <summary>
        /// The parameter is named RefferalId and the method StudentRefferalDetail, and the
        /// forwarded call uses the same spelling.
        /// </summary>
        public DataSet StudentRefferalDetail(string RefferalId)
        {
            return mivatiauniversitydel.StudentRefferalDetail(RefferalId);
        }
        #endregion

                #region Subject NAME
        /// <summary>
        /// SubjectiD is forwarded as the only argument, and the DataSet comes back unchanged.
        /// </summary>
        public DataSet SubjectName(string SubjectiD)
        {
            return mivatiauniversitydel.SubjectName(SubjectiD);
        }
        #endregion
    }
}
