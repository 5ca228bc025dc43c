/*
 * Maps the site's data operations onto SQL Server tables through one class, MivaTiaDel, whose
 * methods each send fixed SQL text to SqlHelper along with their arguments, which bind by position
 * to @p0, @p1 and so on. The methods cover counselor login and password reset, live chat, an
 * internal mail system with threads and per-user trash, blogs and vlogs with comments and likes,
 * university courses, scholarships, invoices, coupons, site content, enquiries, to-dos and student
 * records. Many saves run an UPDATE keyed on the id and fall back to an INSERT when it changes no
 * row. The private helpers Add, Save, New, Seen and ApplyNow carry the repeated insert, upsert,
 * unseen-count and apply-now update patterns. Nothing is kept between calls, but several methods
 * work in pairs, such as each New-based counter with the Seen-based update that clears it, and
 * selectview with updateview.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MivaTia.Del
{
    /// <summary>
    /// Carries no per-instance state: its only fields are the constant SQL fragments and the static
    /// filter list near the paging methods, so every instance behaves the same.
    /// </summary>
    public class MivaTiaDel
    {
        public DataSet GetAccountLoginDetails(string strUserName, string strPassword)
        {
            return SqlHelper.GetDataSet("SELECT c.*, r.RoleName FROM CounselorDetails c LEFT JOIN Roles r ON r.RolesPrimaryId = c.RolesPrimaryId WHERE (c.LoginName = @p0 OR c.EmailID = @p0) AND c.Password = @p1 AND c.IsActive = 1", strUserName, strPassword);
        }

        public DataSet ForgotPassword(string username, string action)
        {
            return SqlHelper.GetDataSet("SELECT StudentDetailsPrimaryId AS UserId, FirstName, EmailID FROM StudentDetails WHERE @p1 = 'Student' AND (EmailID = @p0 OR UserName = @p0) UNION ALL SELECT CounselorDetailsPrimaryId, Name, EmailID FROM CounselorDetails WHERE @p1 <> 'Student' AND (EmailID = @p0 OR LoginName = @p0)", username, action);
        }

        public int ForgotPassword(string username, string action, string password)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE StudentDetails SET Password = @p2 WHERE @p1 = 'Student' AND (EmailID = @p0 OR UserName = @p0); UPDATE CounselorDetails SET Password = @p2 WHERE @p1 <> 'Student' AND (EmailID = @p0 OR LoginName = @p0)", username, action, password);
        }

        /// <summary>
        /// Exact match on EmailID; rows in the result tell the caller that the address already
        /// belongs to a student.
        /// </summary>
        public DataSet CheckStudentEmailID(string email)
        {
            return SqlHelper.GetDataSet("SELECT StudentDetailsPrimaryId, FirstName, LastName, EmailID FROM StudentDetails WHERE EmailID = @p0", email);
        }

        /// <summary>
        /// Feeds one search list from three tables, tagging each row with Type because ids from
        /// different tables can repeat; country 7 and course 7 can both appear, and only Type tells
        /// them apart. Only IsActive = 1 rows of each table are listed.
        /// </summary>
        public DataSet GetSearchHereRadComboBox()
        {
            return SqlHelper.GetDataSet("SELECT CountryDetailsPrimaryId AS ID, CountryName AS Text, 'Country' AS Type FROM CountryDetails WHERE IsActive = 1 UNION ALL SELECT UniversityDetailsPrimaryId, UniversityName, 'University' FROM UniversityDetails WHERE IsActive = 1 UNION ALL SELECT UniversityOfferCoursesPrimaryId, CourseName, 'Course' FROM UniversityOfferCourses WHERE IsActive = 1");
        }

        /// <summary>
        /// Resolves a picked entry back to its row by both id and text, since an id alone can
        /// belong to a country, a university and a course at once. Unlike the list query it ignores
        /// IsActive. The id arrives as text and is CAST to INT on the server, so a non-numeric
        /// strID raises a conversion error there.
        /// </summary>
        public DataSet GetSearchHereRadComboBoxWhereID(string strID, string strText)
        {
            return SqlHelper.GetDataSet("SELECT ID, Text, Type FROM (SELECT CountryDetailsPrimaryId AS ID, CountryName AS Text, 'Country' AS Type FROM CountryDetails UNION ALL SELECT UniversityDetailsPrimaryId, UniversityName, 'University' FROM UniversityDetails UNION ALL SELECT UniversityOfferCoursesPrimaryId, CourseName, 'Course' FROM UniversityOfferCourses) s WHERE s.ID = CAST(@p0 AS INT) AND s.Text = @p1", strID, strText);
        }

        /// <summary>
        /// Labels each active university as 'UniversityName, CountryName'. CONCAT treats a null
        /// from the LEFT JOIN as empty text, so a university with no country still appears, as
        /// 'Name, '. Rows are sorted by university name.
        /// </summary>
        public DataSet GetSearchHereRadComboBoxnew()
        {
            return SqlHelper.GetDataSet("SELECT u.UniversityDetailsPrimaryId AS ID, CONCAT(u.UniversityName, ', ', c.CountryName) AS Text FROM UniversityDetails u LEFT JOIN CountryDetails c ON c.CountryDetailsPrimaryId = u.CountryDetailsPrimaryId WHERE u.IsActive = 1 ORDER BY u.UniversityName");
        }

        /// <summary>
        /// strType 'Student' lists active counselors and any other value lists students, so each
        /// side sees the other. When strStudentChat is exactly 'True' the list shrinks to people
        /// who already share ChatDetails rows with strId: ('5', 'Student', 'True') returns only
        /// counselors with chat rows for student 5, while ('5', 'Student', 'False') returns every
        /// active counselor.
        /// </summary>
        public DataSet GetSendToSearch(string strId, string strType, string strStudentChat)
        {
            return SqlHelper.GetDataSet("SELECT StudentDetailsPrimaryId AS ID, CONCAT(FirstName, ' ', LastName) AS Name, 'Student' AS Type FROM StudentDetails WHERE @p1 <> 'Student' AND (@p2 <> 'True' OR StudentDetailsPrimaryId IN (SELECT StudentDetailsPrimaryId FROM ChatDetails WHERE CounselorDetailsPrimaryId = @p0)) UNION ALL SELECT CounselorDetailsPrimaryId, Name, 'Counselor' FROM CounselorDetails WHERE @p1 = 'Student' AND IsActive = 1 AND (@p2 <> 'True' OR CounselorDetailsPrimaryId IN (SELECT CounselorDetailsPrimaryId FROM ChatDetails WHERE StudentDetailsPrimaryId = @p0))", strId, strType, strStudentChat);
        }

        /// <summary>
        /// Unfiltered variant: every student plus every active counselor, with Type naming the
        /// table each row came from.
        /// </summary>
        public DataSet GetSendToSearch()
        {
            return SqlHelper.GetDataSet("SELECT StudentDetailsPrimaryId AS ID, CONCAT(FirstName, ' ', LastName) AS Name, 'Student' AS Type FROM StudentDetails UNION ALL SELECT CounselorDetailsPrimaryId, Name, 'Counselor' FROM CounselorDetails WHERE IsActive = 1");
        }

        /// <summary>
        /// Stores one message row per call; LoginType records which side wrote it, because both ids
        /// are present on every row whichever way the message went.
        /// </summary>
        public void InsertIntoTableChatDetailsSendToCounselor(string strStudentDetailsPrimaryId, string strMessage, string strLoginType, string strCounselorDetailsPrimaryId)
        {
            SqlHelper.ExecuteNonQuery("INSERT INTO ChatDetails (StudentDetailsPrimaryId, Message, LoginType, CounselorDetailsPrimaryId) VALUES (@p0, @p1, @p2, @p3)", strStudentDetailsPrimaryId, strMessage, strLoginType, strCounselorDetailsPrimaryId);
        }

        /// <summary>
        /// Returns the whole conversation between one counselor and one student in insertion order,
        /// relying on ChatDetailsPrimaryId increasing as rows are added.
        /// </summary>
        public DataSet GetChatDetailsWhereCounselorDetailsPrimaryIdAndStudentDetailsPrimaryId(string strCounselorDetailsPrimaryId, string strStudentDetailsPrimaryId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM ChatDetails WHERE CounselorDetailsPrimaryId = @p0 AND StudentDetailsPrimaryId = @p1 ORDER BY ChatDetailsPrimaryId", strCounselorDetailsPrimaryId, strStudentDetailsPrimaryId);
        }

        /// <summary>
        /// Returns one row per GetGuidanceEnquiry that already has this mobile number; an empty
        /// table means the number is unused.
        /// </summary>
        public DataSet CheckStudentUniqueGetGuidanceEnquiryPhone(string strPhone)
        {
            return SqlHelper.GetDataSet("SELECT GetGuidanceEnquiryPrimaryId FROM GetGuidanceEnquiry WHERE MobileNumber = @p0", strPhone);
        }

        /// <summary>
        /// Same uniqueness probe as the guidance check, run against StudentLiveChatMessage instead.
        /// </summary>
        public DataSet CheckStudentLiveChatMessageUniquePhone(string strPhone)
        {
            return SqlHelper.GetDataSet("SELECT StudentLiveChatMessagePrimaryId FROM StudentLiveChatMessage WHERE MobileNumber = @p0", strPhone);
        }

        /// <summary>
        /// Filters on the primary key alone; name, email and mobile number take no part in the
        /// lookup.
        /// </summary>
        public DataSet GetGetGuidanceEnquiryWhereNameEmailIDMobileNumber(string strGetGuidanceEnquiryPrimaryId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM GetGuidanceEnquiry WHERE GetGuidanceEnquiryPrimaryId = @p0", strGetGuidanceEnquiryPrimaryId);
        }

        /// <summary>
        /// Upserts the online flag for one user id. The bool parameter named UserName is the value
        /// written to IsOnline.
        /// </summary>
        public int InsertUpdateChatLoginStatus(string Id, bool UserName)
        {
            // The update runs first so a user who already has a row keeps a single row; n is the
            // number of rows changed.
            int n = SqlHelper.ExecuteNonQuery("UPDATE ChatLoginStatus SET IsOnline = @p1, ModifyDate = GETDATE() WHERE UserId = @p0", Id, UserName);
            // A fresh row is inserted only when the update touched nothing, as on a user's first
            // status change; the insert's row count then becomes the result.
            return n > 0 ? n : SqlHelper.ExecuteNonQuery("INSERT INTO ChatLoginStatus (UserId, IsOnline, ModifyDate) VALUES (@p0, @p1, GETDATE())", Id, UserName);
        }

        public int UpdateLoginStatusToLogOf(string UserName)
        {
            // Forces IsOnline to 0 and stamps ModifyDate; UserName is compared against UserId, and
            // a user with no status row is left without one.
            return SqlHelper.ExecuteNonQuery("UPDATE ChatLoginStatus SET IsOnline = 0, ModifyDate = GETDATE() WHERE UserId = @p0", UserName);
        }

        /// <summary>
        /// Returns a live reader over every other user currently marked online; the caller reads it
        /// and closes it to release its connection.
        /// </summary>
        public SqlDataReader allowusers(string id)
        {
            return SqlHelper.ExecuteReader("SELECT UserId, IsOnline FROM ChatLoginStatus WHERE UserId <> @p0 AND IsOnline = 1", id);
        }

        /// <summary>
        /// Inserts the message and selects it back in the same batch. SCOPE_IDENTITY returns the id
        /// generated in this scope, so the reader yields the row just stored, with its
        /// server-assigned id and defaults.
        /// </summary>
        public SqlDataReader ChatRecordhistory(string userid, string reciverid, string message)
        {
            return SqlHelper.ExecuteReader("INSERT INTO ChatHistory (SenderId, ReceiverId, Message) VALUES (@p0, @p1, @p2); SELECT * FROM ChatHistory WHERE ChatHistoryPrimaryId = SCOPE_IDENTITY()", userid, reciverid, message);
        }

        /// <summary>
        /// Matches the pair in both directions, so messages sent either way appear in one list,
        /// ordered by id as they were inserted.
        /// </summary>
        public DataSet getchathistory(string userid, string reciverid)
        {
            return SqlHelper.GetDataSet("SELECT * FROM ChatHistory WHERE (SenderId = @p0 AND ReceiverId = @p1) OR (SenderId = @p1 AND ReceiverId = @p0) ORDER BY ChatHistoryPrimaryId", userid, reciverid);
        }

        /// <summary>
        /// Saves a draft with IsDraft = 1 and only sender, subject and text; no receiver is stored
        /// in a draft.
        /// </summary>
        public int DelComposeMailAsDraft(string SenderId, string Subject, string MailMessage)
        {
            return SqlHelper.ExecuteNonQuery("INSERT INTO Conversation (SenderId, Subject, Message, IsDraft) VALUES (@p0, @p1, @p2, 1)", SenderId, Subject, MailMessage);
        }

        /// <summary>
        /// Lists the sender's own drafts, newest first; sent mail has IsDraft = 0 and is left out.
        /// </summary>
        public DataSet DelInboxDetails(string MyID)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Conversation WHERE SenderId = @p0 AND IsDraft = 1 ORDER BY ConversationPrimaryId DESC", MyID);
        }

        /// <summary>
        /// Returns the draft only when it belongs to SenderId, so a conversation id alone does not
        /// open another user's draft.
        /// </summary>
        public DataSet DelReadMailDraft(string SenderId, int ConversationId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Conversation WHERE SenderId = @p0 AND ConversationPrimaryId = @p1 AND IsDraft = 1", SenderId, ConversationId);
        }

        /// <summary>
        /// InsertSql receives the eleven column names and the values bind by position, so the
        /// argument order must match the column list exactly; strSubject, for instance, is the
        /// seventh value and lands in Subject.
        /// </summary>
        public int InsertIntoConversation(string strSenderId, string strSenderType, string strReceiverID, string ReceiverName, string strAttachment, string strMessage, string strSubject, string strSenderName, int ApplicationId, string UniqueMailId, string trash)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("Conversation", "SenderId, SenderType, ReceiverID, ReceiverName, Attachment, Message, Subject, SenderName, ApplicationId, UniqueMailId, Trash"), strSenderId, strSenderType, strReceiverID, ReceiverName, strAttachment, strMessage, strSubject, strSenderName, ApplicationId, UniqueMailId, trash);
        }

        /// <summary>
        /// A reply is its own Conversation row carrying the root id in ParentConversationId;
        /// ReadMail and Updatestudentandadminview gather a thread by matching either the root id or
        /// that parent id.
        /// </summary>
        public int InsertIntoConversationReply(string ConversationID, string strReplySenderId, string strReplySenderType, string strReplyReceiverID, string strReplyReceiverType, string ReplyName, string strReplyAttachment, string strReplyMessage, string strReplySubject, string strReplySenderName)
        {
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("Conversation", "ParentConversationId, SenderId, SenderType, ReceiverID, ReceiverType, ReceiverName, Attachment, Message, Subject, SenderName"), ConversationID, strReplySenderId, strReplySenderType, strReplyReceiverID, strReplyReceiverType, ReplyName, strReplyAttachment, strReplyMessage, strReplySubject, strReplySenderName);
        }

        public DataSet ReadMail(string senderId, string senderType, string recieverID, string recieverType, string ConversationId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Conversation WHERE (ConversationPrimaryId = @p4 OR ParentConversationId = @p4) AND ((SenderId = @p0 AND SenderType = @p1 AND ReceiverID = @p2) OR (SenderId = @p2 AND SenderType = @p3 AND ReceiverID = @p0)) ORDER BY ConversationPrimaryId", senderId, senderType, recieverID, recieverType, ConversationId);
        }

        /// <summary>
        /// Marks one message read, and only when the given sender and receiver both match it; other
        /// messages in the thread keep their flags.
        /// </summary>
        public int UpdateMailstatusRead(string senderid, string Reciverid, string Conversationid)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE Conversation SET IsRead = 1 WHERE SenderId = @p0 AND ReceiverID = @p1 AND ConversationPrimaryId = @p2", senderid, Reciverid, Conversationid);
        }

        public DataSet GetInbox(string strID, string strType)
        {
            return SqlHelper.GetDataSet("SELECT c.* FROM Conversation c WHERE c.ReceiverID = @p0 AND c.SenderType <> @p1 AND c.IsDraft = 0 AND NOT EXISTS (SELECT 1 FROM ConversationTrash t WHERE t.ConversationPrimaryId = c.ConversationPrimaryId AND t.UserId = @p0) ORDER BY c.ConversationPrimaryId DESC", strID, strType);
        }

        /// <summary>
        /// Sent mail for one user and type, drafts excluded, newest first.
        /// </summary>
        public DataSet GetSentMail(string strID, string strType)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Conversation WHERE SenderId = @p0 AND SenderType = @p1 AND IsDraft = 0 ORDER BY ConversationPrimaryId DESC", strID, strType);
        }

        /// <summary>
        /// Returns one row of inbox totals using the same filters as GetInbox. COALESCE is needed
        /// because SUM over zero rows is NULL; an empty inbox therefore gives InboxCount 0 and
        /// UnreadCount 0 instead of a null.
        /// </summary>
        public DataSet MyInboxDetails(string MyID, string MyType)
        {
            return SqlHelper.GetDataSet("SELECT COUNT(*) AS InboxCount, COALESCE(SUM(CASE WHEN IsRead = 0 THEN 1 ELSE 0 END), 0) AS UnreadCount FROM Conversation c WHERE c.ReceiverID = @p0 AND c.SenderType <> @p1 AND c.IsDraft = 0 AND NOT EXISTS (SELECT 1 FROM ConversationTrash t WHERE t.ConversationPrimaryId = c.ConversationPrimaryId AND t.UserId = @p0)", MyID, MyType);
        }

        /// <summary>
        /// Inbox without the sender-type test, so messages from same-type senders are included;
        /// trashed messages are still hidden.
        /// </summary>
        public DataSet MyInboxDetails(string MyID)
        {
            return SqlHelper.GetDataSet("SELECT c.* FROM Conversation c WHERE c.ReceiverID = @p0 AND c.IsDraft = 0 AND NOT EXISTS (SELECT 1 FROM ConversationTrash t WHERE t.ConversationPrimaryId = c.ConversationPrimaryId AND t.UserId = @p0) ORDER BY c.ConversationPrimaryId DESC", MyID);
        }

        /// <summary>
        /// Counts sent messages and how many of them the receivers have not read yet, with the same
        /// COALESCE guard against a NULL sum when nothing has been sent.
        /// </summary>
        public DataSet MySentDetails(string MyID, string MyType)
        {
            return SqlHelper.GetDataSet("SELECT COUNT(*) AS SentCount, COALESCE(SUM(CASE WHEN IsRead = 0 THEN 1 ELSE 0 END), 0) AS UnreadCount FROM Conversation WHERE SenderId = @p0 AND SenderType = @p1 AND IsDraft = 0", MyID, MyType);
        }

        /// <summary>
        /// Five newest non-draft messages of all users, with no per-user filter.
        /// </summary>
        public DataSet ConversationInboxUserControl()
        {
            return SqlHelper.GetDataSet("SELECT TOP 5 * FROM Conversation WHERE IsDraft = 0 ORDER BY ConversationPrimaryId DESC");
        }

        /// <summary>
        /// Five newest messages received by strid; trash links are not consulted here, unlike
        /// GetInbox.
        /// </summary>
        public DataSet ConversationInboxUserControl(string strid)
        {
            return SqlHelper.GetDataSet("SELECT TOP 5 * FROM Conversation WHERE ReceiverID = @p0 AND IsDraft = 0 ORDER BY ConversationPrimaryId DESC", strid);
        }

        /// <summary>
        /// Five newest messages sent by strid, drafts excluded.
        /// </summary>
        public DataSet ConversationSentUserControl(string strid)
        {
            return SqlHelper.GetDataSet("SELECT TOP 5 * FROM Conversation WHERE SenderId = @p0 AND IsDraft = 0 ORDER BY ConversationPrimaryId DESC", strid);
        }

        /// <summary>
        /// Fetches one message by id, whatever its draft or trash state.
        /// </summary>
        public DataSet ConversationShowInboxMsgUserControl(string strid)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Conversation WHERE ConversationPrimaryId = @p0", strid);
        }

        /// <summary>
        /// Counts the user's sent messages that receivers have not opened yet.
        /// </summary>
        public DataSet sentUnreadCount(string stdid)
        {
            return SqlHelper.GetDataSet("SELECT COUNT(*) AS UnreadCount FROM Conversation WHERE SenderId = @p0 AND IsRead = 0 AND IsDraft = 0", stdid);
        }

        /// <summary>
        /// Marks a whole thread read for one receiver: the root and every reply whose ReceiverID
        /// matches, so messages that user sent in the same thread keep their flags.
        /// </summary>
        public int Updatestudentandadminview(string ConversationId, string ReceiverID)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE Conversation SET IsRead = 1 WHERE (ConversationPrimaryId = @p0 OR ParentConversationId = @p0) AND ReceiverID = @p1", ConversationId, ReceiverID);
        }

        /// <summary>
        /// Trash is per user: the message row stays in Conversation and only this link row is
        /// added, so the other party still sees the message.
        /// </summary>
        public int insertintotrash(string ConversationId, string receiverid)
        {
            return SqlHelper.ExecuteNonQuery("INSERT INTO ConversationTrash (ConversationPrimaryId, UserId) VALUES (@p0, @p1)", ConversationId, receiverid);
        }

        public DataSet trashMail(string recieverType, string ConversationId)
        {
            return SqlHelper.GetDataSet("SELECT c.* FROM Conversation c JOIN ConversationTrash t ON t.ConversationPrimaryId = c.ConversationPrimaryId WHERE c.ConversationPrimaryId = @p1 AND c.SenderType <> @p0 AND t.IsDeleted = 0", recieverType, ConversationId);
        }

        /// <summary>
        /// Lists the user's trash, ordered by the trash row id, so the most recently trashed
        /// message comes first rather than the newest message.
        /// </summary>
        public DataSet DeltrashDetails(string MyID)
        {
            return SqlHelper.GetDataSet("SELECT c.* FROM Conversation c JOIN ConversationTrash t ON t.ConversationPrimaryId = c.ConversationPrimaryId WHERE t.UserId = @p0 AND t.IsDeleted = 0 ORDER BY t.ConversationTrashPrimaryId DESC", MyID);
        }

        /// <summary>
        /// Returns only the ids of messages in the user's trash that came from a different sender
        /// type.
        /// </summary>
        public DataSet Mytrashid(string MyID, string MyType)
        {
            return SqlHelper.GetDataSet("SELECT t.ConversationPrimaryId FROM ConversationTrash t JOIN Conversation c ON c.ConversationPrimaryId = t.ConversationPrimaryId WHERE t.UserId = @p0 AND c.SenderType <> @p1 AND t.IsDeleted = 0", MyID, MyType);
        }

        /// <summary>
        /// Sets IsDeleted on the trash link, which drops the message from the trash lists while the
        /// link still keeps it out of the inbox.
        /// </summary>
        public int deletefromtrash(string ConversationId, string stdid)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE ConversationTrash SET IsDeleted = 1 WHERE ConversationPrimaryId = @p0 AND UserId = @p1", ConversationId, stdid);
        }

        /// <summary>
        /// Saves a blog, its author and its tag list in one call, each step an update-then-insert.
        /// The author is resolved first because the blog row stores its id, and the blog before the
        /// tags because they hang off its id. The result is the blog row count, set to 1 after an
        /// insert.
        /// </summary>
        public int InsertUpdateBlog(int AuthorID, string AuthorName, string AuthorImage, string AuthorDesignation, string AuthorDescription, string AuthorFacebookLink, string AuthorTwitterLink, string AuthorLinkedIn, string strBlogID, string strBlogName, string strBlogImage, string strBlogDetails, string strCreateUser, string strModifyUser, int ProcBlogCategoryForeignID, DataTable dtCreateTag, int websiteid)
        {
            // Author values in column order, with AuthorID last at index 7 so the UPDATE's WHERE
            // can bind it as @p7 after the seven column parameters @p0 to @p6.
            var a = new object[] { AuthorName, AuthorImage, AuthorDesignation, AuthorDescription, AuthorFacebookLink, AuthorTwitterLink, AuthorLinkedIn, AuthorID };
            const string ac = "AuthorName, AuthorImage, AuthorDesignation, AuthorDescription, AuthorFacebookLink, AuthorTwitterLink, AuthorLinkedIn";
            // A zero row count means no author has this id, as with AuthorID 0 for a new author,
            // so the same values are inserted and SCOPE_IDENTITY, read in the same batch, supplies
            // the new author id. The insert lists only the seven columns, so the trailing id is
            // passed but unused.
            if (SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("BlogAuthor", ac) + " WHERE BlogAuthorPrimaryId = @p7", a) == 0)
                AuthorID = Convert.ToInt32(SqlHelper.ExecuteScalar(SqlHelper.InsertSql("BlogAuthor", ac) + "; SELECT SCOPE_IDENTITY()", a));
            // Built only after the author step so it carries the final AuthorID. Positions 0 to 6
            // match bc, CreateUser sits at 7 for the insert's extra column, and strBlogID at 8 is
            // the key the UPDATE binds as @p8.
            var b = new object[] { AuthorID, strBlogName, strBlogImage, strBlogDetails, strModifyUser, ProcBlogCategoryForeignID, websiteid, strCreateUser, strBlogID };
            const string bc = "BlogAuthorPrimaryId, BlogName, BlogImage, BlogDetails, ModifyUser, BlogCategoryPrimaryId, WebsitePrimaryId";
            // ModifyDate is appended after the generated SET list so updates stamp the server
            // time; the insert path leaves ModifyDate to the table.
            int n = SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("Blog", bc) + ", ModifyDate = GETDATE() WHERE BlogPrimaryId = @p8", b);
            // No row updated means the blog id was new or empty, so a row is inserted instead.
            if (n == 0)
            {
                // The insert adds CreateUser as an eighth column, taking @p7; strBlogID is
                // replaced by the new identity so the tag rows below attach to the inserted blog.
                strBlogID = Convert.ToString(SqlHelper.ExecuteScalar(SqlHelper.InsertSql("Blog", bc + ", CreateUser") + "; SELECT SCOPE_IDENTITY()", b));
                // ExecuteScalar returned the new id, not a count, so the result is set to 1 to
                // report one row written.
                n = 1;
            }
            // Tags are replaced, not merged: every existing link goes first, so tags absent from
            // dtCreateTag drop off the blog.
            SqlHelper.ExecuteNonQuery("DELETE FROM BlogTags WHERE BlogPrimaryId = @p0", strBlogID);
            // Each row's first column is taken as a CreateTag id; an empty table leaves the blog
            // with no tags, and a null dtCreateTag throws here after the blog is already saved.
            foreach (DataRow r in dtCreateTag.Rows)
                SqlHelper.ExecuteNonQuery("INSERT INTO BlogTags (BlogPrimaryId, CreateTagPrimaryId) VALUES (@p0, @p1)", strBlogID, r[0]);
            return n;
        }

        public void InsertIntoBlogPost(string strSubject, string strMessage, string strImagePath, string strLoginName, string strManageType, string strTopic)
        {
            // Inserts a bare post with no author, category, website or tags; the six values bind
            // by position to the six listed columns.
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("Blog", "BlogName, BlogDetails, BlogImage, CreateUser, ManageType, Topic"), strSubject, strMessage, strImagePath, strLoginName, strManageType, strTopic);
        }

        public DataSet GetBlogDetailWhereID(string strBlogPrimaryID)
        {
            // The LEFT JOIN keeps blogs without an author, with the author columns null.
            return SqlHelper.GetDataSet("SELECT b.*, a.AuthorName, a.AuthorImage, a.AuthorDesignation FROM Blog b LEFT JOIN BlogAuthor a ON a.BlogAuthorPrimaryId = b.BlogAuthorPrimaryId WHERE b.BlogPrimaryId = @p0", strBlogPrimaryID);
        }

        public DataSet GetManagePage(string strManageType)
        {
            // Lists blog rows of one ManageType, newest first, such as those written by
            // InsertIntoBlogPost.
            return SqlHelper.GetDataSet("SELECT * FROM Blog WHERE ManageType = @p0 ORDER BY BlogPrimaryId DESC", strManageType);
        }

        public DataSet Bloglist(string strBlogID, string CategoryID, string StudentID)
        {
            return SqlHelper.GetDataSet("SELECT b.*, a.AuthorName, a.AuthorImage, (SELECT COUNT(*) FROM BlogLikes l WHERE l.BlogPrimaryId = b.BlogPrimaryId) AS LikeCount, (SELECT COUNT(*) FROM BlogLikes l WHERE l.BlogPrimaryId = b.BlogPrimaryId AND l.StudentDetailsPrimaryId = @p2) AS IsLiked FROM Blog b LEFT JOIN BlogAuthor a ON a.BlogAuthorPrimaryId = b.BlogAuthorPrimaryId WHERE (COALESCE(@p0, '') = '' OR b.BlogPrimaryId = @p0) AND (COALESCE(@p1, '') = '' OR b.BlogCategoryPrimaryId = @p1) ORDER BY b.BlogPrimaryId DESC", strBlogID, CategoryID, StudentID);
        }

        /// <summary>
        /// Returns two result tables in one DataSet: Tables[0] holds the three newest blogs with
        /// the student's IsLiked count, Tables[1] the three newest vlogs of the given university.
        /// </summary>
        public DataSet BlogUC(string strStudentDetailsPrimaryId, string Universityid)
        {
            return SqlHelper.GetDataSet("SELECT TOP 3 b.*, (SELECT COUNT(*) FROM BlogLikes l WHERE l.BlogPrimaryId = b.BlogPrimaryId AND l.StudentDetailsPrimaryId = @p0) AS IsLiked FROM Blog b ORDER BY b.BlogPrimaryId DESC; SELECT TOP 3 * FROM Vlog WHERE UniversityDetailsPrimaryId = @p1 ORDER BY VlogPrimaryId DESC", strStudentDetailsPrimaryId, Universityid);
        }

        /// <summary>
        /// The self-join finds the given blog's category, then lists up to three other blogs in it,
        /// newest first. The blog itself is excluded, and a blog with no category finds nothing
        /// because NULL never equals NULL.
        /// </summary>
        public DataSet BlogUserControl(string blogid)
        {
            return SqlHelper.GetDataSet("SELECT TOP 3 b.* FROM Blog b JOIN Blog o ON o.BlogCategoryPrimaryId = b.BlogCategoryPrimaryId WHERE o.BlogPrimaryId = @p0 AND b.BlogPrimaryId <> @p0 ORDER BY b.BlogPrimaryId DESC", blogid);
        }

        public DataSet ResourceUserControl(int blogid)
        {
            // Three newest blogs of any category, skipping the one being shown.
            return SqlHelper.GetDataSet("SELECT TOP 3 * FROM Blog WHERE BlogPrimaryId <> @p0 ORDER BY BlogPrimaryId DESC", blogid);
        }

        public DataSet IndexPageTopThreeBlog()
        {
            // Three newest blogs with the author name; the author join is optional.
            return SqlHelper.GetDataSet("SELECT TOP 3 b.*, a.AuthorName FROM Blog b LEFT JOIN BlogAuthor a ON a.BlogAuthorPrimaryId = b.BlogAuthorPrimaryId ORDER BY b.BlogPrimaryId DESC");
        }

        /// <summary>
        /// Tag links are removed before the blog so no BlogTags row remains pointing at the deleted
        /// id; comments and likes are not touched.
        /// </summary>
        public DataSet DeletePerticularBlogFromLIst(int id)
        {
            return SqlHelper.GetDataSet("DELETE FROM BlogTags WHERE BlogPrimaryId = @p0; DELETE FROM Blog WHERE BlogPrimaryId = @p0", id);
        }

        public DataSet GetAuthorDetails(string AuthorId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM BlogAuthor WHERE BlogAuthorPrimaryId = @p0", AuthorId);
        }

        /// <summary>
        /// Returns the category of one blog through the blog's BlogCategoryPrimaryId; empty if the
        /// blog has none.
        /// </summary>
        public DataSet BindBlogCategoriesList(string strBlogID)
        {
            return SqlHelper.GetDataSet("SELECT c.* FROM BlogCategory c JOIN Blog b ON b.BlogCategoryPrimaryId = c.BlogCategoryPrimaryId WHERE b.BlogPrimaryId = @p0", strBlogID);
        }

        /// <summary>
        /// Resolves the blog's tag links to CreateTag rows; these are the links written by
        /// InsertUpdateBlog.
        /// </summary>
        public DataSet BindBlogTagsList(string strBlogID)
        {
            return SqlHelper.GetDataSet("SELECT t.* FROM BlogTags bt JOIN CreateTag t ON t.CreateTagPrimaryId = bt.CreateTagPrimaryId WHERE bt.BlogPrimaryId = @p0", strBlogID);
        }

        /// <summary>
        /// Each category with its number of blogs; the correlated count gives 0 for an empty
        /// category.
        /// </summary>
        public DataSet BlogCategory()
        {
            return SqlHelper.GetDataSet("SELECT c.*, (SELECT COUNT(*) FROM Blog b WHERE b.BlogCategoryPrimaryId = c.BlogCategoryPrimaryId) AS BlogCount FROM BlogCategory c ORDER BY c.CategoryName");
        }

        /// <summary>
        /// Inserts the tag name as given; this method does not look for an existing tag with that
        /// name.
        /// </summary>
        public int createtag(string Tagname)
        {
            return SqlHelper.ExecuteNonQuery("INSERT INTO CreateTag (TagName) VALUES (@p0)", Tagname);
        }

        public DataSet CreateTagData()
        {
            return SqlHelper.GetDataSet("SELECT * FROM CreateTag ORDER BY TagName");
        }

        /// <summary>
        /// Returns every Website row; its WebsitePrimaryId is what InsertUpdateBlog, AddTeamMember
        /// and PostJob store.
        /// </summary>
        public DataSet Websiteassign()
        {
            return SqlHelper.GetDataSet("SELECT * FROM Website");
        }

        /// <summary>
        /// One entry point for deleting, editing and adding a blog comment, chosen by straction and
        /// by whether the id matches a row.
        /// </summary>
        public int InsertUpdateDelteComments(string strCommentId, string strBlogId, bool strIsActive, string strComment, string strCreatedBy, string strModifiedBy, string straction)
        {
            // Exactly 'Delete', case-sensitive, removes the comment by id and returns the deleted
            // count; its rows in BlogCommentsReply are not removed.
            if (straction == "Delete") return SqlHelper.ExecuteNonQuery("DELETE FROM BlogComments WHERE BlogCommentsPrimaryId = @p0", strCommentId);
            // One array serves both statements, so each value keeps a fixed position: the update
            // binds @p1, @p2, @p4 and @p5, the insert binds @p0 to @p3, and values a statement
            // does not name go unused.
            var v = new object[] { strBlogId, strIsActive, strComment, strCreatedBy, strModifiedBy, strCommentId };
            // Editing changes only the active flag, text and modifier; the blog and creator stay
            // as first saved.
            int n = SqlHelper.ExecuteNonQuery("UPDATE BlogComments SET IsActive = @p1, Comment = @p2, ModifiedBy = @p4, ModifyDate = GETDATE() WHERE BlogCommentsPrimaryId = @p5", v);
            // If no comment has strCommentId, as with an empty id for a new comment, a new row is
            // inserted for the blog with CreatedBy set.
            return n > 0 ? n : SqlHelper.ExecuteNonQuery("INSERT INTO BlogComments (BlogPrimaryId, IsActive, Comment, CreatedBy) VALUES (@p0, @p1, @p2, @p3)", v);
        }

        /// <summary>
        /// Same delete, edit or add flow as the comment method, applied to replies; the active flag
        /// is an int here rather than a bool.
        /// </summary>
        public int InsertUpdateDeleteBlogCommentsReply(string strReplyCommentId, string strCommentId, string strBlogId, int strIsActive, string strReplyComment, string strCreatedBy, string strModifiedBy, string straction)
        {
            if (straction == "Delete") return SqlHelper.ExecuteNonQuery("DELETE FROM BlogCommentsReply WHERE BlogCommentsReplyPrimaryId = @p0", strReplyCommentId);
            // Positions: comment id 0, blog id 1, flag 2, text 3, creator 4, modifier 5, reply id
            // 6; the update uses 2, 3, 5 and 6, and the insert uses 0 to 4.
            var v = new object[] { strCommentId, strBlogId, strIsActive, strReplyComment, strCreatedBy, strModifiedBy, strReplyCommentId };
            int n = SqlHelper.ExecuteNonQuery("UPDATE BlogCommentsReply SET IsActive = @p2, ReplyComment = @p3, ModifiedBy = @p5, ModifyDate = GETDATE() WHERE BlogCommentsReplyPrimaryId = @p6", v);
            return n > 0 ? n : SqlHelper.ExecuteNonQuery("INSERT INTO BlogCommentsReply (BlogCommentsPrimaryId, BlogPrimaryId, IsActive, ReplyComment, CreatedBy) VALUES (@p0, @p1, @p2, @p3, @p4)", v);
        }

        /// <summary>
        /// Only active comments are listed, oldest first, each with ReplyCount counting its active
        /// replies only.
        /// </summary>
        public DataSet BlogComments(string strBlogID)
        {
            return SqlHelper.GetDataSet("SELECT c.*, (SELECT COUNT(*) FROM BlogCommentsReply r WHERE r.BlogCommentsPrimaryId = c.BlogCommentsPrimaryId AND r.IsActive = 1) AS ReplyCount FROM BlogComments c WHERE c.BlogPrimaryId = @p0 AND c.IsActive = 1 ORDER BY c.BlogCommentsPrimaryId", strBlogID);
        }

        /// <summary>
        /// Active replies of one comment, oldest first; the blog id must match too, so a mismatched
        /// pair returns nothing.
        /// </summary>
        public DataSet BlogCommentsReply(string strCommentID, string strBlogID)
        {
            return SqlHelper.GetDataSet("SELECT * FROM BlogCommentsReply WHERE BlogCommentsPrimaryId = @p0 AND BlogPrimaryId = @p1 AND IsActive = 1 ORDER BY BlogCommentsReplyPrimaryId", strCommentID, strBlogID);
        }

        /// <summary>
        /// Every comment, active or not, with the blog name when the blog row still exists.
        /// </summary>
        public DataSet ViewAllComments()
        {
            return SqlHelper.GetDataSet("SELECT c.*, b.BlogName FROM BlogComments c LEFT JOIN Blog b ON b.BlogPrimaryId = c.BlogPrimaryId ORDER BY c.BlogCommentsPrimaryId DESC");
        }

        /// <summary>
        /// Toggles a student's like and returns the new total as text. The DELETE doubles as the
        /// existence test: if it removed a row the like is withdrawn, and if it removed none a like
        /// row is inserted. With 4 likes including this student's, the delete removes it and '3' is
        /// returned.
        /// </summary>
        public string BlogLikesInsertUpdate(string BlogID, string StudentID)
        {
            if (SqlHelper.ExecuteNonQuery("DELETE FROM BlogLikes WHERE BlogPrimaryId = @p0 AND StudentDetailsPrimaryId = @p1", BlogID, StudentID) == 0)
                SqlHelper.ExecuteNonQuery("INSERT INTO BlogLikes (BlogPrimaryId, StudentDetailsPrimaryId) VALUES (@p0, @p1)", BlogID, StudentID);
            // Counted after the toggle so the text reflects this call's change.
            return Convert.ToString(SqlHelper.ExecuteScalar("SELECT COUNT(*) FROM BlogLikes WHERE BlogPrimaryId = @p0", BlogID));
        }

        /// <summary>
        /// Upserts a vlog by V_id: update first, insert when no row has that id.
        /// </summary>
        public int AddVBlog(int V_id, string V_Name, string V_logUrl, string VDetails, string CreateUser, string ModifyUser, string A_Name, string A_Designation, string VideoThumb_Image, string Keywords, string TagName, string VlogCategoryForeignID, string UniversityiD)
        {
            // Positions 0 to 10 follow the column list c, CreateUser at 11 fills the insert's
            // extra column, and V_id at 12 is the key bound as @p12.
            var v = new object[] { V_Name, V_logUrl, VDetails, ModifyUser, A_Name, A_Designation, VideoThumb_Image, Keywords, TagName, VlogCategoryForeignID, UniversityiD, CreateUser, V_id };
            const string c = "VlogName, VlogUrl, VlogDetails, ModifyUser, AuthorName, AuthorDesignation, VideoThumbImage, Keywords, TagName, VlogCategoryPrimaryId, UniversityDetailsPrimaryId";
            // The update stamps ModifyDate on the server; CreateUser is written only on insert.
            int n = SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("Vlog", c) + ", ModifyDate = GETDATE() WHERE VlogPrimaryId = @p12", v);
            // The insert's row count is returned, so a new vlog reports 1 without revealing its
            // id.
            return n > 0 ? n : SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("Vlog", c + ", CreateUser"), v);
        }

        /// <summary>
        /// A blank or null vlog id lists all vlogs, and any other value returns that one vlog;
        /// LikeCount and IsLiked work as in Bloglist.
        /// </summary>
        public DataSet Vloglist(string strVlogID, string StudentID)
        {
            return SqlHelper.GetDataSet("SELECT v.*, (SELECT COUNT(*) FROM VlogLikes l WHERE l.VlogPrimaryId = v.VlogPrimaryId) AS LikeCount, (SELECT COUNT(*) FROM VlogLikes l WHERE l.VlogPrimaryId = v.VlogPrimaryId AND l.StudentDetailsPrimaryId = @p1) AS IsLiked FROM Vlog v WHERE COALESCE(@p0, '') = '' OR v.VlogPrimaryId = @p0 ORDER BY v.VlogPrimaryId DESC", strVlogID, StudentID);
        }

        public DataSet BindVBlogCategoriesList()
        {
            // Vlog categories with their vlog counts, 0 when empty.
            return SqlHelper.GetDataSet("SELECT c.*, (SELECT COUNT(*) FROM Vlog v WHERE v.VlogCategoryPrimaryId = c.VlogCategoryPrimaryId) AS VlogCount FROM VlogCategory c ORDER BY c.CategoryName");
        }

        public DataSet ShowVBlogCategoriesList(string strCategoriesId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Vlog WHERE VlogCategoryPrimaryId = @p0 ORDER BY VlogPrimaryId DESC", strCategoriesId);
        }

        public DataSet TopViewsVlog()
        {
            // Five most viewed vlogs; ties on NoOfViews fall to the newer vlog, and a NULL view
            // count sorts after every counted one under DESC.
            return SqlHelper.GetDataSet("SELECT TOP 5 * FROM Vlog ORDER BY NoOfViews DESC, VlogPrimaryId DESC");
        }

        public DataSet selectview(int strvligid)
        {
            // Reads the stored view count for one vlog, the value updateview overwrites.
            return SqlHelper.GetDataSet("SELECT NoOfViews FROM Vlog WHERE VlogPrimaryId = @p0", strvligid);
        }

        public DataSet updateview(int strvligid, int NoOfViews)
        {
            // Writes NoOfViews as given rather than adding to it, so a new total is worked out
            // from the old count before this call.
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
            // Vlogs not tied to any university: COALESCE makes a NULL university id count the same
            // as 0.
            return SqlHelper.GetDataSet("SELECT * FROM Vlog WHERE COALESCE(UniversityDetailsPrimaryId, 0) = 0 ORDER BY VlogPrimaryId DESC");
        }

        public DataSet bindvideoUserControl(string vlogid)
        {
            // Up to three other vlogs sharing the given vlog's category, newest first.
            return SqlHelper.GetDataSet("SELECT TOP 3 v.* FROM Vlog v JOIN Vlog o ON o.VlogCategoryPrimaryId = v.VlogCategoryPrimaryId WHERE o.VlogPrimaryId = @p0 AND v.VlogPrimaryId <> @p0 ORDER BY v.VlogPrimaryId DESC", vlogid);
        }

        public DataSet bindvideoUniversities()
        {
            // Inner join, so only vlogs linked to an existing university are listed, each with its
            // university name.
            return SqlHelper.GetDataSet("SELECT v.*, u.UniversityName FROM Vlog v JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = v.UniversityDetailsPrimaryId ORDER BY v.VlogPrimaryId DESC");
        }

        /// <summary>
        /// Same delete, edit or add flow as the blog comment method, against VlogComments, with
        /// values in the same positions.
        /// </summary>
        public int InsertUpdateDelteVlogComments(string strCommentId, string strVlogID, bool strIsActive, string strComment, string strCreatedBy, string strModifiedBy, string straction)
        {
            if (straction == "Delete") return SqlHelper.ExecuteNonQuery("DELETE FROM VlogComments WHERE VlogCommentsPrimaryId = @p0", strCommentId);
            var v = new object[] { strVlogID, strIsActive, strComment, strCreatedBy, strModifiedBy, strCommentId };
            int n = SqlHelper.ExecuteNonQuery("UPDATE VlogComments SET IsActive = @p1, Comment = @p2, ModifiedBy = @p4, ModifyDate = GETDATE() WHERE VlogCommentsPrimaryId = @p5", v);
            return n > 0 ? n : SqlHelper.ExecuteNonQuery("INSERT INTO VlogComments (VlogPrimaryId, IsActive, Comment, CreatedBy) VALUES (@p0, @p1, @p2, @p3)", v);
        }

        /// <summary>
        /// Reply variant for vlogs; values occupy the same positions as in the blog reply method.
        /// </summary>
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
            // Only active vlog comments, oldest first, each with its active reply count.
            return SqlHelper.GetDataSet("SELECT c.*, (SELECT COUNT(*) FROM VlogCommentsReply r WHERE r.VlogCommentsPrimaryId = c.VlogCommentsPrimaryId AND r.IsActive = 1) AS ReplyCount FROM VlogComments c WHERE c.VlogPrimaryId = @p0 AND c.IsActive = 1 ORDER BY c.VlogCommentsPrimaryId", strVlogID);
        }

        public DataSet VlogCommentsReply(string strCommentID, string strVlogID)
        {
            return SqlHelper.GetDataSet("SELECT * FROM VlogCommentsReply WHERE VlogCommentsPrimaryId = @p0 AND VlogPrimaryId = @p1 AND IsActive = 1 ORDER BY VlogCommentsReplyPrimaryId", strCommentID, strVlogID);
        }

        /// <summary>
        /// Like toggle for vlogs: a delete that removes nothing means the student had not liked it,
        /// so a like is added; the new total is returned as text.
        /// </summary>
        public string VlogLikesInsertUpdate(string VlogID, string StudentID)
        {
            if (SqlHelper.ExecuteNonQuery("DELETE FROM VlogLikes WHERE VlogPrimaryId = @p0 AND StudentDetailsPrimaryId = @p1", VlogID, StudentID) == 0)
                SqlHelper.ExecuteNonQuery("INSERT INTO VlogLikes (VlogPrimaryId, StudentDetailsPrimaryId) VALUES (@p0, @p1)", VlogID, StudentID);
            return Convert.ToString(SqlHelper.ExecuteScalar("SELECT COUNT(*) FROM VlogLikes WHERE VlogPrimaryId = @p0", VlogID));
        }

        /// <summary>
        /// Course upsert taking every field as text: the UPDATE runs first, keyed on the course id,
        /// and the INSERT follows only when no row matched.
        /// </summary>
        public int INsertOrUpdateCourse(string strUniversityCoursePrimaryID, string IsActive, string CourseName, string UniversityDetailsForeignID, string CampusForeignID, string CoursesDepartmentForeignID, string CoursesSubDepartmentForeignID, string CoursesSubSubDepartmentId, string CourseFee, string CourseDuration, string Courselevel, string CourseAwardedDegree, string ExamRequired1, string ExamRequired1MinScore, string ExamRequired1AvgScore, string ExamRequired2, string ExamRequired2MinScore, string ExamRequired2AvgScore, string ExamRequired3, string ExamRequired3MinScore, string ExamRequired3AvgScore, string ExamRequired4, string ExamRequired4MinScore, string ExamRequired4AvgScore, string ExamRequired5, string ExamRequired5MinScore, string ExamRequired5AvgScore, string CourseModules, string Eligibility, string EligibilityDescription, string Intakes, string CourseCareer1, string CourseCareer2, string CourseCareer3, string CourseCareer4, string CourseCareer5, string CourseCareer6, string CourseCareer7, string CourseCareer8, string AvgSalaryAfterCourse, string CourseDescription, string IsClasified, string CreateUser, string ModifyUser)
        {
            // The 44 values line up with the 42 columns of c (ModifyUser last at 41), then
            // CreateUser at 42 for the insert's extra column, then the course id at 43 for WHERE
            // @p43. Some names differ from their columns, e.g. Intakes goes to CoursesIntakes and
            // IsClasified to IsClassified, so the array and c change together.
            var v = new object[] { IsActive, CourseName, UniversityDetailsForeignID, CampusForeignID, CoursesDepartmentForeignID, CoursesSubDepartmentForeignID, CoursesSubSubDepartmentId, CourseFee, CourseDuration, Courselevel, CourseAwardedDegree, ExamRequired1, ExamRequired1MinScore, ExamRequired1AvgScore, ExamRequired2, ExamRequired2MinScore, ExamRequired2AvgScore, ExamRequired3, ExamRequired3MinScore, ExamRequired3AvgScore, ExamRequired4, ExamRequired4MinScore, ExamRequired4AvgScore, ExamRequired5, ExamRequired5MinScore, ExamRequired5AvgScore, CourseModules, Eligibility, EligibilityDescription, Intakes, CourseCareer1, CourseCareer2, CourseCareer3, CourseCareer4, CourseCareer5, CourseCareer6, CourseCareer7, CourseCareer8, AvgSalaryAfterCourse, CourseDescription, IsClasified, ModifyUser, CreateUser, strUniversityCoursePrimaryID };
            const string c = "IsActive, CourseName, UniversityDetailsPrimaryId, UniversityCampusPrimaryId, DepartmentPrimaryId, SubDepartmentPrimaryId, SubSubDepartmentPrimaryId, CourseFee, CourseDuration, CourseLevel, CourseAwardedDegree, ExamRequired1, ExamRequired1MinScore, ExamRequired1AvgScore, ExamRequired2, ExamRequired2MinScore, ExamRequired2AvgScore, ExamRequired3, ExamRequired3MinScore, ExamRequired3AvgScore, ExamRequired4, ExamRequired4MinScore, ExamRequired4AvgScore, ExamRequired5, ExamRequired5MinScore, ExamRequired5AvgScore, CourseModules, Eligibility, EligibilityDescription, CoursesIntakes, CourseCareer1, CourseCareer2, CourseCareer3, CourseCareer4, CourseCareer5, CourseCareer6, CourseCareer7, CourseCareer8, AvgSalaryAfterCourse, CoursesDescription, IsClassified, ModifyUser";
            int n = SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("UniversityOfferCourses", c) + " WHERE UniversityOfferCoursesPrimaryId = @p43", v);
            // The insert names 43 columns and binds @p0 to @p42; the id at @p43 goes unused there.
            return n > 0 ? n : SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("UniversityOfferCourses", c + ", CreateUser"), v);
        }

        /// <summary>
        /// Typed course upsert that adds the application questions, files, salary currency and
        /// course code; same update-then-insert flow as INsertOrUpdateCourse.
        /// </summary>
        public int InsertUpdateCourses(string UniversityCoursePrimaryID, int IsActive, string CourseName, string UniversityDetailsForeignID, int CampusForeignID, int CoursesDepartmentForeignID, int CoursesSubDepartmentForeignID, int CoursesSubSubDepartmentId, string CourseFee, string CourseDuration, int Courselevel, int CourseAwardedDegree, int ExamRequired1, string ExamRequired1MinScore, string ExamRequired1AvgScore, int ExamRequired2, string ExamRequired2MinScore, string ExamRequired2AvgScore, int ExamRequired3, string ExamRequired3MinScore, string ExamRequired3AvgScore, int ExamRequired4, string ExamRequired4MinScore, string ExamRequired4AvgScore, int ExamRequired5, string ExamRequired5MinScore, string ExamRequired5AvgScore, string CourseModules, string Eligibility, string EligibilityDescription, string Intakes, int CourseCareer1, int CourseCareer2, int CourseCareer3, int CourseCareer4, int CourseCareer5, int CourseCareer6, int CourseCareer7, int CourseCareer8, string AvgSalaryAfterCourse, string CourseDescription, bool IsClasified, string CreateUser, string ModifyUser, string CourseApplicationQuestion1, string CourseApplicationQuestion2, bool IsRequiredCourseApplicationQuestion1, bool IsRequiredCourseApplicationQuestion2, string ques1txt1, string questxt2, string file1, string file2, string salarycurrency, string CourseCode)
        {
            // 54 values: 52 for the columns of c, CreateUser at 52 for the insert, and the course
            // id at 53 for WHERE @p53. The ten added columns follow ModifyUser in both lists and
            // keep matching order.
            var v = new object[] { IsActive, CourseName, UniversityDetailsForeignID, CampusForeignID, CoursesDepartmentForeignID, CoursesSubDepartmentForeignID, CoursesSubSubDepartmentId, CourseFee, CourseDuration, Courselevel, CourseAwardedDegree, ExamRequired1, ExamRequired1MinScore, ExamRequired1AvgScore, ExamRequired2, ExamRequired2MinScore, ExamRequired2AvgScore, ExamRequired3, ExamRequired3MinScore, ExamRequired3AvgScore, ExamRequired4, ExamRequired4MinScore, ExamRequired4AvgScore, ExamRequired5, ExamRequired5MinScore, ExamRequired5AvgScore, CourseModules, Eligibility, EligibilityDescription, Intakes, CourseCareer1, CourseCareer2, CourseCareer3, CourseCareer4, CourseCareer5, CourseCareer6, CourseCareer7, CourseCareer8, AvgSalaryAfterCourse, CourseDescription, IsClasified, ModifyUser, CourseApplicationQuestion1, CourseApplicationQuestion2, IsRequiredCourseApplicationQuestion1, IsRequiredCourseApplicationQuestion2, ques1txt1, questxt2, file1, file2, salarycurrency, CourseCode, CreateUser, UniversityCoursePrimaryID };
            const string c = "IsActive, CourseName, UniversityDetailsPrimaryId, UniversityCampusPrimaryId, DepartmentPrimaryId, SubDepartmentPrimaryId, SubSubDepartmentPrimaryId, CourseFee, CourseDuration, CourseLevel, CourseAwardedDegree, ExamRequired1, ExamRequired1MinScore, ExamRequired1AvgScore, ExamRequired2, ExamRequired2MinScore, ExamRequired2AvgScore, ExamRequired3, ExamRequired3MinScore, ExamRequired3AvgScore, ExamRequired4, ExamRequired4MinScore, ExamRequired4AvgScore, ExamRequired5, ExamRequired5MinScore, ExamRequired5AvgScore, CourseModules, Eligibility, EligibilityDescription, CoursesIntakes, CourseCareer1, CourseCareer2, CourseCareer3, CourseCareer4, CourseCareer5, CourseCareer6, CourseCareer7, CourseCareer8, AvgSalaryAfterCourse, CoursesDescription, IsClassified, ModifyUser, CourseApplicationQuestion1, CourseApplicationQuestion2, IsRequiredCourseApplicationQuestion1, IsRequiredCourseApplicationQuestion2, CourseApplicationQuestion1Text, CourseApplicationQuestion2Text, CourseApplicationFile1, CourseApplicationFile2, SalaryCurrency, CourseCode";
            int n = SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("UniversityOfferCourses", c) + " WHERE UniversityOfferCoursesPrimaryId = @p53", v);
            return n > 0 ? n : SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("UniversityOfferCourses", c + ", CreateUser"), v);
        }

        public DataSet CheckCoursesIfExist(string coursename)
        {
            // Exact, whole-name match across all universities; rows in the result mean some course
            // already has this name.
            return SqlHelper.GetDataSet("SELECT * FROM UniversityOfferCourses WHERE CourseName = @p0", coursename);
        }

        public SqlDataReader BindCourseList(string courseName)
        {
            // Prefix search: CONCAT(@p0, '%') matches names starting with the text, at most ten,
            // alphabetically; the caller closes the returned reader.
            return SqlHelper.ExecuteReader("SELECT TOP 10 UniversityOfferCoursesPrimaryId, CourseName FROM UniversityOfferCourses WHERE CourseName LIKE CONCAT(@p0, '%') ORDER BY CourseName", courseName);
        }

        public DataSet GetCourseDetails()
        {
            // u.UniversityName is listed before c.*, and c.* carries its own UniversityName
            // column; the DataTable names the second copy UniversityName1, which is why that is
            // the one removed.
            DataSet ds = SqlHelper.GetDataSet("SELECT u.UniversityName, c.* FROM UniversityOfferCourses c LEFT JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = c.UniversityDetailsPrimaryId ORDER BY c.UniversityOfferCoursesPrimaryId DESC");
            ds.Tables[0].Columns.Remove("UniversityName1"); // the course's own copy; its university's name stays
            return ds;
        }

        public DataSet GetCoursesType(string strCourseType, string strCourseDetailsText)
        {
            // The inner join on course level drops courses whose CourseLevel has no MstCourseLevel
            // row; the level is matched by name and the course by substring, so ('Masters',
            // 'data') finds Masters courses whose names contain 'data'.
            DataSet ds = SqlHelper.GetDataSet("SELECT u.UniversityName, c.*, l.CourseLevelName FROM UniversityOfferCourses c JOIN MstCourseLevel l ON l.MstCourseLevelPrimaryId = c.CourseLevel LEFT JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = c.UniversityDetailsPrimaryId WHERE l.CourseLevelName = @p0 AND c.CourseName LIKE CONCAT('%', @p1, '%')", strCourseType, strCourseDetailsText);
            // DataColumnCollection.Remove throws ArgumentException when the column is absent, so
            // this depends on c.* containing UniversityName, as in GetCourseDetails.
            ds.Tables[0].Columns.Remove("UniversityName1");
            return ds;
        }

        public DataSet BindIntakes(string UniversityID)
        {
            // Distinct intake values of one university's courses with nulls dropped; each value is
            // the raw CoursesIntakes text, so intakes written differently give separate entries.
            return SqlHelper.GetDataSet("SELECT DISTINCT CoursesIntakes FROM UniversityOfferCourses WHERE UniversityDetailsPrimaryId = @p0 AND CoursesIntakes IS NOT NULL", UniversityID);
        }

        public int insertDepartment(string uid, string dname, string Description, string cretaeuser, string modifyUser)
        {
            // Adds a department under a university; there is no update path.
            return SqlHelper.ExecuteNonQuery("INSERT INTO Department (UniversityDetailsPrimaryId, DepartmentName, Description, CreateUser, ModifyUser) VALUES (@p0, @p1, @p2, @p3, @p4)", uid, dname, Description, cretaeuser, modifyUser);
        }

        public int insertSubDepartment(int uid, string Description, string dname, string cretaeuser, string modifyUser)
        {
            // Argument order differs from insertDepartment: Description comes before the
            // sub-department name, matching the column order of the INSERT.
            return SqlHelper.ExecuteNonQuery("INSERT INTO SubDepartment (DepartmentPrimaryId, Description, SubDepartmentName, CreateUser, ModifyUser) VALUES (@p0, @p1, @p2, @p3, @p4)", uid, Description, dname, cretaeuser, modifyUser);
        }

        public int insertSubSubDepartment(int deptid, int subdeptid, string subsubname, string subsubdes, string createuser, string modifyuser)
        {
            // Stores both the department and sub-department ids, so bindSubSubDepartment can list
            // by sub-department alone.
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("SubSubDepartment", "DepartmentPrimaryId, SubDepartmentPrimaryId, SubSubDepartmentName, Description, CreateUser, ModifyUser"), deptid, subdeptid, subsubname, subsubdes, createuser, modifyuser);
        }

        public DataSet bindDepartment(string uid)
        {
            // Each level lists its children by parent id, alphabetically: departments by
            // university, sub-departments by department, sub-sub-departments by sub-department.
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
            // Only statuses of the given StatusType, as id and name pairs.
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
            // Distinct department names across every university, so a name shared by two
            // universities appears once.
            return SqlHelper.GetDataSet("SELECT DISTINCT DepartmentName FROM Department ORDER BY DepartmentName");
        }

        public DataSet SubjectList()
        {
            return SqlHelper.GetDataSet("SELECT SubjectDetailsPrimaryId, SubjectName FROM SubjectDetails ORDER BY SubjectName");
        }

        public DataSet Subjectlist()
        {
            // Subjects with the number of NewCourses rows that reference them, 0 when none; this
            // counts NewCourses, not UniversityOfferCourses.
            return SqlHelper.GetDataSet("SELECT s.SubjectDetailsPrimaryId, s.SubjectName, (SELECT COUNT(*) FROM NewCourses c WHERE c.SubjectID = s.SubjectDetailsPrimaryId) AS CourseCount FROM SubjectDetails s ORDER BY s.SubjectName");
        }

        public DataSet selectCountry()
        {
            return SqlHelper.GetDataSet("SELECT CountryDetailsPrimaryId, CountryName FROM CountryDetails WHERE IsActive = 1 ORDER BY CountryName");
        }

        /// <summary>
        /// Deletes when action is 'Delete'; otherwise updates by ScholarshipID and inserts when
        /// nothing matched.
        /// </summary>
        public int InsertUpdateScholarship(string ScholarshipID, string IsActive, string ScholarshipName, string ScholarshipValue, string ScholarshipApplicationClosingDate, string ScholarshipCourseLevel, string ScholarshipType, string ScholarshipFieldOfStudy, string ScholarshipStudentNationality, string ScholarshipDuration, string ScholarshipNumberOfAwards, string ScholarshipSubjectArea, string ScholarshipProvider, string ScholarshipQualifyingDetails, string ScholarshipContactPerson, string ScholarshipThisAwardIsApplicableToTheFollowingCountries, string ScholarshipRequirementDescription, string UniversityID, string action)
        {
            // Deletes by id alone and returns the count; the other arguments are ignored on this
            // path.
            if (action == "Delete") return SqlHelper.ExecuteNonQuery("DELETE FROM Scholarship WHERE ScholarshipPrimaryId = @p0", ScholarshipID);
            // Values follow the 17 columns of c, ending with UniversityID, and the scholarship id
            // sits at 17 for WHERE @p17; the insert uses the same 17 columns, leaving the id
            // unbound.
            var v = new object[] { IsActive, ScholarshipName, ScholarshipValue, ScholarshipApplicationClosingDate, ScholarshipCourseLevel, ScholarshipType, ScholarshipFieldOfStudy, ScholarshipStudentNationality, ScholarshipDuration, ScholarshipNumberOfAwards, ScholarshipSubjectArea, ScholarshipProvider, ScholarshipQualifyingDetails, ScholarshipContactPerson, ScholarshipThisAwardIsApplicableToTheFollowingCountries, ScholarshipRequirementDescription, UniversityID, ScholarshipID };
            const string c = "IsActive, ScholarshipName, ScholarshipValue, ScholarshipApplicationClosingDate, ScholarshipCourseLevel, ScholarshipType, ScholarshipFieldOfStudy, ScholarshipStudentNationality, ScholarshipDuration, ScholarshipNumberOfAwards, ScholarshipSubjectArea, ScholarshipProvider, ScholarshipQualifyingDetails, ScholarshipContactPerson, ScholarshipThisAwardIsApplicableToTheFollowingCountries, ScholarshipRequirementDescription, UniversityDetailsPrimaryId";
            int n = SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("Scholarship", c) + " WHERE ScholarshipPrimaryId = @p17", v);
            return n > 0 ? n : SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("Scholarship", c), v);
        }

        public DataSet bindScholarship(string UniversityID, string ScholarId, string searchby)
        {
            // All three filters are optional: a null or empty university or scholarship id skips
            // that test, and a null searchby becomes '%%', which matches any non-null name. ('3',
            // null, 'merit') returns scholarships of university 3 whose names contain 'merit'.
            return SqlHelper.GetDataSet("SELECT s.*, u.UniversityName FROM Scholarship s LEFT JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = s.UniversityDetailsPrimaryId WHERE (COALESCE(@p0, '') = '' OR s.UniversityDetailsPrimaryId = @p0) AND (COALESCE(@p1, '') = '' OR s.ScholarshipPrimaryId = @p1) AND s.ScholarshipName LIKE CONCAT('%', COALESCE(@p2, ''), '%')", UniversityID, ScholarId, searchby);
        }

        public DataSet bindScholarshipbycountries(string CountryID)
        {
            // Active scholarships of universities in one country; the inner join drops
            // scholarships with no university.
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
            // Every scholarship application with the scholarship and student names; the student
            // join is optional, so CONCAT gives ' ' when the student row is gone.
            return SqlHelper.GetDataSet("SELECT a.*, CONCAT(d.FirstName, ' ', d.LastName) AS StudentName, s.ScholarshipName FROM ScholarshipApplication a JOIN Scholarship s ON s.ScholarshipPrimaryId = a.ScholarshipPrimaryId LEFT JOIN StudentDetails d ON d.StudentDetailsPrimaryId = a.StudentDetailsPrimaryId ORDER BY a.ScholarshipApplicationPrimaryId DESC");
        }

        public DataSet BindAppliedScholarbystudent(string Studentid)
        {
            return SqlHelper.GetDataSet("SELECT a.*, s.ScholarshipName, s.ScholarshipValue FROM ScholarshipApplication a JOIN Scholarship s ON s.ScholarshipPrimaryId = a.ScholarshipPrimaryId WHERE a.StudentDetailsPrimaryId = @p0", Studentid);
        }

        public int insertintotblinvoicedetail(string invoiceno, string prodinfo, string amount, string PageUrl, DateTime createdate, string studentid, string tax, string counsult, string EmailiD, string actualammount)
        {
            // Adds an invoice row with the ten values bound by position to the ten listed columns;
            // PayStatus is not set here and is filled later by the update methods below.
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("tblInvoiceDetail", "InvoiceNo, ProductInfo, Amount, PageUrl, CreateDate, StudentDetailsPrimaryId, Tax, Consultant, EmailID, ActualAmount"), invoiceno, prodinfo, amount, PageUrl, createdate, studentid, tax, counsult, EmailiD, actualammount);
        }

        public SqlDataReader getinvoiceid()
        {
            // Reads the newest invoice by InvoiceId, paid or not; the caller closes the reader.
            return SqlHelper.ExecuteReader("SELECT TOP 1 InvoiceId, InvoiceNo FROM tblInvoiceDetail ORDER BY InvoiceId DESC");
        }

        public SqlDataReader getinvoiceidbyStudentid(string Studentid, string ProductName)
        {
            // Latest invoice of one student for one product, whatever its status.
            return SqlHelper.ExecuteReader("SELECT TOP 1 * FROM tblInvoiceDetail WHERE StudentDetailsPrimaryId = @p0 AND ProductInfo = @p1 ORDER BY InvoiceId DESC", Studentid, ProductName);
        }

        public SqlDataReader getinvoiceidbyStudentidwhenpaid(string Studentid, string ProductName)
        {
            // Same lookup, restricted to invoices whose PayStatus is exactly 'Paid'.
            return SqlHelper.ExecuteReader("SELECT TOP 1 * FROM tblInvoiceDetail WHERE StudentDetailsPrimaryId = @p0 AND ProductInfo = @p1 AND PayStatus = 'Paid' ORDER BY InvoiceId DESC", Studentid, ProductName);
        }

        public SqlDataReader getlastinvoiceidpaidid()
        {
            // Newest paid invoice of all students.
            return SqlHelper.ExecuteReader("SELECT TOP 1 InvoiceId, InvoiceNo FROM tblInvoiceDetail WHERE PayStatus = 'Paid' ORDER BY InvoiceId DESC");
        }

        public int updeinvoicedetails(string AmountPaid, string Invoiceno)
        {
            // Updates AmountPaid on every row with this invoice number.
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
            // Marks one invoice, matched on both number and id, and returns it in the same round
            // trip; the result table comes from the SELECT that follows the UPDATE.
            return SqlHelper.GetDataSet("UPDATE tblInvoiceDetail SET PayStatus = @p0, PaidDate = @p1 WHERE InvoiceNo = @p2 AND InvoiceId = @p3; SELECT * FROM tblInvoiceDetail WHERE InvoiceId = @p3", Paystatus, paiddate, invoiceno, Invoiceid);
        }

        public DataSet BindUpdateAllInvoiceDetailsforfreecoupon(string Paystatus, DateTime paiddate, string invoiceno)
        {
            // Matches by invoice number alone, so every row sharing the number is marked and all
            // of them are returned.
            return SqlHelper.GetDataSet("UPDATE tblInvoiceDetail SET PayStatus = @p0, PaidDate = @p1 WHERE InvoiceNo = @p2; SELECT * FROM tblInvoiceDetail WHERE InvoiceNo = @p2", Paystatus, paiddate, invoiceno);
        }

        public DataSet BindInvoiceinresponcev(int Invoiceid)
        {
            // One invoice with the student's first and last names, null when the student row is
            // missing.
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
            // Records a gateway payment; totalpayment is passed as a decimal value rather than
            // text.
            return SqlHelper.ExecuteNonQuery("INSERT INTO PayuPayment (TransactionId, StudentDetailsPrimaryId, PaymentFor, TotalPayment, PaymentMode) VALUES (@p0, @p1, @p2, @p3, @p4)", transectionid, studentid, paymentfor, totalpayment, Paymentmode);
        }

        public DataSet GetStudentFeeDetails(string universityid)
        {
            // Returns all course rows of the university, including their CourseFee column.
            return SqlHelper.GetDataSet("SELECT * FROM UniversityOfferCourses WHERE UniversityDetailsPrimaryId = @p0", universityid);
        }

        public DataSet BindUnpaidPaymentDetail()
        {
            // Unpaid means anything other than 'Paid', including a NULL PayStatus, which COALESCE
            // turns into '' so it still passes the <> test.
            return SqlHelper.GetDataSet("SELECT i.*, CONCAT(s.FirstName, ' ', s.LastName) AS StudentName FROM tblInvoiceDetail i LEFT JOIN StudentDetails s ON s.StudentDetailsPrimaryId = i.StudentDetailsPrimaryId WHERE COALESCE(i.PayStatus, '') <> 'Paid' ORDER BY i.InvoiceId DESC");
        }

        public DataSet BindpaidPaymentDetail()
        {
            // Paid invoices only, newest first, with the student's full name.
            return SqlHelper.GetDataSet("SELECT i.*, CONCAT(s.FirstName, ' ', s.LastName) AS StudentName FROM tblInvoiceDetail i LEFT JOIN StudentDetails s ON s.StudentDetailsPrimaryId = i.StudentDetailsPrimaryId WHERE i.PayStatus = 'Paid' ORDER BY i.InvoiceId DESC");
        }

        public DataSet BindPaymentDetailByid(string StudentID)
        {
            // Gateway payments of one student, newest first.
            return SqlHelper.GetDataSet("SELECT p.*, CONCAT(s.FirstName, ' ', s.LastName) AS StudentName FROM PayuPayment p LEFT JOIN StudentDetails s ON s.StudentDetailsPrimaryId = p.StudentDetailsPrimaryId WHERE p.StudentDetailsPrimaryId = @p0 ORDER BY p.PayuPaymentPrimaryId DESC", StudentID);
        }

        public DataSet BindPaymentMode()
        {
            // Distinct non-null payment modes across all payments.
            return SqlHelper.GetDataSet("SELECT DISTINCT PaymentMode FROM PayuPayment WHERE PaymentMode IS NOT NULL");
        }

        public DataSet BindstudnetPaymentMode(string id)
        {
            // Distinct modes of one student; unlike BindPaymentMode, a NULL mode can appear as a
            // row.
            return SqlHelper.GetDataSet("SELECT DISTINCT PaymentMode FROM PayuPayment WHERE StudentDetailsPrimaryId = @p0", id);
        }

        public DataSet GetEventIdforpayment(string EventName)
        {
            // Exact-name lookup of an event id for a payment.
            return SqlHelper.GetDataSet("SELECT EventsPrimaryId FROM Events WHERE EventName = @p0", EventName);
        }

        public DataSet GetResourseIdforpayment(string ResourseName)
        {
            // Exact-title lookup of a resource PDF id for a payment.
            return SqlHelper.GetDataSet("SELECT PdfPrimaryId FROM Pdf WHERE PdfTitle = @p0", ResourseName);
        }

        public int AssignCouponTostudent(string studentid, int Couponid)
        {
            // Gives a student a coupon link with IsUsed left to the table default;
            // InsertintoSstudentcoupan inserts the same kind of row from string ids.
            return SqlHelper.ExecuteNonQuery("INSERT INTO StudentCoupon (StudentDetailsPrimaryId, CounsellingCouponDetailsPrimaryId) VALUES (@p0, @p1)", studentid, Couponid);
        }

        public DataSet SelectAssignCouponTostudent(string studentid, string cofdsfa)
        {
            // Finds the student's link for a coupon by its code, with the discount terms; empty if
            // the student does not hold that code.
            return SqlHelper.GetDataSet("SELECT s.*, c.CouponCode, c.DiscountType, c.DiscountRate FROM StudentCoupon s JOIN CounsellingCouponDetails c ON c.CounsellingCouponDetailsPrimaryId = s.CounsellingCouponDetailsPrimaryId WHERE s.StudentDetailsPrimaryId = @p0 AND c.CouponCode = @p1", studentid, cofdsfa);
        }

        public SqlDataReader CheckCouponassignTostudent(string Couponid, string studentid)
        {
            // Reads whether the student holds this coupon and whether it is used; the caller
            // closes the reader.
            return SqlHelper.ExecuteReader("SELECT StudentCouponPrimaryId, IsUsed FROM StudentCoupon WHERE CounsellingCouponDetailsPrimaryId = @p0 AND StudentDetailsPrimaryId = @p1", Couponid, studentid);
        }

        public int UpdateCouponDetailForUser(string StudentId, string CouponId, string InvoiceId, string amount)
        {
            // Marks the student's coupon used and records the invoice and amount it was applied
            // to.
            return SqlHelper.ExecuteNonQuery("UPDATE StudentCoupon SET InvoiceId = @p2, Amount = @p3, IsUsed = 1 WHERE StudentDetailsPrimaryId = @p0 AND CounsellingCouponDetailsPrimaryId = @p1", StudentId, CouponId, InvoiceId, amount);
        }

        public int DeleteCoupenSpacifybystudent(string Couponno, string StudentId)
        {
            // Removes the student's links to coupons with this code; here @p1 is the student and
            // @p0 the code, the reverse of deletecouponfromuserAc.
            return SqlHelper.ExecuteNonQuery("DELETE FROM StudentCoupon WHERE StudentDetailsPrimaryId = @p1 AND CounsellingCouponDetailsPrimaryId IN (SELECT CounsellingCouponDetailsPrimaryId FROM CounsellingCouponDetails WHERE CouponCode = @p0)", Couponno, StudentId);
        }

        public DataSet validcouponforonetime(string Couponno, string studentid, string type)
        {
            // A coupon passes only if code and counselling name match, it is active, the current
            // time lies between StartDate and EndDate inclusive, NoOfCoupon is above zero, and
            // this student has no used link to it. An empty table means the coupon cannot be
            // applied; a coupon with NoOfCoupon 0 always fails.
            return SqlHelper.GetDataSet("SELECT c.* FROM CounsellingCouponDetails c WHERE c.CouponCode = @p0 AND c.CounsellingName = @p2 AND c.IsActive = 1 AND GETDATE() BETWEEN c.StartDate AND c.EndDate AND c.NoOfCoupon > 0 AND NOT EXISTS (SELECT 1 FROM StudentCoupon s WHERE s.CounsellingCouponDetailsPrimaryId = c.CounsellingCouponDetailsPrimaryId AND s.StudentDetailsPrimaryId = @p1 AND s.IsUsed = 1)", Couponno, studentid, type);
        }

        public DataSet CheckCoupanToStudentIsExistOrNot(string StdId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentCoupon WHERE StudentDetailsPrimaryId = @p0", StdId);
        }

        public DataSet SendCoupanToStudent()
        {
            // Active coupons flagged for all students.
            return SqlHelper.GetDataSet("SELECT * FROM CounsellingCouponDetails WHERE IsActive = 1 AND AllStudent = 1");
        }

        public void deletecouponfromuserAc(string StudentId, string CouponCode)
        {
            // Same removal as DeleteCoupenSpacifybystudent, with arguments in student, code order.
            SqlHelper.ExecuteNonQuery("DELETE FROM StudentCoupon WHERE StudentDetailsPrimaryId = @p0 AND CounsellingCouponDetailsPrimaryId IN (SELECT CounsellingCouponDetailsPrimaryId FROM CounsellingCouponDetails WHERE CouponCode = @p1)", StudentId, CouponCode);
        }

        public int InsertintoSstudentcoupan(string userid, string coupanid)
        {
            return SqlHelper.ExecuteNonQuery("INSERT INTO StudentCoupon (StudentDetailsPrimaryId, CounsellingCouponDetailsPrimaryId) VALUES (@p0, @p1)", userid, coupanid);
        }

        public DataSet UpdateCoupanTable(string coupanId)
        {
            // Subtracts one from the remaining count; validcouponforonetime stops accepting the
            // coupon once this reaches 0.
            return SqlHelper.GetDataSet("UPDATE CounsellingCouponDetails SET NoOfCoupon = NoOfCoupon - 1 WHERE CounsellingCouponDetailsPrimaryId = @p0", coupanId);
        }

        public DataSet BindCoupen(string studentid)
        {
            // Unused, active coupons held by the student.
            return SqlHelper.GetDataSet("SELECT c.* FROM StudentCoupon s JOIN CounsellingCouponDetails c ON c.CounsellingCouponDetailsPrimaryId = s.CounsellingCouponDetailsPrimaryId WHERE s.StudentDetailsPrimaryId = @p0 AND s.IsUsed = 0 AND c.IsActive = 1", studentid);
        }

        public DataSet BindCoupenByName(string studentid, string CounsellingName)
        {
            // As BindCoupen, narrowed to one counselling name.
            return SqlHelper.GetDataSet("SELECT c.* FROM StudentCoupon s JOIN CounsellingCouponDetails c ON c.CounsellingCouponDetailsPrimaryId = s.CounsellingCouponDetailsPrimaryId WHERE s.StudentDetailsPrimaryId = @p0 AND c.CounsellingName = @p1 AND s.IsUsed = 0 AND c.IsActive = 1", studentid, CounsellingName);
        }

        public DataSet BindStudentCoupenAssign()
        {
            return SqlHelper.GetDataSet("SELECT s.*, CONCAT(d.FirstName, ' ', d.LastName) AS StudentName, c.CouponCode, c.CounsellingName FROM StudentCoupon s JOIN CounsellingCouponDetails c ON c.CounsellingCouponDetailsPrimaryId = s.CounsellingCouponDetailsPrimaryId LEFT JOIN StudentDetails d ON d.StudentDetailsPrimaryId = s.StudentDetailsPrimaryId ORDER BY s.StudentCouponPrimaryId DESC");
        }

        /// <summary>
        /// Upserts a team member keyed by idmember: update first, insert when nothing matched.
        /// </summary>
        public int AddTeamMember(string Img_Upload, string M_Name, string Designation, string des1, string FbUrl, string TwtrUrl, string linkedInUrl, string InstaUrl, string position, string idmember, int websiteid)
        {
            // Ten column values, then the member id at 10 for the update's WHERE @p10; the insert
            // uses only the ten columns.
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
            // Ordered by Position, so the stored Position value sets display order.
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
            // All members grouped by website, then by Position within each.
            return SqlHelper.GetDataSet("SELECT t.*, w.WebsiteName FROM TeamMember t LEFT JOIN Website w ON w.WebsitePrimaryId = t.WebsitePrimaryId ORDER BY t.WebsitePrimaryId, t.Position");
        }

        const string Page = ") p WHERE RowNumber BETWEEN (@p0 - 1) * @p1 + 1 AND @p0 * @p1";
        /// <summary>
        /// Join shared by the course queries; the LEFT JOIN keeps courses whose university row is
        /// missing, with University null.
        /// </summary>
        const string CourseFrom = " FROM UniversityOfferCourses o LEFT JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = o.UniversityDetailsPrimaryId";
        /// <summary>
        /// Numbers every course by name, breaking ties on the id so equal names keep a stable order
        /// and pages neither overlap nor skip rows. Callers write SELECT * FROM ( CourseRow, an
        /// optional WHERE, then Page, so a filter applies before numbering.
        /// </summary>
        const string CourseRow = "SELECT ROW_NUMBER() OVER (ORDER BY o.CourseName, o.UniversityOfferCoursesPrimaryId) AS RowNumber, o.*, u.UniversityName AS University" + CourseFrom;
        /// <summary>
        /// The only columns the course filter may use; the filter id is compared with each entry
        /// after its two-character alias, so 'CourseName' selects o.CourseName.
        /// </summary>
        static readonly string[] CourseFilters = { "u.CountryDetailsPrimaryId", "o.UniversityDetailsPrimaryId", "o.CourseName" };

        /// <summary>
        /// Inserts one row and returns it: the INSERT and a SELECT on key = SCOPE_IDENTITY() go in
        /// one batch, so the first table holds the new row with its generated key and defaults.
        /// table and key are joined into the SQL text and come from this class's own fixed strings.
        /// </summary>
        static DataSet Add(string table, string key, string columns, params object[] values)
        {
            return SqlHelper.GetDataSet(SqlHelper.InsertSql(table, columns) + "; SELECT * FROM " + table + " WHERE " + key + " = SCOPE_IDENTITY()", values);
        }

        /// <summary>
        /// Update-or-insert that returns the row's id: if the update changes a row the given id is
        /// returned as passed, otherwise the insert runs and ExecuteScalar yields the new identity.
        /// Callers use the result to read the saved row back.
        /// </summary>
        static object Save(string table, string key, string columns, object id, params object[] values)
        {
            // Builds the update's argument array as the column values followed by the id, so with
            // two columns the id becomes @p2.
            var all = new object[values.Length + 1];
            values.CopyTo(all, 0);
            all[values.Length] = id;
            // For MediaChannel with values (name, logo) this runs UPDATE ... WHERE MediaChannelID
            // = @p2. Zero rows, as for a new channel, sends the insert with only the two values,
            // and the batch's SCOPE_IDENTITY() becomes the result.
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql(table, columns) + " WHERE " + key + " = @p" + values.Length, all) > 0 ? id : SqlHelper.ExecuteScalar(SqlHelper.InsertSql(table, columns) + "; SELECT SCOPE_IDENTITY()", values);
        }

        /// <summary>
        /// Counts rows not yet marked seen, treating a NULL IsSeen as unseen, and returns the
        /// number as text; where must begin with ' AND' since it is appended after the first
        /// condition.
        /// </summary>
        static string New(string table, string where = "")
        {
            return SqlHelper.ExecuteScalar("SELECT COUNT(*) FROM " + table + " WHERE COALESCE(IsSeen, 0) = 0" + where).ToString();
        }

        /// <summary>
        /// Marks every unseen row of the table seen under the same optional condition as New, so a
        /// later New on that table and condition reports '0' until new rows arrive.
        /// </summary>
        static DataSet Seen(string table, string where = "")
        {
            return SqlHelper.GetDataSet("UPDATE " + table + " SET IsSeen = 1 WHERE COALESCE(IsSeen, 0) = 0" + where);
        }

        static DataSet ApplyNow(string columns, params object[] values)
        {
            return SqlHelper.GetDataSet(SqlHelper.UpdateSql("StudentApplyNow", columns) + " WHERE StudentDetailsPrimaryId = @p" + (values.Length - 2) + " AND UniversityDetailsPrimaryId = @p" + (values.Length - 1), values);
        }

        /// <summary>
        /// Saves the testimonial through Save, then reads it back with whichever id Save returns:
        /// the given one after an update, the new identity after an insert.
        /// </summary>
        public DataSet studentspeakproc(string StudentSpeakId, string imagepath, string description, string stunameadd)
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentSpeak WHERE StudentSpeakId = @p0", Save("StudentSpeak", "StudentSpeakId", "ImagePath, Description, StudentName", StudentSpeakId, imagepath, description, stunameadd));
        }

        public DataSet DeleteStudentspeakData(string StudentDel)
        {
            return SqlHelper.GetDataSet("DELETE FROM StudentSpeak WHERE StudentSpeakId = @p0", StudentDel);
        }

        public DataSet studentselectproc()
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentSpeak ORDER BY StudentSpeakId DESC");
        }

        public DataSet Studentspeakforproduct(string ProductName)
        {
            // Testimonials whose description contains the product name as a substring.
            return SqlHelper.GetDataSet("SELECT * FROM StudentSpeak WHERE Description LIKE CONCAT('%', @p0, '%') ORDER BY StudentSpeakId DESC", ProductName);
        }

        public DataSet TeamVisitor(string TeamVisitorName, string TeamVisitorEmail, string TeamVisitorPhone, string TeamVisitorMsg, string TeamVisitorDate, string TeamVisitorTime, string VofficePlace)
        {
            // Stores a visit request and returns the inserted row through Add.
            return Add("TeamVisitor", "TeamVisitorPrimaryId", "TeamVisitorName, TeamVisitorEmail, TeamVisitorPhone, TeamVisitorMsg, TeamVisitorDate, TeamVisitorTime, VofficePlace", TeamVisitorName, TeamVisitorEmail, TeamVisitorPhone, TeamVisitorMsg, TeamVisitorDate, TeamVisitorTime, VofficePlace);
        }

        public DataSet ShowVisitorList()
        {
            return SqlHelper.GetDataSet("SELECT * FROM TeamVisitor ORDER BY TeamVisitorPrimaryId DESC");
        }

        public DataSet OfficeList(string OfficeName)
        {
            // Substring match on office name; an empty name matches every office whose name is not
            // null.
            return SqlHelper.GetDataSet("SELECT * FROM OfficeDetails WHERE OfficeName LIKE CONCAT('%', @p0, '%') ORDER BY OfficeName", OfficeName);
        }

        /// <summary>
        /// Saves the job through Save with JobId as the key, then selects the saved row by the
        /// returned id. The eighteen values bind in order to the eighteen listed columns,
        /// websitetype landing in WebsitePrimaryId.
        /// </summary>
        public DataSet PostJob(int jobId, string PostJobname, string totalvacancies, string response, string report, string designation, string requirement, string work_schedule, string perk, string date, string Max_Salary, string Min_Salary, string officenamen, string PostJobDescription, string experience, string qualification, string Job_overview, string jobType, string websitetype)
        {
            return SqlHelper.GetDataSet("SELECT * FROM JobVacancies WHERE JobId = @p0", Save("JobVacancies", "JobId", "PostJobName, TotalVacancies, Responsibility, ReportTo, Designation, Requirement, WorkSchedule, Perk, PostDate, MaxSalary, MinSalary, OfficeName, PostJobDescription, Experience, Qualification, JobOverview, JobType, WebsitePrimaryId", jobId, PostJobname, totalvacancies, response, report, designation, requirement, work_schedule, perk, date, Max_Salary, Min_Salary, officenamen, PostJobDescription, experience, qualification, Job_overview, jobType, websitetype));
        }

        public DataSet bindofficeDetailforjob()
        {
            return SqlHelper.GetDataSet("SELECT OfficeDetailsPrimaryId, OfficeName FROM OfficeDetails ORDER BY OfficeName");
        }

        public DataSet bindJobVacanciesforjob()
        {
            return SqlHelper.GetDataSet("SELECT JobId, PostJobName, OfficeName, TotalVacancies FROM JobVacancies ORDER BY JobId DESC");
        }

        public DataSet Jobdescription(string jobid)
        {
            return SqlHelper.GetDataSet("SELECT * FROM JobVacancies WHERE JobId = @p0", jobid);
        }

        public DataSet Jobdescriptionforwebsite(string websitename)
        {
            // Jobs of the website whose WebsiteName equals the given text exactly.
            return SqlHelper.GetDataSet("SELECT j.* FROM JobVacancies j JOIN Website w ON w.WebsitePrimaryId = j.WebsitePrimaryId WHERE w.WebsiteName = @p0 ORDER BY j.JobId DESC", websitename);
        }

        public DataSet SubmitPostJobByUser(string userName, string UserEmail, string UserPhone, string userMsg, string post, string offce, string resume, string ScheduleDate, string ScheduleTime)
        {
            // Stores a job application and returns the inserted row.
            return Add("JobApplied", "JobAppliedPrimaryId", "UserName, UserEmail, UserPhone, UserMsg, Post, Office, Resume, ScheduleDate, ScheduleTime", userName, UserEmail, UserPhone, userMsg, post, offce, resume, ScheduleDate, ScheduleTime);
        }

        public DataSet Bindjobappliedstudent()
        {
            return SqlHelper.GetDataSet("SELECT * FROM JobApplied ORDER BY JobAppliedPrimaryId DESC");
        }

        public DataSet Bindjobappliedwebsite(string websiteid)
        {
            // Applications are tied to jobs by matching Post against PostJobName text, not by id,
            // so renaming a job detaches earlier applications from this list.
            return SqlHelper.GetDataSet("SELECT a.* FROM JobApplied a JOIN JobVacancies j ON j.PostJobName = a.Post WHERE j.WebsitePrimaryId = @p0 ORDER BY a.JobAppliedPrimaryId DESC", websiteid);
        }

        public DataSet ShowJobappliedstudent()
        {
            // LEFT JOIN on the post name: applications with no matching job still appear with null
            // job columns, and two jobs sharing a name repeat the application.
            return SqlHelper.GetDataSet("SELECT a.*, j.JobId, j.Designation, j.JobType FROM JobApplied a LEFT JOIN JobVacancies j ON j.PostJobName = a.Post ORDER BY a.JobAppliedPrimaryId DESC");
        }

        /// <summary>
        /// This overload and the next delete the same row, taking the id as a string or an int.
        /// </summary>
        public DataSet DeleteApppliedData(string id)
        {
            return SqlHelper.GetDataSet("DELETE FROM JobApplied WHERE JobAppliedPrimaryId = @p0", id);
        }

        public DataSet DeleteAppliedStudentData(int id)
        {
            return SqlHelper.GetDataSet("DELETE FROM JobApplied WHERE JobAppliedPrimaryId = @p0", id);
        }

        public int InsertUpdateMedia(string MediaChanelName, string MediaChanelLogo, string MediaChenelIdint)
        {
            // Upserts a channel through Save and reports 1 for any non-null result, which is the
            // given id after an update or the new identity after an insert.
            return Save("MediaChannel", "MediaChannelID", "MediaChanelName, MediaChanelLogo", MediaChenelIdint, MediaChanelName, MediaChanelLogo) == null ? 0 : 1;
        }

        public DataSet ShowAlreadyAddedMedia()
        {
            return SqlHelper.GetDataSet("SELECT * FROM MediaChannel ORDER BY MediaChannelID DESC");
        }

        public DataSet MediaLogo()
        {
            return SqlHelper.GetDataSet("SELECT MediaChannelID, MediaChanelName, MediaChanelLogo FROM MediaChannel WHERE MediaChanelLogo IS NOT NULL");
        }

        public DataSet BindMediaChanelName()
        {
            return SqlHelper.GetDataSet("SELECT MediaChannelID, MediaChanelName FROM MediaChannel ORDER BY MediaChanelName");
        }

        public int InsertUpdateMediaMentions(string MediaHeadline, int MediaChanelName, string MediaUrl, string MediamentionId)
        {
            // Same pattern for a mention; MediaChanelName is an int holding the channel id and
            // fills MediaChannelID.
            return Save("MediaMention", "MediaMentionId", "MediaHeadline, MediaChannelID, MediaUrl", MediamentionId, MediaHeadline, MediaChanelName, MediaUrl) == null ? 0 : 1;
        }

        public DataSet ShowAlreadyAddedMediaMentions()
        {
            return SqlHelper.GetDataSet("SELECT m.*, c.MediaChanelName, c.MediaChanelLogo FROM MediaMention m LEFT JOIN MediaChannel c ON c.MediaChannelID = m.MediaChannelID ORDER BY m.MediaMentionId DESC");
        }

        public DataSet ShowAlreadyAddedMediaMentions(string MediaChannelID)
        {
            // Inner join, so only mentions of an existing channel with this id are listed.
            return SqlHelper.GetDataSet("SELECT m.*, c.MediaChanelName, c.MediaChanelLogo FROM MediaMention m JOIN MediaChannel c ON c.MediaChannelID = m.MediaChannelID WHERE m.MediaChannelID = @p0 ORDER BY m.MediaMentionId DESC", MediaChannelID);
        }

        public DataSet DeleteAddedMediaMention(string id)
        {
            return SqlHelper.GetDataSet("DELETE FROM MediaMention WHERE MediaMentionId = @p0", id);
        }

        public DataSet Enquiry(string FirstName, string LastName, string Email, string Phone, string PrefCountry, string Course, string prefyear)
        {
            // Stores a general enquiry and returns it through Add.
            return Add("Enquiry", "EnquiryPrimaryId", "FirstName, LastName, EmailID, Phone, PrefCountry, Course, PrefYear", FirstName, LastName, Email, Phone, PrefCountry, Course, prefyear);
        }

        public DataSet Bindenquirylist()
        {
            return SqlHelper.GetDataSet("SELECT * FROM Enquiry ORDER BY EnquiryPrimaryId DESC");
        }

        public DataSet InsertIntoTableReferFrndEnquiryPopUp(string strfrdName, string strfrdEmailID, string strfrdMobileNumber, string strUseremail)
        {
            return Add("ReferFrndEnquiryPopUp", "ReferFrndEnquiryPopUpPrimaryId", "FrdName, FrdEmailID, FrdMobileNumber, UserEmail", strfrdName, strfrdEmailID, strfrdMobileNumber, strUseremail);
        }

        public DataSet BindReferAfriendlist()
        {
            return SqlHelper.GetDataSet("SELECT * FROM ReferFrndEnquiryPopUp ORDER BY ReferFrndEnquiryPopUpPrimaryId DESC");
        }

        /// <summary>
        /// DownloadEmail holds two kinds of rows: country PDF downloads set
        /// CountryDetailsPrimaryId, while the newsletter signup below leaves it NULL. The list,
        /// count and seen methods tell them apart by that column.
        /// </summary>
        public DataSet InsertDownlaodEmail(string Countryid, string DownloadEmail)
        {
            return Add("DownloadEmail", "DownloadEmailPrimaryId", "CountryDetailsPrimaryId, EmailID", Countryid, DownloadEmail);
        }

        public DataSet InsertNewsLetterAndPlanemail(string Name, string EmailType, string phoneno, string EmailId)
        {
            return Add("DownloadEmail", "DownloadEmailPrimaryId", "Name, EmailType, PhoneNo, EmailID", Name, EmailType, phoneno, EmailId);
        }

        public DataSet BindDownloadEmail()
        {
            // Rows without a country, which are the entries written by
            // InsertNewsLetterAndPlanemail.
            return SqlHelper.GetDataSet("SELECT * FROM DownloadEmail WHERE CountryDetailsPrimaryId IS NULL ORDER BY DownloadEmailPrimaryId DESC");
        }

        public DataSet BindCountryPdfEmail()
        {
            // Rows with a country, joined to its name; the inner join drops any whose country row
            // is missing.
            return SqlHelper.GetDataSet("SELECT d.*, c.CountryName FROM DownloadEmail d JOIN CountryDetails c ON c.CountryDetailsPrimaryId = d.CountryDetailsPrimaryId ORDER BY d.DownloadEmailPrimaryId DESC");
        }

        public DataSet downloadpdf()
        {
            // PDF downloads with document and student details, both joins optional.
            return SqlHelper.GetDataSet("SELECT w.*, d.PdfDetailName, s.FirstName, s.LastName, s.EmailID FROM PdfDownload w LEFT JOIN PdfDetails d ON d.PdfDetailsPrimaryId = w.PdfDetailsPrimaryId LEFT JOIN StudentDetails s ON s.StudentDetailsPrimaryId = w.StudentDetailsPrimaryId ORDER BY w.PdfDownloadPrimaryId DESC");
        }

        public DataSet BindClicktocall()
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentCallDetails ORDER BY StudentCallDetailsPrimaryId DESC");
        }

        public DataSet BindGetGuidance()
        {
            return SqlHelper.GetDataSet("SELECT * FROM GetGuidanceEnquiry ORDER BY GetGuidanceEnquiryPrimaryId DESC");
        }

        public DataSet BindContactUs()
        {
            return SqlHelper.GetDataSet("SELECT * FROM ContactUs ORDER BY ContactUsPrimaryId DESC");
        }

        /// <summary>
        /// Writes one IndexEnquiry row per row of countryid, using each row's first column as the
        /// country id, then returns every row stored for this email, including rows from earlier
        /// calls. An empty table inserts nothing and only returns the earlier rows.
        /// </summary>
        public DataSet insertindex(string tab1, string tab2, string tab3, string tab4, string emailid, DataTable countryid)
        {
            foreach (DataRow row in countryid.Rows)
                SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("IndexEnquiry", "Tab1, Tab2, Tab3, Tab4, EmailID, CountryDetailsPrimaryId"), tab1, tab2, tab3, tab4, emailid, row[0]);
            return SqlHelper.GetDataSet("SELECT * FROM IndexEnquiry WHERE EmailID = @p0 ORDER BY IndexEnquiryPrimaryId", emailid);
        }

        public DataSet Countrytool(string subject, string level, string budget, string email)
        {
            // One batch: the INSERT stores all four answers, then the SELECT lists countries with
            // at least one course whose name contains @p0. Only the subject filters the list, and
            // DISTINCT collapses the many matching courses of a country into one row.
            return SqlHelper.GetDataSet(SqlHelper.InsertSql("CountryTool", "Subject, CourseLevel, Budget, EmailID") + "; SELECT DISTINCT c.CountryDetailsPrimaryId, c.CountryName FROM CountryDetails c JOIN UniversityDetails u ON u.CountryDetailsPrimaryId = c.CountryDetailsPrimaryId JOIN UniversityOfferCourses o ON o.UniversityDetailsPrimaryId = u.UniversityDetailsPrimaryId WHERE o.CourseName LIKE CONCAT('%', @p0, '%') ORDER BY c.CountryName", subject, level, budget, email);
        }

        public DataSet ServiceForOnlineTest(string Name, string Email, string Phone, string Course, string URL)
        {
            // The three service forms share AbroadServices; each stores its own subset of columns,
            // and every row gets the URL passed in.
            return Add("AbroadServices", "AbroadServicesPrimaryId", "Name, EmailID, Phone, Course, URL", Name, Email, Phone, Course, URL);
        }

        public DataSet Serviceinsurance(string StudentName, string Email, string Phone, string CountryName, string URL)
        {
            return Add("AbroadServices", "AbroadServicesPrimaryId", "Name, EmailID, Phone, CountryName, URL", StudentName, Email, Phone, CountryName, URL);
        }

        public DataSet ServiceAccomodation(string StudentName, string Email, string Phone, string CountryName, string CityName, string URL)
        {
            return Add("AbroadServices", "AbroadServicesPrimaryId", "Name, EmailID, Phone, CountryName, CityName, URL", StudentName, Email, Phone, CountryName, CityName, URL);
        }

        public void MivaTiaEducationLoan(string StudentName, string Email, string Phone, string UniversityName, string LoanAmount)
        {
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("EducationLoan", "StudentName, EmailID, Phone, UniversityName, LoanAmount"), StudentName, Email, Phone, UniversityName, LoanAmount);
        }

        public DataSet EducationLoan()
        {
            return SqlHelper.GetDataSet("SELECT * FROM EducationLoan ORDER BY EducationLoanPrimaryId DESC");
        }

        public DataSet BindAbroadservices()
        {
            return SqlHelper.GetDataSet("SELECT * FROM AbroadServices ORDER BY AbroadServicesPrimaryId DESC");
        }

        public DataSet visapriceinformation(string countryid)
        {
            // Visa price of one country by id.
            return SqlHelper.GetDataSet("SELECT CountryDetailsPrimaryId, CountryName, VisaPrice FROM CountryDetails WHERE CountryDetailsPrimaryId = @p0", countryid);
        }

        public void Insertvisaguidancedetail(string studentid, string visaprice, string countryid, string universityname, string paymentstatus)
        {
            // Records a visa guidance purchase with the payment status as given.
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("VisaGuidanceDetail", "StudentDetailsPrimaryId, VisaPrice, CountryDetailsPrimaryId, UniversityName, PaymentStatus"), studentid, visaprice, countryid, universityname, paymentstatus);
        }

        public DataSet Getvisadetail(string filtervalue)
        {
            // Substring search on country name returning visa price and description.
            return SqlHelper.GetDataSet("SELECT CountryDetailsPrimaryId, CountryName, VisaPrice, VisaDescription FROM CountryDetails WHERE CountryName LIKE CONCAT('%', @p0, '%') ORDER BY CountryName", filtervalue);
        }

        /// <summary>
        /// Each Count method reports unseen rows of its table as text, and each matching Update
        /// method marks the same table's rows seen, resetting that count to '0'.
        /// </summary>
        public string CountEnquiryList()
        {
            return New("Enquiry");
        }

        public string CountReferStuList()
        {
            return New("ReferFrndEnquiryPopUp");
        }

        public string CountAllVisitorList()
        {
            return New("TeamVisitor");
        }

        public string CountAllJobApplied()
        {
            return New("JobApplied");
        }

        public DataSet UpdateEnquiryCount()
        {
            return Seen("Enquiry");
        }

        public DataSet UpdateReferStuCount()
        {
            return Seen("ReferFrndEnquiryPopUp");
        }

        public string CountSignUpList()
        {
            return New("StudentDetails");
        }

        public DataSet UpdateSignUpStuCount()
        {
            return Seen("StudentDetails");
        }

        public string CountPaymentlist()
        {
            return New("PayuPayment");
        }

        public DataSet UpdatePayment()
        {
            return Seen("PayuPayment");
        }

        public string CountcallDetailslist()
        {
            return New("StudentCallDetails");
        }

        public DataSet UpdateCalldetails()
        {
            return Seen("StudentCallDetails");
        }

        public string CountAStudentsList()
        {
            return New("StudentApplyNow");
        }

        public DataSet UpdateAppliedStudents()
        {
            return Seen("StudentApplyNow");
        }

        public DataSet UpdateVisitorsList()
        {
            return Seen("TeamVisitor");
        }

        public DataSet UpdateAllJobApplier()
        {
            return Seen("JobApplied");
        }

        public DataSet UpdateTblStudentEnquiry()
        {
            return Seen("tblStudentEnquiry");
        }

        public DataSet UpdateToDoDetail()
        {
            return Seen("ToDo");
        }

        public string CountToDos()
        {
            return New("ToDo");
        }

        public string CountConversations()
        {
            return New("Conversation");
        }

        public DataSet UpdateConversations()
        {
            return Seen("Conversation");
        }

        public string CountlblGetGuidance()
        {
            return New("GetGuidanceEnquiry");
        }

        public string CountRefferalStudent()
        {
            return New("RefralFrnd");
        }

        public string CountUniversityClaims()
        {
            return New("UniversityClaims");
        }

        public string CountlblStudentEnquiry()
        {
            return New("tblStudentEnquiry");
        }

        public string downloadpdfemail()
        {
            // Counts only country download rows, the same condition UpdateDownloadpdfEmailt uses
            // when marking them seen.
            return New("DownloadEmail", " AND CountryDetailsPrimaryId IS NOT NULL");
        }

        public DataSet UpdateGetGuidance()
        {
            return Seen("GetGuidanceEnquiry");
        }

        public DataSet UpdateTblStudentRefferalList()
        {
            return Seen("RefralFrnd");
        }

        public DataSet UpdateUniversityClaimList()
        {
            return Seen("UniversityClaims");
        }

        public DataSet UpdateDownloadpdfEmailt()
        {
            return Seen("DownloadEmail", " AND CountryDetailsPrimaryId IS NOT NULL");
        }

        public DataSet BindUniversityClaims()
        {
            return SqlHelper.GetDataSet("SELECT c.*, u.UniversityName FROM UniversityClaims c LEFT JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = c.UniversityDetailsPrimaryId ORDER BY c.UniversityClaimsPrimaryId DESC");
        }

        public void InsertorUpdateTodo(string ToDoDetailsPrimaryID, string strSubject, string strDescrition, string strResponsible, string strResponsibleType, string strParticipant, string strParticipantType, string strObserver, string strObserverType, string strPriority, string strDocsRequired, string strUploadedDocs, string strUploadedDocsFile, string strStatus, string strDeadLine, string strCreatedBy, string strModifiedBy, string strModifiedDate)
        {
            Save("ToDo", "ToDoPrimaryId", "Subject, Description, Responsible, ResponsibleType, Participant, ParticipantType, Observer, ObserverType, Priority, DocsRequired, UploadDocs, UploadDocsFile, Status, Deadline, CreatedBy, ModifiedBy, ModifiedDate", ToDoDetailsPrimaryID, strSubject, strDescrition, strResponsible, strResponsibleType, strParticipant, strParticipantType, strObserver, strObserverType, strPriority, strDocsRequired, strUploadedDocs, strUploadedDocsFile, strStatus, strDeadLine, strCreatedBy, strModifiedBy, strModifiedDate);
        }

        public DataSet ShowToDoList()
        {
            return SqlHelper.GetDataSet("SELECT * FROM ToDo ORDER BY ToDoPrimaryId DESC");
        }

        public DataSet IncompleteShowToDoList()
        {
            // Anything not exactly 'Completed', NULL status included through COALESCE, ordered by
            // deadline so the nearest comes first; NULL deadlines sort first under ascending
            // order.
            return SqlHelper.GetDataSet("SELECT * FROM ToDo WHERE COALESCE(Status, '') <> 'Completed' ORDER BY Deadline");
        }

        public DataSet CompleteShowToDoList()
        {
            return SqlHelper.GetDataSet("SELECT * FROM ToDo WHERE Status = 'Completed' ORDER BY ToDoPrimaryId DESC");
        }

        public DataSet allShowToDoList()
        {
            // Three tables in one DataSet: to-dos, then all participants, then all observers, for
            // the caller to match by to-do id.
            return SqlHelper.GetDataSet("SELECT * FROM ToDo ORDER BY ToDoPrimaryId DESC; SELECT * FROM ToDoParticipants; SELECT * FROM ToDoObservers");
        }

        public DataSet Counselortodolist(string counsellorid)
        {
            // To-dos where the counselor is responsible, the creator, or a listed participant; the
            // IN subquery returns each to-do once even with several participant rows, where a join
            // would repeat it.
            return SqlHelper.GetDataSet("SELECT * FROM ToDo WHERE Responsible = @p0 OR CreatedBy = @p0 OR ToDoPrimaryId IN (SELECT ToDoPrimaryId FROM ToDoParticipants WHERE ParticipantId = @p0) ORDER BY ToDoPrimaryId DESC", counsellorid);
        }

        public DataSet UniversityAdmintodolist(string UniversityAdminDetailsPrimaryId)
        {
            // ForUniversity is compared as text against the admin's university id cast to
            // NVARCHAR, so it has to hold that id written plainly: '42' matches university 42,
            // '042' does not.
            return SqlHelper.GetDataSet("SELECT t.* FROM ToDo t JOIN UniversityAdminDetails a ON CAST(a.UniversityDetailsPrimaryId AS NVARCHAR(MAX)) = t.ForUniversity WHERE a.UniversityAdminDetailsPrimaryId = @p0 ORDER BY t.ToDoPrimaryId DESC", UniversityAdminDetailsPrimaryId);
        }

        public DataSet DeleteToDoFromAdminPanel(short DelToDo)
        {
            // Removes documents, participants and observers first and the to-do last, so no child
            // row is left pointing at a deleted to-do.
            return SqlHelper.GetDataSet("DELETE FROM ToDoDocuments WHERE ToDoPrimaryId = @p0; DELETE FROM ToDoParticipants WHERE ToDoPrimaryId = @p0; DELETE FROM ToDoObservers WHERE ToDoPrimaryId = @p0; DELETE FROM ToDo WHERE ToDoPrimaryId = @p0", DelToDo);
        }

        public DataSet GetCommentForToDo(int ToDoId)
        {
            return SqlHelper.GetDataSet("SELECT ToDoPrimaryId, Subject, Status, StudentComment FROM ToDo WHERE ToDoPrimaryId = @p0", ToDoId);
        }

        public DataSet BindDocumentList(string DocName)
        {
            return SqlHelper.GetDataSet("SELECT * FROM ToDoDocuments WHERE DocumentName LIKE CONCAT('%', @p0, '%')", DocName);
        }

        public DataSet SelectDocumentToDownload(string stdId)
        {
            // Documents of to-dos whose Responsible value equals the student id.
            return SqlHelper.GetDataSet("SELECT d.*, t.Subject FROM ToDoDocuments d JOIN ToDo t ON t.ToDoPrimaryId = d.ToDoPrimaryId WHERE t.Responsible = @p0", stdId);
        }

        public int AddNewTeacher(byte IsActive, byte RolesPrimaryId, string RoleName, string LoginType, string Name, string LoginName, string LoginPassword, string ImagePath, byte TotalNumberOfStudents, DateTime AssignStudentDateTime, string CreateUser, string CreateDate, string ModifyUser, string ModifyDate, string WizIqTecherId)
        {
            // Inserts a counselor with values bound by position; LoginPassword goes into Password
            // and ImagePath into CounselorImagePath.
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("CounselorDetails", "IsActive, RolesPrimaryId, RoleName, LoginType, Name, LoginName, Password, CounselorImagePath, TotalNumberOfStudents, AssignStudentDateTime, CreateUser, CreateDate, ModifyUser, ModifyDate, WizIqTeacherId"), IsActive, RolesPrimaryId, RoleName, LoginType, Name, LoginName, LoginPassword, ImagePath, TotalNumberOfStudents, AssignStudentDateTime, CreateUser, CreateDate, ModifyUser, ModifyDate, WizIqTecherId);
        }

        public int UpdateCounsellor(string RoleName, string LoginType, string name, string LoginName, string LoginPassword, string Mobile, string WizIqTecherId)
        {
            // Updates by LoginName, bound as @p6 after the six changed columns; the login name
            // itself is not changed, and every row with that login name is updated.
            return SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("CounselorDetails", "RoleName, LoginType, Name, Password, MobileNumber, WizIqTeacherId") + " WHERE LoginName = @p6", RoleName, LoginType, name, LoginPassword, Mobile, WizIqTecherId, LoginName);
        }

        public int insertCounsellingScheduleLib(string Status, string StudentID, string CounselorDetailsPrimaryId, string CounsellingTypeID, DateTime CounsellingStartTime, DateTime CounsellingEndTime, string Description, string CreateUser, string CounsellingCheckList, string CounsellingPaymentID, string ClassID, string PerenterUrl, string CoPerenterUrl, string RecordingUrl, string AttendeeUrl, string classStatus)
        {
            // Stores a scheduled session with its class URLs; the sixteen values map in order onto
            // the sixteen columns.
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("CounsellingSchedule", "Status, StudentDetailsPrimaryId, CounselorDetailsPrimaryId, CounsellingTypeID, CounsellingStartTime, CounsellingEndTime, Description, CreateUser, CounsellingCheckList, CounsellingPaymentID, ClassID, PresenterUrl, CoPresenterUrl, RecordingUrl, AttendeeUrl, ClassStatus"), Status, StudentID, CounselorDetailsPrimaryId, CounsellingTypeID, CounsellingStartTime, CounsellingEndTime, Description, CreateUser, CounsellingCheckList, CounsellingPaymentID, ClassID, PerenterUrl, CoPerenterUrl, RecordingUrl, AttendeeUrl, classStatus);
        }

        public DataSet ShowCounsellingDeatils()
        {
            // All sessions, latest start first; StudentName holds only the first name.
            return SqlHelper.GetDataSet("SELECT s.*, st.FirstName AS StudentName, c.Name AS CounselorName FROM CounsellingSchedule s LEFT JOIN StudentDetails st ON st.StudentDetailsPrimaryId = s.StudentDetailsPrimaryId LEFT JOIN CounselorDetails c ON c.CounselorDetailsPrimaryId = s.CounselorDetailsPrimaryId ORDER BY s.CounsellingStartTime DESC");
        }

        public DataSet DeleteCounsellingRow(string id)
        {
            return SqlHelper.GetDataSet("DELETE FROM CounsellingSchedule WHERE CounsellingSchedulePrimaryId = @p0", id);
        }

        public DataSet BindCounselorName()
        {
            return SqlHelper.GetDataSet("SELECT CounselorDetailsPrimaryId, Name FROM CounselorDetails WHERE IsActive = 1 ORDER BY Name");
        }

        public DataSet BindCounselorNameadmin(string Counsellorid)
        {
            return SqlHelper.GetDataSet("SELECT CounselorDetailsPrimaryId, Name FROM CounselorDetails WHERE CounselorDetailsPrimaryId = @p0", Counsellorid);
        }

        public DataSet BindCounselorNameByCounsellingType(string RoleName)
        {
            // Active counselors whose RoleName equals the given text.
            return SqlHelper.GetDataSet("SELECT CounselorDetailsPrimaryId, Name FROM CounselorDetails WHERE RoleName = @p0 AND IsActive = 1 ORDER BY Name", RoleName);
        }

        public DataSet BindCounsellorName()
        {
            return SqlHelper.GetDataSet("SELECT CounselorDetailsPrimaryId, Name, LoginName, RoleName, IsActive FROM CounselorDetails ORDER BY Name");
        }

        public DataSet BindCounsellorType()
        {
            return SqlHelper.GetDataSet("SELECT CounsellingDetailsPrimaryId, CounsellingName FROM CounsellingDetails ORDER BY CounsellingName");
        }

        public DataSet BindCounsellorTypeID(int Counselling_type)
        {
            // The int is passed as text, the form CounselorDetailsforCounselling also compares
            // CounsellingType in.
            return SqlHelper.GetDataSet("SELECT CounselorDetailsPrimaryId, Name FROM CounselorDetails WHERE CounsellingType = @p0 AND IsActive = 1 ORDER BY Name", Counselling_type.ToString());
        }

        public DataSet GetCounselorTypeName(string CounselorTypeid)
        {
            return SqlHelper.GetDataSet("SELECT CounsellingName FROM CounsellingDetails WHERE CounsellingDetailsPrimaryId = @p0", CounselorTypeid);
        }

        public DataSet GetCounsellorDetailswithiD(string id)
        {
            return SqlHelper.GetDataSet("SELECT * FROM CounselorDetails WHERE CounselorDetailsPrimaryId = @p0", id);
        }

        public DataSet GetCounselorDetail(string id)
        {
            return SqlHelper.GetDataSet("SELECT CounselorDetailsPrimaryId, Name, EmailID, MobileNumber, CounselorImagePath, RoleName FROM CounselorDetails WHERE CounselorDetailsPrimaryId = @p0", id);
        }

        public DataSet GetCounsellorNameAndPassowrd(string id)
        {
            return SqlHelper.GetDataSet("SELECT LoginName, Password FROM CounselorDetails WHERE CounselorDetailsPrimaryId = @p0", id);
        }

        public DataSet GetStudentNameForWiz(string id)
        {
            return SqlHelper.GetDataSet("SELECT StudentDetailsPrimaryId, FirstName, LastName, EmailID FROM StudentDetails WHERE StudentDetailsPrimaryId = @p0", id);
        }

        public DataSet GetStudentNameForWiz()
        {
            return SqlHelper.GetDataSet("SELECT StudentDetailsPrimaryId, FirstName, LastName, EmailID FROM StudentDetails ORDER BY FirstName");
        }

        public DataSet CounselorDetailsforstudent(string StudentId)
        {
            // The counselor assigned through StudentDetails.CounselorDetailsPrimaryId; empty when
            // none is assigned.
            return SqlHelper.GetDataSet("SELECT c.* FROM CounselorDetails c JOIN StudentDetails s ON s.CounselorDetailsPrimaryId = c.CounselorDetailsPrimaryId WHERE s.StudentDetailsPrimaryId = @p0", StudentId);
        }

        public DataSet CounselorDetailsforCounselling(string Counsellorid)
        {
            // Joins the counselor's CounsellingType text to CounsellingDetails by casting the
            // numeric id to NVARCHAR; a counselor whose type text matches no id keeps its row with
            // null counselling columns.
            return SqlHelper.GetDataSet("SELECT c.*, d.CounsellingDetailsPrimaryId, d.CounsellingName, d.CounsellingCost FROM CounselorDetails c LEFT JOIN CounsellingDetails d ON CAST(d.CounsellingDetailsPrimaryId AS NVARCHAR(MAX)) = c.CounsellingType WHERE c.CounselorDetailsPrimaryId = @p0", Counsellorid);
        }

        public DataSet UpdateStudentCounsellor(string Counsellorid, string studentid)
        {
            // Reassigns a student's counselor by overwriting the link on the student row.
            return SqlHelper.GetDataSet("UPDATE StudentDetails SET CounselorDetailsPrimaryId = @p0 WHERE StudentDetailsPrimaryId = @p1", Counsellorid, studentid);
        }

        public DataSet bindStudentLatestCounsellingId(string studentid)
        {
            // Newest session id of the student, judged by primary key.
            return SqlHelper.GetDataSet("SELECT TOP 1 CounsellingSchedulePrimaryId FROM CounsellingSchedule WHERE StudentDetailsPrimaryId = @p0 ORDER BY CounsellingSchedulePrimaryId DESC", studentid);
        }

        public DataSet Checkfeedbackdatabystudent(string studentid)
        {
            return SqlHelper.GetDataSet("SELECT * FROM CounsellingFeedback WHERE StudentDetailsPrimaryId = @p0", studentid);
        }

        public DataSet BindLeaveData()
        {
            // Leave periods, latest start first, with the counselor name where found.
            return SqlHelper.GetDataSet("SELECT l.*, c.Name FROM CounselorLeave l LEFT JOIN CounselorDetails c ON c.CounselorDetailsPrimaryId = l.CounselorDetailsPrimaryId ORDER BY l.LeaveStartDate DESC");
        }

        public DataSet GetStudentDetails(string studentid)
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentDetails WHERE StudentDetailsPrimaryId = @p0", studentid);
        }

        public DataSet BindStudentName()
        {
            return SqlHelper.GetDataSet("SELECT StudentDetailsPrimaryId, FirstName, LastName FROM StudentDetails ORDER BY FirstName");
        }

        public DataSet BindStudentNameadmin(string Counsellorid)
        {
            return SqlHelper.GetDataSet("SELECT StudentDetailsPrimaryId, FirstName, LastName FROM StudentDetails WHERE CounselorDetailsPrimaryId = @p0 ORDER BY FirstName", Counsellorid);
        }

        public DataSet BindStudentDetails(string id)
        {
            return SqlHelper.GetDataSet("SELECT s.*, c.Name AS CounselorName FROM StudentDetails s LEFT JOIN CounselorDetails c ON c.CounselorDetailsPrimaryId = s.CounselorDetailsPrimaryId WHERE s.StudentDetailsPrimaryId = @p0", id);
        }

        public DataSet GetStudentCompleteDetails()
        {
            return SqlHelper.GetDataSet("SELECT s.*, c.Name AS CounselorName FROM StudentDetails s LEFT JOIN CounselorDetails c ON c.CounselorDetailsPrimaryId = s.CounselorDetailsPrimaryId ORDER BY s.StudentDetailsPrimaryId DESC");
        }

        public DataSet BindSignUpIPAddress()
        {
            // Sign-up and sign-in addresses share StudentIpAddress and are told apart by
            // AddressType.
            return SqlHelper.GetDataSet("SELECT a.*, s.FirstName, s.EmailID FROM StudentIpAddress a LEFT JOIN StudentDetails s ON s.StudentDetailsPrimaryId = a.StudentDetailsPrimaryId WHERE a.AddressType = 'SignUp' ORDER BY a.CreateDate DESC");
        }

        public DataSet BindSignInIPAddress()
        {
            return SqlHelper.GetDataSet("SELECT a.*, s.FirstName, s.EmailID FROM StudentIpAddress a LEFT JOIN StudentDetails s ON s.StudentDetailsPrimaryId = a.StudentDetailsPrimaryId WHERE a.AddressType = 'SignIn' ORDER BY a.CreateDate DESC");
        }

        public void deleteolduseractivity()
        {
            // Prunes activity older than three months before the application's local clock;
            // AddMonths clamps to the target month's last day, so a call on a 31st can give a
            // cutoff on the 30th or earlier.
            SqlHelper.ExecuteNonQuery("DELETE FROM UserActivity WHERE CreateDate < @p0", DateTime.Now.AddMonths(-3));
        }

        public DataSet getUniversityAndApplication(string StudentDetailsPrimaryId, string strUniversityid)
        {
            // The student's application to one university, with that university's logo.
            return SqlHelper.GetDataSet("SELECT a.*, u.LogoImagePath FROM StudentApplyNow a JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = a.UniversityDetailsPrimaryId WHERE a.StudentDetailsPrimaryId = @p0 AND a.UniversityDetailsPrimaryId = @p1", StudentDetailsPrimaryId, strUniversityid);
        }

        public DataSet getStudentTimeline(string ApplicationId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentApplyNow WHERE StudentApplyNowPrimaryId = @p0; SELECT * FROM ToDo WHERE ApplyNowId = @p0 ORDER BY CreateDate", ApplicationId);
        }

        public DataSet Updateapplynowstatus(string Applystatus, DateTime Applypaydate, string paystatus, string StudentId, string Universityid)
        {
            // Sets status, pay date and pay status on the student's application for that
            // university; the last two arguments become the WHERE keys.
            return ApplyNow("ApplicationStatus, ApplyPayDate, PayStatus", Applystatus, Applypaydate, paystatus, StudentId, Universityid);
        }

        public DataSet Updateapplynowsop(string SOP, string Studentid, string Universityid)
        {
            return ApplyNow("SOP", SOP, Studentid, Universityid);
        }

        public DataSet Updatelorforapplynow(string LOR1, string LOR2, string LOR3, string Studentid, string Universityid)
        {
            // Three LOR columns then student and university, so ApplyNow places the keys at @p3
            // and @p4.
            return ApplyNow("LOR1, LOR2, LOR3", LOR1, LOR2, LOR3, Studentid, Universityid);
        }

        public DataSet UpdateUniversityanswerforapplynow(string Univeranswer1, string Univeranswer2, string Studentid, string Universityid)
        {
            return ApplyNow("UniversityApplicationAnswer1, UniversityApplicationAnswer2", Univeranswer1, Univeranswer2, Studentid, Universityid);
        }

        public DataSet UpdateCourseanswerforapplynow(string Courseanswer1, string Courseanswer2, string Studentid, string Universityid)
        {
            return ApplyNow("CourseApplicationAnswer1, CourseApplicationAnswer2", Courseanswer1, Courseanswer2, Studentid, Universityid);
        }

        public void UpdateNofoUsesApplyNow(string StudentID, int ProductID)
        {
            // Adds one use to every package of the student that belongs to the product; COALESCE
            // starts a NULL count at 0, so the first use stores 1.
            SqlHelper.ExecuteNonQuery("UPDATE StudentPackageDetails SET NoOfUses = COALESCE(NoOfUses, 0) + 1 WHERE StudentDetailsPrimaryId = @p0 AND PackageId IN (SELECT PackageId FROM Packages WHERE ProductId = @p1)", StudentID, ProductID);
        }

        public int ShortlistingCountries(string StudentId, string ProductName)
        {
            // Counts the student's packages with the given package name, 0 when none.
            return Convert.ToInt32(SqlHelper.ExecuteScalar("SELECT COUNT(*) FROM StudentPackageDetails s JOIN Packages p ON p.PackageId = s.PackageId WHERE s.StudentDetailsPrimaryId = @p0 AND p.PackageName = @p1", StudentId, ProductName));
        }

        public DataSet PackageDatabyId(string PackageId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Packages WHERE PackageId = @p0", PackageId);
        }

        public DataSet PurchasePackagedetail(string studentid)
        {
            return SqlHelper.GetDataSet("SELECT s.*, p.PackageName, p.Price FROM StudentPackageDetails s JOIN Packages p ON p.PackageId = s.PackageId WHERE s.StudentDetailsPrimaryId = @p0 ORDER BY s.StudentPackageDetailsPrimaryId DESC", studentid);
        }

        public DataSet PackageDetailforApplyUniversity(string studentid, string UniversityId)
        {
            // Packages of the student that cover the given university through PackageUniversities.
            return SqlHelper.GetDataSet("SELECT s.*, p.PackageName FROM StudentPackageDetails s JOIN Packages p ON p.PackageId = s.PackageId JOIN PackageUniversities pu ON pu.PackageId = s.PackageId WHERE s.StudentDetailsPrimaryId = @p0 AND pu.UniversityDetailsPrimaryId = @p1", studentid, UniversityId);
        }

        public DataSet PurchasePackageProductdetail(string studentid)
        {
            return SqlHelper.GetDataSet("SELECT p.PackageId, p.PackageName, p.ProductId, s.NoOfUses FROM StudentPackageDetails s JOIN Packages p ON p.PackageId = s.PackageId WHERE s.StudentDetailsPrimaryId = @p0", studentid);
        }

        public int StudentDashBoardEnquiry(string StudentId, string CourseLevelId, string Subjectid, string CountryID)
        {
            // Adds a dashboard enquiry row; a student can have several, and UpdateStudentEnquiry
            // changes the country on all of them.
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("tblStudentEnquiry", "StudentDetailsPrimaryId, CourseLevelId, SubjectId, CountryDetailsPrimaryId"), StudentId, CourseLevelId, Subjectid, CountryID);
        }

        public int RecommendationReqest(string StudentId, string CourseLevelId, string SuggestOtherCountries, string Subjectid, string CountryID, string budget)
        {
            // Stores a recommendation request with the six values in column order.
            return SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("RecommendationRequest", "StudentDetailsPrimaryId, CourseLevelId, SuggestOtherCountries, SubjectId, CountryDetailsPrimaryId, Budget"), StudentId, CourseLevelId, SuggestOtherCountries, Subjectid, CountryID, budget);
        }

        public DataSet CheckStudentEnquiryid(string studentid)
        {
            return SqlHelper.GetDataSet("SELECT * FROM tblStudentEnquiry WHERE StudentDetailsPrimaryId = @p0", studentid);
        }

        public DataSet UpdateStudentEnquiry(string CountryId, string studentid)
        {
            return SqlHelper.GetDataSet("UPDATE tblStudentEnquiry SET CountryDetailsPrimaryId = @p0 WHERE StudentDetailsPrimaryId = @p1", CountryId, studentid);
        }

        public DataSet BindStudentDashboardEnquiry()
        {
            return SqlHelper.GetDataSet("SELECT e.*, s.FirstName, s.LastName, s.EmailID, c.CountryName FROM tblStudentEnquiry e LEFT JOIN StudentDetails s ON s.StudentDetailsPrimaryId = e.StudentDetailsPrimaryId LEFT JOIN CountryDetails c ON c.CountryDetailsPrimaryId = e.CountryDetailsPrimaryId ORDER BY e.tblStudentEnquiryPrimaryId DESC");
        }

        public DataSet RecommendationRequest()
        {
            return SqlHelper.GetDataSet("SELECT r.*, s.FirstName, s.LastName, s.EmailID, c.CountryName FROM RecommendationRequest r LEFT JOIN StudentDetails s ON s.StudentDetailsPrimaryId = r.StudentDetailsPrimaryId LEFT JOIN CountryDetails c ON c.CountryDetailsPrimaryId = r.CountryDetailsPrimaryId ORDER BY r.RecommendationRequestPrimaryId DESC");
        }

        public DataSet UniversityListPage()
        {
            return SqlHelper.GetDataSet("SELECT u.*, c.CountryName FROM UniversityDetails u LEFT JOIN CountryDetails c ON c.CountryDetailsPrimaryId = u.CountryDetailsPrimaryId WHERE u.IsActive = 1 ORDER BY u.UniversityName");
        }

        public DataSet UniversityListPageid(string UniversityId)
        {
            return SqlHelper.GetDataSet("SELECT u.*, c.CountryName FROM UniversityDetails u LEFT JOIN CountryDetails c ON c.CountryDetailsPrimaryId = u.CountryDetailsPrimaryId WHERE u.UniversityDetailsPrimaryId = @p0", UniversityId);
        }

        public DataSet CountryListPage()
        {
            return SqlHelper.GetDataSet("SELECT * FROM CountryDetails WHERE IsActive = 1 ORDER BY CountryName");
        }

        public DataSet CountryListPageExpenses()
        {
            return SqlHelper.GetDataSet("SELECT CountryDetailsPrimaryId, CountryName, LivingExpensesDescription, LivingExpenceInCityinIndianCurrency FROM CountryDetails WHERE IsActive = 1 ORDER BY CountryName");
        }

        public DataSet CountryListPagewithid(string Countryid)
        {
            return SqlHelper.GetDataSet("SELECT * FROM CountryDetails WHERE CountryDetailsPrimaryId = @p0", Countryid);
        }

        public DataSet CourseListPage()
        {
            // Only courses flagged IsClassified = 1, alphabetically, with the university name as
            // University.
            return SqlHelper.GetDataSet("SELECT o.*, u.UniversityName AS University" + CourseFrom + " WHERE o.IsClassified = 1 ORDER BY o.CourseName");
        }

        public DataSet CountryTopDetail(string CountryId)
        {
            // One country with its number of universities, counting every university regardless of
            // IsActive.
            return SqlHelper.GetDataSet("SELECT c.*, (SELECT COUNT(*) FROM UniversityDetails u WHERE u.CountryDetailsPrimaryId = c.CountryDetailsPrimaryId) AS UniversityCount FROM CountryDetails c WHERE c.CountryDetailsPrimaryId = @p0", CountryId);
        }

        public DataSet Topsixteenuniversity()
        {
            // Sixteen active universities with the most summed views across their UniversityView
            // rows; a university with no view rows has a NULL sum and, under DESC, follows every
            // viewed one. Equal totals fall back to name order.
            return SqlHelper.GetDataSet("SELECT TOP 16 u.*, c.CountryName FROM UniversityDetails u LEFT JOIN CountryDetails c ON c.CountryDetailsPrimaryId = u.CountryDetailsPrimaryId WHERE u.IsActive = 1 ORDER BY (SELECT SUM(v.NoOfViews) FROM UniversityView v WHERE v.UniversityDetailsPrimaryId = u.UniversityDetailsPrimaryId) DESC, u.UniversityName");
        }

        public DataSet CoursesbyUniversity(string universityid)
        {
            return SqlHelper.GetDataSet("SELECT * FROM UniversityOfferCourses WHERE UniversityDetailsPrimaryId = @p0 ORDER BY CourseName", universityid);
        }

        public DataSet UniversitiesCount()
        {
            // One row of three totals over whole tables, ignoring IsActive.
            return SqlHelper.GetDataSet("SELECT (SELECT COUNT(*) FROM UniversityDetails) AS Universities, (SELECT COUNT(*) FROM CountryDetails) AS Countries, (SELECT COUNT(*) FROM UniversityOfferCourses) AS Courses");
        }

        public int AddUniversity(string UniversityName, string CountryID, string CreatorID)
        {
            // Adds a university with only name, country and creator; UniversityIdThroughName finds
            // its id afterwards by exact name.
            return SqlHelper.ExecuteNonQuery("INSERT INTO UniversityDetails (UniversityName, CountryDetailsPrimaryId, CreateUser) VALUES (@p0, @p1, @p2)", UniversityName, CountryID, CreatorID);
        }

        public DataSet UniversityIdThroughName(string UniversityName)
        {
            return SqlHelper.GetDataSet("SELECT UniversityDetailsPrimaryId FROM UniversityDetails WHERE UniversityName = @p0", UniversityName);
        }

        public DataSet selectUniversityView(string universityid)
        {
            // Sums views across all rows of the university, 0 when it has none.
            return SqlHelper.GetDataSet("SELECT COALESCE(SUM(NoOfViews), 0) AS NoOfViews FROM UniversityView WHERE UniversityDetailsPrimaryId = @p0", universityid);
        }

        public DataSet updateUniversityIdview(string universityid, int NoOfViews)
        {
            // Overwrites the count when a row exists and returns an empty DataSet; otherwise
            // inserts the first row and returns what the INSERT produced.
            return SqlHelper.ExecuteNonQuery("UPDATE UniversityView SET NoOfViews = @p1 WHERE UniversityDetailsPrimaryId = @p0", universityid, NoOfViews) > 0 ? new DataSet() : SqlHelper.GetDataSet("INSERT INTO UniversityView (UniversityDetailsPrimaryId, NoOfViews) VALUES (@p0, @p1)", universityid, NoOfViews);
        }

        public DataSet BindUniversityClmnForComparison(string uniId)
        {
            // Comparison column for one university, including its course count.
            return SqlHelper.GetDataSet("SELECT u.UniversityDetailsPrimaryId, u.UniversityName, u.LogoImagePath, u.InstitutionType, u.FoundingYear, u.TotalEnrollment, c.CountryName, (SELECT COUNT(*) FROM UniversityOfferCourses o WHERE o.UniversityDetailsPrimaryId = u.UniversityDetailsPrimaryId) AS Courses FROM UniversityDetails u LEFT JOIN CountryDetails c ON c.CountryDetailsPrimaryId = u.CountryDetailsPrimaryId WHERE u.UniversityDetailsPrimaryId = @p0", uniId);
        }

        public DataSet BindCountrtyClmnForComparison(string CnId)
        {
            return SqlHelper.GetDataSet("SELECT c.CountryDetailsPrimaryId, c.CountryName, c.CountryCapital, c.CountryCurrency, c.Language, c.PartTimeJobAvailabilityYesOrNo, c.LivingExpenceInCityinIndianCurrency, c.VisaPrice, (SELECT COUNT(*) FROM UniversityDetails u WHERE u.CountryDetailsPrimaryId = c.CountryDetailsPrimaryId) AS Universities FROM CountryDetails c WHERE c.CountryDetailsPrimaryId = @p0", CnId);
        }

        public DataSet BindCourseClmnForComparison(string CoId)
        {
            return SqlHelper.GetDataSet("SELECT o.UniversityOfferCoursesPrimaryId, o.CourseName, o.CourseDuration, u.UniversityName AS University" + CourseFrom + " WHERE o.UniversityOfferCoursesPrimaryId = @p0", CoId);
        }

        public DataSet GetSubjectList(int pageindex, int pagesize)
        {
            // Pages subjects by name then id using Page; pageindex starts at 1.
            return SqlHelper.GetDataSet("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY s.SubjectName, s.SubjectDetailsPrimaryId) AS RowNumber, s.* FROM SubjectDetails s" + Page, pageindex, pagesize);
        }

        public DataSet GetSubjectDetail(string Subjectid)
        {
            return SqlHelper.GetDataSet("SELECT * FROM SubjectDetails WHERE SubjectDetailsPrimaryId = @p0", Subjectid);
        }

        public DataSet GetCourseData(string Courseid)
        {
            return SqlHelper.GetDataSet("SELECT o.*, u.UniversityName AS University" + CourseFrom + " WHERE o.UniversityOfferCoursesPrimaryId = @p0", Courseid);
        }

        public DataSet GetCourseListData(string DataId)
        {
            // Courses from the NewCourses table for one subject, joined to the university through
            // UniversityID.
            return SqlHelper.GetDataSet("SELECT c.*, u.UniversityName AS University FROM NewCourses c LEFT JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = c.UniversityID WHERE c.SubjectID = @p0 ORDER BY c.CourseName", DataId);
        }

        public DataSet GetCourseListDataByUniversities(string DataId)
        {
            return SqlHelper.GetDataSet("SELECT o.*, u.UniversityName AS University" + CourseFrom + " WHERE o.UniversityDetailsPrimaryId = @p0 ORDER BY o.CourseName", DataId);
        }

        public DataSet GetCourseList(int Pageindex, int pageSize)
        {
            // Unfiltered page of CourseRow rows.
            return SqlHelper.GetDataSet("SELECT * FROM (" + CourseRow + Page, Pageindex, pageSize);
        }

        public DataSet GetCourseListDatabyfilter(string filterid, string filtervalue, int Pageindex, int pageSize)
        {
            // Maps the filter id to a column by dropping the alias: 'CountryDetailsPrimaryId'
            // selects u.CountryDetailsPrimaryId, 'UniversityDetailsPrimaryId' selects
            // o.UniversityDetailsPrimaryId, and 'CourseName' selects o.CourseName.
            string column = Array.Find(CourseFilters, c => c.Substring(2) == filterid);
            // Any other id stops here before a query is sent, so only those three column names
            // ever enter the SQL text.
            if (column == null) throw new ArgumentException("Unknown filter " + filterid, "filterid");
            // The WHERE sits inside the subquery, so rows are numbered after filtering;
            // filtervalue binds as @p2 after page index and size, so page 2 of size 20 for country
            // 4 returns its matching rows 21 to 40.
            return SqlHelper.GetDataSet("SELECT * FROM (" + CourseRow + " WHERE " + column + " = @p2" + Page, Pageindex, pageSize, filtervalue);
        }

        public DataSet Getcountrydetail(string filtervalue)
        {
            return SqlHelper.GetDataSet("SELECT * FROM CountryDetails WHERE CountryName LIKE CONCAT('%', @p0, '%') ORDER BY CountryName", filtervalue);
        }

        public DataSet Getcountrybyjobfilter(string filtervalue)
        {
            // Exact match on the part-time job column's text.
            return SqlHelper.GetDataSet("SELECT * FROM CountryDetails WHERE PartTimeJobAvailabilityYesOrNo = @p0 ORDER BY CountryName", filtervalue);
        }

        public DataSet GetRefferalcodeDetail(string strrefferalcode)
        {
            // A code can belong to a student or a counselor; both tables are searched and
            // ReferrerType names the source, so a code present in both gives two rows.
            return SqlHelper.GetDataSet("SELECT 'Student' AS ReferrerType, StudentDetailsPrimaryId AS ReferrerId, FirstName AS Name, EmailID FROM StudentDetails WHERE ReferCode = @p0 UNION ALL SELECT 'Counselor', CounselorDetailsPrimaryId, Name, EmailID FROM CounselorDetails WHERE ReferCode = @p0", strrefferalcode);
        }

        public DataSet AssociateReferalStudent(string Associateid, string studentid)
        {
            // The associate id goes into AffiliateDetailsPrimaryId, and the inserted row is
            // returned through Add.
            return Add("AssociateReferalStudent", "AssociateReferalStudentPrimaryId", "AffiliateDetailsPrimaryId, StudentDetailsPrimaryId", Associateid, studentid);
        }

        public SqlDataReader getReferId()
        {
            // Newest student with a ReferCode, by primary key; the caller closes the reader.
            return SqlHelper.ExecuteReader("SELECT TOP 1 StudentDetailsPrimaryId, ReferCode FROM StudentDetails WHERE ReferCode IS NOT NULL ORDER BY StudentDetailsPrimaryId DESC");
        }

        public DataSet EventMeta(string eventId)
        {
            return SqlHelper.GetDataSet("SELECT EventsPrimaryId, EventName, Description, Banner, Image FROM Events WHERE EventsPrimaryId = @p0", eventId);
        }

        public DataSet ResourceMeta(string PdfId)
        {
            return SqlHelper.GetDataSet("SELECT PdfPrimaryId, PdfTitle, PdfDescription, PdfImage FROM Pdf WHERE PdfPrimaryId = @p0", PdfId);
        }

        public DataSet EventRegisteration(string studentId, string EventId)
        {
            // Rows in the result mean the student is already registered for the event.
            return SqlHelper.GetDataSet("SELECT * FROM EventRegistration WHERE StudentDetailsPrimaryId = @p0 AND EventsPrimaryId = @p1", studentId, EventId);
        }

        public void insertAchievement(string StudentID, string AchievementName, string AchievementDesc)
        {
            // Adds an achievement row, which MyprofileAchievement lists back for the profile.
            SqlHelper.ExecuteNonQuery("INSERT INTO StudentAchievements (StudentDetailsPrimaryId, AchievementName, AchievementDesc) VALUES (@p0, @p1, @p2)", StudentID, AchievementName, AchievementDesc);
        }

        public DataSet MyprofileAchievement(string StudentId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentAchievements WHERE StudentDetailsPrimaryId = @p0", StudentId);
        }

        public DataSet MyProfileCurricular(string StudentId)
        {
            return SqlHelper.GetDataSet("SELECT * FROM StudentCoCurricular WHERE StudentDetailsPrimaryId = @p0", StudentId);
        }
    }
}
