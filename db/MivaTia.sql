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
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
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
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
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
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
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

-- Seed rows: master data that no member writes, one INSERT a line.
INSERT INTO Roles (RoleName) VALUES ('Admin');
INSERT INTO Roles (RoleName) VALUES ('Counselor');
INSERT INTO Packages (PackageName, ProductId, Price) VALUES ('Basic', 1, 0);
INSERT INTO Packages (PackageName, ProductId, Price) VALUES ('Premium', 2, 499);
INSERT INTO PagesDetails (PageName, PageUrl) VALUES ('Students', 'Students.aspx');
INSERT INTO PagesDetails (PageName, PageUrl) VALUES ('Counselling Coupons', 'CounsellingCoupons.aspx');
INSERT INTO PagesDetails (PageName, PageUrl) VALUES ('Guidance Enquiries', 'GuidanceEnquiries.aspx');
