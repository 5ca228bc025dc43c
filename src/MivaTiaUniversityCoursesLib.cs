/*
 * Offers course listing, search, detail lookup, insert and update through a class whose methods
 * each pass their arguments, in order, to one MivaTiaUniversityCoursesDel and return its DataSet,
 * or nothing for writes. Nothing is validated, converted or cached, so nulls and exceptions behave
 * exactly as the data object handles them. The single field is the only shared state and lives as
 * long as the MivaTiaUniversityCoursesLib instance. Several methods take long runs of string
 * parameters, so argument order is the main thing a caller can get wrong without a compiler error.
 */
using MivaTia.Del;
using System.Data;

namespace MivaTia.Lib
{
    public class MivaTiaUniversityCoursesLib
    {
        /// <summary>
        /// Field with default private access, created with each instance and used by every method
        /// in the class.
        /// </summary>
        MivaTiaUniversityCoursesDel mivatiauniversitycoursesdel = new MivaTiaUniversityCoursesDel();

        /// <summary>
        /// Forwards 31 strings. The id/name pairs run primary id then name, except the last pair,
        /// which is school name then school primary id; a swap there still compiles.
        /// </summary>
        public void InsertIntoTableUniversityOfferCourses(string strUniversityName, string strUniversityPrimaryId, string strUniversityCampusPrimaryId, string strUniversityCampus, string strDepartmentPrimaryId, string strDepartment, string strSubDepartmentPrimaryId, string strSubDepartment, string strSubSubDepartmentPrimaryId, string strSubSubDepartment, string strCourseName, string strFeeDuration, string strCourseDuration, string strEligibilityDescription, string strGreOrGmatRequired, string strMinimumScoreForGreOrGmat, string strAverageScoreForGreOrGmat, string strIeltsOrToeflsRequired, string strBandsForToefls, string strBandsForIelts, string strLevelofStudy, string strAwardDegree, string strCoursesIntakes, string strCoursesDescription, string strLoginName, string strCountryCurrencyValue, string strCountryCurrencyItem, string strIndianCurrency, string strInr,string strUniversityCampusSchools,string strUniversityCampusSchoolsPrimaryId)
        {
            mivatiauniversitycoursesdel.InsertIntoTableUniversityOfferCourses(strUniversityName, strUniversityPrimaryId, strUniversityCampusPrimaryId, strUniversityCampus, strDepartmentPrimaryId, strDepartment, strSubDepartmentPrimaryId, strSubDepartment, strSubSubDepartmentPrimaryId, strSubSubDepartment, strCourseName, strFeeDuration, strCourseDuration, strEligibilityDescription, strGreOrGmatRequired, strMinimumScoreForGreOrGmat, strAverageScoreForGreOrGmat, strIeltsOrToeflsRequired, strBandsForToefls, strBandsForIelts, strLevelofStudy, strAwardDegree, strCoursesIntakes, strCoursesDescription, strLoginName, strCountryCurrencyValue, strCountryCurrencyItem, strIndianCurrency, strInr, strUniversityCampusSchools, strUniversityCampusSchoolsPrimaryId);
        }

        public DataSet getalluniversitycoursesByLeveOfStudy(string strLevelOfStudy)
        {
            return mivatiauniversitycoursesdel.getalluniversitycoursesByLeveOfStudy(strLevelOfStudy);
        }

        /// <summary>
        /// Takes the course id first and the university id second, the reverse of the two-argument
        /// GetCourseDetails overload below.
        /// </summary>
        public DataSet getcoursedetails(string CoursePrimaryID, string UniversityDetailPrimaryID)
        {
            return mivatiauniversitycoursesdel.getcoursedetails(CoursePrimaryID, UniversityDetailPrimaryID);
        }

        public DataSet getcourseuniversitydetailDefault()
        {
            return mivatiauniversitycoursesdel.getcourseuniversitydetailDefault();
        }

        /// <summary>
        /// This method and get1courseuniversitydetailbycoursecode both take a course code plus a
        /// university name and call different data methods. getcourseuniversitydetailbycoursecode
        /// takes only the code.
        /// </summary>
        public DataSet getcourseuniversitydetailbycoursecodeForviewmore(string coursecode, string uname)
        {
            return mivatiauniversitycoursesdel.getcourseuniversitydetailbycoursecodeForviewmore(coursecode, uname);
        }


        public DataSet getalluniversitycourses(string uid)
        {
            return mivatiauniversitycoursesdel.getalluniversitycourses(uid);

        }

        public DataSet get1courseuniversitydetailbycoursecode(string coursecode, string uname)
        {

            return mivatiauniversitycoursesdel.get1courseuniversitydetailbycoursecode(coursecode, uname);
        }

        public DataSet getcourseuniversitydetailbycoursecode(string coursecode)
        {

            return mivatiauniversitycoursesdel.getcourseuniversitydetailbycoursecode(coursecode);
        }

        public DataSet GetCourseSearchBox()
        {
            return mivatiauniversitycoursesdel.GetCourseSearchBox();
        }
        public DataSet GetCourseSearchBoxWhereUniversityName(string strUniversityName)
        {
            return mivatiauniversitycoursesdel.GetCourseSearchBoxWhereUniversityName(strUniversityName);
        }
        public DataSet GetCourseSearchBoxWhereUniversityPrimaryId(string strUniversityDetailsPrimaryId)
        {
            return mivatiauniversitycoursesdel.GetCourseSearchBoxWhereUniversityPrimaryId(strUniversityDetailsPrimaryId);
        }
        public DataSet GetUniversitySearchBox(string coursetext)
        {
            return mivatiauniversitycoursesdel.GetUniversitySearchBox(coursetext);
        }
        /// <summary>
        /// The single id is named after the university details key, while the method name refers to
        /// the offer-courses key. The value is forwarded unchanged, so pass whichever key the data
        /// object's query matches on.
        /// </summary>
        public DataSet GetUniversityOfferCoursesWhereUniversityOfferCoursesPrimaryId(string strUniversityDetailsPrimaryId)
        {
            return mivatiauniversitycoursesdel.GetUniversityOfferCoursesWhereUniversityOfferCoursesPrimaryId(strUniversityDetailsPrimaryId);
        }
        /// <summary>
        /// Forwards 26 strings. Compared with InsertIntoTableUniversityOfferCourses, it adds a
        /// course code, career text, multiple-courses detail and most-popular flag, drops the
        /// campus and sub-department ids, and places the four currency fields right after fee
        /// duration.
        /// </summary>
        public void InsertIntoTableUniversityOfferCoursesNew(string strUniversityName, string strUniversityPrimaryId, string strDepartment, string strCourseCode, string strCourseName, string strFeeDuration, string strCountryCurrencyValue, string strCountryCurrencyItem, string strIndianCurrency, string strInr, string strCourseDuration, string strEligibilityDescription, string strGreOrGmatRequired, string strMinimumScoreForGreOrGmat, string strAverageScoreForGreOrGmat, string strIeltsOrToeflsRequired, string strBandsForToefls, string strBandsForIelts, string strLevelofStudy, string strAwardDegree, string strCoursesIntakes, string strCoursesDescription, string strCourseCarrier, string strMultipleCoursesDetail, string strLoginName, string strMostPopularDegrees)
        {
            mivatiauniversitycoursesdel.InsertIntoTableUniversityOfferCoursesNew(strUniversityName, strUniversityPrimaryId, strDepartment, strCourseCode, strCourseName, strFeeDuration, strCountryCurrencyValue, strCountryCurrencyItem, strIndianCurrency, strInr, strCourseDuration, strEligibilityDescription, strGreOrGmatRequired, strMinimumScoreForGreOrGmat, strAverageScoreForGreOrGmat, strIeltsOrToeflsRequired, strBandsForToefls, strBandsForIelts, strLevelofStudy, strAwardDegree, strCoursesIntakes, strCoursesDescription, strCourseCarrier, strMultipleCoursesDetail, strLoginName, strMostPopularDegrees);
        }
        /// <summary>
        /// Forwards 30 strings. The university primary id comes last here, not second as in the
        /// insert, and the campus, school and department ids precede their names. No university
        /// name parameter exists, so the name is not changed by this path.
        /// </summary>
        public void UpdateIntoTableUniversityOfferCoursesNew(string strDepartment, string strCourseCode, string strCourseName, string strFeeDuration, string strCountryCurrencyValue, string strCountryCurrencyItem, string strIndianCurrency, string strInr, string strCourseDuration, string strEligibilityDescription, string strGreOrGmatRequired, string strMinimumScoreForGreOrGmat, string strAverageScoreForGreOrGmat, string strIeltsOrToeflsRequired, string strBandsForToefls, string strBandsForIelts, string strLevelofStudy, string strAwardDegree, string strCoursesIntakes, string strCoursesDescription, string strCourseCarrier, string strMultipleCoursesDetail, string strLoginName, string strMostPopularDegrees, string strUniversityCampusID, string strUniversityCampusName, string strUniversityCampusSchoolsID, string strUniversityCampusSchoolsName, string strUniversityDepartmentID, string strUniversityPrimaryId)
        {
            mivatiauniversitycoursesdel.UpdateIntoTableUniversityOfferCoursesNew(strDepartment, strCourseCode, strCourseName, strFeeDuration, strCountryCurrencyValue, strCountryCurrencyItem, strIndianCurrency, strInr, strCourseDuration, strEligibilityDescription, strGreOrGmatRequired, strMinimumScoreForGreOrGmat, strAverageScoreForGreOrGmat, strIeltsOrToeflsRequired, strBandsForToefls, strBandsForIelts, strLevelofStudy, strAwardDegree, strCoursesIntakes, strCoursesDescription, strCourseCarrier, strMultipleCoursesDetail, strLoginName, strMostPopularDegrees, strUniversityCampusID, strUniversityCampusName, strUniversityCampusSchoolsID, strUniversityCampusSchoolsName, strUniversityDepartmentID, strUniversityPrimaryId);
        }
        public DataSet GetUniversityDetailsSearchCourseName(string strUniversityDetailsPrimaryId)
        {
            return mivatiauniversitycoursesdel.GetUniversityDetailsSearchCourseName(strUniversityDetailsPrimaryId);
        }
        public DataSet GetUniversityOfferCoursesWhereClassifiedTrueAndPositionAsc()
        {
            return mivatiauniversitycoursesdel.GetUniversityOfferCoursesWhereClassifiedTrueAndPositionAsc();
        }
        /// <summary>
        /// Filters the classified, position-ordered listing by level of study, course name and
        /// university name, passed in that order.
        /// </summary>
        public DataSet GetUniversityOfferCoursesWhereClassifiedTrueAndPositionAscSearchCourse(string strLevelOfStudy, string strCourseName, string strUniversityName)
        {
            return mivatiauniversitycoursesdel.GetUniversityOfferCoursesWhereClassifiedTrueAndPositionAscSearchCourse(strLevelOfStudy, strCourseName, strUniversityName);
        }
        /// <summary>
        /// Extends the search with a university id placed first and a department name placed last.
        /// </summary>
        public DataSet GetUniversityOfferCoursesWhereClassifiedTrueAndPositionAscSearchCourseAndDepartmentName(string strUniversityDetailsPrimaryId, string strLevelOfStudy, string strCourseName, string strDepartmentName)
        {
            return mivatiauniversitycoursesdel.GetUniversityOfferCoursesWhereClassifiedTrueAndPositionAscSearchCourseAndDepartmentName(strUniversityDetailsPrimaryId, strLevelOfStudy, strCourseName, strDepartmentName);
        }

        public DataSet GetSearchCourseHereRadComboBox()
        {
            return mivatiauniversitycoursesdel.GetSearchCourseHereRadComboBox();
        }
        /// <summary>
        /// Overload with one course id; the two-argument overload below adds a university id.
        /// </summary>
        public DataSet GetCourseDetails(string courseid)
        {
            return mivatiauniversitycoursesdel.GetCourseDetails(courseid);
        }

        /// <summary>
        /// Takes the university id first and the course id second, the reverse of getcoursedetails
        /// above.
        /// </summary>
        public DataSet GetCourseDetails(string strUniversityID, string strCourseID)
        {
            return mivatiauniversitycoursesdel.GetCourseDetails(strUniversityID, strCourseID);
        }

        public DataSet GetMetaDataForCourse(string CourseID)
        {

            return mivatiauniversitycoursesdel.GetMetaDataForCourse(CourseID);
        }


        public DataSet GetmstCourseDetails()
        {
            return mivatiauniversitycoursesdel.GetmstCourseDetails();
        }

        /// <summary>
        /// Routes to GetCourseDetailforStudent with the filter id and filter value as a pair, so
        /// the filter id decides which field the value is matched against in the data object.
        /// </summary>
        public DataSet GetCoursebyfilteration(string filterid, string filtervalue)
        {
            return mivatiauniversitycoursesdel.GetCourseDetailforStudent(filterid, filtervalue);
        }

    }
}
