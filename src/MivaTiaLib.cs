/*
 * Hands the rest of the program a single class whose public methods reach the MivaTiaDel
 * data-access object and return its result. Control always runs from the caller, to a MivaTiaLib
 * method, to that instance's own MivaTiaDel field, and back. Nothing is cached, retried or caught
 * on the way, so every exception from the data layer reaches the caller unchanged. The data-layer
 * object is the only state, and no method has to run before another. Results come back as DataSet,
 * int, string, an open SqlDataReader or nothing, and several public names differ from the
 * data-layer member they call.
 */
using System;
using System.Data;
using MivaTia.Del;

namespace MivaTia.Lib
{
    /// <summary>
    /// Business-logic facade over MivaTiaDel. Every member forwards its arguments unchanged and
    /// returns the data layer's result, so any validation, defaults or error handling must come
    /// from the data layer or the caller.
    /// </summary>
    public class MivaTiaLib
    {
        /// <summary>
        /// Each MivaTiaLib instance creates its own data-layer object, and this field is its only
        /// state. Instances share nothing between them.
        /// </summary>
        MivaTiaDel mivatiadel  = new MivaTiaDel();


        /// <summary>
        /// The user name and password reach the data layer exactly as given. Nothing here trims
        /// them, checks them for empty or null, or transforms them. The caller has to look at the
        /// returned DataSet to learn what the login query produced.
        /// </summary>
        public DataSet GetAccountLoginDetails(string strUserName, string strPassword)
        {
            return mivatiadel.GetAccountLoginDetails(strUserName, strPassword);
        }

        /// <summary>
        /// GetSearchHereRadComboBox and GetSearchHereRadComboBoxnew take no filter arguments. Any
        /// narrowing of their rows is therefore done by the data layer or by the caller. Each call
        /// is a fresh data-layer request, because nothing is stored between calls.
        /// </summary>
        public DataSet GetSearchHereRadComboBox()
        {
            return mivatiadel.GetSearchHereRadComboBox();
        }

        /// <summary>
        /// Both strings are forwarded in the same order, strID first and then strText. They are
        /// plain strings, so the compiler would not flag swapped arguments at the call site.
        /// </summary>
        public DataSet GetSearchHereRadComboBoxWhereID(string strID, string strText)
        {
            return mivatiadel.GetSearchHereRadComboBoxWhereID(strID, strText);
        }

        public DataSet GetSearchHereRadComboBoxnew()
        {
            return mivatiadel.GetSearchHereRadComboBoxnew();
        }

        /// <summary>
        /// This method returns nothing, so the caller gets no row count or key back. A successful
        /// insert shows only as the absence of an exception from the data layer, and none is caught
        /// here.
        /// </summary>
        public void InsertIntoTableChatDetailsSendToCounselor(string strStudentDetailsPrimaryId, string strMessage, string strLoginType, string strCounselorDetailsPrimaryId)
        {
            mivatiadel.InsertIntoTableChatDetailsSendToCounselor(strStudentDetailsPrimaryId, strMessage, strLoginType, strCounselorDetailsPrimaryId);
        }

        /// <summary>
        /// The counselor id comes first and the student id second, in both this signature and the
        /// forwarded call. A caller that passes them the other way round gets no error, only a
        /// different query input.
        /// </summary>
        public DataSet GetChatDetailsWhereCounselorDetailsPrimaryIdAndStudentDetailsPrimaryId(string strCounselorDetailsPrimaryId, string strStudentDetailsPrimaryId)
        {
            return mivatiadel.GetChatDetailsWhereCounselorDetailsPrimaryIdAndStudentDetailsPrimaryId(strCounselorDetailsPrimaryId, strStudentDetailsPrimaryId);
        }

        /// <summary>
        /// Only the phone string is forwarded, with no normalisation. For example, "98765 43210"
        /// and "9876543210" reach the data layer as two different values.
        /// </summary>
        public DataSet CheckStudentUniqueGetGuidanceEnquiryPhone(string strPhone)
        {
            return mivatiadel.CheckStudentUniqueGetGuidanceEnquiryPhone(strPhone);
        }

        /// <summary>
        /// This is the live-chat counterpart of the enquiry phone check above. It is a separate
        /// data-layer member, although it has the same single string parameter.
        /// </summary>
        public DataSet CheckStudentLiveChatMessageUniquePhone(string strPhone)
        {
            return mivatiadel.CheckStudentLiveChatMessageUniquePhone(strPhone);
        }

        /// <summary>
        /// The enquiry primary id is passed as the only argument of the data layer's
        /// GetGetGuidanceEnquiryWhereNameEmailIDMobileNumber, not of a member named after the
        /// primary id. What this method looks up is therefore whatever that data-layer method does
        /// with its one string.
        /// </summary>
        public DataSet GetGetGuidanceEnquiryWhereGetGuidanceEnquiryPrimaryId(string strGetGuidanceEnquiryPrimaryId)
        {
            return mivatiadel.GetGetGuidanceEnquiryWhereNameEmailIDMobileNumber(strGetGuidanceEnquiryPrimaryId);
        }

        public DataSet GetBlogDetailWhereID(string strBlogPrimaryID)
        {
            return mivatiadel.GetBlogDetailWhereID(strBlogPrimaryID);
        }

        /// <summary>
        /// strManageType is forwarded untouched. It is also the fifth argument of
        /// InsertIntoBlogPost below, so the same kind of value can be used both to read pages and
        /// to write posts.
        /// </summary>
        public DataSet GetManagePage(string strManageType)
        {
            return mivatiadel.GetManagePage(strManageType);
        }

        /// <summary>
        /// The six strings pass through in signature order. The method returns nothing, so the
        /// caller cannot learn a new post's key from here.
        /// </summary>
        public void InsertIntoBlogPost(string strSubject, string strMessage, string strImagePath, string strLoginName, string strManageType, string strTopic)
        {
            mivatiadel.InsertIntoBlogPost(strSubject, strMessage, strImagePath, strLoginName, strManageType, strTopic);
        }
        /// <summary>
        /// Despite its draft-related name, this method calls the data layer's DelInboxDetails. It
        /// returns whatever that inbox query gives for MyID. The separately named ReadMailDraft
        /// calls DelReadMailDraft instead.
        /// </summary>
        public DataSet LibMyDraftDetails(string MyID)
        {
            return mivatiadel.DelInboxDetails(MyID);
        }
        /// <summary>
        /// The int comes straight from DelComposeMailAsDraft. Its meaning, for example a count or a
        /// new id, is set entirely by the data layer.
        /// </summary>
        public int LibComposeMailAsDraft(string SenderId, string Subject, string MailMessage)
        {
            return mivatiadel.DelComposeMailAsDraft(SenderId, Subject, MailMessage);
        }
        /// <summary>
        /// All five identifiers are strings here, including ConversationId. The draft reader just
        /// below takes the conversation id as an int instead.
        /// </summary>
        public DataSet ReadMail(string senderId, string senderType, string recieverID, string recieverType, string ConversationId)
        {
            return mivatiadel.ReadMail(senderId, senderType, recieverID, recieverType, ConversationId);
        }
        /// <summary>
        /// ConversationId is an int here. A caller that holds the string form used by ReadMail must
        /// parse it first, for example int.Parse("42") gives 42. Text like "abc" then fails in the
        /// caller before any data-layer call.
        /// </summary>
        public DataSet ReadMailDraft(string SenderId, int ConversationId)
        {
            return mivatiadel.DelReadMailDraft(SenderId, ConversationId);
        }
        /// <summary>
        /// The compiler chooses between the two GetSendToSearch overloads by argument count. Three
        /// strings reach the filtered data-layer overload, and no arguments reach the one at the
        /// next method.
        /// </summary>
        public DataSet GetSendToSearch(string strId, string strType, string strStudentChat)
        {
            return mivatiadel.GetSendToSearch(strId, strType, strStudentChat);
        }
        public DataSet GetSendToSearch()
        {
            return mivatiadel.GetSendToSearch();
        }
        /// <summary>
        /// GetSentMail and GetInbox take the same pair of an id and a type string. The data layer
        /// decides what kind of user strType identifies.
        /// </summary>
        public DataSet GetSentMail(string strID, string strType)
        {
            return mivatiadel.GetSentMail(strID, strType);
        }
        public DataSet GetInbox(string strID, string strType)
        {
            return mivatiadel.GetInbox(strID, strType);
        }
        /// <summary>
        /// The second parameter is a bool even though it is named UserName. It is forwarded as that
        /// bool, and the int result comes back unchanged.
        /// </summary>
        public int InsertUpdateChatLoginStatus(string Id, bool UserName)
        {
            return mivatiadel.InsertUpdateChatLoginStatus(Id, UserName);
        }
        /// <summary>
        /// Only a user name string is passed. Which rows count as logged off is decided by the data
        /// layer from that one value.
        /// </summary>
        public int UpdateLoginStatusToLogOf(string UserName)
        {
            return mivatiadel.UpdateLoginStatusToLogOf(UserName);
        }
        public DataSet getAppStatusFromMaster(string type)
        {
            return mivatiadel.getAppStatusFromMaster(type);
        }
        /// <summary>
        /// The student id comes first and the university id second. Both are strings, so a swapped
        /// pair would still compile.
        /// </summary>
        public DataSet getUniversityAndApplication(string StudentDetailsPrimaryId,string strUniversityid)
        {
            return mivatiadel.getUniversityAndApplication(StudentDetailsPrimaryId,strUniversityid);
        }

        public DataSet getStudentTimeline(string ApplicationId)
        {
            return mivatiadel.getStudentTimeline(ApplicationId);
        }
        /// <summary>
        /// Eighteen string parameters are forwarded positionally in the same order. Because every
        /// one is a string, the compiler cannot catch two swapped values such as strDeadLine and
        /// strCreatedBy. Keep the order identical to the data-layer signature whenever either side
        /// changes. strDeadLine and strModifiedDate are also strings, not DateTime.
        /// </summary>
        public void InsertorUpdateTodo(string ToDoDetailsPrimaryID,string  strSubject,string strDescrition,string  strResponsible,
   string strResponsibleType, string strParticipant, string strParticipantType, string strObserver, string strObserverType,
    string strPriority, string strDocsRequired, string  strUploadedDocs, string  strUploadedDocsFile,
    string  strStatus, string  strDeadLine, string  strCreatedBy, string  strModifiedBy,string  strModifiedDate)
        {
            mivatiadel.InsertorUpdateTodo(ToDoDetailsPrimaryID, strSubject, strDescrition, strResponsible,
               strResponsibleType, strParticipant, strParticipantType, strObserver, strObserverType,
               strPriority, strDocsRequired, strUploadedDocs, strUploadedDocsFile,
               strStatus, strDeadLine, strCreatedBy, strModifiedBy, strModifiedDate);
        }
          /// <summary>
          /// Author fields, blog fields, a category id, a tag DataTable and a website id are
          /// forwarded in signature order. The DataTable is a reference type, so the data layer
          /// works with the same table object the caller filled. The int result is passed back
          /// without interpretation.
          /// </summary>
          public int InsertUpdateBlog(int AuthorID, string AuthorName, string AuthorImage, string AuthorDesignation, string AuthorDescription, string AuthorFacebookLink, string AuthorTwitterLink,string AuthorLinkedIn, string strBlogID, string strBlogName, string strBlogImage, string strBlogDetails,string strCreateUser,string strModifyUser, int ProcBlogCategoryForeignID, DataTable dtCreateTag,int websiteid)
        {
            return mivatiadel.InsertUpdateBlog(AuthorID, AuthorName, AuthorImage, AuthorDesignation, AuthorDescription, AuthorFacebookLink, AuthorTwitterLink, AuthorLinkedIn, strBlogID, strBlogName, strBlogImage, strBlogDetails, strCreateUser,strModifyUser, ProcBlogCategoryForeignID, dtCreateTag, websiteid);
        }
        
        /// <summary>
        /// Three string filters go through unchanged. Whether an empty or null filter widens the
        /// result is up to the data layer.
        /// </summary>
        public DataSet Bloglist(string strBlogID, string CategoryID, string StudentID)
        {
            return mivatiadel.Bloglist(strBlogID, CategoryID, StudentID);
        }
        public DataSet BlogUC(string strStudentDetailsPrimaryId, string Universityid)
        {
            return mivatiadel.BlogUC(strStudentDetailsPrimaryId, Universityid);
        }
        /// <summary>
        /// BlogUserControl and BlogUserControl2 both call the same data-layer BlogUserControl with
        /// the same string. For equal input they issue the same request.
        /// </summary>
        public DataSet BlogUserControl(string blogid)
        {
            return mivatiadel.BlogUserControl(blogid);
        }
        /// <summary>
        /// This method takes the id as an int, unlike the string blogid of the two blog
        /// user-control methods.
        /// </summary>
        public DataSet ResourceUserControl(int blogid)
        {
            return mivatiadel.ResourceUserControl(blogid);
        }
        
        public DataSet BlogUserControl2(string blogid)
        {
            return mivatiadel.BlogUserControl(blogid);
        }
        /// <summary>
        /// BlogComments takes only the blog id. The reply reader below needs both the comment id
        /// and the blog id, in that order.
        /// </summary>
        public DataSet BlogComments(string strBlogID)
        {
            return mivatiadel.BlogComments(strBlogID);
        }
        public DataSet BlogCommentsReply(string strCommentID, string strBlogID)
        {
            return mivatiadel.BlogCommentsReply(strCommentID, strBlogID);
        }
        public DataSet BindBlogCategoriesList(string strBlogID)
        {
            return mivatiadel.BindBlogCategoriesList(strBlogID);
        }
        public DataSet BindBlogTagsList(string strBlogID)
        {
            return mivatiadel.BindBlogTagsList(strBlogID);
        }
        /// <summary>
        /// A single entry point serves more than one kind of change. straction is passed through
        /// for the data layer to act on, and nothing here limits its values. strIsActive is a bool
        /// despite its prefix.
        /// </summary>
        public int InsertUpdateDelteComments(string strCommentId, string strBlogId, bool strIsActive, string strComment, string strCreatedBy, string strModifiedBy, string straction)
        {
            return mivatiadel.InsertUpdateDelteComments(strCommentId, strBlogId, strIsActive, strComment, strCreatedBy, strModifiedBy, straction);
        }

        /// <summary>
        /// This mirrors the comment method above, but strIsActive is an int here rather than a
        /// bool. A caller moving a flag between the two must convert it, for example true to 1.
        /// </summary>
        public int InsertUpdateDeleteBlogCommentsReply(string strReplyCommentId, string strCommentId, string strBlogId, int strIsActive, string strReplyComment, string strCreatedBy, string strModifiedBy, string straction)
        {
            return mivatiadel.InsertUpdateDeleteBlogCommentsReply(strReplyCommentId, strCommentId, strBlogId, strIsActive, strReplyComment, strCreatedBy, strModifiedBy, straction);
        }
        /// <summary>
        /// This takes no arguments. Any limit on how many comments come back is applied by the data
        /// layer.
        /// </summary>
        public DataSet ViewAllComments()
        {
            return mivatiadel.ViewAllComments();
        }

        

         
        /// <summary>
        /// The ForgotPassword overloads are chosen by argument count. Two strings give a DataSet,
        /// and adding a password string selects the overload that returns an int.
        /// </summary>
        public DataSet ForgotPassword(string username, string action)
        {
            return mivatiadel.ForgotPassword(username, action);
        }
        /// <summary>
        /// The password string is forwarded as given. Any hashing or strength check would have to
        /// happen in the caller or the data layer.
        /// </summary>
        public int ForgotPassword(string username, string action, string password)
        {
            return mivatiadel.ForgotPassword(username, action, password);
        }

        /// <summary>
        /// Every one of the 44 parameters is a string, including ids, fee, exam scores and the
        /// IsActive and IsClasified flags, and all are forwarded in order. Compare
        /// InsertUpdatehyyhCourses further down, which types many of the same fields as int or
        /// bool. That method also calls a different data-layer member.
        /// </summary>
        public int INsertOrUpdateCourse(string strUniversityCoursePrimaryID, string IsActive, string CourseName, string UniversityDetailsForeignID, string CampusForeignID, string CoursesDepartmentForeignID, string CoursesSubDepartmentForeignID, string CoursesSubSubDepartmentId, string CourseFee, string CourseDuration, string Courselevel, string CourseAwardedDegree, string ExamRequired1, string ExamRequired1MinScore, string ExamRequired1AvgScore, string ExamRequired2, string ExamRequired2MinScore, string ExamRequired2AvgScore, string ExamRequired3, string ExamRequired3MinScore, string ExamRequired3AvgScore, string ExamRequired4, string ExamRequired4MinScore, string ExamRequired4AvgScore, string ExamRequired5, string ExamRequired5MinScore, string ExamRequired5AvgScore, string CourseModules, string Eligibility, string EligibilityDescription, string Intakes, string CourseCareer1, string CourseCareer2, string CourseCareer3, string CourseCareer4, string CourseCareer5, string CourseCareer6, string CourseCareer7, string CourseCareer8, string AvgSalaryAfterCourse, string CourseDescription, string IsClasified, string CreateUser, string ModifyUser)
        {
            return mivatiadel.INsertOrUpdateCourse(strUniversityCoursePrimaryID, IsActive, CourseName, UniversityDetailsForeignID, CampusForeignID, CoursesDepartmentForeignID, CoursesSubDepartmentForeignID, CoursesSubSubDepartmentId, CourseFee, CourseDuration, Courselevel, CourseAwardedDegree, ExamRequired1, ExamRequired1MinScore, ExamRequired1AvgScore, ExamRequired2, ExamRequired2MinScore, ExamRequired2AvgScore, ExamRequired3, ExamRequired3MinScore, ExamRequired3AvgScore, ExamRequired4, ExamRequired4MinScore, ExamRequired4AvgScore, ExamRequired5, ExamRequired5MinScore, ExamRequired5AvgScore, CourseModules, Eligibility, EligibilityDescription, Intakes, CourseCareer1, CourseCareer2, CourseCareer3, CourseCareer4, CourseCareer5, CourseCareer6, CourseCareer7, CourseCareer8, AvgSalaryAfterCourse, CourseDescription, IsClasified, CreateUser, ModifyUser);
        }

        /// <summary>
        /// These are parameterless master-list lookups. Each call makes a new data-layer request
        /// because nothing is cached in this class.
        /// </summary>
        public DataSet MstCourseDegree()
        {
            return mivatiadel.MstCourseDegree();
        }

        public DataSet MstApplicationStatus()
        {
            return mivatiadel.MstApplicationStatus();
        }
        public DataSet MstCategories()
        {
            return mivatiadel.MstCategories();
        }
        public DataSet MstCourseLevel()
        {
            return mivatiadel.MstCourseLevel();
        }
        
        public DataSet UniversitySubject()
        {
            return mivatiadel.UniversitySubject();
        }

        public DataSet CheckStudentEmailID(string email)
        {
            return mivatiadel.CheckStudentEmailID(email);
        }

        public DataSet MstExamRequired()
        {
            return mivatiadel.MstExamRequired();
        }


        public DataSet MstScholarshipType()
        {
            return mivatiadel.MstScholarshipType();
        }

        /// <summary>
        /// bindDepartment, bindSubDepartment and bindSubSubDepartment each take one string id and
        /// return a DataSet. How their results relate is defined by the data layer.
        /// </summary>
        public DataSet BindIntakes(string UniversityID)
        {
            return mivatiadel.BindIntakes(UniversityID);
        }

        public DataSet bindDepartment(string uid)
        {
            return mivatiadel.bindDepartment(uid);
        }

        public DataSet bindSubDepartment(string deptID)
        {
            return mivatiadel.bindSubDepartment(deptID);
        }

        public DataSet bindSubSubDepartment(string subDeptId)
        {
            return mivatiadel.bindSubSubDepartment(subDeptId);
        }

        /// <summary>
        /// searchby is forwarded as a plain string beside the university and scholarship ids.
        /// Nothing here restricts which values it may hold.
        /// </summary>
        public DataSet bindScholarship(string UniversityID, string ScholarId, string searchby)
        {
            return mivatiadel.bindScholarship(UniversityID, ScholarId, searchby);
        }

        /// <summary>
        /// Nineteen strings, including the closing date and number of awards, are forwarded in
        /// order. action is passed through for the data layer to act on.
        /// </summary>
        public int InsertUpdateScholarship(string ScholarshipID, string IsActive, string ScholarshipName, string ScholarshipValue, string ScholarshipApplicationClosingDate, string ScholarshipCourseLevel, string ScholarshipType, string ScholarshipFieldOfStudy, string ScholarshipStudentNationality, string ScholarshipDuration, string ScholarshipNumberOfAwards, string ScholarshipSubjectArea, string ScholarshipProvider, string ScholarshipQualifyingDetails, string ScholarshipContactPerson, string ScholarshipThisAwardIsApplicableToTheFollowingCountries, string ScholarshipRequirementDescription, string UniversityID, string action)
        {
            return mivatiadel.InsertUpdateScholarship(ScholarshipID, IsActive, ScholarshipName, ScholarshipValue, ScholarshipApplicationClosingDate, ScholarshipCourseLevel, ScholarshipType, ScholarshipFieldOfStudy, ScholarshipStudentNationality, ScholarshipDuration, ScholarshipNumberOfAwards, ScholarshipSubjectArea, ScholarshipProvider, ScholarshipQualifyingDetails, ScholarshipContactPerson, ScholarshipThisAwardIsApplicableToTheFollowingCountries, ScholarshipRequirementDescription, UniversityID, action);
        }

        public DataSet BindSignUpIPAddress()
        {
            return mivatiadel.BindSignUpIPAddress();
        }

        public DataSet BindSignInIPAddress()
        {
            return mivatiadel.BindSignInIPAddress();
        }

        public DataSet GetStudentDetails(string studentid)
        {
            return mivatiadel.GetStudentDetails(studentid);
        }

        /// <summary>
        /// totalpayment stays a decimal the whole way through, so an amount like 1499.50 keeps its
        /// fractional part exactly. The transaction id, student id, purpose and mode are strings.
        /// </summary>
        public int insertintopayupayment(string transectionid, string studentid, string paymentfor, decimal totalpayment, string Paymentmode)
        {
            return mivatiadel.insertintopayupayment(transectionid, studentid, paymentfor, totalpayment, Paymentmode);
        }

        /// <summary>
        /// Only a university id is passed, so the fee rows are selected by university rather than
        /// by student, despite the method name.
        /// </summary>
        public DataSet GetStudentFeeDetails(string universityid)
        {
            return mivatiadel.GetStudentFeeDetails(universityid);
        }
        /// <summary>
        /// This returns an open SqlDataReader rather than a filled DataSet. The caller owns it and
        /// should close or dispose it, for example with a using block, once it has been read. A
        /// reader keeps its connection busy while it is open.
        /// </summary>
        public System.Data.SqlClient.SqlDataReader getinvoiceid()
        {
            return mivatiadel.getinvoiceid();
        }
        /// <summary>
        /// This is the same reader handling as getinvoiceid. Here the student id and product name
        /// select the rows, and the caller still has to close the reader.
        /// </summary>
        public System.Data.SqlClient.SqlDataReader getinvoiceidbyStudentid(string Studentid, string ProductName)
        {
            return mivatiadel.getinvoiceidbyStudentid(Studentid, ProductName);
        }
        /// <summary>
        /// This is the paid-invoice counterpart of the reader above, with the same two string
        /// arguments in the same order.
        /// </summary>
        public System.Data.SqlClient.SqlDataReader getinvoiceidbyStudentidwhenpaid(string Studentid, string ProductName)
        {
            return mivatiadel.getinvoiceidbyStudentidwhenpaid(Studentid, ProductName);
        }
        public System.Data.SqlClient.SqlDataReader getlastinvoiceidpaidid()
        {
            return mivatiadel.getlastinvoiceidpaidid();
        }

        /// <summary>
        /// Four strings are forwarded, and the result is a DataSet even though the arguments look
        /// like values to store.
        /// </summary>
        public DataSet studentspeakproc(string StudentSpeakId, string imagepath, string description, string stunameadd)
        {
            return mivatiadel.studentspeakproc(StudentSpeakId, imagepath, description, stunameadd);
        }

        /// <summary>
        /// position and idmember are strings and websiteid is an int. All eleven values are
        /// forwarded in signature order.
        /// </summary>
        public int AddTeamMember(string Img_Upload, string M_Name, string Designation, string des1, string FbUrl, string TwtrUrl, string linkedInUrl, string InstaUrl, string position, string idmember,int websiteid)
        {
            return mivatiadel.AddTeamMember(Img_Upload, M_Name, Designation, des1, FbUrl, TwtrUrl, linkedInUrl, InstaUrl, position, idmember,websiteid);
        }
        
        /// <summary>
        /// The public name Addde3lTeamMember calls the data layer's AdddelTeamMember with the
        /// single id string.
        /// </summary>
        public DataSet Addde3lTeamMember(string id)
        {
            return mivatiadel.AdddelTeamMember(id);
        }
        public DataSet DeleteStudentspeakData(string StudentDel)
        {
            return mivatiadel.DeleteStudentspeakData(StudentDel);
        }

        public DataSet studentselectproc()
        {
            return mivatiadel.studentselectproc();
        }

        /// <summary>
        /// The parameterless SelectTeamMember calls the data layer's SelectTeamMember. The int
        /// overload further down calls a different member.
        /// </summary>
        public DataSet SelectTeamMember()
        {
            return mivatiadel.SelectTeamMember();
        }
        /// <summary>
        /// The public name says bywebsite, but the call goes to the data layer's
        /// SelectTeamMembervywebsite with the int website id.
        /// </summary>
        public DataSet SelectTeamMemberbywebsite(int websiteid)
        {
            return mivatiadel.SelectTeamMembervywebsite(websiteid);
        }
        /// <summary>
        /// Passing an int selects this overload, which calls the data layer's
        /// SelectsingleTeamMember rather than SelectTeamMember.
        /// </summary>
        public DataSet SelectTeamMember(int Teamid)
        {
            return mivatiadel.SelectsingleTeamMember(Teamid);
        }

        public DataSet IndexPageTopThreeBlog()
        {
            return mivatiadel.IndexPageTopThreeBlog();
        }

        /// <summary>
        /// The visit date and time arrive as separate strings, not a DateTime. No format check
        /// happens here, so "31/02" is forwarded like any other text.
        /// </summary>
        public DataSet TeamVisitor(string TeamVisitorName, string TeamVisitorEmail, string TeamVisitorPhone, string TeamVisitorMsg,string TeamVisitorDate,string TeamVisitorTime,string VofficePlace)
        {
            return mivatiadel.TeamVisitor(TeamVisitorName, TeamVisitorEmail, TeamVisitorPhone, TeamVisitorMsg, TeamVisitorDate, TeamVisitorTime,VofficePlace);
        }

        public DataSet ShowVisitorList()
        {
            return mivatiadel.ShowVisitorList();
        }

 
        public DataSet OfficeList(string OfficeName)
        {
            return mivatiadel.OfficeList(OfficeName);
        }

        public DataSet ConversationInboxUserControl()
        {
            return mivatiadel.ConversationInboxUserControl();
        }

        public DataSet GetCourseDetails()
        {
            return mivatiadel.GetCourseDetails();
        }
        /// <summary>
        /// V_id is the only int, and all other fields are strings, including the category and
        /// university ids. The int result comes back uninterpreted.
        /// </summary>
        public int AddVBlog(int V_id, string V_Name, string V_logUrl, string VDetails, string CreateUser, string ModifyUser, string A_Name, string A_Designation, string VideoThumb_Image, string Keywords, string TagName, string VlogCategoryForeignID, string UniversityiD)
        {
            return mivatiadel.AddVBlog(V_id, V_Name, V_logUrl, VDetails, CreateUser, ModifyUser, A_Name, A_Designation, VideoThumb_Image, Keywords, TagName, VlogCategoryForeignID, UniversityiD);

        }
        public DataSet BindVBlogCategoriesList()
        {
            return mivatiadel.BindVBlogCategoriesList();
        }

        public DataSet Vloglist(string strVlogID,string StudentID)
        {
            return mivatiadel.Vloglist(strVlogID,StudentID);
        }

        /// <summary>
        /// SubjectLists calls the data layer's SubjectList. Subjectlib near the end calls
        /// Subjectlist with a lower-case l. C# names are case-sensitive, so these are two different
        /// members.
        /// </summary>
        public DataSet SubjectLists()
        {
            return mivatiadel.SubjectList();
        }

        /// <summary>
        /// Nine strings are forwarded. resume is a string, not file content, and the schedule date
        /// and time are also strings.
        /// </summary>
        public DataSet SubmitPostJobByUser(string userName, string UserEmail, string UserPhone, string userMsg, string post, string offce, string resume, string ScheduleDate, string ScheduleTime)
        {
            return mivatiadel.SubmitPostJobByUser(userName, UserEmail, UserPhone, userMsg, post, offce, resume, ScheduleDate, ScheduleTime);
        }

        public DataSet SelectAllTeamMember()
        {
            return mivatiadel.SelectAllTeamMember();
        }

        public DataSet UniversitiesCount()
        {
            return mivatiadel.UniversitiesCount();
        }

        public DataSet Bindjobappliedstudent()
        {
            return mivatiadel.Bindjobappliedstudent();

        }
        /// <summary>
        /// websiteid is a string here, whereas SelectTeamMemberbywebsite takes it as an int.
        /// </summary>
        public DataSet Bindjobappliedwebsite(string websiteid)
        {
            return mivatiadel.Bindjobappliedwebsite(websiteid);
        }
        /// <summary>
        /// jobId is an int and the other eighteen values are strings, including Max_Salary and
        /// Min_Salary. This layer does not compare the two salaries or parse them as numbers.
        /// </summary>
        public DataSet PostJob(int jobId, string PostJobname, string totalvacancies, string response, string report, string designation, string requirement, string work_schedule, string perk, string date, string Max_Salary, string Min_Salary, string officenamen, string PostJobDescription, string experience, string qualification, string Job_overview, string jobType,string websitetype)
        {
            return mivatiadel.PostJob(jobId, PostJobname, totalvacancies, response, report, designation, requirement, work_schedule, perk, date, Max_Salary, Min_Salary, officenamen , PostJobDescription, experience, qualification, Job_overview , jobType, websitetype);
        }
        /// <summary>
        /// DeleteApppliedData takes a string id, while DeleteAppliedStudentData below takes an int.
        /// They are separate data-layer members.
        /// </summary>
        public DataSet DeleteApppliedData(string id)
        {
            return mivatiadel.DeleteApppliedData(id);
        }

        public DataSet ShowJobappliedstudent()
        {
            return mivatiadel.ShowJobappliedstudent();
        }

        public DataSet DeleteAppliedStudentData(int id)
        {
            return mivatiadel.DeleteAppliedStudentData(id);
        }

        /// <summary>
        /// This is the vlog counterpart of InsertUpdateDelteComments. It has the same bool
        /// strIsActive and pass-through straction.
        /// </summary>
        public int InsertUpdateDelteVlogComments(string strCommentId, string strVlogID, bool strIsActive, string strComment, string strCreatedBy, string strModifiedBy, string straction)
        {
            return mivatiadel.InsertUpdateDelteVlogComments(strCommentId, strVlogID, strIsActive, strComment, strCreatedBy, strModifiedBy, straction);
        }

        /// <summary>
        /// This is the vlog reply counterpart. As in the blog version, strIsActive is an int here,
        /// not a bool.
        /// </summary>
        public int InsertUpdateDeleteVlogCommentsReply(string strReplyCommentId, string strCommentId, string strVlogID, int strIsActive, string strReplyComment, string strCreatedBy, string strModifiedBy, string straction)
        {
            return mivatiadel.InsertUpdateDeleteVlogCommentsReply(strReplyCommentId, strCommentId, strVlogID, strIsActive, strReplyComment, strCreatedBy, strModifiedBy, straction);
        }
        public DataSet ViewAllVlogComments()
        {
            return mivatiadel.ViewAllVlogComments();
        }

        public DataSet VlogComments(string strVlogID)
        {
            return mivatiadel.VlogComments(strVlogID);
        }
        public DataSet VlogCommentsReply(string strCommentID, string strVlogID)
        {
            return mivatiadel.VlogCommentsReply(strCommentID, strVlogID);
        }

        public DataSet ShowVBlogCategoriesList(string strCategoriesId)
        {
            return mivatiadel.ShowVBlogCategoriesList(strCategoriesId);
        }
        public DataSet TopViewsVlog()
        {
            return mivatiadel.TopViewsVlog();
        }
        /// <summary>
        /// selectview takes the vlog id as an int and returns its DataSet. Pairing it with
        /// updateview leaves any arithmetic to the caller.
        /// </summary>
        public DataSet selectview(int strvligid)
        {
            return mivatiadel.selectview(strvligid);
        }

        public DataSet selectUniversityView(string universityid)
        {
            return mivatiadel.selectUniversityView(universityid);
        }

        /// <summary>
        /// No arithmetic is done on NoOfViews here. Whatever number the caller computes, for
        /// example 42 after reading 41, is exactly what the data layer receives.
        /// </summary>
        public DataSet updateview(int strvligid, int NoOfViews)
        {
            return mivatiadel.updateview(strvligid, NoOfViews);
        }
        /// <summary>
        /// The university id is a string here, unlike the int vlog id of updateview. The call goes
        /// to the data layer's updateUniversityIdview.
        /// </summary>
        public DataSet updateUniversityView(string universityid , int NoOfViews)
        {
            return mivatiadel.updateUniversityIdview(universityid, NoOfViews);
        }

        public DataSet DeletePerticularBlogFromLIst(int id)
        {
            return mivatiadel.DeletePerticularBlogFromLIst(id);
        }
        /// <summary>
        /// This returns a string rather than an int or DataSet. Its content is defined by the data
        /// layer.
        /// </summary>
        public string BlogLikesInsertUpdate(string BlogID, string StudentID)
        {
            return mivatiadel.BlogLikesInsertUpdate(BlogID, StudentID);
        }

        public DataSet GetAuthorDetails(string AuthorId)
        {
            return mivatiadel.GetAuthorDetails(AuthorId);
        }


        public DataSet selectCountry()
        {
            return mivatiadel.selectCountry();

        }
        
        /// <summary>
        /// This is the vlog counterpart of BlogLikesInsertUpdate, with the same argument order of
        /// item id then student id and the same string result.
        /// </summary>
        public string VlogLikesInsertUpdate(string VlogID, string StudentID)
        {
            return mivatiadel.VlogLikesInsertUpdate(VlogID, StudentID);
        }

        public DataSet bindofficeDetailforjob()
        {
            return mivatiadel.bindofficeDetailforjob();
        }
        public DataSet bindJobVacanciesforjob()
        {
            return mivatiadel.bindJobVacanciesforjob();
        }

        /// <summary>
        /// This carries the same course fields as INsertOrUpdateCourse, but with the campus,
        /// department, level, degree, exam and career ids and IsActive typed as int and IsClasified
        /// as bool. It adds application questions, their required flags, file names, salarycurrency
        /// and CourseCode. The call goes to the data layer's InsertUpdateCourses. Text such as "7"
        /// must be parsed to 7 by the caller, and "" has no int form.
        /// </summary>
        public int InsertUpdatehyyhCourses(string UniversityCoursePrimaryID, int IsActive, string CourseName, string UniversityDetailsForeignID, int CampusForeignID, int CoursesDepartmentForeignID, int CoursesSubDepartmentForeignID, int CoursesSubSubDepartmentId, string CourseFee, string CourseDuration, int Courselevel, int CourseAwardedDegree, int ExamRequired1, string ExamRequired1MinScore, string ExamRequired1AvgScore, int ExamRequired2, string ExamRequired2MinScore, string ExamRequired2AvgScore, int ExamRequired3, string ExamRequired3MinScore, string ExamRequired3AvgScore, int ExamRequired4, string ExamRequired4MinScore, string ExamRequired4AvgScore, int ExamRequired5, string ExamRequired5MinScore, string ExamRequired5AvgScore, string CourseModules, string Eligibility, string EligibilityDescription, string Intakes, int CourseCareer1, int CourseCareer2, int CourseCareer3, int CourseCareer4, int CourseCareer5, int CourseCareer6, int CourseCareer7, int CourseCareer8, string AvgSalaryAfterCourse, string CourseDescription, bool IsClasified, string CreateUser, string ModifyUser, string CourseApplicationQuestion1, string CourseApplicationQuestion2, bool IsRequiredCourseApplicationQuestion1, bool IsRequiredCourseApplicationQuestion2,string ques1txt1, string questxt2,string file1 ,string file2, string salarycurrency, string CourseCode)
        {
            return mivatiadel.InsertUpdateCourses(UniversityCoursePrimaryID, IsActive, CourseName, UniversityDetailsForeignID, CampusForeignID, CoursesDepartmentForeignID, CoursesSubDepartmentForeignID, CoursesSubSubDepartmentId, CourseFee, CourseDuration, Courselevel, CourseAwardedDegree, ExamRequired1, ExamRequired1MinScore, ExamRequired1AvgScore, ExamRequired2, ExamRequired2MinScore, ExamRequired2AvgScore, ExamRequired3, ExamRequired3MinScore, ExamRequired3AvgScore, ExamRequired4, ExamRequired4MinScore, ExamRequired4AvgScore, ExamRequired5, ExamRequired5MinScore, ExamRequired5AvgScore, CourseModules, Eligibility, EligibilityDescription, Intakes, CourseCareer1, CourseCareer2, CourseCareer3, CourseCareer4, CourseCareer5, CourseCareer6, CourseCareer7, CourseCareer8, AvgSalaryAfterCourse, CourseDescription, IsClasified, CreateUser, ModifyUser, CourseApplicationQuestion1, CourseApplicationQuestion2, IsRequiredCourseApplicationQuestion1, IsRequiredCourseApplicationQuestion2, ques1txt1,  questxt2, file1, file2, salarycurrency ,CourseCode);
        }

        public DataSet MstCourseCourrier()
        {
            return mivatiadel.MstCourseCourrier();
        }
        /// <summary>
        /// The order is uid, dname, Description. The sub-department method below uses a different
        /// order.
        /// </summary>
        public int insertDepartment(string uid, string dname, string Description, string cretaeuser, string modifyUser)
        {
            return mivatiadel.insertDepartment(uid, dname, Description, cretaeuser, modifyUser);
        }
        /// <summary>
        /// Here Description comes before dname, the reverse of insertDepartment, and the call keeps
        /// that order. uid is an int here but a string in insertDepartment.
        /// </summary>
        public int insertSubDepartment(int uid,  string Description ,string dname, string cretaeuser,string modifyUser)
        {
            return mivatiadel.insertSubDepartment(uid, Description, dname, cretaeuser, modifyUser);
        }
        /// <summary>
        /// Both parent ids are ints, department first and sub-department second, followed by the
        /// new name and description.
        /// </summary>
        public int insertSubSubDepartment(int deptid,int subdeptid, string subsubname, string subsubdes, string createuser, string modifyuser)
        {
            return mivatiadel.insertSubSubDepartment(deptid,subdeptid,subsubname ,subsubdes, createuser, modifyuser);
        }
        /// <summary>
        /// This returns an open SqlDataReader, which the caller must close after reading. The
        /// courseName string is passed unchanged.
        /// </summary>
        public System.Data.SqlClient.SqlDataReader BindCourseList(string courseName)
        {
            return mivatiadel.BindCourseList(courseName);
        }

        public DataSet CheckCoursesIfExist(string coursename)
        {
            return mivatiadel.CheckCoursesIfExist(coursename);
        }
        public DataSet UniversityListPage()
        {
            return mivatiadel.UniversityListPage();
        }
        public DataSet UniversityListPageid(string UniversityId)
        {
            return mivatiadel.UniversityListPageid(UniversityId);
        }
        public DataSet CountryListPage()
        {
            return mivatiadel.CountryListPage();
        }
        public DataSet CountryListPageExpenses()
        {
            return mivatiadel.CountryListPageExpenses();
        }
        public DataSet CountryListPagewithid(string Countryid)
        {
            return mivatiadel.CountryListPagewithid(Countryid);
        }
        /// <summary>
        /// packageIddata calls the data layer's PackageDatabyId with the package id string.
        /// </summary>
        public DataSet packageIddata(string PackageId)
        {
            return mivatiadel.PackageDatabyId(PackageId);
        }
        public DataSet CourseListPage()
        {
            return mivatiadel.CourseListPage();
        }
        /// <summary>
        /// The second argument, cofdsfa, is forwarded as it stands, after the student id.
        /// </summary>
        public DataSet SelectAssignCouponTostudent(string studentid, string cofdsfa)
        {
            return mivatiadel.SelectAssignCouponTostudent(studentid, cofdsfa);
        }
        /// <summary>
        /// amount is a string, so any numeric format or rounding is handled by the data layer.
        /// </summary>
        public int UpdateCouponDetailForUser(string StudentId, string CouponId, string InvoiceId,string amount)
        {
            return mivatiadel.UpdateCouponDetailForUser(StudentId, CouponId, InvoiceId,amount);
        }
        public int DeleteCoupenSpacifybystudent(string Couponno, string StudentId)
        {
            return mivatiadel.DeleteCoupenSpacifybystudent(Couponno, StudentId);
        }
        /// <summary>
        /// Three strings are forwarded in the order coupon number, student id, type. The argument
        /// order is not the same as in CheckCouponassignTostudent.
        /// </summary>
        public DataSet validcouponforonetime( string Couponno, string studentid,string type )
        {
           return mivatiadel.validcouponforonetime(Couponno, studentid, type);
        }

        /// <summary>
        /// The amount comes first and the invoice number second. Both are strings, so a swapped
        /// call still compiles.
        /// </summary>
        public int updeinvoicedetails(string AmountPaid, string Invoiceno)
        {
            return mivatiadel.updeinvoicedetails(AmountPaid, Invoiceno);
        }
        /// <summary>
        /// This returns an open reader that the caller must close. Couponid is a string here, while
        /// AssignCouponTostudent takes it as an int.
        /// </summary>
        public System.Data.SqlClient.SqlDataReader CheckCouponassignTostudent(string Couponid, string studentid)
        {
            return mivatiadel.CheckCouponassignTostudent(Couponid, studentid);
        }
        /// <summary>
        /// createdate is a DateTime, while amount, tax and actualammount are strings. The ten
        /// values are forwarded in signature order.
        /// </summary>
        public int insertintotblinvoicedetail(string invoiceno, string prodinfo, string amount, string PageUrl, DateTime createdate, string studentid, string tax, string counsult, string EmailiD, string actualammount)
        {
            return mivatiadel.insertintotblinvoicedetail(invoiceno, prodinfo, amount, PageUrl, createdate, studentid, tax, counsult, EmailiD, actualammount);
        }

        /// <summary>
        /// The coupon id is an int here. A caller holding the string form used by other coupon
        /// methods must parse it first.
        /// </summary>
        public int AssignCouponTostudent(string studentid, int Couponid)
        {
            return mivatiadel.AssignCouponTostudent(studentid, Couponid);
        }

        public DataSet BindAllInvoiceDetailsONMyprofilePage(string Studentid)
        {
            return mivatiadel.BindAllInvoiceDetailsONMyprofilePage(Studentid);
        }

        public DataSet BindAllInvoiceDetailsPaid(string Studentid)
        {
            return mivatiadel.BindAllInvoiceDetailsPaid(Studentid);
        }

        public DataSet Enquiry(string FirstName, string  LastName, string Email, string Phone, string PrefCountry, string Course, string prefyear)
        {
            return mivatiadel.Enquiry(FirstName, LastName, Email, Phone, PrefCountry, Course, prefyear);
        }

        public DataSet Bindenquirylist()
        {
            return mivatiadel.Bindenquirylist();
        }


        /// <summary>
        /// The unpaid and paid payment lists are separate parameterless data-layer members. Neither
        /// takes a student filter, unlike BindPaymentDetailByid.
        /// </summary>
        public DataSet BindUnpaidPaymentDetail()
        {
            return mivatiadel.BindUnpaidPaymentDetail();
        }
        public DataSet BindpaidPaymentDetail()
        {
            return mivatiadel.BindpaidPaymentDetail();
        }

        public DataSet BindPaymentDetailByid(string StudentID)
        {
            return mivatiadel.BindPaymentDetailByid(StudentID);
        }

        public DataSet ShowAlreadyAddedMediaMentions()
        {
            return mivatiadel.ShowAlreadyAddedMediaMentions();
        }

        /// <summary>
        /// Adding a MediaChannelID string selects this overload over the parameterless one above.
        /// </summary>
        public DataSet ShowAlreadyAddedMediaMentions(string MediaChannelID)
        {
            return mivatiadel.ShowAlreadyAddedMediaMentions(MediaChannelID);
        }

        public DataSet MediaLogo()
        {
            return mivatiadel.MediaLogo();

        }

        /// <summary>
        /// MediaChanelName is an int here, while InsertUpdateMedia below takes MediaChanelName as a
        /// string. The mention id is the last argument.
        /// </summary>
        public int InsertUpdateMediaMentions(string MediaHeadline, int MediaChanelName, string MediaUrl, string MediamentionId)
        {
            return mivatiadel.InsertUpdateMediaMentions(MediaHeadline, MediaChanelName, MediaUrl, MediamentionId);
        }

        public DataSet BindMediaChanelName()
        {
            return mivatiadel.BindMediaChanelName();
        }

        public DataSet DeleteAddedMediaMention(string id)
        {
            return mivatiadel.DeleteAddedMediaMention(id);
        }

        /// <summary>
        /// All three values are strings, including MediaChenelIdint despite its name.
        /// </summary>
        public int InsertUpdateMedia(string MediaChanelName, string MediaChanelLogo, string MediaChenelIdint)
        {
            return mivatiadel.InsertUpdateMedia(MediaChanelName, MediaChanelLogo, MediaChenelIdint);
        }

        public DataSet ShowAlreadyAddedMedia()
        {
            return mivatiadel.ShowAlreadyAddedMedia();
        }

        /// <summary>
        /// paiddate is a DateTime, and Paystatus, the invoice number and Invoiceid are strings. The
        /// result is a DataSet.
        /// </summary>
        public DataSet BindUpdateAllInvoiceDetailsONMyprofilessPage(string Paystatus, DateTime paiddate, string invoiceno,string Invoiceid)
        {
            return mivatiadel.BindUpdateAllInvoiceDetailsONMyprofilessPage(Paystatus, paiddate, invoiceno,Invoiceid);
        }

        /// <summary>
        /// This has the same shape as the previous method without Invoiceid, and it calls a
        /// separate data-layer member.
        /// </summary>
        public DataSet BindUpdateAllInvoiceDetailsforfreecoupon(string Paystatus, DateTime paiddate, string invoiceno)
        {
            return mivatiadel.BindUpdateAllInvoiceDetailsforfreecoupon(Paystatus, paiddate, invoiceno);
        }

        /// <summary>
        /// The int from the data layer is returned as is for the given student id and product name.
        /// </summary>
        public int ShortlistingCountries(string StudentId, string ProductName)
        {
            return mivatiadel.ShortlistingCountries(StudentId,ProductName);
        }
        /// <summary>
        /// Applypaydate is a DateTime. The status strings and the student and university ids are
        /// forwarded in signature order.
        /// </summary>
        public DataSet Updateapplynowstatus(string Applystatus, DateTime Applypaydate, string paystatus, string StudentId, string Universityid)
        {
            return mivatiadel.Updateapplynowstatus(Applystatus, Applypaydate, paystatus, StudentId, Universityid);
        }

        public DataSet BindAppliedScholar()
        {
            return mivatiadel.BindAppliedScholar();
        }

        public DataSet BindAppliedScholarbystudent(string Studentid)
        {
            return mivatiadel.BindAppliedScholarbystudent(Studentid);
        }

        public DataSet bindScholarshipbycountries(string CountryID)
        {
            return mivatiadel.bindScholarshipbycountries(CountryID);
        }
        public DataSet bindScholarshipbyUniversity(string Universityid)
        {
            return mivatiadel.bindScholarshipbyUniversity(Universityid);
        }

        public DataSet bindvideoMivatia() {
            return mivatiadel.bindvideoMivatia();
        }

        public DataSet bindvideoUserControl(string vlogid)
        {
            return mivatiadel.bindvideoUserControl(vlogid);
        }

        public DataSet bindvideoUniversities()
        {
            return mivatiadel.bindvideoUniversities();
        }

        /// <summary>
        /// The three strings go through in the order name, country id, creator id.
        /// </summary>
        public int AddUniversity(string UniversityName, string CountryID, string CreatorID) {
            return mivatiadel.AddUniversity(UniversityName, CountryID, CreatorID);
        }


        /// <summary>
        /// The three comparison lookups each take one id string, for a university, a country or a
        /// course, and each calls its own data-layer member.
        /// </summary>
        public DataSet BindUniversityClmnForComparison(string uniId)
        {
            return mivatiadel.BindUniversityClmnForComparison(uniId);
        }

        public DataSet BindCountrtyClmnForComparison(string CnId)
        {
            return mivatiadel.BindCountrtyClmnForComparison(CnId);
        }


        public DataSet BindCourseClmnForComparison(string CoId)
        {
            return mivatiadel.BindCourseClmnForComparison(CoId);
        }

        /// <summary>
        /// Two strings are forwarded, with the course type first and the details text second.
        /// </summary>
        public DataSet GetCoursesType(string strCourseType, string strCourseDetailsText)
        {
            return mivatiadel.GetCoursesType(strCourseType, strCourseDetailsText);
        }

        /// <summary>
        /// The friend's three fields come first and the referring user's email last.
        /// </summary>
        public DataSet InsertIntoTableReferFrndEnquiryPopUp(string strfrdName, string strfrdEmailID, string strfrdMobileNumber, string strUseremail)
        {
            return mivatiadel.InsertIntoTableReferFrndEnquiryPopUp(strfrdName, strfrdEmailID, strfrdMobileNumber, strUseremail);
        }

        public DataSet BindReferAfriendlist()
        {
            return mivatiadel.BindReferAfriendlist();

        }

        
        /// <summary>
        /// The invoice id is an int here, whereas InvoiceDetailforglobal near the end takes it as a
        /// string.
        /// </summary>
        public DataSet BindInvoiceinresponcev(int Invoiceid)
        {
            return mivatiadel.BindInvoiceinresponcev(Invoiceid);
        

        }

        public DataSet sentUnreadCount(string stdid)
        {
            return mivatiadel.sentUnreadCount(stdid);
        

        }

        /// <summary>
        /// A string argument selects this overload over the parameterless
        /// ConversationInboxUserControl defined earlier.
        /// </summary>
        public DataSet ConversationInboxUserControl(string strid)
        {
            return mivatiadel.ConversationInboxUserControl(strid);
        }

        public DataSet ConversationSentUserControl(string strid)
        {
            return mivatiadel.ConversationSentUserControl(strid);
        }

        
        public DataSet ConversationShowInboxMsgUserControl(string strid)
        {
           return mivatiadel.ConversationShowInboxMsgUserControl(strid);
        }

        /// <summary>
        /// MyInboxDetails with two strings reaches the data layer's two-argument member. The
        /// one-argument overload further down reaches a separate overload.
        /// </summary>
        public DataSet MyInboxDetails(string MyID, string MyType)
        {
            return mivatiadel.MyInboxDetails(MyID,MyType);
        }

        public DataSet Mytrashid(string MyID, string MyType)
        {
            return mivatiadel.Mytrashid(MyID, MyType);
        }

        /// <summary>
        /// Three ids are forwarded as strings, in the order sender, receiver, conversation.
        /// </summary>
        public int UpdateMailstatusRead(string senderid, string Reciverid, string Conversationid)
        {
            return mivatiadel.UpdateMailstatusRead(senderid,Reciverid,Conversationid);
        }

        public DataSet MySentDetails(string MyID, string MyType)
        {
            return mivatiadel.MySentDetails(MyID,MyType);
        }

        /// <summary>
        /// ApplicationId is the only int, and the other ten values are strings, including trash.
        /// All are forwarded in signature order.
        /// </summary>
        public int InsertIntoConversation(string strSenderId, string strSenderType, string strReceiverID, string ReceiverName, string strAttachment, string strMessage, string strSubject, string strSenderName, int ApplicationId, string UniqueMailId, string trash)
        {
            return mivatiadel.InsertIntoConversation(strSenderId, strSenderType, strReceiverID, ReceiverName, strAttachment, strMessage, strSubject, strSenderName, ApplicationId, UniqueMailId, trash);
        }


        
        /// <summary>
        /// The conversation id comes first and the receiver id second. deletefromtrash below uses
        /// the same order with a student id.
        /// </summary>
        public int insertintotrash(string ConversationId, string receiverid)
        {
            return mivatiadel.insertintotrash(ConversationId,receiverid);
        }

        public DataSet trashMail(string recieverType, string ConversationId)
        {
            return mivatiadel.trashMail(recieverType, ConversationId);
        }


        /// <summary>
        /// LibtrashDetails calls the data layer's DeltrashDetails with the single id.
        /// </summary>
        public DataSet LibtrashDetails(string MyID)
        {
            return mivatiadel.DeltrashDetails(MyID);
        }
        public int Updatestudentandadminview(string ConversationId, string ReceiverID)
        {
            return mivatiadel.Updatestudentandadminview(ConversationId, ReceiverID);
        }

        /// <summary>
        /// A single string selects this overload. It calls the data layer's one-argument
        /// MyInboxDetails.
        /// </summary>
        public DataSet MyInboxDetails(string MyID)
        {
            return mivatiadel.MyInboxDetails(MyID);
        }


        public int deletefromtrash(string ConversationId, string stdid)
        {
            return mivatiadel.deletefromtrash(ConversationId, stdid);
        }

        /// <summary>
        /// ConversationID comes first and the nine reply fields follow. All are strings and are
        /// forwarded in signature order.
        /// </summary>
        public int InsertIntoConversationReply(string ConversationID, string strReplySenderId, string strReplySenderType, string strReplyReceiverID, string strReplyReceiverType, string ReplyName, string strReplyAttachment, string strReplyMessage, string strReplySubject, string strReplySenderName)
        {
            return mivatiadel.InsertIntoConversationReply(ConversationID, strReplySenderId, strReplySenderType, strReplyReceiverID, strReplyReceiverType, ReplyName, strReplyAttachment, strReplyMessage, strReplySubject, strReplySenderName);
        }
        public DataSet BindClicktocall()
        {
            return mivatiadel.BindClicktocall();
        }
        public DataSet EducationLoan()
        {
            return mivatiadel.EducationLoan();
        }

        public DataSet BindAbroadservices()
        {
            return mivatiadel.BindAbroadservices();

        }
        public DataSet BindDownloadEmail()
        {
            return mivatiadel.BindDownloadEmail();

        }

        public DataSet BindCountryPdfEmail()
        {
            return mivatiadel.BindCountryPdfEmail();

        }

        public DataSet BindUniversityClaims()
        {
            return mivatiadel.BindUniversityClaims();
        }
        /// <summary>
        /// BindCounselorName and BindCounsellorName, which appears further down, are two different
        /// data-layer members whose names differ only in spelling.
        /// </summary>
        public DataSet BindCounselorName()
        {
            return mivatiadel.BindCounselorName();
        }

        public DataSet BindCounselorNameadmin(string Counsellorid)
        {
            return mivatiadel.BindCounselorNameadmin(Counsellorid);
        }

        /// <summary>
        /// RoleName is forwarded as the filter, even though the method name refers to counselling
        /// type.
        /// </summary>
        public DataSet BindCounselorNameByCounsellingType(string RoleName)
        {
            return mivatiadel.BindCounselorNameByCounsellingType(RoleName);
        }

        public DataSet BindPaymentMode()
        {
            return mivatiadel.BindPaymentMode();

        }
        public DataSet BindstudnetPaymentMode(string id)
        {
            return mivatiadel.BindstudnetPaymentMode(id);

        }

        public DataSet BindStudentName()
        {
            return mivatiadel.BindStudentName();
        }

        public DataSet BindStudentNameadmin(string Counsellorid) {
            return mivatiadel.BindStudentNameadmin(Counsellorid);
        }

        public DataSet BindStudentDetails(string id)
        {
            return mivatiadel.BindStudentDetails(id);
        }
        /// <summary>
        /// GetCounsellorDetail, the next method, calls the data layer's GetCounselorDetail with a
        /// single l. That member is distinct from GetCounsellorDetailswithiD, which this method
        /// calls.
        /// </summary>
        public DataSet GetCounsellorDetailswithiD(string id)
        {
            return mivatiadel.GetCounsellorDetailswithiD(id);
        }
        public DataSet GetCounsellorDetail(string id)
        {
            return mivatiadel.GetCounselorDetail(id);
        }

        public DataSet BindCounsellorName()
        {
            return mivatiadel.BindCounsellorName();
        }
       
        public DataSet BindCounsellorType()
        {
            return mivatiadel.BindCounsellorType();
        }
        /// <summary>
        /// The counselling type is an int here. GetCounselorTypeName below takes its id as a
        /// string.
        /// </summary>
        public DataSet BindCounsellorTypeID(int Counselling_type)
        {
            return mivatiadel.BindCounsellorTypeID(Counselling_type);
        }

        public DataSet GetCounselorTypeName(string CounselorTypeid)
        {
            return mivatiadel.GetCounselorTypeName(CounselorTypeid);
        }
        /// <summary>
        /// The GetStudentNameForWiz overloads are chosen by argument count. With an id string the
        /// call reaches the filtered data-layer overload, and without one it reaches the unfiltered
        /// one.
        /// </summary>
        public DataSet GetStudentNameForWiz(string id)
        {
            return mivatiadel.GetStudentNameForWiz(id);
        }
        public DataSet GetStudentNameForWiz()
        {
            return mivatiadel.GetStudentNameForWiz();
        }
        public DataSet GetCounsellorNameAndPassowrd(string id)
        {
            return mivatiadel.GetCounsellorNameAndPassowrd(id);
        }

        /// <summary>
        /// CounsellingStartTime and CounsellingEndTime are DateTime values, and all other fields
        /// are strings. Nothing here checks that the end is after the start, so a 10:00 start with
        /// a 09:30 end is forwarded as given.
        /// </summary>
        public int insertCounsellingScheduleLib(string Status, string StudentID, string CounselorDetailsPrimaryId, string CounsellingTypeID, DateTime CounsellingStartTime, DateTime CounsellingEndTime, string Description, string CreateUser, string CounsellingCheckList, string CounsellingPaymentID, string ClassID, string PerenterUrl, string CoPerenterUrl, string RecordingUrl, string AttendeeUrl, string classStatus)
        {
            return mivatiadel.insertCounsellingScheduleLib(Status, StudentID, CounselorDetailsPrimaryId, CounsellingTypeID, CounsellingStartTime, CounsellingEndTime, Description, CreateUser, CounsellingCheckList, CounsellingPaymentID, ClassID, PerenterUrl, CoPerenterUrl, RecordingUrl, AttendeeUrl, classStatus);
        }

        
        public DataSet ShowCounsellingDeatils()
        {
            return mivatiadel.ShowCounsellingDeatils();
        }

         
        public DataSet DeleteCounsellingRow(string id)
        {
            return mivatiadel.DeleteCounsellingRow(id);
        }
        /// <summary>
        /// IsActive, RolesPrimaryId and TotalNumberOfStudents are bytes, so each is limited to 0
        /// through 255. A caller casting from int in the default unchecked context turns 300 into
        /// 44. CreateDate and ModifyDate are strings, while AssignStudentDateTime is a DateTime.
        /// </summary>
        public int AddNewTeacher(byte IsActive, byte RolesPrimaryId, string RoleName, string LoginType, string Name, string LoginName, string LoginPassword, string ImagePath, byte TotalNumberOfStudents, DateTime AssignStudentDateTime, string CreateUser, string CreateDate, string ModifyUser, string ModifyDate, string WizIqTecherId)
        {
            return mivatiadel.AddNewTeacher(IsActive, RolesPrimaryId, RoleName, LoginType, Name, LoginName, LoginPassword, ImagePath, TotalNumberOfStudents, AssignStudentDateTime, CreateUser, CreateDate, ModifyUser, ModifyDate, WizIqTecherId);
        }

       
        /// <summary>
        /// Seven strings, including Mobile and WizIqTecherId, are forwarded in signature order. The
        /// int result is returned unchanged.
        /// </summary>
        public int UpdateCounsellor(string RoleName, string LoginType, string name, string LoginName, string LoginPassword, string Mobile,  string WizIqTecherId)
        {
            return mivatiadel.UpdateCounsellor(RoleName,LoginType,name, LoginName, LoginPassword, Mobile, WizIqTecherId);
        }
        /// <summary>
        /// The apply-now update methods all end with the pair Studentid, Universityid, in that
        /// order. Only the leading answer or document fields differ.
        /// </summary>
        public DataSet Updateapplynowsop(string SOP, string Studentid, string Universityid)
        {
            return mivatiadel.Updateapplynowsop(SOP, Studentid, Universityid);
        }

        public DataSet Updatelorforapplynow(string LOR1, string LOR2, string LOR3, string Studentid, string Universityid)
        {
            return mivatiadel.Updatelorforapplynow(LOR1, LOR2, LOR3, Studentid, Universityid);
        }

        public DataSet UpdateUniversityanswerforapplynow(string Univeranswer1, string Univeranswer2, string Studentid, string Universityid)
        {
            return mivatiadel.UpdateUniversityanswerforapplynow(Univeranswer1, Univeranswer2, Studentid, Universityid);
        }

        public DataSet UpdateCourseanswerforapplynow(string Courseanswer1, string Courseanswer2, string Studentid, string Universityid)
        {
            return mivatiadel.UpdateCourseanswerforapplynow(Courseanswer1, Courseanswer2, Studentid, Universityid);
        }

        /// <summary>
        /// This takes a student id and returns a DataSet. Whether a coupon exists has to be read
        /// from the rows by the caller.
        /// </summary>
        public DataSet CheckCoupanToStudentIsExistOrNot(string StdId)
        {
            return mivatiadel.CheckCoupanToStudentIsExistOrNot(StdId);
        }

        public DataSet SendCoupanToStudent()
        {
            return mivatiadel.SendCoupanToStudent();
        }

        /// <summary>
        /// The method returns nothing. It calls the data layer's deletecouponfromuserAc with the
        /// student id first and the coupon code second.
        /// </summary>
        public void deletecouponfromuserAclib(string StudentId,string CouponCode)
        {
             mivatiadel.deletecouponfromuserAc(StudentId,CouponCode);
        }
        /// <summary>
        /// Both ids are strings here, and the int result is returned unchanged.
        /// </summary>
        public int InsertintoSstudentcoupan(string userid, string coupanid)
        {
            return mivatiadel.InsertintoSstudentcoupan(userid, coupanid);
        }

        public DataSet UpdateCoupanTable(string coupanId)
        {
            return mivatiadel.UpdateCoupanTable(coupanId);
        }

       

        public DataSet BindCoupen(string studentid)
        {
            return mivatiadel.BindCoupen(studentid);
        }


        /// <summary>
        /// The counselling name is forwarded as the second filter after the student id.
        /// </summary>
        public DataSet BindCoupenByName(string studentid,string CounsellingName)
        {
            return mivatiadel.BindCoupenByName(studentid, CounsellingName);
        }

        public DataSet BindStudentCoupenAssign()
        {
            return mivatiadel.BindStudentCoupenAssign();
        }


        /// <summary>
        /// The counters return string, not int. A caller that needs arithmetic must parse the
        /// value, for example int.Parse("17") gives 17. Several public names map to different
        /// data-layer names, such as CountRefStuList to CountReferStuList and CountVisitorList to
        /// CountAllVisitorList.
        /// </summary>
        public string CountEnquiryList()
        {
            return mivatiadel.CountEnquiryList();
        }

        public string CountRefStuList()
        {
            return mivatiadel.CountReferStuList();
        }
        public string CountVisitorList()
        {
            return mivatiadel.CountAllVisitorList();
        }
        public string CountJobApplied()
        {
            return mivatiadel.CountAllJobApplied();
        }
        /// <summary>
        /// The parameterless Update methods in this block return a DataSet. Each calls a data-layer
        /// member with a related but different name, such as UpdateEnquiry to UpdateEnquiryCount.
        /// </summary>
        public DataSet UpdateEnquiry()
        {
            return mivatiadel.UpdateEnquiryCount();
        }
        public DataSet UpdateRefStudents()
        {
            return mivatiadel.UpdateReferStuCount();
        }

        public string CountSignUpStuList()
        {
            return mivatiadel.CountSignUpList();
        }
        public DataSet UpdateSignUpStu()
        {
            return mivatiadel.UpdateSignUpStuCount();
        }

        public string CountPaymentList()
        {
            return mivatiadel.CountPaymentlist();
        }
        public DataSet UpdatePaymentList()
        {
            return mivatiadel.UpdatePayment();
        }

        /// <summary>
        /// CountDetailsList calls CountcallDetailslist, and UpdateCalldetailsList below calls
        /// UpdateCalldetails.
        /// </summary>
        public string CountDetailsList()
        {
            return mivatiadel.CountcallDetailslist();
        }

        public DataSet UpdateCalldetailsList()
        {
            return mivatiadel.UpdateCalldetails();
        }
        /// <summary>
        /// CountAppliedStudent calls CountAStudentsList. Its update partner,
        /// UpdateAppliedStudentList, calls UpdateAppliedStudents.
        /// </summary>
        public string CountAppliedStudent()
        {
            return mivatiadel.CountAStudentsList();
        }
        public DataSet UpdateAppliedStudentList()
        {
            return mivatiadel.UpdateAppliedStudents();
        }
        public DataSet UpdateVisitortList()
        {
            return mivatiadel.UpdateVisitorsList();
        }
        public DataSet UpdateJobApplier()
        {
            return mivatiadel.UpdateAllJobApplier();
        }
        public DataSet UpdateTblStudentEnquiry()
        {
            return mivatiadel.UpdateTblStudentEnquiry();
        }
        
        /// <summary>
        /// DocName is forwarded as the only filter, and nothing here checks it.
        /// </summary>
        public DataSet BindDocumentList(string DocName)  
        {
            return mivatiadel.BindDocumentList(DocName);
        }
         
        /// <summary>
        /// ShowToDoList, IncompleteShowToDoList and CompleteShowToDoList are separate parameterless
        /// data-layer calls. The incomplete/complete split is not computed in this class.
        /// </summary>
        public DataSet ShowToDoList()
        {
            return mivatiadel.ShowToDoList();
        }

        public DataSet BindGetGuidance()
        {
            return mivatiadel.BindGetGuidance();
        }
        public DataSet BindContactUs()
        {
            return mivatiadel.BindContactUs();
        }
        public DataSet RecommendationRequest()
        {
            return mivatiadel.RecommendationRequest();
        }
        public DataSet IncompleteShowToDoList()
        {
            return mivatiadel.IncompleteShowToDoList();
        }
        public DataSet CompleteShowToDoList()
        {
            return mivatiadel.CompleteShowToDoList();
        }

        
        /// <summary>
        /// Unlike the other members, this method changes its argument before forwarding it.
        /// Convert.ToInt16 turns "12" into 12 and a null string into 0. It throws FormatException
        /// for text such as "abc" or "", and OverflowException outside -32768 to 32767, for example
        /// "40000". Those exceptions arise here, before the data layer is called.
        /// </summary>
        public DataSet DeleteToDoFromAdminPanel(string DelToDo)   
        {
            return mivatiadel.DeleteToDoFromAdminPanel(Convert.ToInt16(DelToDo));
        }

        public DataSet SelectDocumentToDownload(string stdId)  
        {
            return mivatiadel.SelectDocumentToDownload(stdId);
        }

        /// <summary>
        /// The to-do id is already an int here, so no conversion like the one in
        /// DeleteToDoFromAdminPanel is needed.
        /// </summary>
        public DataSet GetCommentForToDo(int ToDoId)   
        {
            return mivatiadel.GetCommentForToDo(ToDoId);
        }

        /// <summary>
        /// UpdateToDoDetails calls the data layer's UpdateToDoDetail. CountToDo below calls
        /// CountToDos, and the conversation pair calls CountConversations and UpdateConversations.
        /// </summary>
        public DataSet UpdateToDoDetails()
        {
            return mivatiadel.UpdateToDoDetail();
        }

        public string CountToDo()
        {
            return mivatiadel.CountToDos();
        }

        public string CountConversation()
        {
            return mivatiadel.CountConversations();
        }

        public DataSet UpdateConversation()
        {
            return mivatiadel.UpdateConversations();
        }

        /// <summary>
        /// These counters also return strings, to be parsed by any caller that needs a number.
        /// </summary>
        public string CountlblGetGuidance()
        {
            return mivatiadel.CountlblGetGuidance();
        }

        public string CountRefferalStudent()
        {
            return mivatiadel.CountRefferalStudent();
        }
        public string CountUniversityClaims()
        {
            return mivatiadel.CountUniversityClaims();
        }
        public string CountlblStudentEnquiry()
        {
            return mivatiadel.CountlblStudentEnquiry();
        }
        public string downloadpdfemail()
        {
            return mivatiadel.downloadpdfemail();
        }

        public DataSet UpdateGetGuidance()
        {
            return mivatiadel.UpdateGetGuidance();
        }



        /// <summary>
        /// The four ids are strings, and the int result is passed back unchanged.
        /// </summary>
        public int StudentDashBoardEnquiry(string StudentId, string CourseLevelId, string Subjectid, string CountryID)
        {
            return mivatiadel.StudentDashBoardEnquiry(StudentId, CourseLevelId, Subjectid, CountryID);
        }

        /// <summary>
        /// budget is a string, so any numeric meaning is handled by the data layer.
        /// SuggestOtherCountries comes third, between the course level and the subject.
        /// </summary>
        public int RecommendationReqest(string StudentId, string CourseLevelId, string SuggestOtherCountries, string Subjectid, string CountryID,string budget) {
            return mivatiadel.RecommendationReqest(StudentId, CourseLevelId, SuggestOtherCountries, Subjectid, CountryID, budget);
        }
        public DataSet CheckStudentEnquiryid(string studentid)
        {
            return mivatiadel.CheckStudentEnquiryid(studentid);
        }





        /// <summary>
        /// Only the student id is forwarded. Choosing the latest counselling entry is left to the
        /// data layer.
        /// </summary>
        public DataSet bindStudentLatestCounsellingId(string studentid)
        {
            return mivatiadel.bindStudentLatestCounsellingId(studentid);
        }

        public DataSet UpdateStudentEnquiry(string CountryId, string studentid)
        {
            return mivatiadel.UpdateStudentEnquiry(CountryId, studentid);
        }

        

        public DataSet BindStudentDashboardEnquiry()
        {
            return mivatiadel.BindStudentDashboardEnquiry();
        }

        //Live Chat
        public System.Data.SqlClient.SqlDataReader allowusers(string id)
        {
            // This returns an open SqlDataReader that the caller must read and then close.
            return mivatiadel.allowusers(id);
        }
        public System.Data.SqlClient.SqlDataReader SaveChatHistoryrecord(string userid, string reciverid, string message)
        {
            // Even this save path returns a SqlDataReader, obtained from the data layer's
            // ChatRecordhistory, so the caller must still close it after the call. The order is
            // user id, receiver id, message.
            return mivatiadel.ChatRecordhistory(userid, reciverid, message);
        }
        public DataSet GetChatHistory(string userid, string reciverid)
        {
            // The same two ids as SaveChatHistoryrecord are forwarded in the same order to the
            // data layer's getchathistory.
            return mivatiadel.getchathistory(userid, reciverid);
        }

        /// <summary>
        /// The country id comes first and the email second.
        /// </summary>
        public DataSet InsertDownlaodEmail(string Countryid, string DownloadEmail)
        {
            return mivatiadel.InsertDownlaodEmail(Countryid,DownloadEmail);
        }


         public DataSet InsertNewsLetterAndPlanemail(string Name,string EmailType,string phoneno,string EmailId)
        {
            return mivatiadel.InsertNewsLetterAndPlanemail(Name,EmailType,phoneno,EmailId);
        }

         public DataSet GetRefferalcodeDetail(string strrefferalcode)
         {
             return mivatiadel.GetRefferalcodeDetail(strrefferalcode);
         }
         public DataSet InsertAssociateRefferalStudent(string Associateid, string  studentid)
         {
             // InsertAssociateRefferalStudent calls the data layer's AssociateReferalStudent, with
             // the associate id first and the student id second.
             return mivatiadel.AssociateReferalStudent(Associateid, studentid);
         }


         public DataSet UpdateStudentCounsellor(string Counsellorid, string studentid)
         {
             return mivatiadel.UpdateStudentCounsellor(Counsellorid, studentid);
         }

         public DataSet UpdateTblStudentRefferalList()
         {
             return mivatiadel.UpdateTblStudentRefferalList();
         }

         public DataSet UpdateUniversityClaimList()
         {
             return mivatiadel.UpdateUniversityClaimList();
         }

         public DataSet UpdateDownloadpdfEmailt()
         {
             return mivatiadel.UpdateDownloadpdfEmailt();
         }

         /// <summary>
         /// This returns an open reader that the caller must close. It takes no arguments.
         /// </summary>
         public System.Data.SqlClient.SqlDataReader getReferId()
         {
             return mivatiadel.getReferId();
         }

        
         public DataSet CountryTopDetail(string CountryId)
         {
             return mivatiadel.CountryTopDetail(CountryId);
         }

        
         /// <summary>
         /// The method returns nothing. ProductID is an int and StudentID a string, and they are
         /// forwarded in that order.
         /// </summary>
         public void UpdateNofoUsesApplyNow(string StudentID, int ProductID)
         {
              mivatiadel.UpdateNofoUsesApplyNow(StudentID, ProductID);
          }
        
         public DataSet ServiceForOnlineTest(string Name, string Email, string Phone, string Course, string URL)
         {
             return mivatiadel.ServiceForOnlineTest(Name, Email, Phone, Course, URL);
         }

        public DataSet Serviceinsurance(string StudentName, string Email, string Phone, string CountryName, string URL)
         {
             return mivatiadel.Serviceinsurance(StudentName, Email, Phone, CountryName, URL);
         }

         public DataSet ServiceAccomodation(string StudentName, string Email, string Phone, string CountryName, string CityName, string URL)
         {
             return mivatiadel.ServiceAccomodation(StudentName, Email, Phone, CountryName, CityName, URL);
         }

         /// <summary>
         /// The method returns nothing. LoanAmount is a string, so nothing here parses it or checks
         /// its range.
         /// </summary>
         public void MivaTiaEducationLoan(string StudentName, string Email, string Phone, string UniversityName,string LoanAmount)
         {
             mivatiadel.MivaTiaEducationLoan(StudentName, Email, Phone, UniversityName, LoanAmount);
         }

         /// <summary>
         /// PurchasePackagedetail and PurchasePackageProductdetail take the same student id but
         /// call different data-layer members.
         /// </summary>
         public DataSet PurchasePackagedetail(string studentid)
         {
             return mivatiadel.PurchasePackagedetail(studentid);

         }

         public DataSet PackageDetailforApplyUniversity(string studentid, string UniversityId)
         { 
           return mivatiadel.PackageDetailforApplyUniversity(studentid,UniversityId);
         }

         public DataSet PurchasePackageProductdetail(string studentid)
         {
             return mivatiadel.PurchasePackageProductdetail(studentid);

         }

         /// <summary>
         /// pageindex and pagesize are forwarded as ints with no range check. Zero or negative
         /// values are not rejected here, and whether paging counts from 0 or 1 is set by the data
         /// layer.
         /// </summary>
         public DataSet GetSubjectList(int pageindex, int pagesize)
         {
             return mivatiadel.GetSubjectList(pageindex, pagesize);
         }

         /// <summary>
         /// GetSubjectDetails calls the data layer's GetSubjectDetail. GetCourseDetail below calls
         /// GetCourseData, which is separate from the parameterless GetCourseDetails.
         /// </summary>
         public DataSet GetSubjectDetails(string Subjectid)
         { 
         return mivatiadel.GetSubjectDetail(Subjectid);
         }

         public DataSet GetCourseDetail(string Courseid)
         {
             return mivatiadel.GetCourseData(Courseid);

         }
         /// <summary>
         /// GetCourseListDetail has two overloads, chosen by argument count. One string calls
         /// GetCourseListData, and two strings plus two ints call GetCourseListDatabyfilter.
         /// </summary>
         public DataSet GetCourseListDetail(string DataId)
         {
             return mivatiadel.GetCourseListData(DataId);
         }
         public DataSet GetCourseListDataByUniversities(string DataId)
         {
             return mivatiadel.GetCourseListDataByUniversities(DataId);
         }

         /// <summary>
         /// GetCourse calls the data layer's GetCourseList. Its paging ints are forwarded
         /// unchecked, as in GetSubjectList.
         /// </summary>
         public DataSet GetCourse(int Pageindex, int pageSize)
         {
             return mivatiadel.GetCourseList(Pageindex, pageSize);
         }

         /// <summary>
         /// The filter id and filter value come before the paging ints. All four go to
         /// GetCourseListDatabyfilter in the same order.
         /// </summary>
         public DataSet GetCourseListDetail(string filterid, string filtervalue, int Pageindex, int pageSize)
         { 
         return mivatiadel.GetCourseListDatabyfilter(filterid, filtervalue,  Pageindex, pageSize);
         }



         /// <summary>
         /// This takes no arguments and returns nothing. Which activity counts as old is decided
         /// entirely by the data layer.
         /// </summary>
         public void deleteolduseractivity()
         {
              mivatiadel.deleteolduseractivity();
         }


         /// <summary>
         /// Bindcreatetag calls the data layer's createtag and returns its int unchanged.
         /// </summary>
         public int Bindcreatetag(string Tagname)
         {
             return mivatiadel.createtag(Tagname);
        }

         /// <summary>
         /// The VideoBlogDataformeta overloads are chosen by argument count. With a vlog id the
         /// call reaches the filtered VideoBlogData, and without one it reaches the parameterless
         /// VideoBlogData.
         /// </summary>
         public DataSet VideoBlogDataformeta(string VlogID)
         {
             return mivatiadel.VideoBlogData(VlogID);
         }
         public DataSet VideoBlogDataformeta()
         {
             return mivatiadel.VideoBlogData();
         }

         public DataSet BlogCategory()
         {
             return mivatiadel.BlogCategory();
         }

         public DataSet Websiteassign()
         {
             return mivatiadel.Websiteassign();
         }

         /// <summary>
         /// BindCreateTagData calls CreateTagData, and downloadpdfbind below calls downloadpdf.
         /// Both take no arguments.
         /// </summary>
         public DataSet BindCreateTagData() 
         {
              return mivatiadel.CreateTagData();
          }

         public DataSet downloadpdfbind()
         {
             return mivatiadel.downloadpdf();
         }


         public DataSet bindMyProfileCurricular(string StudentId)
         {
             return mivatiadel.MyProfileCurricular(StudentId);
         }

         public DataSet GetStudentCompleteDetails()
         {
             return mivatiadel.GetStudentCompleteDetails();
         }

         /// <summary>
         /// visapriceinformationnew calls the data layer's visapriceinformation with the country
         /// id.
         /// </summary>
         public DataSet visapriceinformationnew(string countryid)
         {
             return mivatiadel.visapriceinformation(countryid);
         }

         /// <summary>
         /// The method returns nothing and calls Insertvisaguidancedetail. The visa price is a
         /// string, and the five values keep their order.
         /// </summary>
         public void insertvisadetail(string studentid,string visaprice,string countryid,string universityname,string paymentstatus)
         {
            mivatiadel.Insertvisaguidancedetail(studentid,visaprice,countryid, universityname, paymentstatus);
          }

         /// <summary>
         /// Four tab strings and an email are passed together with a DataTable named countryid. The
         /// table is a reference, so the data layer gets the same object the caller filled.
         /// </summary>
         public DataSet insertindexnew(string tab1, string tab2, string tab3, string tab4, string emailid, DataTable countryid)
         { 
         return mivatiadel.insertindex(tab1, tab2, tab3, tab4, emailid, countryid);
         }

         public DataSet Topsixteenuniversitynew()
         {
             return mivatiadel.Topsixteenuniversity();
         }
         /// <summary>
         /// Eventmeta calls EventMeta, and Resourcemeta below calls ResourceMeta. The names differ
         /// only in case, which matters in C#.
         /// </summary>
         public DataSet Eventmeta(string eventId)
         { 
         return mivatiadel.EventMeta(eventId);
         }

         /// <summary>
         /// Jobdescriptionnew calls Jobdescription with a job id. Jobdescriptionforwebsite filters
         /// by a website name string instead.
         /// </summary>
         public DataSet Jobdescriptionnew(string jobid)
         {
             return mivatiadel.Jobdescription(jobid);
         }

         public DataSet Jobdescriptionforwebsite(string websitename)
         {
             return mivatiadel.Jobdescriptionforwebsite(websitename);
         }

         public DataSet coursesofuniversity(string universityid)
         {
             return mivatiadel.CoursesbyUniversity(universityid);
         }

         public DataSet Resourcemeta(string PdfId)

         {
             return mivatiadel.ResourceMeta(PdfId);
         }

         public DataSet EventRegisteration(string studentId, string EventId)
         {
             return mivatiadel.EventRegisteration(studentId, EventId);
         }

         /// <summary>
         /// countrytool calls the data layer's Countrytool. Subject, level, budget and email are
         /// forwarded as strings in that order.
         /// </summary>
         public DataSet countrytool(string subject, string level, string budget,string email)
         {
             return mivatiadel.Countrytool(subject, level, budget, email);
         }

         public DataSet BindLeaveData()
         {
             return mivatiadel.BindLeaveData();
         }

         public DataSet Subjectlib() {
             return mivatiadel.Subjectlist();
        }

         /// <summary>
         /// Each of these three filters takes one filtervalue string and calls a different
         /// data-layer member: Getvisadetail, Getcountrydetail or Getcountrybyjobfilter.
         /// </summary>
         public DataSet GetCountryVisa(string filtervalue) {
             return mivatiadel.Getvisadetail(filtervalue);
         }

         public DataSet Getcountryfilter(string filtervalue){
             return mivatiadel.Getcountrydetail(filtervalue);
         }
         public DataSet getcountrybyjob(string filtervalue) {
             return mivatiadel.Getcountrybyjobfilter(filtervalue);
         }

         /// <summary>
         /// InvoiceDetailofproduct selects invoices by student id and product name.
         /// InvoiceDetailforglobal selects them by a single invoice id string.
         /// </summary>
         public DataSet InvoiceDetailofproduct(string studentid, string productName) {
             return mivatiadel.InvoiceDetailofproduct(studentid, productName);
         }

         public DataSet InvoiceDetailforglobal(string invoiceid) {
             return mivatiadel.InvoiceDetailforglobal(invoiceid);

         }

         /// <summary>
         /// These three lookups each pass a display name, for a university, an event or a resource,
         /// to a data-layer member. The names are forwarded untrimmed, so the text must match
         /// exactly as the data layer compares it.
         /// </summary>
         public DataSet UniversityIDthroughname(string UniversityName)
         {
             return mivatiadel.UniversityIdThroughName(UniversityName);
         }

         public DataSet GetEventIdforpayments(string EventName)
         {
             return mivatiadel.GetEventIdforpayment(EventName);
         }

         public DataSet GetResourseIdforpayment(string ResourseName)
         {
             return mivatiadel.GetResourseIdforpayment(ResourseName);
         }
       
         
         /// <summary>
         /// The method returns nothing. The student id, achievement name and description are
         /// forwarded in that order.
         /// </summary>
         public void insertAchievement(string StudentID, string AchievementName, string AchievementDesc)
         {
             mivatiadel.insertAchievement(StudentID, AchievementName, AchievementDesc);

         }

         public DataSet MyprofileAchievement(string StudentId)
         {

             return mivatiadel.MyprofileAchievement(StudentId);
         }

         /// <summary>
         /// Checkfeedbackdatabystudentid calls the data layer's Checkfeedbackdatabystudent. The
         /// caller must read the returned rows to tell whether feedback exists.
         /// </summary>
         public DataSet Checkfeedbackdatabystudentid(string studentid)
         {

             return mivatiadel.Checkfeedbackdatabystudent(studentid);
         }

         public DataSet scholarshipsList()
         {
             return mivatiadel.scholarshipsList();
         }

         /// <summary>
         /// StudentSpeakforProduct calls Studentspeakforproduct with only the product name.
         /// </summary>
         public DataSet StudentSpeakforProduct( string ProductName)
         {
             return mivatiadel.Studentspeakforproduct( ProductName);
         }

         public DataSet CounselorDetailsforstudent(string StudentId) {
             return mivatiadel.CounselorDetailsforstudent(StudentId);
         }


        public DataSet CounselorDetailsforCounselling(string Counsellorid){
            return mivatiadel.CounselorDetailsforCounselling(Counsellorid);
        }


         /// <summary>
         /// allShowToDoList takes no filter. The two methods that follow narrow the list by a
         /// counsellor id or a university-admin id, each through its own data-layer member.
         /// </summary>
         public DataSet allShowToDoList() {
             return mivatiadel.allShowToDoList();
         }


         public DataSet Counselortodolist(string counsellorid)
         {
             return mivatiadel.Counselortodolist(counsellorid);
         }

         public DataSet UniversityAdmintodolist(string UniversityAdminDetailsPrimaryId)
         {
             return mivatiadel.UniversityAdmintodolist(UniversityAdminDetailsPrimaryId);
         }
    }
}
