/*
 * Integration tests drive MivaTiaLib against a live database and check what comes back as DataSet
 * rows, counts or readers. Each test seeds its own data, either with raw SQL through the
 * statically imported Unique helpers or through the library itself, and then finds those rows
 * again by a name taken from Unique.Name. The helpers Student, Blog, Mail, Vlog and Coupon return
 * the new row's key as a string, and the tests pass it back into library calls. Steps follow the
 * order a user would take: write, read, update, then delete.
 */
using System;
using System.Data;
using System.Linq;
using MivaTia.Lib;
using Xunit;
using static MivaTia.Tests.Unique;

namespace MivaTia.Tests
{
    public class MivaTiaLibTests
    {
        /// <summary>
        /// xUnit creates a new test class instance for every test, so each test gets its own
        /// MivaTiaLib.
        /// </summary>
        readonly MivaTiaLib lib = new MivaTiaLib();

        static string Student(string n) { return Id("INSERT INTO StudentDetails (FirstName, LastName, UserName, EmailID, Password) VALUES (@p0, 'S', @p0, CONCAT(@p0, '@x.com'), 'pw')", n); }
        /// <summary>
        /// With an empty id a new blog is written. With an existing BlogPrimaryId the same blog is
        /// updated, which UpdatedBlogChangesTheBlogList relies on. The key is read back by
        /// BlogName, not taken from InsertUpdateBlog.
        /// </summary>
        static string Blog(MivaTiaLib lib, string id, string name, string tag)
        {
            var tags = new DataTable();
            tags.Columns.Add("CreateTagPrimaryId");
            // A null tag leaves the table with its column but no rows, so the blog is saved with
            // no tags.
            if (tag != null) tags.Rows.Add(tag);
            lib.InsertUpdateBlog(0, "Ann", "a.png", "Editor", "", "", "", "", id, name, "b.png", "text", "admin", "admin", 1, tags, 1);
            return Convert.ToString(Unique.Scalar("SELECT BlogPrimaryId FROM Blog WHERE BlogName = @p0", name));
        }

        [Fact]
        public void ML1_PasswordIsResetForTheStudentFound()
        {
            var n = Unique.Name("st");
            var id = Student(n);
            // The email lookup must match exactly one student, the one just inserted.
            Assert.Single(Rows(lib.CheckStudentEmailID(n + "@x.com")));
            // The two-argument ForgotPassword only looks the account up by user name and type; its
            // UserId must be the student's key.
            Assert.Equal(id, Rows(lib.ForgotPassword(n, "Student"))[0]["UserId"].ToString());
            Assert.Equal(1, lib.ForgotPassword(n, "Student", "new"));
            Assert.Equal("new", Unique.Scalar("SELECT Password FROM StudentDetails WHERE StudentDetailsPrimaryId = @p0", id));
        }

        [Fact]
        public void WrongPasswordAtLoginFindsNoAccount()
        {
            var n = Unique.Name("co");
            Counselor(n);
            Assert.Single(Rows(lib.GetAccountLoginDetails(n + "@x.io", "pw")));
            Assert.Empty(Rows(lib.GetAccountLoginDetails(n + "@x.io", "wrong")));
            Assert.Equal(n, Rows(lib.ForgotPassword(n + "@x.io", "Counselor"))[0]["FirstName"]);
        }

        [Fact]
        public void ML2_SearchBoxesFindAUniversity()
        {
            var n = Unique.Name("Uni");
            var id = Id("INSERT INTO UniversityDetails (UniversityName) VALUES (@p0)", n);
            // The combo-box source lists the university under its name in the Text column.
            Assert.Contains(Rows(lib.GetSearchHereRadComboBox()), r => r["Text"].Equals(n));
            // When looked up by key and name, the same university is typed as "University".
            Assert.Equal("University", Rows(lib.GetSearchHereRadComboBoxWhereID(id, n))[0]["Type"]);
        }

        [Fact]
        public void ML3_ChatWithCounselorAndLiveChatHistory()
        {
            var s = Student(Unique.Name("st"));
            var n = Unique.Name("co");
            var c = Counselor(n);
            // The sender type is "Student", and the argument order is student, message, type,
            // counselor.
            lib.InsertIntoTableChatDetailsSendToCounselor(s, "hello", "Student", c);
            Assert.Equal("hello", Rows(lib.GetChatDetailsWhereCounselorDetailsPrimaryIdAndStudentDetailsPrimaryId(c, s))[0]["Message"]);
            // Exactly one contact is expected, named after the counselor who received the message.
            Assert.Equal(n, Assert.Single(Rows(lib.GetSendToSearch(s, "Student", "True")))["Name"]);
            // The returned reader's first row is the saved message. The using block disposes the
            // reader before the next query runs.
            using (var r = lib.SaveChatHistoryrecord(s, c, "hi there")) { Assert.True(r.Read()); Assert.Equal("hi there", r["Message"]); }
            // GetChatHistory takes the counselor first and the student second, the reverse of
            // SaveChatHistoryrecord.
            Assert.Single(Rows(lib.GetChatHistory(c, s)));
        }

        [Fact]
        public void ML4_DraftIsSavedAndRead()
        {
            var me = Unique.Name("u");
            // The draft is filed under user me with subject "Plan", and the call returns one
            // affected row.
            Assert.Equal(1, lib.LibComposeMailAsDraft(me, "Plan", "draft text"));
            // The draft's ConversationPrimaryId comes from the user's draft list and is needed to
            // read the draft back.
            var id = Convert.ToInt32(Rows(lib.LibMyDraftDetails(me))[0]["ConversationPrimaryId"]);
            Assert.Equal("draft text", Rows(lib.ReadMailDraft(me, id))[0]["Message"]);
        }

        /// <summary>
        /// Sends a Student-to-Coach mail tagged with a fresh UniqueMailId. That tag is the only
        /// field used to find the conversation's key afterwards.
        /// </summary>
        static string Mail(MivaTiaLib lib, string from, string to)
        {
            var u = Unique.Name("m");
            lib.InsertIntoConversation(from, "Student", to, "Coach", "", "body", "Subject", "Sam", 0, u, "");
            return Convert.ToString(Unique.Scalar("SELECT ConversationPrimaryId FROM Conversation WHERE UniqueMailId = @p0", u));
        }

        [Fact]
        public void ML5_MailIsRepliedAndRead()
        {
            string s = Unique.Name("s"), c = Unique.Name("c"), id = Mail(lib, s, c);
            // The fresh mail counts as one unread message in c's inbox.
            Assert.Equal(1, Convert.ToInt32(Rows(lib.MyInboxDetails(c, "Counselor"))[0]["UnreadCount"]));
            // c replies to s in the same thread, given by id; one row is written.
            Assert.Equal(1, lib.InsertIntoConversationReply(id, c, "Counselor", s, "Student", "Sam", "", "answer", "Re: Subject", "Coach"));
            // Reading the thread returns the original mail plus the reply, giving 2 rows.
            Assert.Equal(2, Rows(lib.ReadMail(s, "Student", c, "Counselor", id)).Length);
            Assert.Equal(1, lib.UpdateMailstatusRead(s, c, id));
            // After UpdateMailstatusRead the unread count goes from 1 to 0.
            Assert.Equal(0, Convert.ToInt32(Rows(lib.MyInboxDetails(c, "Counselor"))[0]["UnreadCount"]));
        }

        [Fact]
        public void MailMovedToTrashLeavesTheInbox()
        {
            string c = Unique.Name("c"), id = Mail(lib, Unique.Name("s"), c);
            Assert.Single(Rows(lib.GetInbox(c, "Counselor")));
            // Moving the mail to trash for c affects one row. The inbox then drops from one mail
            // to none, and the trash holds one.
            Assert.Equal(1, lib.insertintotrash(id, c));
            Assert.Empty(Rows(lib.GetInbox(c, "Counselor")));
            Assert.Single(Rows(lib.LibtrashDetails(c)));
        }

        [Fact]
        public void ML6_MailDeletedFromTrashIsGone()
        {
            string c = Unique.Name("c"), id = Mail(lib, Unique.Name("s"), c);
            lib.insertintotrash(id, c);
            // Mytrashid lists the trashed mail for c as a Counselor.
            Assert.Single(Rows(lib.Mytrashid(c, "Counselor")));
            // Deleting from trash removes the row, so LibtrashDetails comes back empty.
            Assert.Equal(1, lib.deletefromtrash(id, c));
            Assert.Empty(Rows(lib.LibtrashDetails(c)));
        }

        [Fact]
        public void ML7_BlogIsWrittenWithItsTags()
        {
            var t = Unique.Name("tag");
            Assert.Equal(1, lib.Bindcreatetag(t));
            // The new tag's key is found by its name among all tags, then passed to Blog as the
            // single tag row.
            var tag = Rows(lib.BindCreateTagData()).First(r => r["TagName"].Equals(t))["CreateTagPrimaryId"].ToString();
            var id = Blog(lib, "", Unique.Name("Blog"), tag);
            // BindBlogTagsList joins the blog to the tag's name, and GetBlogDetailWhereID returns
            // the author given in Blog.
            Assert.Equal(t, Rows(lib.BindBlogTagsList(id))[0]["TagName"]);
            Assert.Equal("Ann", Rows(lib.GetBlogDetailWhereID(id))[0]["AuthorName"]);
        }

        [Fact]
        public void UpdatedBlogChangesTheBlogList()
        {
            var id = Blog(lib, "", Unique.Name("Old"), null);
            var n = Unique.Name("New");
            // Looking the key up by the new name returns the old key, so the update changed the
            // row in place and added no second blog.
            Assert.Equal(id, Blog(lib, id, n, null));
            Assert.Equal(n, Rows(lib.Bloglist(id, "", ""))[0]["BlogName"]);
        }

        [Fact]
        public void ML8_BlogCommentIsRepliedTo()
        {
            var b = Blog(lib, "", Unique.Name("Blog"), null);
            // An empty comment id with "Insert" adds a comment to blog b and returns 1.
            Assert.Equal(1, lib.InsertUpdateDelteComments("", b, true, "nice", "sam", "", "Insert"));
            var c = Rows(lib.BlogComments(b))[0]["BlogCommentsPrimaryId"].ToString();
            // The reply is tied to both comment c and blog b; reading it back needs the same pair.
            Assert.Equal(1, lib.InsertUpdateDeleteBlogCommentsReply("", c, b, 1, "thanks", "ann", "", "Insert"));
            Assert.Equal("thanks", Rows(lib.BlogCommentsReply(c, b))[0]["ReplyComment"]);
            // "Delete" needs only the comment id and blog; the text arguments are left empty.
            // BlogComments is then empty.
            Assert.Equal(1, lib.InsertUpdateDelteComments(c, b, true, "", "", "", "Delete"));
            Assert.Empty(Rows(lib.BlogComments(b)));
        }

        [Fact]
        public void LikeIsUndoneBySecondClick()
        {
            var b = Blog(lib, "", Unique.Name("Blog"), null);
            // The first like by user "7" returns "1", Bloglist then shows IsLiked 1 for that user,
            // and a second click returns "0".
            Assert.Equal("1", lib.BlogLikesInsertUpdate(b, "7"));
            Assert.Equal(1, Convert.ToInt32(Rows(lib.Bloglist(b, "", "7"))[0]["IsLiked"]));
            Assert.Equal("0", lib.BlogLikesInsertUpdate(b, "7"));
        }

        static string Vlog(MivaTiaLib lib)
        {
            var n = Unique.Name("Vlog");
            // Creates a vlog with record id 0 and a final null argument; the key is read back by
            // VlogName.
            lib.AddVBlog(0, n, "http://v", "about", "admin", "admin", "Ann", "Editor", "t.png", "k", "tag", "1", null);
            return Convert.ToString(Unique.Scalar("SELECT VlogPrimaryId FROM Vlog WHERE VlogName = @p0", n));
        }

        [Fact]
        public void ML9_VlogViewsAreCounted()
        {
            var v = Vlog(lib);
            // After updateview with 41, the stored NoOfViews reads back as exactly 41.
            lib.updateview(int.Parse(v), 41);
            Assert.Equal(41, Convert.ToInt32(Rows(lib.selectview(int.Parse(v)))[0]["NoOfViews"]));
            // bindvideoMivatia includes the new vlog among its rows.
            Assert.Contains(Rows(lib.bindvideoMivatia()), r => r["VlogPrimaryId"].ToString() == v);
        }

        [Fact]
        public void ML10_VlogCommentAndLike()
        {
            var v = Vlog(lib);
            // Same Insert pattern as blog comments: an empty comment id, the vlog key, then the
            // text and author.
            lib.InsertUpdateDelteVlogComments("", v, true, "great", "sam", "", "Insert");
            Assert.Equal("great", Rows(lib.VlogComments(v))[0]["Comment"]);
            // The like toggles for user "3": "1" on the first call, "0" on the second.
            Assert.Equal("1", lib.VlogLikesInsertUpdate(v, "3"));
            Assert.Equal("0", lib.VlogLikesInsertUpdate(v, "3"));
        }

        [Fact]
        public void ML11_CourseIsInsertedThenUpdated()
        {
            string n = Unique.Name("Course"), u = Unique.Name("Uni"), uid = Id("INSERT INTO UniversityDetails (UniversityName) VALUES (@p0)", u);
            // Inserts a course with an empty key under university uid, with a fee of "9000".
            // CheckCoursesIfExist then finds it by name to get its key.
            Assert.Equal(1, lib.INsertOrUpdateCourse("", "1", n, uid, "1", "1", "1", "1", "9000", "2 years", "1", "1", "1", "6", "7", "1", "", "", "1", "", "", "1", "", "", "1", "", "", "m", "e", "ed", "Sep", "1", "1", "1", "1", "1", "1", "1", "1", "50000", "d", "1", "admin", "admin"));
            var id = Rows(lib.CheckCoursesIfExist(n))[0]["UniversityOfferCoursesPrimaryId"].ToString();
            // Both course queries must return the university's name. Neither may carry a
            // UniversityName1 column, which a DataTable gets when two joined columns share a name.
            Assert.All(new[] { Rows(lib.GetCourseDetails()).Single(r => n.Equals(r["CourseName"])), Rows(lib.GetCoursesType("Undergraduate", n)).Single() }, r => Assert.Equal(new object[] { u, false }, new object[] { r["UniversityName"], r.Table.Columns.Contains("UniversityName1") }));
            Assert.Equal(1, lib.InsertUpdatehyyhCourses(id, 1, n, "5", 1, 1, 1, 1, "9500", "2 years", 1, 1, 1, "6", "7", 1, "", "", 1, "", "", 1, "", "", 1, "", "", "m", "e", "ed", "Jan", 1, 1, 1, 1, 1, 1, 1, 1, "50000", "d", true, "admin", "admin", "Why?", "", true, false, "", "", "", "", "USD", "C1"));
            Assert.Equal(9500m, Convert.ToDecimal(Unique.Scalar("SELECT CourseFee FROM UniversityOfferCourses WHERE UniversityOfferCoursesPrimaryId = @p0", id)));
            // BindCourseList returns a reader whose first row is the course with the given name.
            using (var r = lib.BindCourseList(n)) { Assert.True(r.Read()); Assert.Equal(n, r["CourseName"]); }
        }

        [Fact]
        public void ML12_DepartmentsNest()
        {
            var u = Unique.Name("Dept");
            // Adds a department under the parent key "77", then finds it again by name in that
            // parent's list.
            Assert.Equal(1, lib.insertDepartment("77", u, "d", "a", "a"));
            var d = Convert.ToInt32(Rows(lib.bindDepartment("77")).First(r => r["DepartmentName"].Equals(u))["DepartmentPrimaryId"]);
            // Each level takes its parent keys: a sub-department takes d, and a sub-sub-department
            // takes both d and sd.
            Assert.Equal(1, lib.insertSubDepartment(d, "d", "Sub", "a", "a"));
            var sd = Convert.ToInt32(Rows(lib.bindSubDepartment(d.ToString()))[0]["SubDepartmentPrimaryId"]);
            Assert.Equal(1, lib.insertSubSubDepartment(d, sd, "SubSub", "d", "a", "a"));
            Assert.Equal("SubSub", Rows(lib.bindSubSubDepartment(sd.ToString()))[0]["SubSubDepartmentName"]);
        }

        [Fact]
        public void ML13_MasterListsAreSeeded()
        {
            Assert.NotEmpty(Rows(lib.MstCourseLevel()));
            Assert.NotEmpty(Rows(lib.MstExamRequired()));
            // Every status returned for "Visa" must be "Visa Approved". Assert.All also passes if
            // no rows come back.
            Assert.All(Rows(lib.getAppStatusFromMaster("Visa")), r => Assert.Equal("Visa Approved", r["StatusName"]));
        }

        [Fact]
        public void ML14_ScholarshipIsListedForItsUniversity()
        {
            var u = Id("INSERT INTO UniversityDetails (UniversityName) VALUES (@p0)", Unique.Name("Uni"));
            // Adds a "Merit Award" scholarship for university u with an empty key and "Insert"; it
            // must then be listed for that university.
            Assert.Equal(1, lib.InsertUpdateScholarship("", "1", "Merit Award", "5000", "2030-01-01", "PG", "Merit", "CS", "Any", "1 year", "3", "CS", "Uni", "GPA", "Ann", "All", "none", u, "Insert"));
            Assert.Equal("Merit Award", Rows(lib.bindScholarshipbyUniversity(u))[0]["ScholarshipName"]);
        }

        [Fact]
        public void ML15_InvoiceIsPaid()
        {
            var s = Student(Unique.Name("st"));
            var no = Unique.Name("INV");
            // Adds an invoice for student s with the values 100, 18 and 118 and the number no.
            Assert.Equal(1, lib.insertintotblinvoicedetail(no, "Counselling", "100", "/pay", DateTime.Now, s, "18", "", "a@x.com", "118"));
            string id;
            // The invoice key is read from the reader for this student and the Counselling type.
            using (var r = lib.getinvoiceidbyStudentid(s, "Counselling")) { Assert.True(r.Read()); id = r["InvoiceId"].ToString(); }
            // Before payment, the student has no paid invoices.
            Assert.Empty(Rows(lib.BindAllInvoiceDetailsPaid(s)));
            // Marking the invoice "Paid" by number and key returns the updated row; afterwards the
            // when-paid lookup finds it and the paid list holds one invoice.
            Assert.Equal("Paid", Rows(lib.BindUpdateAllInvoiceDetailsONMyprofilessPage("Paid", DateTime.Now, no, id))[0]["PayStatus"]);
            using (var r = lib.getinvoiceidbyStudentidwhenpaid(s, "Counselling")) Assert.True(r.Read());
            Assert.Single(Rows(lib.BindAllInvoiceDetailsPaid(s)));
        }

        [Fact]
        public void ML16_PaymentIsRecorded()
        {
            var s = Student(Unique.Name("st"));
            // The payment is passed as the decimal 118.5 and must read back as TotalPayment 118.5,
            // with payment mode "UPI".
            Assert.Equal(1, lib.insertintopayupayment(Unique.Name("tx"), s, "Counselling", 118.5m, "UPI"));
            Assert.Equal(118.5m, Convert.ToDecimal(Rows(lib.BindPaymentDetailByid(s))[0]["TotalPayment"]));
            Assert.Equal("UPI", Rows(lib.BindstudnetPaymentMode(s))[0]["PaymentMode"]);
        }

        static string Coupon(string code, int left = 5, string end = "2099-12-31") { return Id("INSERT INTO CounsellingCouponDetails (CouponCode, CounsellingName, NoOfCoupon, DiscountRate, IsActive, AllStudent, StartDate, EndDate) VALUES (@p0, 'Visa', @p1, 10, 1, 1, '2020-01-01', @p2)", code, left, end); }

        [Fact]
        public void ML17_CouponIsAssignedAndRemoved()
        {
            string code = Unique.Name("CP"), c = Coupon(code), s = Student(Unique.Name("st"));
            // The coupon is assigned by its numeric key, listed by code for "Visa", then removed
            // by code; afterwards BindCoupen shows none.
            Assert.Equal(1, lib.AssignCouponTostudent(s, int.Parse(c)));
            Assert.Equal(code, Rows(lib.BindCoupenByName(s, "Visa"))[0]["CouponCode"]);
            using (var r = lib.CheckCouponassignTostudent(c, s)) Assert.True(r.Read());
            Assert.Equal(1, lib.DeleteCoupenSpacifybystudent(code, s));
            Assert.Empty(Rows(lib.BindCoupen(s)));
        }

        [Fact]
        public void OneTimeCouponIsRefusedTheSecondTime()
        {
            string code = Unique.Name("CP"), c = Coupon(code), s = Student(Unique.Name("st"));
            // Gives the coupon to s; the one-time check then finds it once.
            lib.InsertintoSstudentcoupan(s, c);
            Assert.Single(Rows(lib.validcouponforonetime(code, s, "Visa")));
            // After UpdateCouponDetailForUser records the use, the same check returns nothing.
            Assert.Equal(1, lib.UpdateCouponDetailForUser(s, c, "1", "10"));
            Assert.Empty(Rows(lib.validcouponforonetime(code, s, "Visa")));
            string expired = Unique.Name("CP"), usedUp = Unique.Name("CP");
            // An end date of 2020-12-31 makes the coupon expired, and 0 left makes it used up.
            // Both checks must return no rows.
            Coupon(expired, 5, "2020-12-31");
            Coupon(usedUp, 0);
            Assert.Empty(Rows(lib.validcouponforonetime(expired, s, "Visa")).Concat(Rows(lib.validcouponforonetime(usedUp, s, "Visa"))));
        }

        [Fact]
        public void ML18_TeamMemberIsAddedAndEdited()
        {
            var n = Unique.Name("Tm");
            Assert.Equal(1, lib.AddTeamMember("p.png", n, "CEO", "", "", "", "", "", "1", "", 2));
            var id = Rows(lib.SelectTeamMemberbywebsite(2)).First(r => r["MemberName"].Equals(n))["TeamMemberPrimaryId"].ToString();
            Assert.Equal(1, lib.AddTeamMember("p.png", n, "CTO", "", "", "", "", "", "1", id, 2));
            Assert.Equal("CTO", Rows(lib.SelectTeamMember(int.Parse(id)))[0]["Designation"]);
        }
    }
}
