-- MivaTia schema: T-SQL that SQL Server runs as it is. One CREATE TABLE a table, one column a line.

CREATE TABLE Roles (
    RolesPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    RoleName NVARCHAR(MAX)
);

CREATE TABLE StudentDetails (
    StudentDetailsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    FirstName NVARCHAR(MAX),
    LastName NVARCHAR(MAX),
    UserName NVARCHAR(MAX),
    EmailID NVARCHAR(MAX),
    Password NVARCHAR(MAX),
    MobileNumber NVARCHAR(MAX),
    IsActive BIT DEFAULT 1,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    CounselorDetailsPrimaryId INT
);

CREATE TABLE CounselorDetails (
    CounselorDetailsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    FirstName NVARCHAR(MAX),
    LastName NVARCHAR(MAX),
    LoginName NVARCHAR(MAX),
    Password NVARCHAR(MAX),
    EmailID NVARCHAR(MAX),
    MobileNumber NVARCHAR(MAX),
    RolesPrimaryId INT,
    IsActive BIT DEFAULT 1,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    Name NVARCHAR(MAX),
    RoleName NVARCHAR(MAX),
    LoginType NVARCHAR(MAX),
    CounsellingType NVARCHAR(MAX),
    CounselorImagePath NVARCHAR(MAX),
    Description NVARCHAR(MAX),
    ReferCode NVARCHAR(MAX),
    WizIqTeacherId NVARCHAR(MAX),
    CreateUser NVARCHAR(MAX)
);

CREATE TABLE CountryDetails (
    CountryDetailsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    CountryName NVARCHAR(MAX),
    IsActive BIT DEFAULT 1,
    IsClassified BIT DEFAULT 0,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE UniversityDetails (
    UniversityDetailsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    UniversityName NVARCHAR(MAX),
    CountryDetailsPrimaryId INT,
    IsActive BIT DEFAULT 1,
    IsClassified BIT DEFAULT 0,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE UniversityAdminDetails (
    UniversityAdminDetailsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    UniversityDetailsPrimaryId INT,
    Name NVARCHAR(MAX),
    EmailID NVARCHAR(MAX),
    Password NVARCHAR(MAX),
    IsActive BIT DEFAULT 1,
    IsClassified BIT DEFAULT 0,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    FirstName NVARCHAR(MAX),
    LastName NVARCHAR(MAX),
    MobileNumber NVARCHAR(MAX),
    ProfileImagePath NVARCHAR(MAX),
    UserName NVARCHAR(MAX),
    LoginMedian NVARCHAR(MAX),
    PlanName NVARCHAR(MAX),
    UniversityName NVARCHAR(MAX),
    LoginName NVARCHAR(MAX)
);

CREATE TABLE UniversityOfferCourses (
    UniversityOfferCoursesPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    UniversityDetailsPrimaryId INT,
    CourseName NVARCHAR(MAX),
    IsClassified BIT DEFAULT 1,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    IsActive BIT DEFAULT 1,
    SubjectDetailsPrimaryId INT,
    UniversityCampusPrimaryId INT,
    DepartmentPrimaryId INT,
    SubDepartmentPrimaryId INT,
    SubSubDepartmentPrimaryId INT,
    CourseFee DECIMAL(18,2),
    CourseDuration NVARCHAR(MAX),
    CourseLevel INT,
    CourseAwardedDegree INT,
    ExamRequired1 INT,
    ExamRequired1MinScore NVARCHAR(MAX),
    ExamRequired1AvgScore NVARCHAR(MAX),
    ExamRequired2 INT,
    ExamRequired2MinScore NVARCHAR(MAX),
    ExamRequired2AvgScore NVARCHAR(MAX),
    ExamRequired3 INT,
    ExamRequired3MinScore NVARCHAR(MAX),
    ExamRequired3AvgScore NVARCHAR(MAX),
    ExamRequired4 INT,
    ExamRequired4MinScore NVARCHAR(MAX),
    ExamRequired4AvgScore NVARCHAR(MAX),
    ExamRequired5 INT,
    ExamRequired5MinScore NVARCHAR(MAX),
    ExamRequired5AvgScore NVARCHAR(MAX),
    CourseModules NVARCHAR(MAX),
    Eligibility NVARCHAR(MAX),
    EligibilityDescription NVARCHAR(MAX),
    CoursesIntakes NVARCHAR(MAX),
    CourseCareer1 INT,
    CourseCareer2 INT,
    CourseCareer3 INT,
    CourseCareer4 INT,
    CourseCareer5 INT,
    CourseCareer6 INT,
    CourseCareer7 INT,
    CourseCareer8 INT,
    AvgSalaryAfterCourse DECIMAL(18,2),
    CoursesDescription NVARCHAR(MAX),
    CourseApplicationQuestion1 NVARCHAR(MAX),
    CourseApplicationQuestion2 NVARCHAR(MAX),
    IsRequiredCourseApplicationQuestion1 BIT,
    IsRequiredCourseApplicationQuestion2 BIT,
    CourseApplicationQuestion1Text NVARCHAR(MAX),
    CourseApplicationQuestion2Text NVARCHAR(MAX),
    CourseApplicationFile1 NVARCHAR(MAX),
    CourseApplicationFile2 NVARCHAR(MAX),
    SalaryCurrency NVARCHAR(MAX),
    CourseCode NVARCHAR(MAX),
    CreateUser NVARCHAR(MAX),
    ModifyUser NVARCHAR(MAX)
);

CREATE TABLE Packages (
    PackageId INT IDENTITY(1,1) PRIMARY KEY,
    PackageName NVARCHAR(MAX),
    ProductId INT,
    Price DECIMAL(18,2),
    IsActive BIT DEFAULT 1
);

CREATE TABLE StudentPackageDetails (
    StudentPackageDetailsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentDetailsPrimaryId INT,
    PackageId INT,
    ThroughApplyNow BIT DEFAULT 0,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE PackageUniversities (
    PackageUniversitiesPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    PackageId INT,
    UniversityDetailsPrimaryId INT
);

CREATE TABLE StudentPackagePurchageCoupanDetail (
    StudentPackagePurchageCoupanDetailPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    CreatedBy NVARCHAR(MAX),
    CouponCode NVARCHAR(MAX),
    NoOfUsages INT,
    PackageId INT,
    ProductId INT,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE CounsellingDetails (
    CounsellingDetailsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    CounsellingName NVARCHAR(MAX),
    CounsellingTimeDuration NVARCHAR(MAX),
    CounsellingCost DECIMAL(18,2),
    CounsellingDescription NVARCHAR(MAX),
    LoginName NVARCHAR(MAX),
    RolesPrimaryId INT,
    RoleName NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    Tax DECIMAL(18,2)
);

CREATE TABLE CounsellingCouponDetails (
    CounsellingCouponDetailsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    CounsellingName NVARCHAR(MAX),
    CounsellingDetailsPrimaryId INT,
    CouponCode NVARCHAR(MAX),
    NoOfCoupon INT,
    StartDate DATETIME,
    EndDate DATETIME,
    AllStudent BIT,
    NewStudent BIT,
    NewsLetter BIT,
    LoginName NVARCHAR(MAX),
    DiscountType NVARCHAR(MAX),
    DiscountRate DECIMAL(18,2),
    IsActive BIT DEFAULT 1,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE CounselorLeave (
    CounselorLeavePrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    CounselorDetailsPrimaryId INT,
    LeaveStartDate DATETIME,
    LeaveEndDate DATETIME,
    FullDay BIT,
    LeaveStartTime NVARCHAR(MAX),
    LeaveEndTime NVARCHAR(MAX),
    AbsenceType NVARCHAR(MAX),
    ReasonForLeave NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE ToDo (
    ToDoPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    Subject NVARCHAR(MAX),
    Description NVARCHAR(MAX),
    Responsible NVARCHAR(MAX),
    ForUniversity NVARCHAR(MAX),
    Participant NVARCHAR(MAX),
    Observer NVARCHAR(MAX),
    Priority NVARCHAR(MAX),
    DocsRequired BIT,
    DocumentType NVARCHAR(MAX),
    UploadDocs NVARCHAR(MAX),
    Deadline DATETIME,
    CreatedBy NVARCHAR(MAX),
    ApplyNowId INT,
    Comment BIT,
    CommentRequired BIT,
    Status NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE ToDoDocuments (
    ToDoDocumentsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    ToDoPrimaryId INT,
    DocumentName NVARCHAR(MAX),
    DocumentPath NVARCHAR(MAX)
);

CREATE TABLE ToDoObservers (
    ToDoObserversPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    ToDoPrimaryId INT,
    ObserverId NVARCHAR(MAX),
    ObserverName NVARCHAR(MAX)
);

CREATE TABLE ToDoParticipants (
    ToDoParticipantsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    ToDoPrimaryId INT,
    ParticipantId NVARCHAR(MAX),
    ParticipantName NVARCHAR(MAX)
);

CREATE TABLE CounselorAssignDetail (
    CounselorAssignDetailPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    CounselorDetailsPrimaryId INT,
    CounsellingCouponDetailsPrimaryId INT
);

CREATE TABLE PagesDetails (
    PagesDetailsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    PageName NVARCHAR(MAX),
    PageUrl NVARCHAR(MAX)
);

CREATE TABLE CounselorPageAccess (
    CounselorPageAccessPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    CounselorDetailsPrimaryId INT,
    PagesDetailsPrimaryId INT
);

CREATE TABLE GetGuidanceEnquiry (
    GetGuidanceEnquiryPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    LoginType NVARCHAR(MAX),
    Message NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    Name NVARCHAR(MAX),
    EmailID NVARCHAR(MAX),
    MobileNumber NVARCHAR(MAX)
);

CREATE TABLE GetGuidanceReply (
    GetGuidanceReplyPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentLoginType NVARCHAR(MAX),
    StudentDetailsPrimaryId INT,
    CounselorLoginType NVARCHAR(MAX),
    CounselorDetailsPrimaryId INT,
    GetGuidanceEnquiryPrimaryId INT,
    EnquiryMessage NVARCHAR(MAX),
    EnquiryMessageDateAndTime DATETIME,
    ReplyMessage NVARCHAR(MAX),
    LoginName NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE StudentApplyNow (
    StudentApplyNowPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentDetailsPrimaryId INT,
    UniversityDetailsPrimaryId INT,
    UniversityName NVARCHAR(MAX),
    CourseName NVARCHAR(MAX),
    ApplicationType NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE Conversation (
    ConversationPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    SenderId NVARCHAR(MAX),
    ReceiverID NVARCHAR(MAX),
    ApplicationId INT,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    ParentConversationId INT,
    SenderType NVARCHAR(MAX),
    SenderName NVARCHAR(MAX),
    ReceiverType NVARCHAR(MAX),
    ReceiverName NVARCHAR(MAX),
    Subject NVARCHAR(MAX),
    Message NVARCHAR(MAX),
    Attachment NVARCHAR(MAX),
    UniqueMailId NVARCHAR(MAX),
    Trash NVARCHAR(MAX),
    IsDraft BIT DEFAULT 0,
    IsRead BIT DEFAULT 0
);

CREATE TABLE AffiliateDetails (
    AffiliateDetailsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    Name NVARCHAR(MAX),
    SlabId INT,
    LabelName NVARCHAR(MAX),
    DashboardActive BIT DEFAULT 0,
    IsConfirmed BIT DEFAULT 0,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE mst_slab (
    mst_slabPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    SlabId INT,
    SlabPoints INT,
    SlabPercent DECIMAL(18,2)
);

CREATE TABLE AssociateReferalStudent (
    AssociateReferalStudentPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    AffiliateDetailsPrimaryId INT,
    StudentDetailsPrimaryId INT,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE AffiliateRedeemRequest (
    AffiliateRedeemRequestPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    AffiliateDetailsPrimaryId INT,
    RedeemAmount DECIMAL(18,2),
    IsPaid BIT DEFAULT 0,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE AffiliateTransaction (
    AffiliateTransactionPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    AffiliateDetailsPrimaryId INT,
    AffiliateRedeemRequestPrimaryId INT,
    RedeemAmount DECIMAL(18,2),
    TransactionId NVARCHAR(MAX),
    TransactionDesc NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE StudentLiveChatMessage (
    StudentLiveChatMessagePrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    MobileNumber NVARCHAR(MAX)
);

CREATE TABLE Events (
    EventsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    EventName NVARCHAR(MAX)
);

CREATE TABLE Pdf (
    PdfPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    PdfTitle NVARCHAR(MAX)
);

CREATE TABLE ChatDetails (
    ChatDetailsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentDetailsPrimaryId INT,
    CounselorDetailsPrimaryId INT,
    Message NVARCHAR(MAX),
    LoginType NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE ChatLoginStatus (
    ChatLoginStatusPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    UserId NVARCHAR(MAX),
    IsOnline BIT,
    ModifyDate DATETIME
);

CREATE TABLE ChatHistory (
    ChatHistoryPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    SenderId NVARCHAR(MAX),
    ReceiverId NVARCHAR(MAX),
    Message NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE ConversationTrash (
    ConversationTrashPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    ConversationPrimaryId INT,
    UserId NVARCHAR(MAX),
    IsDeleted BIT DEFAULT 0,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE Website (
    WebsitePrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    WebsiteName NVARCHAR(MAX)
);

CREATE TABLE BlogAuthor (
    BlogAuthorPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    AuthorName NVARCHAR(MAX),
    AuthorImage NVARCHAR(MAX),
    AuthorDesignation NVARCHAR(MAX),
    AuthorDescription NVARCHAR(MAX),
    AuthorFacebookLink NVARCHAR(MAX),
    AuthorTwitterLink NVARCHAR(MAX),
    AuthorLinkedIn NVARCHAR(MAX)
);

CREATE TABLE BlogCategory (
    BlogCategoryPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    CategoryName NVARCHAR(MAX)
);

CREATE TABLE Blog (
    BlogPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    BlogAuthorPrimaryId INT,
    BlogCategoryPrimaryId INT,
    WebsitePrimaryId INT,
    BlogName NVARCHAR(MAX),
    BlogImage NVARCHAR(MAX),
    BlogDetails NVARCHAR(MAX),
    ManageType NVARCHAR(MAX),
    Topic NVARCHAR(MAX),
    CreateUser NVARCHAR(MAX),
    ModifyUser NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    ModifyDate DATETIME
);

CREATE TABLE CreateTag (
    CreateTagPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    TagName NVARCHAR(MAX)
);

CREATE TABLE BlogTags (
    BlogTagsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    BlogPrimaryId INT,
    CreateTagPrimaryId INT
);

CREATE TABLE BlogComments (
    BlogCommentsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    BlogPrimaryId INT,
    Comment NVARCHAR(MAX),
    IsActive BIT DEFAULT 1,
    CreatedBy NVARCHAR(MAX),
    ModifiedBy NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    ModifyDate DATETIME
);

CREATE TABLE BlogCommentsReply (
    BlogCommentsReplyPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    BlogCommentsPrimaryId INT,
    BlogPrimaryId INT,
    ReplyComment NVARCHAR(MAX),
    IsActive BIT DEFAULT 1,
    CreatedBy NVARCHAR(MAX),
    ModifiedBy NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    ModifyDate DATETIME
);

CREATE TABLE BlogLikes (
    BlogLikesPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    BlogPrimaryId INT,
    StudentDetailsPrimaryId INT,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE VlogCategory (
    VlogCategoryPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    CategoryName NVARCHAR(MAX)
);

CREATE TABLE Vlog (
    VlogPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    VlogCategoryPrimaryId INT,
    UniversityDetailsPrimaryId INT,
    VlogName NVARCHAR(MAX),
    VlogUrl NVARCHAR(MAX),
    VlogDetails NVARCHAR(MAX),
    AuthorName NVARCHAR(MAX),
    AuthorDesignation NVARCHAR(MAX),
    VideoThumbImage NVARCHAR(MAX),
    Keywords NVARCHAR(MAX),
    TagName NVARCHAR(MAX),
    CreateUser NVARCHAR(MAX),
    ModifyUser NVARCHAR(MAX),
    NoOfViews INT DEFAULT 0,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    ModifyDate DATETIME
);

CREATE TABLE VlogComments (
    VlogCommentsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    VlogPrimaryId INT,
    Comment NVARCHAR(MAX),
    IsActive BIT DEFAULT 1,
    CreatedBy NVARCHAR(MAX),
    ModifiedBy NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    ModifyDate DATETIME
);

CREATE TABLE VlogCommentsReply (
    VlogCommentsReplyPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    VlogCommentsPrimaryId INT,
    VlogPrimaryId INT,
    ReplyComment NVARCHAR(MAX),
    IsActive BIT DEFAULT 1,
    CreatedBy NVARCHAR(MAX),
    ModifiedBy NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    ModifyDate DATETIME
);

CREATE TABLE VlogLikes (
    VlogLikesPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    VlogPrimaryId INT,
    StudentDetailsPrimaryId INT,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE Department (
    DepartmentPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    UniversityDetailsPrimaryId INT,
    DepartmentName NVARCHAR(MAX),
    Description NVARCHAR(MAX),
    CreateUser NVARCHAR(MAX),
    ModifyUser NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE SubDepartment (
    SubDepartmentPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    DepartmentPrimaryId INT,
    SubDepartmentName NVARCHAR(MAX),
    Description NVARCHAR(MAX),
    CreateUser NVARCHAR(MAX),
    ModifyUser NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE SubSubDepartment (
    SubSubDepartmentPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    DepartmentPrimaryId INT,
    SubDepartmentPrimaryId INT,
    SubSubDepartmentName NVARCHAR(MAX),
    Description NVARCHAR(MAX),
    CreateUser NVARCHAR(MAX),
    ModifyUser NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE SubjectDetails (
    SubjectDetailsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    SubjectName NVARCHAR(MAX)
);

CREATE TABLE MstCourseDegree (
    MstCourseDegreePrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    DegreeName NVARCHAR(MAX)
);

CREATE TABLE MstApplicationStatus (
    MstApplicationStatusPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StatusName NVARCHAR(MAX),
    StatusType NVARCHAR(MAX)
);

CREATE TABLE MstCategories (
    MstCategoriesPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    CategoryName NVARCHAR(MAX)
);

CREATE TABLE MstCourseLevel (
    MstCourseLevelPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    CourseLevelName NVARCHAR(MAX)
);

CREATE TABLE MstExamRequired (
    MstExamRequiredPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    ExamName NVARCHAR(MAX)
);

CREATE TABLE MstScholarshipType (
    MstScholarshipTypePrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    ScholarshipTypeName NVARCHAR(MAX)
);

CREATE TABLE MstCourseCourrier (
    MstCourseCourrierPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    CareerName NVARCHAR(MAX)
);

CREATE TABLE Scholarship (
    ScholarshipPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    IsActive BIT DEFAULT 1,
    ScholarshipName NVARCHAR(MAX),
    ScholarshipValue NVARCHAR(MAX),
    ScholarshipApplicationClosingDate DATETIME,
    ScholarshipCourseLevel NVARCHAR(MAX),
    ScholarshipType NVARCHAR(MAX),
    ScholarshipFieldOfStudy NVARCHAR(MAX),
    ScholarshipStudentNationality NVARCHAR(MAX),
    ScholarshipDuration NVARCHAR(MAX),
    ScholarshipNumberOfAwards NVARCHAR(MAX),
    ScholarshipSubjectArea NVARCHAR(MAX),
    ScholarshipProvider NVARCHAR(MAX),
    ScholarshipQualifyingDetails NVARCHAR(MAX),
    ScholarshipContactPerson NVARCHAR(MAX),
    ScholarshipThisAwardIsApplicableToTheFollowingCountries NVARCHAR(MAX),
    ScholarshipRequirementDescription NVARCHAR(MAX),
    UniversityDetailsPrimaryId INT,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE ScholarshipApplication (
    ScholarshipApplicationPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    ScholarshipPrimaryId INT,
    StudentDetailsPrimaryId INT,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE tblInvoiceDetail (
    InvoiceId INT IDENTITY(1,1) PRIMARY KEY,
    InvoiceNo NVARCHAR(MAX),
    ProductInfo NVARCHAR(MAX),
    Amount DECIMAL(18,2),
    PageUrl NVARCHAR(MAX),
    StudentDetailsPrimaryId INT,
    Tax DECIMAL(18,2),
    Consultant NVARCHAR(MAX),
    EmailID NVARCHAR(MAX),
    ActualAmount DECIMAL(18,2),
    AmountPaid DECIMAL(18,2),
    PayStatus NVARCHAR(MAX),
    PaidDate DATETIME,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE PayuPayment (
    PayuPaymentPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    TransactionId NVARCHAR(MAX),
    StudentDetailsPrimaryId INT,
    PaymentFor NVARCHAR(MAX),
    TotalPayment DECIMAL(18,2),
    PaymentMode NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE StudentCoupon (
    StudentCouponPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentDetailsPrimaryId INT,
    CounsellingCouponDetailsPrimaryId INT,
    InvoiceId INT,
    Amount DECIMAL(18,2),
    IsUsed BIT DEFAULT 0,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE TeamMember (
    TeamMemberPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    ImagePath NVARCHAR(MAX),
    MemberName NVARCHAR(MAX),
    Designation NVARCHAR(MAX),
    Description NVARCHAR(MAX),
    FacebookUrl NVARCHAR(MAX),
    TwitterUrl NVARCHAR(MAX),
    LinkedInUrl NVARCHAR(MAX),
    InstagramUrl NVARCHAR(MAX),
    Position INT,
    WebsitePrimaryId INT,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

-- Seed rows: master data that no member writes, one INSERT a line.
INSERT INTO Roles (RoleName) VALUES ('Admin');
INSERT INTO Roles (RoleName) VALUES ('Counselor');
INSERT INTO Packages (PackageName, ProductId, Price) VALUES ('Basic', 1, 0);
INSERT INTO Packages (PackageName, ProductId, Price) VALUES ('Premium', 2, 499);
INSERT INTO PagesDetails (PageName, PageUrl) VALUES ('Students', 'Students.aspx');
INSERT INTO PagesDetails (PageName, PageUrl) VALUES ('Counselling Coupons', 'CounsellingCoupons.aspx');
INSERT INTO PagesDetails (PageName, PageUrl) VALUES ('Guidance Enquiries', 'GuidanceEnquiries.aspx');
INSERT INTO Website (WebsiteName) VALUES ('MivaTia');
INSERT INTO Website (WebsiteName) VALUES ('MivaTia Events');
INSERT INTO BlogCategory (CategoryName) VALUES ('Study Abroad');
INSERT INTO BlogCategory (CategoryName) VALUES ('Visa');
INSERT INTO VlogCategory (CategoryName) VALUES ('Student Stories');
INSERT INTO VlogCategory (CategoryName) VALUES ('Universities');
INSERT INTO MstCourseDegree (DegreeName) VALUES ('Bachelor of Science');
INSERT INTO MstCourseDegree (DegreeName) VALUES ('Master of Science');
INSERT INTO MstApplicationStatus (StatusName, StatusType) VALUES ('Applied', 'Application');
INSERT INTO MstApplicationStatus (StatusName, StatusType) VALUES ('Offer Received', 'Application');
INSERT INTO MstApplicationStatus (StatusName, StatusType) VALUES ('Visa Approved', 'Visa');
INSERT INTO MstCategories (CategoryName) VALUES ('Engineering');
INSERT INTO MstCategories (CategoryName) VALUES ('Management');
INSERT INTO MstCourseLevel (CourseLevelName) VALUES ('Undergraduate');
INSERT INTO MstCourseLevel (CourseLevelName) VALUES ('Postgraduate');
INSERT INTO MstExamRequired (ExamName) VALUES ('IELTS');
INSERT INTO MstExamRequired (ExamName) VALUES ('TOEFL');
INSERT INTO MstExamRequired (ExamName) VALUES ('GRE');
INSERT INTO MstScholarshipType (ScholarshipTypeName) VALUES ('Merit');
INSERT INTO MstScholarshipType (ScholarshipTypeName) VALUES ('Need based');
INSERT INTO MstCourseCourrier (CareerName) VALUES ('Software Engineer');
INSERT INTO MstCourseCourrier (CareerName) VALUES ('Data Analyst');
INSERT INTO SubjectDetails (SubjectName) VALUES ('Computer Science');
INSERT INTO SubjectDetails (SubjectName) VALUES ('Business');
