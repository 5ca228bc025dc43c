using System;
using System.Data;
using System.Data.SqlClient;

namespace MivaTia.Del
{
    public partial class MivaTiaDel
    {
        public DataSet GetAccountLoginDetails(string strUserName, string strPassword)
        {
            return SqlHelper.GetDataSet("SELECT c.*, r.RoleName FROM CounselorDetails c LEFT JOIN Roles r ON r.RolesPrimaryId = c.RolesPrimaryId WHERE c.LoginName = @p0 AND c.Password = @p1 AND c.IsActive = 1", strUserName, strPassword);
        }

        public DataSet ForgotPassword(string username, string action)
        {
            return SqlHelper.GetDataSet("SELECT StudentDetailsPrimaryId AS UserId, FirstName, EmailID FROM StudentDetails WHERE @p1 = 'Student' AND (EmailID = @p0 OR UserName = @p0) UNION ALL SELECT CounselorDetailsPrimaryId, FirstName, EmailID FROM CounselorDetails WHERE @p1 <> 'Student' AND (EmailID = @p0 OR LoginName = @p0)", username, action);
        }

        public int ForgotPassword(string username, string action, string password)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE StudentDetails SET Password = @p2 WHERE @p1 = 'Student' AND (EmailID = @p0 OR UserName = @p0); UPDATE CounselorDetails SET Password = @p2 WHERE @p1 <> 'Student' AND (EmailID = @p0 OR LoginName = @p0)", username, action, password);
        }

        public DataSet CheckStudentEmailID(string email)
        {
            return SqlHelper.GetDataSet("SELECT StudentDetailsPrimaryId, FirstName, LastName, EmailID FROM StudentDetails WHERE EmailID = @p0", email);
        }

        public DataSet GetSearchHereRadComboBox()
        {
            return SqlHelper.GetDataSet("SELECT CountryDetailsPrimaryId AS ID, CountryName AS Text, 'Country' AS Type FROM CountryDetails WHERE IsActive = 1 UNION ALL SELECT UniversityDetailsPrimaryId, UniversityName, 'University' FROM UniversityDetails WHERE IsActive = 1 UNION ALL SELECT UniversityOfferCoursesPrimaryId, CourseName, 'Course' FROM UniversityOfferCourses WHERE IsActive = 1");
        }

        public DataSet GetSearchHereRadComboBoxWhereID(string strID, string strText)
        {
            return SqlHelper.GetDataSet("SELECT ID, Text, Type FROM (SELECT CountryDetailsPrimaryId AS ID, CountryName AS Text, 'Country' AS Type FROM CountryDetails UNION ALL SELECT UniversityDetailsPrimaryId, UniversityName, 'University' FROM UniversityDetails UNION ALL SELECT UniversityOfferCoursesPrimaryId, CourseName, 'Course' FROM UniversityOfferCourses) s WHERE s.ID = CAST(@p0 AS INT) AND s.Text = @p1", strID, strText);
        }

        public DataSet GetSearchHereRadComboBoxnew()
        {
            return SqlHelper.GetDataSet("SELECT u.UniversityDetailsPrimaryId AS ID, CONCAT(u.UniversityName, ', ', c.CountryName) AS Text FROM UniversityDetails u LEFT JOIN CountryDetails c ON c.CountryDetailsPrimaryId = u.CountryDetailsPrimaryId WHERE u.IsActive = 1 ORDER BY u.UniversityName");
        }

        public DataSet GetSendToSearch(string strId, string strType, string strStudentChat)
        {
            return SqlHelper.GetDataSet("SELECT StudentDetailsPrimaryId AS ID, CONCAT(FirstName, ' ', LastName) AS Name, 'Student' AS Type FROM StudentDetails WHERE @p1 <> 'Student' AND (@p2 <> 'True' OR StudentDetailsPrimaryId IN (SELECT StudentDetailsPrimaryId FROM ChatDetails WHERE CounselorDetailsPrimaryId = @p0)) UNION ALL SELECT CounselorDetailsPrimaryId, CONCAT(FirstName, ' ', LastName), 'Counselor' FROM CounselorDetails WHERE @p1 = 'Student' AND IsActive = 1 AND (@p2 <> 'True' OR CounselorDetailsPrimaryId IN (SELECT CounselorDetailsPrimaryId FROM ChatDetails WHERE StudentDetailsPrimaryId = @p0))", strId, strType, strStudentChat);
        }

        public DataSet GetSendToSearch()
        {
            return SqlHelper.GetDataSet("SELECT StudentDetailsPrimaryId AS ID, CONCAT(FirstName, ' ', LastName) AS Name, 'Student' AS Type FROM StudentDetails UNION ALL SELECT CounselorDetailsPrimaryId, CONCAT(FirstName, ' ', LastName), 'Counselor' FROM CounselorDetails WHERE IsActive = 1");
        }

        public void InsertIntoTableChatDetailsSendToCounselor(string strStudentDetailsPrimaryId, string strMessage, string strLoginType, string strCounselorDetailsPrimaryId)
        {
            SqlHelper.ExecuteNonQuery("INSERT INTO ChatDetails (StudentDetailsPrimaryId, Message, LoginType, CounselorDetailsPrimaryId) VALUES (@p0, @p1, @p2, @p3)", strStudentDetailsPrimaryId, strMessage, strLoginType, strCounselorDetailsPrimaryId);
        }

        public DataSet GetChatDetailsWhereCounselorDetailsPrimaryIdAndStudentDetailsPrimaryId(string strCounselorDetailsPrimaryId, string strStudentDetailsPrimaryId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM ChatDetails WHERE CounselorDetailsPrimaryId = @p0 AND StudentDetailsPrimaryId = @p1 ORDER BY ChatDetailsPrimaryId", strCounselorDetailsPrimaryId, strStudentDetailsPrimaryId);
        }

        public DataSet CheckStudentUniqueGetGuidanceEnquiryPhone(string strPhone)
        {
            return SqlHelper.GetDataSet("SELECT GetGuidanceEnquiryPrimaryId FROM GetGuidanceEnquiry WHERE MobileNumber = @p0", strPhone);
        }

        public DataSet CheckStudentLiveChatMessageUniquePhone(string strPhone)
        {
            return SqlHelper.GetDataSet("SELECT StudentLiveChatMessagePrimaryId FROM StudentLiveChatMessage WHERE MobileNumber = @p0", strPhone);
        }

        public DataSet GetGetGuidanceEnquiryWhereNameEmailIDMobileNumber(string strGetGuidanceEnquiryPrimaryId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM GetGuidanceEnquiry WHERE GetGuidanceEnquiryPrimaryId = @p0", strGetGuidanceEnquiryPrimaryId);
        }

        public int InsertUpdateChatLoginStatus(string Id, bool UserName)
        {
            int n = SqlHelper.ExecuteNonQuery("UPDATE ChatLoginStatus SET IsOnline = @p1, ModifyDate = GETDATE() WHERE UserId = @p0", Id, UserName);
            return n > 0 ? n : SqlHelper.ExecuteNonQuery("INSERT INTO ChatLoginStatus (UserId, IsOnline, ModifyDate) VALUES (@p0, @p1, GETDATE())", Id, UserName);
        }

        public int UpdateLoginStatusToLogOf(string UserName)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE ChatLoginStatus SET IsOnline = 0, ModifyDate = GETDATE() WHERE UserId = @p0", UserName);
        }

        public SqlDataReader allowusers(string id)
        {
            return SqlHelper.ExecuteReader("SELECT UserId, IsOnline FROM ChatLoginStatus WHERE UserId <> @p0 AND IsOnline = 1", id);
        }

        public SqlDataReader ChatRecordhistory(string userid, string reciverid, string message)
        {
            return SqlHelper.ExecuteReader("INSERT INTO ChatHistory (SenderId, ReceiverId, Message) VALUES (@p0, @p1, @p2); SELECT * FROM ChatHistory WHERE ChatHistoryPrimaryId = SCOPE_IDENTITY()", userid, reciverid, message);
        }

        public DataSet getchathistory(string userid, string reciverid)
        {
            return SqlHelper.GetDataSet("SELECT * FROM ChatHistory WHERE (SenderId = @p0 AND ReceiverId = @p1) OR (SenderId = @p1 AND ReceiverId = @p0) ORDER BY ChatHistoryPrimaryId", userid, reciverid);
        }

        public int DelComposeMailAsDraft(string SenderId, string Subject, string MailMessage)
        {
            return SqlHelper.ExecuteNonQuery("INSERT INTO Conversation (SenderId, Subject, Message, IsDraft) VALUES (@p0, @p1, @p2, 1)", SenderId, Subject, MailMessage);
        }

        public DataSet DelInboxDetails(string MyID)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Conversation WHERE SenderId = @p0 AND IsDraft = 1 ORDER BY ConversationPrimaryId DESC", MyID);
        }

        public DataSet DelReadMailDraft(string SenderId, int ConversationId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Conversation WHERE SenderId = @p0 AND ConversationPrimaryId = @p1 AND IsDraft = 1", SenderId, ConversationId);
        }

        public int InsertIntoConversation(string strSenderId, string strSenderType, string strReceiverID, string ReceiverName, string strAttachment, string strMessage, string strSubject, string strSenderName, int ApplicationId, string UniqueMailId, string trash)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("Conversation", "SenderId, SenderType, ReceiverID, ReceiverName, Attachment, Message, Subject, SenderName, ApplicationId, UniqueMailId, Trash"), strSenderId, strSenderType, strReceiverID, ReceiverName, strAttachment, strMessage, strSubject, strSenderName, ApplicationId, UniqueMailId, trash);
        }

        public int InsertIntoConversationReply(string ConversationID, string strReplySenderId, string strReplySenderType, string strReplyReceiverID, string strReplyReceiverType, string ReplyName, string strReplyAttachment, string strReplyMessage, string strReplySubject, string strReplySenderName)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("Conversation", "ParentConversationId, SenderId, SenderType, ReceiverID, ReceiverType, ReceiverName, Attachment, Message, Subject, SenderName"), ConversationID, strReplySenderId, strReplySenderType, strReplyReceiverID, strReplyReceiverType, ReplyName, strReplyAttachment, strReplyMessage, strReplySubject, strReplySenderName);
        }

        public DataSet ReadMail(string senderId, string senderType, string recieverID, string recieverType, string ConversationId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Conversation WHERE (ConversationPrimaryId = @p4 OR ParentConversationId = @p4) AND ((SenderId = @p0 AND SenderType = @p1 AND ReceiverID = @p2) OR (SenderId = @p2 AND SenderType = @p3 AND ReceiverID = @p0)) ORDER BY ConversationPrimaryId", senderId, senderType, recieverID, recieverType, ConversationId);
        }

        public int UpdateMailstatusRead(string senderid, string Reciverid, string Conversationid)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE Conversation SET IsRead = 1 WHERE SenderId = @p0 AND ReceiverID = @p1 AND ConversationPrimaryId = @p2", senderid, Reciverid, Conversationid);
        }

        public DataSet GetInbox(string strID, string strType)
        {
            return SqlHelper.GetDataSet("SELECT c.* FROM Conversation c WHERE c.ReceiverID = @p0 AND c.SenderType <> @p1 AND c.IsDraft = 0 AND NOT EXISTS (SELECT 1 FROM ConversationTrash t WHERE t.ConversationPrimaryId = c.ConversationPrimaryId AND t.UserId = @p0) ORDER BY c.ConversationPrimaryId DESC", strID, strType);
        }

        public DataSet GetSentMail(string strID, string strType)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Conversation WHERE SenderId = @p0 AND SenderType = @p1 AND IsDraft = 0 ORDER BY ConversationPrimaryId DESC", strID, strType);
        }

        public DataSet MyInboxDetails(string MyID, string MyType)
        {
            return SqlHelper.GetDataSet("SELECT COUNT(*) AS InboxCount, COALESCE(SUM(CASE WHEN IsRead = 0 THEN 1 ELSE 0 END), 0) AS UnreadCount FROM Conversation c WHERE c.ReceiverID = @p0 AND c.SenderType <> @p1 AND c.IsDraft = 0 AND NOT EXISTS (SELECT 1 FROM ConversationTrash t WHERE t.ConversationPrimaryId = c.ConversationPrimaryId AND t.UserId = @p0)", MyID, MyType);
        }

        public DataSet MyInboxDetails(string MyID)
        {
            return SqlHelper.GetDataSet("SELECT c.* FROM Conversation c WHERE c.ReceiverID = @p0 AND c.IsDraft = 0 AND NOT EXISTS (SELECT 1 FROM ConversationTrash t WHERE t.ConversationPrimaryId = c.ConversationPrimaryId AND t.UserId = @p0) ORDER BY c.ConversationPrimaryId DESC", MyID);
        }

        public DataSet MySentDetails(string MyID, string MyType)
        {
            return SqlHelper.GetDataSet("SELECT COUNT(*) AS SentCount, COALESCE(SUM(CASE WHEN IsRead = 0 THEN 1 ELSE 0 END), 0) AS UnreadCount FROM Conversation WHERE SenderId = @p0 AND SenderType = @p1 AND IsDraft = 0", MyID, MyType);
        }

        public DataSet ConversationInboxUserControl()
        {
            return SqlHelper.GetDataSet("SELECT TOP 5 * FROM Conversation WHERE IsDraft = 0 ORDER BY ConversationPrimaryId DESC");
        }

        public DataSet ConversationInboxUserControl(string strid)
        {
            return SqlHelper.GetDataSet("SELECT TOP 5 * FROM Conversation WHERE ReceiverID = @p0 AND IsDraft = 0 ORDER BY ConversationPrimaryId DESC", strid);
        }

        public DataSet ConversationSentUserControl(string strid)
        {
            return SqlHelper.GetDataSet("SELECT TOP 5 * FROM Conversation WHERE SenderId = @p0 AND IsDraft = 0 ORDER BY ConversationPrimaryId DESC", strid);
        }

        public DataSet ConversationShowInboxMsgUserControl(string strid)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Conversation WHERE ConversationPrimaryId = @p0", strid);
        }

        public DataSet sentUnreadCount(string stdid)
        {
            return SqlHelper.GetDataSet("SELECT COUNT(*) AS UnreadCount FROM Conversation WHERE SenderId = @p0 AND IsRead = 0 AND IsDraft = 0", stdid);
        }

        public int Updatestudentandadminview(string ConversationId, string ReceiverID)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE Conversation SET IsRead = 1 WHERE (ConversationPrimaryId = @p0 OR ParentConversationId = @p0) AND ReceiverID = @p1", ConversationId, ReceiverID);
        }

        public int insertintotrash(string ConversationId, string receiverid)
        {
            return SqlHelper.ExecuteNonQuery("INSERT INTO ConversationTrash (ConversationPrimaryId, UserId) VALUES (@p0, @p1)", ConversationId, receiverid);
        }

        public DataSet trashMail(string recieverType, string ConversationId)
        {
            return SqlHelper.GetDataSet("SELECT c.* FROM Conversation c JOIN ConversationTrash t ON t.ConversationPrimaryId = c.ConversationPrimaryId WHERE c.ConversationPrimaryId = @p1 AND c.SenderType <> @p0 AND t.IsDeleted = 0", recieverType, ConversationId);
        }

        public DataSet DeltrashDetails(string MyID)
        {
            return SqlHelper.GetDataSet("SELECT c.* FROM Conversation c JOIN ConversationTrash t ON t.ConversationPrimaryId = c.ConversationPrimaryId WHERE t.UserId = @p0 AND t.IsDeleted = 0 ORDER BY t.ConversationTrashPrimaryId DESC", MyID);
        }

        public DataSet Mytrashid(string MyID, string MyType)
        {
            return SqlHelper.GetDataSet("SELECT t.ConversationPrimaryId FROM ConversationTrash t JOIN Conversation c ON c.ConversationPrimaryId = t.ConversationPrimaryId WHERE t.UserId = @p0 AND c.SenderType <> @p1 AND t.IsDeleted = 0", MyID, MyType);
        }

        public int deletefromtrash(string ConversationId, string stdid)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE ConversationTrash SET IsDeleted = 1 WHERE ConversationPrimaryId = @p0 AND UserId = @p1", ConversationId, stdid);
        }

        public int InsertUpdateBlog(int AuthorID, string AuthorName, string AuthorImage, string AuthorDesignation, string AuthorDescription, string AuthorFacebookLink, string AuthorTwitterLink, string AuthorLinkedIn, string strBlogID, string strBlogName, string strBlogImage, string strBlogDetails, string strCreateUser, string strModifyUser, int ProcBlogCategoryForeignID, DataTable dtCreateTag, int websiteid)
        {
            var a = new object[] { AuthorName, AuthorImage, AuthorDesignation, AuthorDescription, AuthorFacebookLink, AuthorTwitterLink, AuthorLinkedIn, AuthorID };
            const string ac = "AuthorName, AuthorImage, AuthorDesignation, AuthorDescription, AuthorFacebookLink, AuthorTwitterLink, AuthorLinkedIn";
            if (SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("BlogAuthor", ac) + " WHERE BlogAuthorPrimaryId = @p7", a) == 0)
                AuthorID = Convert.ToInt32(SqlHelper.ExecuteScalar(SqlHelper.InsertSql("BlogAuthor", ac) + "; SELECT SCOPE_IDENTITY()", a));
            var b = new object[] { AuthorID, strBlogName, strBlogImage, strBlogDetails, strModifyUser, ProcBlogCategoryForeignID, websiteid, strCreateUser, strBlogID };
            const string bc = "BlogAuthorPrimaryId, BlogName, BlogImage, BlogDetails, ModifyUser, BlogCategoryPrimaryId, WebsitePrimaryId";
            int n = SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("Blog", bc) + ", ModifyDate = GETDATE() WHERE BlogPrimaryId = @p8", b);
            if (n == 0)
            {
                strBlogID = Convert.ToString(SqlHelper.ExecuteScalar(SqlHelper.InsertSql("Blog", bc + ", CreateUser") + "; SELECT SCOPE_IDENTITY()", b));
                n = 1;
            }
            SqlHelper.ExecuteNonQuery("DELETE FROM BlogTags WHERE BlogPrimaryId = @p0", strBlogID);
            foreach (DataRow r in dtCreateTag.Rows)
                SqlHelper.ExecuteNonQuery("INSERT INTO BlogTags (BlogPrimaryId, CreateTagPrimaryId) VALUES (@p0, @p1)", strBlogID, r[0]);
            return n;
        }

        public void InsertIntoBlogPost(string strSubject, string strMessage, string strImagePath, string strLoginName, string strManageType, string strTopic)
        {
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("Blog", "BlogName, BlogDetails, BlogImage, CreateUser, ManageType, Topic"), strSubject, strMessage, strImagePath, strLoginName, strManageType, strTopic);
        }

        public DataSet GetBlogDetailWhereID(string strBlogPrimaryID)
        {
            return SqlHelper.GetDataSet("SELECT b.*, a.AuthorName, a.AuthorImage, a.AuthorDesignation FROM Blog b LEFT JOIN BlogAuthor a ON a.BlogAuthorPrimaryId = b.BlogAuthorPrimaryId WHERE b.BlogPrimaryId = @p0", strBlogPrimaryID);
        }

        public DataSet GetManagePage(string strManageType)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Blog WHERE ManageType = @p0 ORDER BY BlogPrimaryId DESC", strManageType);
        }

        public DataSet Bloglist(string strBlogID, string CategoryID, string StudentID)
        {
            return SqlHelper.GetDataSet("SELECT b.*, a.AuthorName, a.AuthorImage, (SELECT COUNT(*) FROM BlogLikes l WHERE l.BlogPrimaryId = b.BlogPrimaryId) AS LikeCount, (SELECT COUNT(*) FROM BlogLikes l WHERE l.BlogPrimaryId = b.BlogPrimaryId AND l.StudentDetailsPrimaryId = @p2) AS IsLiked FROM Blog b LEFT JOIN BlogAuthor a ON a.BlogAuthorPrimaryId = b.BlogAuthorPrimaryId WHERE (COALESCE(@p0, '') = '' OR b.BlogPrimaryId = @p0) AND (COALESCE(@p1, '') = '' OR b.BlogCategoryPrimaryId = @p1) ORDER BY b.BlogPrimaryId DESC", strBlogID, CategoryID, StudentID);
        }

        public DataSet BlogUC(string strStudentDetailsPrimaryId, string Universityid)
        {
            return SqlHelper.GetDataSet("SELECT TOP 3 b.*, (SELECT COUNT(*) FROM BlogLikes l WHERE l.BlogPrimaryId = b.BlogPrimaryId AND l.StudentDetailsPrimaryId = @p0) AS IsLiked FROM Blog b ORDER BY b.BlogPrimaryId DESC; SELECT TOP 3 * FROM Vlog WHERE UniversityDetailsPrimaryId = @p1 ORDER BY VlogPrimaryId DESC", strStudentDetailsPrimaryId, Universityid);
        }

        public DataSet BlogUserControl(string blogid)
        {
            return SqlHelper.GetDataSet("SELECT TOP 3 b.* FROM Blog b JOIN Blog o ON o.BlogCategoryPrimaryId = b.BlogCategoryPrimaryId WHERE o.BlogPrimaryId = @p0 AND b.BlogPrimaryId <> @p0 ORDER BY b.BlogPrimaryId DESC", blogid);
        }

        public DataSet ResourceUserControl(int blogid)
        {
            return SqlHelper.GetDataSet("SELECT TOP 3 * FROM Blog WHERE BlogPrimaryId <> @p0 ORDER BY BlogPrimaryId DESC", blogid);
        }

        public DataSet IndexPageTopThreeBlog()
        {
            return SqlHelper.GetDataSet("SELECT TOP 3 b.*, a.AuthorName FROM Blog b LEFT JOIN BlogAuthor a ON a.BlogAuthorPrimaryId = b.BlogAuthorPrimaryId ORDER BY b.BlogPrimaryId DESC");
        }

        public DataSet DeletePerticularBlogFromLIst(int id)
        {
            return SqlHelper.GetDataSet("DELETE FROM BlogTags WHERE BlogPrimaryId = @p0; DELETE FROM Blog WHERE BlogPrimaryId = @p0", id);
        }

        public DataSet GetAuthorDetails(string AuthorId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM BlogAuthor WHERE BlogAuthorPrimaryId = @p0", AuthorId);
        }

        public DataSet BindBlogCategoriesList(string strBlogID)
        {
            return SqlHelper.GetDataSet("SELECT c.* FROM BlogCategory c JOIN Blog b ON b.BlogCategoryPrimaryId = c.BlogCategoryPrimaryId WHERE b.BlogPrimaryId = @p0", strBlogID);
        }

        public DataSet BindBlogTagsList(string strBlogID)
        {
            return SqlHelper.GetDataSet("SELECT t.* FROM BlogTags bt JOIN CreateTag t ON t.CreateTagPrimaryId = bt.CreateTagPrimaryId WHERE bt.BlogPrimaryId = @p0", strBlogID);
        }

        public DataSet BlogCategory()
        {
            return SqlHelper.GetDataSet("SELECT c.*, (SELECT COUNT(*) FROM Blog b WHERE b.BlogCategoryPrimaryId = c.BlogCategoryPrimaryId) AS BlogCount FROM BlogCategory c ORDER BY c.CategoryName");
        }

        public int createtag(string Tagname)
        {
            return SqlHelper.ExecuteNonQuery("INSERT INTO CreateTag (TagName) VALUES (@p0)", Tagname);
        }

        public DataSet CreateTagData()
        {
            return SqlHelper.GetDataSet("SELECT * FROM CreateTag ORDER BY TagName");
        }

        public DataSet Websiteassign()
        {
            return SqlHelper.GetDataSet("SELECT * FROM Website");
        }

        public int InsertUpdateDelteComments(string strCommentId, string strBlogId, bool strIsActive, string strComment, string strCreatedBy, string strModifiedBy, string straction)
        {
            if (straction == "Delete") return SqlHelper.ExecuteNonQuery("DELETE FROM BlogComments WHERE BlogCommentsPrimaryId = @p0", strCommentId);
            var v = new object[] { strBlogId, strIsActive, strComment, strCreatedBy, strModifiedBy, strCommentId };
            int n = SqlHelper.ExecuteNonQuery("UPDATE BlogComments SET IsActive = @p1, Comment = @p2, ModifiedBy = @p4, ModifyDate = GETDATE() WHERE BlogCommentsPrimaryId = @p5", v);
            return n > 0 ? n : SqlHelper.ExecuteNonQuery("INSERT INTO BlogComments (BlogPrimaryId, IsActive, Comment, CreatedBy) VALUES (@p0, @p1, @p2, @p3)", v);
        }

        public int InsertUpdateDeleteBlogCommentsReply(string strReplyCommentId, string strCommentId, string strBlogId, int strIsActive, string strReplyComment, string strCreatedBy, string strModifiedBy, string straction)
        {
            if (straction == "Delete") return SqlHelper.ExecuteNonQuery("DELETE FROM BlogCommentsReply WHERE BlogCommentsReplyPrimaryId = @p0", strReplyCommentId);
            var v = new object[] { strCommentId, strBlogId, strIsActive, strReplyComment, strCreatedBy, strModifiedBy, strReplyCommentId };
            int n = SqlHelper.ExecuteNonQuery("UPDATE BlogCommentsReply SET IsActive = @p2, ReplyComment = @p3, ModifiedBy = @p5, ModifyDate = GETDATE() WHERE BlogCommentsReplyPrimaryId = @p6", v);
            return n > 0 ? n : SqlHelper.ExecuteNonQuery("INSERT INTO BlogCommentsReply (BlogCommentsPrimaryId, BlogPrimaryId, IsActive, ReplyComment, CreatedBy) VALUES (@p0, @p1, @p2, @p3, @p4)", v);
        }

        public DataSet BlogComments(string strBlogID)
        {
            return SqlHelper.GetDataSet("SELECT c.*, (SELECT COUNT(*) FROM BlogCommentsReply r WHERE r.BlogCommentsPrimaryId = c.BlogCommentsPrimaryId AND r.IsActive = 1) AS ReplyCount FROM BlogComments c WHERE c.BlogPrimaryId = @p0 AND c.IsActive = 1 ORDER BY c.BlogCommentsPrimaryId", strBlogID);
        }

        public DataSet BlogCommentsReply(string strCommentID, string strBlogID)
        {
            return SqlHelper.GetDataSet("SELECT * FROM BlogCommentsReply WHERE BlogCommentsPrimaryId = @p0 AND BlogPrimaryId = @p1 AND IsActive = 1 ORDER BY BlogCommentsReplyPrimaryId", strCommentID, strBlogID);
        }

        public DataSet ViewAllComments()
        {
            return SqlHelper.GetDataSet("SELECT c.*, b.BlogName FROM BlogComments c LEFT JOIN Blog b ON b.BlogPrimaryId = c.BlogPrimaryId ORDER BY c.BlogCommentsPrimaryId DESC");
        }

        public string BlogLikesInsertUpdate(string BlogID, string StudentID)
        {
            if (SqlHelper.ExecuteNonQuery("DELETE FROM BlogLikes WHERE BlogPrimaryId = @p0 AND StudentDetailsPrimaryId = @p1", BlogID, StudentID) == 0)
                SqlHelper.ExecuteNonQuery("INSERT INTO BlogLikes (BlogPrimaryId, StudentDetailsPrimaryId) VALUES (@p0, @p1)", BlogID, StudentID);
            return Convert.ToString(SqlHelper.ExecuteScalar("SELECT COUNT(*) FROM BlogLikes WHERE BlogPrimaryId = @p0", BlogID));
        }

        public int AddVBlog(int V_id, string V_Name, string V_logUrl, string VDetails, string CreateUser, string ModifyUser, string A_Name, string A_Designation, string VideoThumb_Image, string Keywords, string TagName, string VlogCategoryForeignID, string UniversityiD)
        {
            var v = new object[] { V_Name, V_logUrl, VDetails, ModifyUser, A_Name, A_Designation, VideoThumb_Image, Keywords, TagName, VlogCategoryForeignID, UniversityiD, CreateUser, V_id };
            const string c = "VlogName, VlogUrl, VlogDetails, ModifyUser, AuthorName, AuthorDesignation, VideoThumbImage, Keywords, TagName, VlogCategoryPrimaryId, UniversityDetailsPrimaryId";
            int n = SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("Vlog", c) + ", ModifyDate = GETDATE() WHERE VlogPrimaryId = @p12", v);
            return n > 0 ? n : SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("Vlog", c + ", CreateUser"), v);
        }

        public DataSet Vloglist(string strVlogID, string StudentID)
        {
            return SqlHelper.GetDataSet("SELECT v.*, (SELECT COUNT(*) FROM VlogLikes l WHERE l.VlogPrimaryId = v.VlogPrimaryId) AS LikeCount, (SELECT COUNT(*) FROM VlogLikes l WHERE l.VlogPrimaryId = v.VlogPrimaryId AND l.StudentDetailsPrimaryId = @p1) AS IsLiked FROM Vlog v WHERE COALESCE(@p0, '') = '' OR v.VlogPrimaryId = @p0 ORDER BY v.VlogPrimaryId DESC", strVlogID, StudentID);
        }

        public DataSet BindVBlogCategoriesList()
        {
            return SqlHelper.GetDataSet("SELECT c.*, (SELECT COUNT(*) FROM Vlog v WHERE v.VlogCategoryPrimaryId = c.VlogCategoryPrimaryId) AS VlogCount FROM VlogCategory c ORDER BY c.CategoryName");
        }

        public DataSet ShowVBlogCategoriesList(string strCategoriesId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Vlog WHERE VlogCategoryPrimaryId = @p0 ORDER BY VlogPrimaryId DESC", strCategoriesId);
        }

        public DataSet TopViewsVlog()
        {
            return SqlHelper.GetDataSet("SELECT TOP 5 * FROM Vlog ORDER BY NoOfViews DESC, VlogPrimaryId DESC");
        }

        public DataSet selectview(int strvligid)
        {
            return SqlHelper.GetDataSet("SELECT NoOfViews FROM Vlog WHERE VlogPrimaryId = @p0", strvligid);
        }

        public DataSet updateview(int strvligid, int NoOfViews)
        {
            return SqlHelper.GetDataSet("UPDATE Vlog SET NoOfViews = @p1 WHERE VlogPrimaryId = @p0", strvligid, NoOfViews);
        }

        public DataSet VideoBlogData(string VlogID)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Vlog WHERE VlogPrimaryId = @p0", VlogID);
        }

        public DataSet VideoBlogData()
        {
            return SqlHelper.GetDataSet("SELECT * FROM Vlog ORDER BY VlogPrimaryId DESC");
        }

        public DataSet bindvideoMivatia()
        {
            return SqlHelper.GetDataSet("SELECT * FROM Vlog WHERE COALESCE(UniversityDetailsPrimaryId, 0) = 0 ORDER BY VlogPrimaryId DESC");
        }

        public DataSet bindvideoUserControl(string vlogid)
        {
            return SqlHelper.GetDataSet("SELECT TOP 3 v.* FROM Vlog v JOIN Vlog o ON o.VlogCategoryPrimaryId = v.VlogCategoryPrimaryId WHERE o.VlogPrimaryId = @p0 AND v.VlogPrimaryId <> @p0 ORDER BY v.VlogPrimaryId DESC", vlogid);
        }

        public DataSet bindvideoUniversities()
        {
            return SqlHelper.GetDataSet("SELECT v.*, u.UniversityName FROM Vlog v JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = v.UniversityDetailsPrimaryId ORDER BY v.VlogPrimaryId DESC");
        }

        public int InsertUpdateDelteVlogComments(string strCommentId, string strVlogID, bool strIsActive, string strComment, string strCreatedBy, string strModifiedBy, string straction)
        {
            if (straction == "Delete") return SqlHelper.ExecuteNonQuery("DELETE FROM VlogComments WHERE VlogCommentsPrimaryId = @p0", strCommentId);
            var v = new object[] { strVlogID, strIsActive, strComment, strCreatedBy, strModifiedBy, strCommentId };
            int n = SqlHelper.ExecuteNonQuery("UPDATE VlogComments SET IsActive = @p1, Comment = @p2, ModifiedBy = @p4, ModifyDate = GETDATE() WHERE VlogCommentsPrimaryId = @p5", v);
            return n > 0 ? n : SqlHelper.ExecuteNonQuery("INSERT INTO VlogComments (VlogPrimaryId, IsActive, Comment, CreatedBy) VALUES (@p0, @p1, @p2, @p3)", v);
        }

        public int InsertUpdateDeleteVlogCommentsReply(string strReplyCommentId, string strCommentId, string strVlogID, int strIsActive, string strReplyComment, string strCreatedBy, string strModifiedBy, string straction)
        {
            if (straction == "Delete") return SqlHelper.ExecuteNonQuery("DELETE FROM VlogCommentsReply WHERE VlogCommentsReplyPrimaryId = @p0", strReplyCommentId);
            var v = new object[] { strCommentId, strVlogID, strIsActive, strReplyComment, strCreatedBy, strModifiedBy, strReplyCommentId };
            int n = SqlHelper.ExecuteNonQuery("UPDATE VlogCommentsReply SET IsActive = @p2, ReplyComment = @p3, ModifiedBy = @p5, ModifyDate = GETDATE() WHERE VlogCommentsReplyPrimaryId = @p6", v);
            return n > 0 ? n : SqlHelper.ExecuteNonQuery("INSERT INTO VlogCommentsReply (VlogCommentsPrimaryId, VlogPrimaryId, IsActive, ReplyComment, CreatedBy) VALUES (@p0, @p1, @p2, @p3, @p4)", v);
        }

        public DataSet ViewAllVlogComments()
        {
            return SqlHelper.GetDataSet("SELECT c.*, v.VlogName FROM VlogComments c LEFT JOIN Vlog v ON v.VlogPrimaryId = c.VlogPrimaryId ORDER BY c.VlogCommentsPrimaryId DESC");
        }

        public DataSet VlogComments(string strVlogID)
        {
            return SqlHelper.GetDataSet("SELECT c.*, (SELECT COUNT(*) FROM VlogCommentsReply r WHERE r.VlogCommentsPrimaryId = c.VlogCommentsPrimaryId AND r.IsActive = 1) AS ReplyCount FROM VlogComments c WHERE c.VlogPrimaryId = @p0 AND c.IsActive = 1 ORDER BY c.VlogCommentsPrimaryId", strVlogID);
        }

        public DataSet VlogCommentsReply(string strCommentID, string strVlogID)
        {
            return SqlHelper.GetDataSet("SELECT * FROM VlogCommentsReply WHERE VlogCommentsPrimaryId = @p0 AND VlogPrimaryId = @p1 AND IsActive = 1 ORDER BY VlogCommentsReplyPrimaryId", strCommentID, strVlogID);
        }

        public string VlogLikesInsertUpdate(string VlogID, string StudentID)
        {
            if (SqlHelper.ExecuteNonQuery("DELETE FROM VlogLikes WHERE VlogPrimaryId = @p0 AND StudentDetailsPrimaryId = @p1", VlogID, StudentID) == 0)
                SqlHelper.ExecuteNonQuery("INSERT INTO VlogLikes (VlogPrimaryId, StudentDetailsPrimaryId) VALUES (@p0, @p1)", VlogID, StudentID);
            return Convert.ToString(SqlHelper.ExecuteScalar("SELECT COUNT(*) FROM VlogLikes WHERE VlogPrimaryId = @p0", VlogID));
        }

        public int INsertOrUpdateCourse(string strUniversityCoursePrimaryID, string IsActive, string CourseName, string UniversityDetailsForeignID, string CampusForeignID, string CoursesDepartmentForeignID, string CoursesSubDepartmentForeignID, string CoursesSubSubDepartmentId, string CourseFee, string CourseDuration, string Courselevel, string CourseAwardedDegree, string ExamRequired1, string ExamRequired1MinScore, string ExamRequired1AvgScore, string ExamRequired2, string ExamRequired2MinScore, string ExamRequired2AvgScore, string ExamRequired3, string ExamRequired3MinScore, string ExamRequired3AvgScore, string ExamRequired4, string ExamRequired4MinScore, string ExamRequired4AvgScore, string ExamRequired5, string ExamRequired5MinScore, string ExamRequired5AvgScore, string CourseModules, string Eligibility, string EligibilityDescription, string Intakes, string CourseCareer1, string CourseCareer2, string CourseCareer3, string CourseCareer4, string CourseCareer5, string CourseCareer6, string CourseCareer7, string CourseCareer8, string AvgSalaryAfterCourse, string CourseDescription, string IsClasified, string CreateUser, string ModifyUser)
        {
            var v = new object[] { IsActive, CourseName, UniversityDetailsForeignID, CampusForeignID, CoursesDepartmentForeignID, CoursesSubDepartmentForeignID, CoursesSubSubDepartmentId, CourseFee, CourseDuration, Courselevel, CourseAwardedDegree, ExamRequired1, ExamRequired1MinScore, ExamRequired1AvgScore, ExamRequired2, ExamRequired2MinScore, ExamRequired2AvgScore, ExamRequired3, ExamRequired3MinScore, ExamRequired3AvgScore, ExamRequired4, ExamRequired4MinScore, ExamRequired4AvgScore, ExamRequired5, ExamRequired5MinScore, ExamRequired5AvgScore, CourseModules, Eligibility, EligibilityDescription, Intakes, CourseCareer1, CourseCareer2, CourseCareer3, CourseCareer4, CourseCareer5, CourseCareer6, CourseCareer7, CourseCareer8, AvgSalaryAfterCourse, CourseDescription, IsClasified, ModifyUser, CreateUser, strUniversityCoursePrimaryID };
            const string c = "IsActive, CourseName, UniversityDetailsPrimaryId, UniversityCampusPrimaryId, DepartmentPrimaryId, SubDepartmentPrimaryId, SubSubDepartmentPrimaryId, CourseFee, CourseDuration, CourseLevel, CourseAwardedDegree, ExamRequired1, ExamRequired1MinScore, ExamRequired1AvgScore, ExamRequired2, ExamRequired2MinScore, ExamRequired2AvgScore, ExamRequired3, ExamRequired3MinScore, ExamRequired3AvgScore, ExamRequired4, ExamRequired4MinScore, ExamRequired4AvgScore, ExamRequired5, ExamRequired5MinScore, ExamRequired5AvgScore, CourseModules, Eligibility, EligibilityDescription, CoursesIntakes, CourseCareer1, CourseCareer2, CourseCareer3, CourseCareer4, CourseCareer5, CourseCareer6, CourseCareer7, CourseCareer8, AvgSalaryAfterCourse, CoursesDescription, IsClassified, ModifyUser";
            int n = SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("UniversityOfferCourses", c) + " WHERE UniversityOfferCoursesPrimaryId = @p43", v);
            return n > 0 ? n : SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("UniversityOfferCourses", c + ", CreateUser"), v);
        }

        public int InsertUpdateCourses(string UniversityCoursePrimaryID, int IsActive, string CourseName, string UniversityDetailsForeignID, int CampusForeignID, int CoursesDepartmentForeignID, int CoursesSubDepartmentForeignID, int CoursesSubSubDepartmentId, string CourseFee, string CourseDuration, int Courselevel, int CourseAwardedDegree, int ExamRequired1, string ExamRequired1MinScore, string ExamRequired1AvgScore, int ExamRequired2, string ExamRequired2MinScore, string ExamRequired2AvgScore, int ExamRequired3, string ExamRequired3MinScore, string ExamRequired3AvgScore, int ExamRequired4, string ExamRequired4MinScore, string ExamRequired4AvgScore, int ExamRequired5, string ExamRequired5MinScore, string ExamRequired5AvgScore, string CourseModules, string Eligibility, string EligibilityDescription, string Intakes, int CourseCareer1, int CourseCareer2, int CourseCareer3, int CourseCareer4, int CourseCareer5, int CourseCareer6, int CourseCareer7, int CourseCareer8, string AvgSalaryAfterCourse, string CourseDescription, bool IsClasified, string CreateUser, string ModifyUser, string CourseApplicationQuestion1, string CourseApplicationQuestion2, bool IsRequiredCourseApplicationQuestion1, bool IsRequiredCourseApplicationQuestion2, string ques1txt1, string questxt2, string file1, string file2, string salarycurrency, string CourseCode)
        {
            var v = new object[] { IsActive, CourseName, UniversityDetailsForeignID, CampusForeignID, CoursesDepartmentForeignID, CoursesSubDepartmentForeignID, CoursesSubSubDepartmentId, CourseFee, CourseDuration, Courselevel, CourseAwardedDegree, ExamRequired1, ExamRequired1MinScore, ExamRequired1AvgScore, ExamRequired2, ExamRequired2MinScore, ExamRequired2AvgScore, ExamRequired3, ExamRequired3MinScore, ExamRequired3AvgScore, ExamRequired4, ExamRequired4MinScore, ExamRequired4AvgScore, ExamRequired5, ExamRequired5MinScore, ExamRequired5AvgScore, CourseModules, Eligibility, EligibilityDescription, Intakes, CourseCareer1, CourseCareer2, CourseCareer3, CourseCareer4, CourseCareer5, CourseCareer6, CourseCareer7, CourseCareer8, AvgSalaryAfterCourse, CourseDescription, IsClasified, ModifyUser, CourseApplicationQuestion1, CourseApplicationQuestion2, IsRequiredCourseApplicationQuestion1, IsRequiredCourseApplicationQuestion2, ques1txt1, questxt2, file1, file2, salarycurrency, CourseCode, CreateUser, UniversityCoursePrimaryID };
            const string c = "IsActive, CourseName, UniversityDetailsPrimaryId, UniversityCampusPrimaryId, DepartmentPrimaryId, SubDepartmentPrimaryId, SubSubDepartmentPrimaryId, CourseFee, CourseDuration, CourseLevel, CourseAwardedDegree, ExamRequired1, ExamRequired1MinScore, ExamRequired1AvgScore, ExamRequired2, ExamRequired2MinScore, ExamRequired2AvgScore, ExamRequired3, ExamRequired3MinScore, ExamRequired3AvgScore, ExamRequired4, ExamRequired4MinScore, ExamRequired4AvgScore, ExamRequired5, ExamRequired5MinScore, ExamRequired5AvgScore, CourseModules, Eligibility, EligibilityDescription, CoursesIntakes, CourseCareer1, CourseCareer2, CourseCareer3, CourseCareer4, CourseCareer5, CourseCareer6, CourseCareer7, CourseCareer8, AvgSalaryAfterCourse, CoursesDescription, IsClassified, ModifyUser, CourseApplicationQuestion1, CourseApplicationQuestion2, IsRequiredCourseApplicationQuestion1, IsRequiredCourseApplicationQuestion2, CourseApplicationQuestion1Text, CourseApplicationQuestion2Text, CourseApplicationFile1, CourseApplicationFile2, SalaryCurrency, CourseCode";
            int n = SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("UniversityOfferCourses", c) + " WHERE UniversityOfferCoursesPrimaryId = @p53", v);
            return n > 0 ? n : SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("UniversityOfferCourses", c + ", CreateUser"), v);
        }

        public DataSet CheckCoursesIfExist(string coursename)
        {
            return SqlHelper.GetDataSet("SELECT * FROM UniversityOfferCourses WHERE CourseName = @p0", coursename);
        }

        public SqlDataReader BindCourseList(string courseName)
        {
            return SqlHelper.ExecuteReader("SELECT TOP 10 UniversityOfferCoursesPrimaryId, CourseName FROM UniversityOfferCourses WHERE CourseName LIKE CONCAT(@p0, '%') ORDER BY CourseName", courseName);
        }

        public DataSet GetCourseDetails()
        {
            return SqlHelper.GetDataSet("SELECT c.*, u.UniversityName FROM UniversityOfferCourses c LEFT JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = c.UniversityDetailsPrimaryId ORDER BY c.UniversityOfferCoursesPrimaryId DESC");
        }

        public DataSet GetCoursesType(string strCourseType, string strCourseDetailsText)
        {
            return SqlHelper.GetDataSet("SELECT c.*, l.CourseLevelName, u.UniversityName FROM UniversityOfferCourses c JOIN MstCourseLevel l ON l.MstCourseLevelPrimaryId = c.CourseLevel LEFT JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = c.UniversityDetailsPrimaryId WHERE l.CourseLevelName = @p0 AND c.CourseName LIKE CONCAT('%', @p1, '%')", strCourseType, strCourseDetailsText);
        }

        public DataSet BindIntakes(string UniversityID)
        {
            return SqlHelper.GetDataSet("SELECT DISTINCT CoursesIntakes FROM UniversityOfferCourses WHERE UniversityDetailsPrimaryId = @p0 AND CoursesIntakes IS NOT NULL", UniversityID);
        }

        public int insertDepartment(string uid, string dname, string Description, string cretaeuser, string modifyUser)
        {
            return SqlHelper.ExecuteNonQuery("INSERT INTO Department (UniversityDetailsPrimaryId, DepartmentName, Description, CreateUser, ModifyUser) VALUES (@p0, @p1, @p2, @p3, @p4)", uid, dname, Description, cretaeuser, modifyUser);
        }

        public int insertSubDepartment(int uid, string Description, string dname, string cretaeuser, string modifyUser)
        {
            return SqlHelper.ExecuteNonQuery("INSERT INTO SubDepartment (DepartmentPrimaryId, Description, SubDepartmentName, CreateUser, ModifyUser) VALUES (@p0, @p1, @p2, @p3, @p4)", uid, Description, dname, cretaeuser, modifyUser);
        }

        public int insertSubSubDepartment(int deptid, int subdeptid, string subsubname, string subsubdes, string createuser, string modifyuser)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("SubSubDepartment", "DepartmentPrimaryId, SubDepartmentPrimaryId, SubSubDepartmentName, Description, CreateUser, ModifyUser"), deptid, subdeptid, subsubname, subsubdes, createuser, modifyuser);
        }

        public DataSet bindDepartment(string uid)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Department WHERE UniversityDetailsPrimaryId = @p0 ORDER BY DepartmentName", uid);
        }

        public DataSet bindSubDepartment(string deptID)
        {
            return SqlHelper.GetDataSet("SELECT * FROM SubDepartment WHERE DepartmentPrimaryId = @p0 ORDER BY SubDepartmentName", deptID);
        }

        public DataSet bindSubSubDepartment(string subDeptId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM SubSubDepartment WHERE SubDepartmentPrimaryId = @p0 ORDER BY SubSubDepartmentName", subDeptId);
        }

        public DataSet MstCourseDegree()
        {
            return SqlHelper.GetDataSet("SELECT * FROM MstCourseDegree");
        }

        public DataSet MstApplicationStatus()
        {
            return SqlHelper.GetDataSet("SELECT * FROM MstApplicationStatus");
        }

        public DataSet getAppStatusFromMaster(string type)
        {
            return SqlHelper.GetDataSet("SELECT MstApplicationStatusPrimaryId, StatusName FROM MstApplicationStatus WHERE StatusType = @p0", type);
        }

        public DataSet MstCategories()
        {
            return SqlHelper.GetDataSet("SELECT * FROM MstCategories");
        }

        public DataSet MstCourseLevel()
        {
            return SqlHelper.GetDataSet("SELECT * FROM MstCourseLevel");
        }

        public DataSet MstExamRequired()
        {
            return SqlHelper.GetDataSet("SELECT * FROM MstExamRequired");
        }

        public DataSet MstScholarshipType()
        {
            return SqlHelper.GetDataSet("SELECT * FROM MstScholarshipType");
        }

        public DataSet MstCourseCourrier()
        {
            return SqlHelper.GetDataSet("SELECT * FROM MstCourseCourrier");
        }

        public DataSet UniversitySubject()
        {
            return SqlHelper.GetDataSet("SELECT DISTINCT DepartmentName FROM Department ORDER BY DepartmentName");
        }

        public DataSet SubjectList()
        {
            return SqlHelper.GetDataSet("SELECT SubjectDetailsPrimaryId, SubjectName FROM SubjectDetails ORDER BY SubjectName");
        }

        public DataSet Subjectlist()
        {
            return SqlHelper.GetDataSet("SELECT s.SubjectDetailsPrimaryId, s.SubjectName, (SELECT COUNT(*) FROM UniversityOfferCourses c WHERE c.SubjectDetailsPrimaryId = s.SubjectDetailsPrimaryId) AS CourseCount FROM SubjectDetails s ORDER BY s.SubjectName");
        }

        public DataSet selectCountry()
        {
            return SqlHelper.GetDataSet("SELECT CountryDetailsPrimaryId, CountryName FROM CountryDetails WHERE IsActive = 1 ORDER BY CountryName");
        }

        public int InsertUpdateScholarship(string ScholarshipID, string IsActive, string ScholarshipName, string ScholarshipValue, string ScholarshipApplicationClosingDate, string ScholarshipCourseLevel, string ScholarshipType, string ScholarshipFieldOfStudy, string ScholarshipStudentNationality, string ScholarshipDuration, string ScholarshipNumberOfAwards, string ScholarshipSubjectArea, string ScholarshipProvider, string ScholarshipQualifyingDetails, string ScholarshipContactPerson, string ScholarshipThisAwardIsApplicableToTheFollowingCountries, string ScholarshipRequirementDescription, string UniversityID, string action)
        {
            if (action == "Delete") return SqlHelper.ExecuteNonQuery("DELETE FROM Scholarship WHERE ScholarshipPrimaryId = @p0", ScholarshipID);
            var v = new object[] { IsActive, ScholarshipName, ScholarshipValue, ScholarshipApplicationClosingDate, ScholarshipCourseLevel, ScholarshipType, ScholarshipFieldOfStudy, ScholarshipStudentNationality, ScholarshipDuration, ScholarshipNumberOfAwards, ScholarshipSubjectArea, ScholarshipProvider, ScholarshipQualifyingDetails, ScholarshipContactPerson, ScholarshipThisAwardIsApplicableToTheFollowingCountries, ScholarshipRequirementDescription, UniversityID, ScholarshipID };
            const string c = "IsActive, ScholarshipName, ScholarshipValue, ScholarshipApplicationClosingDate, ScholarshipCourseLevel, ScholarshipType, ScholarshipFieldOfStudy, ScholarshipStudentNationality, ScholarshipDuration, ScholarshipNumberOfAwards, ScholarshipSubjectArea, ScholarshipProvider, ScholarshipQualifyingDetails, ScholarshipContactPerson, ScholarshipThisAwardIsApplicableToTheFollowingCountries, ScholarshipRequirementDescription, UniversityDetailsPrimaryId";
            int n = SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("Scholarship", c) + " WHERE ScholarshipPrimaryId = @p17", v);
            return n > 0 ? n : SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("Scholarship", c), v);
        }

        public DataSet bindScholarship(string UniversityID, string ScholarId, string searchby)
        {
            return SqlHelper.GetDataSet("SELECT s.*, u.UniversityName FROM Scholarship s LEFT JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = s.UniversityDetailsPrimaryId WHERE (COALESCE(@p0, '') = '' OR s.UniversityDetailsPrimaryId = @p0) AND (COALESCE(@p1, '') = '' OR s.ScholarshipPrimaryId = @p1) AND s.ScholarshipName LIKE CONCAT('%', COALESCE(@p2, ''), '%')", UniversityID, ScholarId, searchby);
        }

        public DataSet bindScholarshipbycountries(string CountryID)
        {
            return SqlHelper.GetDataSet("SELECT s.*, u.UniversityName FROM Scholarship s JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = s.UniversityDetailsPrimaryId WHERE u.CountryDetailsPrimaryId = @p0 AND s.IsActive = 1", CountryID);
        }

        public DataSet bindScholarshipbyUniversity(string Universityid)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Scholarship WHERE UniversityDetailsPrimaryId = @p0 AND IsActive = 1", Universityid);
        }

        public DataSet scholarshipsList()
        {
            return SqlHelper.GetDataSet("SELECT s.*, u.UniversityName FROM Scholarship s LEFT JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = s.UniversityDetailsPrimaryId WHERE s.IsActive = 1 ORDER BY s.ScholarshipPrimaryId DESC");
        }

        public DataSet BindAppliedScholar()
        {
            return SqlHelper.GetDataSet("SELECT a.*, CONCAT(d.FirstName, ' ', d.LastName) AS StudentName, s.ScholarshipName FROM ScholarshipApplication a JOIN Scholarship s ON s.ScholarshipPrimaryId = a.ScholarshipPrimaryId LEFT JOIN StudentDetails d ON d.StudentDetailsPrimaryId = a.StudentDetailsPrimaryId ORDER BY a.ScholarshipApplicationPrimaryId DESC");
        }

        public DataSet BindAppliedScholarbystudent(string Studentid)
        {
            return SqlHelper.GetDataSet("SELECT a.*, s.ScholarshipName, s.ScholarshipValue FROM ScholarshipApplication a JOIN Scholarship s ON s.ScholarshipPrimaryId = a.ScholarshipPrimaryId WHERE a.StudentDetailsPrimaryId = @p0", Studentid);
        }

        public int insertintotblinvoicedetail(string invoiceno, string prodinfo, string amount, string PageUrl, DateTime createdate, string studentid, string tax, string counsult, string EmailiD, string actualammount)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("tblInvoiceDetail", "InvoiceNo, ProductInfo, Amount, PageUrl, CreateDate, StudentDetailsPrimaryId, Tax, Consultant, EmailID, ActualAmount"), invoiceno, prodinfo, amount, PageUrl, createdate, studentid, tax, counsult, EmailiD, actualammount);
        }

        public SqlDataReader getinvoiceid()
        {
            return SqlHelper.ExecuteReader("SELECT TOP 1 InvoiceId, InvoiceNo FROM tblInvoiceDetail ORDER BY InvoiceId DESC");
        }

        public SqlDataReader getinvoiceidbyStudentid(string Studentid, string ProductName)
        {
            return SqlHelper.ExecuteReader("SELECT TOP 1 * FROM tblInvoiceDetail WHERE StudentDetailsPrimaryId = @p0 AND ProductInfo = @p1 ORDER BY InvoiceId DESC", Studentid, ProductName);
        }

        public SqlDataReader getinvoiceidbyStudentidwhenpaid(string Studentid, string ProductName)
        {
            return SqlHelper.ExecuteReader("SELECT TOP 1 * FROM tblInvoiceDetail WHERE StudentDetailsPrimaryId = @p0 AND ProductInfo = @p1 AND PayStatus = 'Paid' ORDER BY InvoiceId DESC", Studentid, ProductName);
        }

        public SqlDataReader getlastinvoiceidpaidid()
        {
            return SqlHelper.ExecuteReader("SELECT TOP 1 InvoiceId, InvoiceNo FROM tblInvoiceDetail WHERE PayStatus = 'Paid' ORDER BY InvoiceId DESC");
        }

        public int updeinvoicedetails(string AmountPaid, string Invoiceno)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE tblInvoiceDetail SET AmountPaid = @p0 WHERE InvoiceNo = @p1", AmountPaid, Invoiceno);
        }

        public DataSet BindAllInvoiceDetailsONMyprofilePage(string Studentid)
        {
            return SqlHelper.GetDataSet("SELECT * FROM tblInvoiceDetail WHERE StudentDetailsPrimaryId = @p0 ORDER BY InvoiceId DESC", Studentid);
        }

        public DataSet BindAllInvoiceDetailsPaid(string Studentid)
        {
            return SqlHelper.GetDataSet("SELECT * FROM tblInvoiceDetail WHERE StudentDetailsPrimaryId = @p0 AND PayStatus = 'Paid' ORDER BY InvoiceId DESC", Studentid);
        }

        public DataSet BindUpdateAllInvoiceDetailsONMyprofilessPage(string Paystatus, DateTime paiddate, string invoiceno, string Invoiceid)
        {
            return SqlHelper.GetDataSet("UPDATE tblInvoiceDetail SET PayStatus = @p0, PaidDate = @p1 WHERE InvoiceNo = @p2 AND InvoiceId = @p3; SELECT * FROM tblInvoiceDetail WHERE InvoiceId = @p3", Paystatus, paiddate, invoiceno, Invoiceid);
        }

        public DataSet BindUpdateAllInvoiceDetailsforfreecoupon(string Paystatus, DateTime paiddate, string invoiceno)
        {
            return SqlHelper.GetDataSet("UPDATE tblInvoiceDetail SET PayStatus = @p0, PaidDate = @p1 WHERE InvoiceNo = @p2; SELECT * FROM tblInvoiceDetail WHERE InvoiceNo = @p2", Paystatus, paiddate, invoiceno);
        }

        public DataSet BindInvoiceinresponcev(int Invoiceid)
        {
            return SqlHelper.GetDataSet("SELECT i.*, s.FirstName, s.LastName FROM tblInvoiceDetail i LEFT JOIN StudentDetails s ON s.StudentDetailsPrimaryId = i.StudentDetailsPrimaryId WHERE i.InvoiceId = @p0", Invoiceid);
        }

        public DataSet InvoiceDetailofproduct(string studentid, string productName)
        {
            return SqlHelper.GetDataSet("SELECT * FROM tblInvoiceDetail WHERE StudentDetailsPrimaryId = @p0 AND ProductInfo = @p1 ORDER BY InvoiceId DESC", studentid, productName);
        }

        public DataSet InvoiceDetailforglobal(string invoiceid)
        {
            return SqlHelper.GetDataSet("SELECT * FROM tblInvoiceDetail WHERE InvoiceId = @p0", invoiceid);
        }

        public int insertintopayupayment(string transectionid, string studentid, string paymentfor, decimal totalpayment, string Paymentmode)
        {
            return SqlHelper.ExecuteNonQuery("INSERT INTO PayuPayment (TransactionId, StudentDetailsPrimaryId, PaymentFor, TotalPayment, PaymentMode) VALUES (@p0, @p1, @p2, @p3, @p4)", transectionid, studentid, paymentfor, totalpayment, Paymentmode);
        }

        public DataSet GetStudentFeeDetails(string universityid)
        {
            return SqlHelper.GetDataSet("SELECT * FROM UniversityOfferCourses WHERE UniversityDetailsPrimaryId = @p0", universityid);
        }

        public DataSet BindUnpaidPaymentDetail()
        {
            return SqlHelper.GetDataSet("SELECT i.*, CONCAT(s.FirstName, ' ', s.LastName) AS StudentName FROM tblInvoiceDetail i LEFT JOIN StudentDetails s ON s.StudentDetailsPrimaryId = i.StudentDetailsPrimaryId WHERE COALESCE(i.PayStatus, '') <> 'Paid' ORDER BY i.InvoiceId DESC");
        }

        public DataSet BindpaidPaymentDetail()
        {
            return SqlHelper.GetDataSet("SELECT i.*, CONCAT(s.FirstName, ' ', s.LastName) AS StudentName FROM tblInvoiceDetail i LEFT JOIN StudentDetails s ON s.StudentDetailsPrimaryId = i.StudentDetailsPrimaryId WHERE i.PayStatus = 'Paid' ORDER BY i.InvoiceId DESC");
        }

        public DataSet BindPaymentDetailByid(string StudentID)
        {
            return SqlHelper.GetDataSet("SELECT p.*, CONCAT(s.FirstName, ' ', s.LastName) AS StudentName FROM PayuPayment p LEFT JOIN StudentDetails s ON s.StudentDetailsPrimaryId = p.StudentDetailsPrimaryId WHERE p.StudentDetailsPrimaryId = @p0 ORDER BY p.PayuPaymentPrimaryId DESC", StudentID);
        }

        public DataSet BindPaymentMode()
        {
            return SqlHelper.GetDataSet("SELECT DISTINCT PaymentMode FROM PayuPayment WHERE PaymentMode IS NOT NULL");
        }

        public DataSet BindstudnetPaymentMode(string id)
        {
            return SqlHelper.GetDataSet("SELECT DISTINCT PaymentMode FROM PayuPayment WHERE StudentDetailsPrimaryId = @p0", id);
        }

        public DataSet GetEventIdforpayment(string EventName)
        {
            return SqlHelper.GetDataSet("SELECT EventsPrimaryId FROM Events WHERE EventName = @p0", EventName);
        }

        public DataSet GetResourseIdforpayment(string ResourseName)
        {
            return SqlHelper.GetDataSet("SELECT PdfPrimaryId FROM Pdf WHERE PdfTitle = @p0", ResourseName);
        }

        public int AssignCouponTostudent(string studentid, int Couponid)
        {
            return SqlHelper.ExecuteNonQuery("INSERT INTO StudentCoupon (StudentDetailsPrimaryId, CounsellingCouponDetailsPrimaryId) VALUES (@p0, @p1)", studentid, Couponid);
        }

        public DataSet SelectAssignCouponTostudent(string studentid, string cofdsfa)
        {
            return SqlHelper.GetDataSet("SELECT s.*, c.CouponCode, c.DiscountType, c.DiscountRate FROM StudentCoupon s JOIN CounsellingCouponDetails c ON c.CounsellingCouponDetailsPrimaryId = s.CounsellingCouponDetailsPrimaryId WHERE s.StudentDetailsPrimaryId = @p0 AND c.CouponCode = @p1", studentid, cofdsfa);
        }

        public SqlDataReader CheckCouponassignTostudent(string Couponid, string studentid)
        {
            return SqlHelper.ExecuteReader("SELECT StudentCouponPrimaryId, IsUsed FROM StudentCoupon WHERE CounsellingCouponDetailsPrimaryId = @p0 AND StudentDetailsPrimaryId = @p1", Couponid, studentid);
        }

        public int UpdateCouponDetailForUser(string StudentId, string CouponId, string InvoiceId, string amount)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE StudentCoupon SET InvoiceId = @p2, Amount = @p3, IsUsed = 1 WHERE StudentDetailsPrimaryId = @p0 AND CounsellingCouponDetailsPrimaryId = @p1", StudentId, CouponId, InvoiceId, amount);
        }

        public int DeleteCoupenSpacifybystudent(string Couponno, string StudentId)
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM StudentCoupon WHERE StudentDetailsPrimaryId = @p1 AND CounsellingCouponDetailsPrimaryId IN (SELECT CounsellingCouponDetailsPrimaryId FROM CounsellingCouponDetails WHERE CouponCode = @p0)", Couponno, StudentId);
        }

        public DataSet validcouponforonetime(string Couponno, string studentid, string type)
        {
            return SqlHelper.GetDataSet("SELECT c.* FROM CounsellingCouponDetails c WHERE c.CouponCode = @p0 AND c.CounsellingName = @p2 AND c.IsActive = 1 AND NOT EXISTS (SELECT 1 FROM StudentCoupon s WHERE s.CounsellingCouponDetailsPrimaryId = c.CounsellingCouponDetailsPrimaryId AND s.StudentDetailsPrimaryId = @p1 AND s.IsUsed = 1)", Couponno, studentid, type);
        }

        public DataSet CheckCoupanToStudentIsExistOrNot(string StdId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentCoupon WHERE StudentDetailsPrimaryId = @p0", StdId);
        }

        public DataSet SendCoupanToStudent()
        {
            return SqlHelper.GetDataSet("SELECT * FROM CounsellingCouponDetails WHERE IsActive = 1 AND AllStudent = 1");
        }

        public void deletecouponfromuserAc(string StudentId, string CouponCode)
        {
            SqlHelper.ExecuteNonQuery("DELETE FROM StudentCoupon WHERE StudentDetailsPrimaryId = @p0 AND CounsellingCouponDetailsPrimaryId IN (SELECT CounsellingCouponDetailsPrimaryId FROM CounsellingCouponDetails WHERE CouponCode = @p1)", StudentId, CouponCode);
        }

        public int InsertintoSstudentcoupan(string userid, string coupanid)
        {
            return SqlHelper.ExecuteNonQuery("INSERT INTO StudentCoupon (StudentDetailsPrimaryId, CounsellingCouponDetailsPrimaryId) VALUES (@p0, @p1)", userid, coupanid);
        }

        public DataSet UpdateCoupanTable(string coupanId)
        {
            return SqlHelper.GetDataSet("UPDATE CounsellingCouponDetails SET NoOfCoupon = NoOfCoupon - 1 WHERE CounsellingCouponDetailsPrimaryId = @p0", coupanId);
        }

        public DataSet BindCoupen(string studentid)
        {
            return SqlHelper.GetDataSet("SELECT c.* FROM StudentCoupon s JOIN CounsellingCouponDetails c ON c.CounsellingCouponDetailsPrimaryId = s.CounsellingCouponDetailsPrimaryId WHERE s.StudentDetailsPrimaryId = @p0 AND s.IsUsed = 0 AND c.IsActive = 1", studentid);
        }

        public DataSet BindCoupenByName(string studentid, string CounsellingName)
        {
            return SqlHelper.GetDataSet("SELECT c.* FROM StudentCoupon s JOIN CounsellingCouponDetails c ON c.CounsellingCouponDetailsPrimaryId = s.CounsellingCouponDetailsPrimaryId WHERE s.StudentDetailsPrimaryId = @p0 AND c.CounsellingName = @p1 AND s.IsUsed = 0 AND c.IsActive = 1", studentid, CounsellingName);
        }

        public DataSet BindStudentCoupenAssign()
        {
            return SqlHelper.GetDataSet("SELECT s.*, CONCAT(d.FirstName, ' ', d.LastName) AS StudentName, c.CouponCode, c.CounsellingName FROM StudentCoupon s JOIN CounsellingCouponDetails c ON c.CounsellingCouponDetailsPrimaryId = s.CounsellingCouponDetailsPrimaryId LEFT JOIN StudentDetails d ON d.StudentDetailsPrimaryId = s.StudentDetailsPrimaryId ORDER BY s.StudentCouponPrimaryId DESC");
        }

        public int AddTeamMember(string Img_Upload, string M_Name, string Designation, string des1, string FbUrl, string TwtrUrl, string linkedInUrl, string InstaUrl, string position, string idmember, int websiteid)
        {
            var v = new object[] { Img_Upload, M_Name, Designation, des1, FbUrl, TwtrUrl, linkedInUrl, InstaUrl, position, websiteid, idmember };
            const string c = "ImagePath, MemberName, Designation, Description, FacebookUrl, TwitterUrl, LinkedInUrl, InstagramUrl, Position, WebsitePrimaryId";
            int n = SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("TeamMember", c) + " WHERE TeamMemberPrimaryId = @p10", v);
            return n > 0 ? n : SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("TeamMember", c), v);
        }

        public DataSet AdddelTeamMember(string id)
        {
            return SqlHelper.GetDataSet("DELETE FROM TeamMember WHERE TeamMemberPrimaryId = @p0", id);
        }

        public DataSet SelectTeamMember()
        {
            return SqlHelper.GetDataSet("SELECT * FROM TeamMember ORDER BY Position");
        }

        public DataSet SelectsingleTeamMember(int Teamid)
        {
            return SqlHelper.GetDataSet("SELECT * FROM TeamMember WHERE TeamMemberPrimaryId = @p0", Teamid);
        }

        public DataSet SelectTeamMembervywebsite(int websiteid)
        {
            return SqlHelper.GetDataSet("SELECT * FROM TeamMember WHERE WebsitePrimaryId = @p0 ORDER BY Position", websiteid);
        }

        public DataSet SelectAllTeamMember()
        {
            return SqlHelper.GetDataSet("SELECT t.*, w.WebsiteName FROM TeamMember t LEFT JOIN Website w ON w.WebsitePrimaryId = t.WebsitePrimaryId ORDER BY t.WebsitePrimaryId, t.Position");
        }
    }
}
