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
    CounselorDetailsPrimaryId INT,
    IsSeen BIT DEFAULT 0,
    ReferCode NVARCHAR(MAX),
    LoginType NVARCHAR(MAX),
    ProfileImagePath NVARCHAR(MAX),
    CountryName NVARCHAR(MAX),
    SchoolName NVARCHAR(MAX),
    CreateUser NVARCHAR(MAX),
    ModifyUser NVARCHAR(MAX),
    ApplyUniversityCount INT DEFAULT 0,
    ProfileQuestionCard NVARCHAR(MAX),
    StudentName NVARCHAR(MAX),
    Gender NVARCHAR(MAX),
    DateOfBirth DATETIME,
    Address NVARCHAR(MAX),
    State NVARCHAR(MAX),
    City NVARCHAR(MAX),
    ZipCode NVARCHAR(MAX),
    PermanentAddress NVARCHAR(MAX),
    PermanentState NVARCHAR(MAX),
    PermanentCity NVARCHAR(MAX),
    PermanentZipCode NVARCHAR(MAX),
    LoveOrHate NVARCHAR(MAX),
    DenyAccept NVARCHAR(MAX),
    HigherSecondaryPercentage NVARCHAR(MAX),
    HigherSecondarySchoolInstitute NVARCHAR(MAX),
    HigherSecondaryBoard NVARCHAR(MAX),
    HigherSecondaryCurrentStatus NVARCHAR(MAX),
    HigherSecondaryYearOfPassing NVARCHAR(MAX),
    HigherSecondaryExpectedYear NVARCHAR(MAX),
    HigherSecondaryMarksheet NVARCHAR(MAX),
    HigherSecondaryCertificate NVARCHAR(MAX),
    SeniorSecondaryPercentage NVARCHAR(MAX),
    SeniorSecondarySchoolInstitute NVARCHAR(MAX),
    SeniorSecondaryBoard NVARCHAR(MAX),
    SeniorSecondaryStreamDepartment NVARCHAR(MAX),
    SeniorSecondaryCurrentStatus NVARCHAR(MAX),
    SeniorSecondaryYearOfPassing NVARCHAR(MAX),
    SeniorSecondaryExpectedYear NVARCHAR(MAX),
    SeniorSecondaryMarksheet NVARCHAR(MAX),
    SeniorSecondaryCertificate NVARCHAR(MAX),
    GraduationPercentage NVARCHAR(MAX),
    GraduationSchoolInstitute NVARCHAR(MAX),
    GraduationUniversityName NVARCHAR(MAX),
    GraduationCourseName NVARCHAR(MAX),
    GraduationStreamDepartment NVARCHAR(MAX),
    GraduationCurrentStatus NVARCHAR(MAX),
    GraduationYearOfPassing NVARCHAR(MAX),
    GraduationSetting NVARCHAR(MAX),
    GraduationExpectedYear NVARCHAR(MAX),
    GraduationSem1 NVARCHAR(MAX),
    GraduationSem2 NVARCHAR(MAX),
    GraduationSem3 NVARCHAR(MAX),
    GraduationSem4 NVARCHAR(MAX),
    GraduationSem5 NVARCHAR(MAX),
    GraduationSem6 NVARCHAR(MAX),
    GraduationSem7 NVARCHAR(MAX),
    GraduationSem8 NVARCHAR(MAX),
    GraduationProvisionalDoc NVARCHAR(MAX),
    GraduationSemCertificate NVARCHAR(MAX),
    GraduationYear1 NVARCHAR(MAX),
    GraduationYear2 NVARCHAR(MAX),
    GraduationYear3 NVARCHAR(MAX),
    GraduationYear4 NVARCHAR(MAX),
    GraduationDegreeDoc NVARCHAR(MAX),
    GraduationYearCertificate NVARCHAR(MAX),
    PostGraduationPercentage NVARCHAR(MAX),
    PostGraduationSchoolInstitute NVARCHAR(MAX),
    PostGraduationUniversityName NVARCHAR(MAX),
    PostGraduationCourseName NVARCHAR(MAX),
    PostGraduationStreamDepartment NVARCHAR(MAX),
    PostGraduationCurrentStatus NVARCHAR(MAX),
    PostGraduationYearOfPassing NVARCHAR(MAX),
    PostGraduationSetting NVARCHAR(MAX),
    PostGraduationExpectedYear NVARCHAR(MAX),
    PostGraduationSem1 NVARCHAR(MAX),
    PostGraduationSem2 NVARCHAR(MAX),
    PostGraduationSem3 NVARCHAR(MAX),
    PostGraduationSem4 NVARCHAR(MAX),
    PostGraduationSem5 NVARCHAR(MAX),
    PostGraduationSem6 NVARCHAR(MAX),
    PostGraduationProvisionalDoc NVARCHAR(MAX),
    PostGraduationSemCertificate NVARCHAR(MAX),
    PostGraduationYear1 NVARCHAR(MAX),
    PostGraduationYear2 NVARCHAR(MAX),
    PostGraduationYear3 NVARCHAR(MAX),
    PostGraduationDegreeDoc NVARCHAR(MAX),
    PostGraduationYearCertificate NVARCHAR(MAX),
    OtherPercentage NVARCHAR(MAX),
    OtherSchoolInstitute NVARCHAR(MAX),
    OtherUniversityName NVARCHAR(MAX),
    OtherCourseName NVARCHAR(MAX),
    OtherStreamDepartment NVARCHAR(MAX),
    OtherCurrentStatus NVARCHAR(MAX),
    OtherYearOfPassing NVARCHAR(MAX),
    OtherSetting NVARCHAR(MAX),
    OtherExpectedYear NVARCHAR(MAX),
    OtherSem1 NVARCHAR(MAX),
    OtherSem2 NVARCHAR(MAX),
    OtherSem3 NVARCHAR(MAX),
    OtherSem4 NVARCHAR(MAX),
    OtherSem5 NVARCHAR(MAX),
    OtherSem6 NVARCHAR(MAX),
    OtherProvisionalDoc NVARCHAR(MAX),
    OtherSemCertificate NVARCHAR(MAX),
    OtherYear1 NVARCHAR(MAX),
    OtherYear2 NVARCHAR(MAX),
    OtherYear3 NVARCHAR(MAX),
    OtherDegreeDoc NVARCHAR(MAX),
    OtherYearCertificate NVARCHAR(MAX),
    OtherCourseDuration NVARCHAR(MAX),
    PersonalProfileLevelOfStudy NVARCHAR(MAX),
    PersonalProfileAreYouEmployed NVARCHAR(MAX),
    PersonalProfileYearOfExperience NVARCHAR(MAX),
    CurrentCompanyName NVARCHAR(MAX),
    Designation NVARCHAR(MAX),
    TimeDurationFrom NVARCHAR(MAX),
    TimeDurationTo NVARCHAR(MAX),
    IeltsToeflPteScore NVARCHAR(MAX),
    IeltsToeflPteScoreDoc NVARCHAR(MAX),
    IeltsToeflPteFileType NVARCHAR(MAX),
    GmatScore NVARCHAR(MAX),
    GmatScoreDoc NVARCHAR(MAX),
    GreScore NVARCHAR(MAX),
    GreScoreDoc NVARCHAR(MAX),
    GmatGreFileType NVARCHAR(MAX),
    PersonalProfileUploadResendJoiningLetterDocs NVARCHAR(MAX),
    PersonalProfileReleavingExperianceLatterDocs1 NVARCHAR(MAX),
    PersonalProfileReleavingExperianceLatterDocs2 NVARCHAR(MAX),
    PersonalProfileReleavingExperianceLatterDocs3 NVARCHAR(MAX),
    PersonalProfileReleavingExperianceLatterDocs4 NVARCHAR(MAX),
    PersonalProfileReleavingExperianceLatterDocs5 NVARCHAR(MAX),
    PersonalProfileRecommendationLetterDocs1 NVARCHAR(MAX),
    PersonalProfileRecommendationLetterDocs2 NVARCHAR(MAX),
    PersonalProfileRecommendationLetterDocs3 NVARCHAR(MAX),
    PersonalProfileExtraCurricularActivitiesDocs1 NVARCHAR(MAX),
    PersonalProfileExtraCurricularActivitiesDocs2 NVARCHAR(MAX),
    PersonalProfileExtraCurricularActivitiesDocs3 NVARCHAR(MAX),
    PersonalProfileExtraCurricularActivitiesDocs4 NVARCHAR(MAX),
    PersonalProfileExtraCurricularActivitiesDocs5 NVARCHAR(MAX),
    PersonalProfileSopDocs1 NVARCHAR(MAX),
    PersonalProfileSopDocs2 NVARCHAR(MAX),
    PersonalProfileSopDocs3 NVARCHAR(MAX),
    ResumeDoc NVARCHAR(MAX),
    FacebookLink NVARCHAR(MAX),
    LinkedinLink NVARCHAR(MAX),
    GooglePlusLink NVARCHAR(MAX),
    TwiterLink NVARCHAR(MAX)
);

CREATE TABLE CounselorDetails (
    CounselorDetailsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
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
    CreateUser NVARCHAR(MAX),
    TotalNumberOfStudents INT,
    AssignStudentDateTime DATETIME,
    ModifyUser NVARCHAR(MAX),
    ModifyDate DATETIME
);

CREATE TABLE CountryDetails (
    CountryDetailsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    CountryName NVARCHAR(MAX),
    IsActive BIT DEFAULT 1,
    IsClassified BIT DEFAULT 0,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    VisaPrice DECIMAL(18,2),
    VisaDescription NVARCHAR(MAX),
    LivingExpensesDescription NVARCHAR(MAX),
    LivingExpenceInCityinIndianCurrency DECIMAL(18,2),
    PartTimeJobAvailabilityYesOrNo NVARCHAR(MAX),
    CountryCapital NVARCHAR(MAX),
    CountryCurrency NVARCHAR(MAX),
    Language NVARCHAR(MAX),
    CountryCode NVARCHAR(MAX),
    Description NVARCHAR(MAX),
    DescriptionCountryImagePath1 NVARCHAR(MAX),
    DescriptionCountryImagePath2 NVARCHAR(MAX),
    DescriptionCountryImagePath3 NVARCHAR(MAX),
    DescriptionCountryImagePath4 NVARCHAR(MAX),
    CountryFlagImagePath NVARCHAR(MAX),
    CountryBackgroundImagePath NVARCHAR(MAX),
    CountrySpouseVisa NVARCHAR(MAX),
    PartTimeJobAvailabilityDescription NVARCHAR(MAX),
    PartTimeJobAvailabilityDescriptionIfYes NVARCHAR(MAX),
    CountryCareerProspects NVARCHAR(MAX),
    IsPRfriendly BIT,
    Intake NVARCHAR(MAX),
    Climate NVARCHAR(MAX),
    Culture NVARCHAR(MAX),
    CountryClimateTempratureMax NVARCHAR(MAX),
    ClimateCultureLanguageMaxInType NVARCHAR(MAX),
    CountryClimateTempratureMin NVARCHAR(MAX),
    ClimateCultureLanguageMinInType NVARCHAR(MAX),
    ClimateCultureLanguageImagePath1 NVARCHAR(MAX),
    ClimateCultureLanguageImagePath2 NVARCHAR(MAX),
    ClimateCultureLanguageImagePath3 NVARCHAR(MAX),
    ClimateCultureLanguageImagePath4 NVARCHAR(MAX),
    LivingExpenceIntownActualcurrency DECIMAL(18,2),
    LivingExpenceIntowninIndianCurrency DECIMAL(18,2),
    LivingExpenceInCityActuallCurrency DECIMAL(18,2),
    LivingAverageExpenceImagePath1 NVARCHAR(MAX),
    LivingAverageExpenceImagePath2 NVARCHAR(MAX),
    LivingAverageExpenceImagePath3 NVARCHAR(MAX),
    LivingAverageExpenceImagePath4 NVARCHAR(MAX),
    MajorIndustries NVARCHAR(MAX),
    MajorIndustriesImagePath1 NVARCHAR(MAX),
    MajorIndustriesImagePath2 NVARCHAR(MAX),
    MajorIndustriesImagePath3 NVARCHAR(MAX),
    MajorIndustriesImagePath4 NVARCHAR(MAX),
    MajorCity1 NVARCHAR(MAX),
    MajorCity2 NVARCHAR(MAX),
    MajorCity3 NVARCHAR(MAX),
    MajorCity4 NVARCHAR(MAX),
    MajorCity5 NVARCHAR(MAX),
    MajorCity6 NVARCHAR(MAX),
    MajorCity7 NVARCHAR(MAX),
    MajorCity8 NVARCHAR(MAX),
    MajorCity9 NVARCHAR(MAX),
    MajorCity10 NVARCHAR(MAX),
    MajorCityImagePath1 NVARCHAR(MAX),
    MajorCityImagePath2 NVARCHAR(MAX),
    MajorCityImagePath3 NVARCHAR(MAX),
    MajorCityImagePath4 NVARCHAR(MAX),
    MajorCityImagePath5 NVARCHAR(MAX),
    MajorCityImagePath6 NVARCHAR(MAX),
    MajorCityImagePath7 NVARCHAR(MAX),
    MajorCityImagePath8 NVARCHAR(MAX),
    MajorCityImagePath9 NVARCHAR(MAX),
    MajorCityImagePath10 NVARCHAR(MAX),
    MajorCity1Description NVARCHAR(MAX),
    MajorCity2Description NVARCHAR(MAX),
    MajorCity3Description NVARCHAR(MAX),
    MajorCity4Description NVARCHAR(MAX),
    MajorCity5Description NVARCHAR(MAX),
    MajorCity6Description NVARCHAR(MAX),
    MajorCity7Description NVARCHAR(MAX),
    MajorCity8Description NVARCHAR(MAX),
    MajorCity9Description NVARCHAR(MAX),
    MajorCity10Description NVARCHAR(MAX),
    CareerOpportunities NVARCHAR(MAX),
    CareerOpportunitiesImagePath1 NVARCHAR(MAX),
    CareerOpportunitiesImagePath2 NVARCHAR(MAX),
    CareerOpportunitiesImagePath3 NVARCHAR(MAX),
    CareerOpportunitiesImagePath4 NVARCHAR(MAX),
    VisaRequirement1 NVARCHAR(MAX),
    VisaRequirement2 NVARCHAR(MAX),
    VisaRequirement3 NVARCHAR(MAX),
    CountryOtherImagePath1 NVARCHAR(MAX),
    CountryOtherImagePath2 NVARCHAR(MAX),
    CountryOtherImagePath3 NVARCHAR(MAX),
    CountryOtherImagePath4 NVARCHAR(MAX),
    CountryOtherImagePath5 NVARCHAR(MAX),
    LoginName NVARCHAR(MAX),
    ClimateImage NVARCHAR(MAX),
    CultureImage NVARCHAR(MAX),
    LanguageImage NVARCHAR(MAX),
    CountryShortName NVARCHAR(MAX),
    Region NVARCHAR(MAX)
);

CREATE TABLE UniversityDetails (
    UniversityDetailsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    UniversityName NVARCHAR(MAX),
    CountryDetailsPrimaryId INT,
    IsActive BIT DEFAULT 1,
    IsClassified BIT DEFAULT 0,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    CreateUser NVARCHAR(MAX),
    LogoImagePath NVARCHAR(MAX),
    InstitutionType NVARCHAR(MAX),
    FoundingYear NVARCHAR(MAX),
    TotalEnrollment NVARCHAR(MAX),
    Ques1 NVARCHAR(MAX),
    Ques2 NVARCHAR(MAX),
    IsReqQues1 BIT,
    IsReqQues2 BIT,
    Description NVARCHAR(MAX),
    BackgroundImagePath NVARCHAR(MAX),
    OtherImagePath1 NVARCHAR(MAX),
    OtherImagePath2 NVARCHAR(MAX),
    OtherImagePath3 NVARCHAR(MAX),
    OtherImagePath4 NVARCHAR(MAX),
    OtherImagePath5 NVARCHAR(MAX),
    VideosLink NVARCHAR(MAX),
    Motto NVARCHAR(MAX),
    SchoolType NVARCHAR(MAX),
    Calender NVARCHAR(MAX),
    Setting NVARCHAR(MAX),
    Affiliations NVARCHAR(MAX),
    CampusHousing NVARCHAR(MAX),
    DormFee DECIMAL(18,2),
    Endowment NVARCHAR(MAX),
    Intakes NVARCHAR(MAX),
    Followers NVARCHAR(MAX),
    VirtualTour NVARCHAR(MAX),
    UndergraduateEnrollment NVARCHAR(MAX),
    GraduateEnrollment NVARCHAR(MAX),
    ReligiousAffiliation NVARCHAR(MAX),
    InternationalStudentPercent NVARCHAR(MAX),
    StudentPercentage NVARCHAR(MAX),
    FacultyPercentage NVARCHAR(MAX),
    StudentFacultyRatio NVARCHAR(MAX),
    MalePercentage NVARCHAR(MAX),
    FemalePercentage NVARCHAR(MAX),
    MaleFemaleRatio NVARCHAR(MAX),
    StudentBodyDiversityAsian NVARCHAR(MAX),
    StudentBodyDiversityAfricanAmrican NVARCHAR(MAX),
    StudentBodyDiversityHispanic NVARCHAR(MAX),
    StudentBodyDiversityNativeHawaiian NVARCHAR(MAX),
    StudentBodyDiversityCaucasian NVARCHAR(MAX),
    StudentBodyDiversityUnknown NVARCHAR(MAX),
    StudentBodyDiversityTwoRaces NVARCHAR(MAX),
    StudentBodyDiversityNonResident NVARCHAR(MAX),
    StudentBodyDiversityNativeAmerican NVARCHAR(MAX),
    Selectivity NVARCHAR(MAX),
    ApplicationDeadline NVARCHAR(MAX),
    AcceptingApplications NVARCHAR(MAX),
    SatSubmissionDeadline NVARCHAR(MAX),
    ActSubmissionDeadline NVARCHAR(MAX),
    AdmissionsInterview NVARCHAR(MAX),
    UndergraduateApplicationFee DECIMAL(18,2),
    TOEFLAcceptedInsteadOfSATOrACT NVARCHAR(MAX),
    MinimumRequiredCollegeGPA NVARCHAR(MAX),
    TOEFLIBTRequired NVARCHAR(MAX),
    ACTRequired NVARCHAR(MAX),
    IELTSRequired NVARCHAR(MAX),
    SATRequired NVARCHAR(MAX),
    GRERequired NVARCHAR(MAX),
    GREScore NVARCHAR(MAX),
    TOEFLRequired NVARCHAR(MAX),
    TOEFLScoreMini NVARCHAR(MAX),
    IELTSScoreMini NVARCHAR(MAX),
    SATScore NVARCHAR(MAX),
    GMATRequired NVARCHAR(MAX),
    GMATScore NVARCHAR(MAX),
    IELTSScoreMax NVARCHAR(MAX),
    TOEFLScoreMax NVARCHAR(MAX),
    CareersHeaderText NVARCHAR(MAX),
    CareersServicesOffered NVARCHAR(MAX),
    CareersDescription NVARCHAR(MAX),
    MainCampusLifeImagePath1 NVARCHAR(MAX),
    MainCampusLifeImagePath2 NVARCHAR(MAX),
    MainCampusLifeImagePath3 NVARCHAR(MAX),
    MainCampusLifeImagePath4 NVARCHAR(MAX),
    MainCampusLifeDescription NVARCHAR(MAX),
    DetailedRequirements NVARCHAR(MAX),
    HigherRanking NVARCHAR(MAX),
    GuardiansRanking NVARCHAR(MAX),
    CampusContent NVARCHAR(MAX),
    CampusImageUrl NVARCHAR(MAX),
    Academics NVARCHAR(MAX),
    AcademicsImageUrl NVARCHAR(MAX),
    Universityrankings NVARCHAR(MAX),
    Studentlife NVARCHAR(MAX),
    StudentlifeImageUrl NVARCHAR(MAX),
    NotableAlumniContent NVARCHAR(MAX),
    NotableAlumniImageUrl NVARCHAR(MAX),
    QsRanking NVARCHAR(MAX),
    UniversityRanking NVARCHAR(MAX),
    CurrencyType NVARCHAR(MAX),
    PerApplicationFees DECIMAL(18,2),
    PerConsultancyFees DECIMAL(18,2),
    RssFeed NVARCHAR(MAX),
    Longitude NVARCHAR(MAX),
    Latitude NVARCHAR(MAX),
    UniversityAdminDetailsPrimaryId INT,
    RoleType NVARCHAR(MAX),
    FromWikipedia BIT DEFAULT 0,
    LoginName NVARCHAR(MAX),
    ShortAddress NVARCHAR(MAX),
    Website NVARCHAR(MAX)
);

CREATE TABLE UniversityAdminDetails (
    UniversityAdminDetailsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    UniversityDetailsPrimaryId INT,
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
    ModifyUser NVARCHAR(MAX),
    LevelofStudy NVARCHAR(MAX),
    UniversityName NVARCHAR(MAX),
    UniversityCampus NVARCHAR(MAX),
    Department NVARCHAR(MAX),
    SubDepartment NVARCHAR(MAX),
    SubSubDepartment NVARCHAR(MAX),
    UniversityCampusSchoolsPrimaryId INT,
    UniversityCampusSchools NVARCHAR(MAX),
    FeeDuration NVARCHAR(MAX),
    CountryCurrencyValue DECIMAL(18,2),
    CountryCurrencyItem NVARCHAR(MAX),
    IndianCurrency DECIMAL(18,2),
    Inr NVARCHAR(MAX),
    GreOrGmatRequired NVARCHAR(MAX),
    MinimumScoreForGreOrGmat NVARCHAR(MAX),
    AverageScoreForGreOrGmat NVARCHAR(MAX),
    IeltsOrToeflsRequired NVARCHAR(MAX),
    BandsForToefls NVARCHAR(MAX),
    BandsForIelts NVARCHAR(MAX),
    AwardDegree NVARCHAR(MAX),
    CourseCarrier NVARCHAR(MAX),
    MultipleCoursesDetail NVARCHAR(MAX),
    MostPopularDegrees NVARCHAR(MAX),
    LoginName NVARCHAR(MAX),
    Position INT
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
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    NoOfUses INT DEFAULT 0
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
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    StudentComment NVARCHAR(MAX),
    ResponsibleType NVARCHAR(MAX),
    ParticipantType NVARCHAR(MAX),
    ObserverType NVARCHAR(MAX),
    UploadDocsFile NVARCHAR(MAX),
    ModifiedBy NVARCHAR(MAX),
    ModifiedDate DATETIME,
    IsSeen BIT DEFAULT 0,
    AdminResponse NVARCHAR(MAX),
    ActionTaken NVARCHAR(MAX)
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
    MobileNumber NVARCHAR(MAX),
    IsSeen BIT DEFAULT 0,
    StudentDetailsPrimaryId INT,
    RegistrationType NVARCHAR(MAX),
    Tags NVARCHAR(MAX),
    MobileNumberVerificationStatus BIT DEFAULT 0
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
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    UniversityApplicationAnswer1 NVARCHAR(MAX),
    UniversityApplicationAnswer2 NVARCHAR(MAX),
    CourseApplicationAnswer1 NVARCHAR(MAX),
    CourseApplicationAnswer2 NVARCHAR(MAX),
    SOP NVARCHAR(MAX),
    LOR1 NVARCHAR(MAX),
    LOR2 NVARCHAR(MAX),
    LOR3 NVARCHAR(MAX),
    ApplicationStatus NVARCHAR(MAX),
    ApplyPayDate DATETIME,
    PayStatus NVARCHAR(MAX),
    IsSeen BIT DEFAULT 0,
    UniversityOfferCoursesPrimaryId INT,
    StudentIntakeID INT,
    NextStep NVARCHAR(MAX)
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
    IsRead BIT DEFAULT 0,
    IsSeen BIT DEFAULT 0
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
    MobileNumber NVARCHAR(MAX),
    LoginType NVARCHAR(MAX),
    Name NVARCHAR(MAX),
    EmailID NVARCHAR(MAX),
    Message NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE Events (
    EventsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    EventName NVARCHAR(MAX),
    Description NVARCHAR(MAX),
    Banner NVARCHAR(MAX),
    Image NVARCHAR(MAX),
    EventType NVARCHAR(MAX),
    StartDate DATETIME,
    StartTime NVARCHAR(MAX),
    EndDate DATETIME,
    EndTime NVARCHAR(MAX),
    Venue NVARCHAR(MAX),
    GoogleLink NVARCHAR(MAX),
    Status NVARCHAR(MAX),
    Amount DECIMAL(18,2),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE Pdf (
    PdfPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    PdfTitle NVARCHAR(MAX),
    PdfDescription NVARCHAR(MAX),
    PdfImage NVARCHAR(MAX),
    PdfType NVARCHAR(MAX),
    PdfCategoryId INT,
    PdfStatus NVARCHAR(MAX),
    Amount DECIMAL(18,2),
    BlogAuthorPrimaryId INT,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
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
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    UniversityDetailsPrimaryId INT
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
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    IsSeen BIT DEFAULT 0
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

CREATE TABLE StudentIpAddress (
    StudentIpAddressPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentDetailsPrimaryId INT,
    AddressType NVARCHAR(MAX),
    IpAddress NVARCHAR(MAX),
    Country NVARCHAR(MAX),
    City NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    Latitude NVARCHAR(MAX),
    Longitude NVARCHAR(MAX)
);

CREATE TABLE tblStudentEnquiry (
    tblStudentEnquiryPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentDetailsPrimaryId INT,
    CourseLevelId INT,
    SubjectId INT,
    CountryDetailsPrimaryId INT,
    IsSeen BIT DEFAULT 0,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE StudentAchievements (
    StudentAchievementsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentDetailsPrimaryId INT,
    AchievementName NVARCHAR(MAX),
    AchievementDesc NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE StudentCoCurricular (
    StudentCoCurricularPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentDetailsPrimaryId INT,
    CurricularName NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    CurricularStart NVARCHAR(MAX),
    CurricularEnd NVARCHAR(MAX),
    CurricularDoc NVARCHAR(MAX)
);

CREATE TABLE CounsellingSchedule (
    CounsellingSchedulePrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentDetailsPrimaryId INT,
    CounselorDetailsPrimaryId INT,
    CounsellingTypeID INT,
    CounsellingStartTime DATETIME,
    CounsellingEndTime DATETIME,
    Status NVARCHAR(MAX),
    Description NVARCHAR(MAX),
    CreateUser NVARCHAR(MAX),
    CounsellingCheckList NVARCHAR(MAX),
    CounsellingPaymentID NVARCHAR(MAX),
    ClassID NVARCHAR(MAX),
    PresenterUrl NVARCHAR(MAX),
    CoPresenterUrl NVARCHAR(MAX),
    RecordingUrl NVARCHAR(MAX),
    AttendeeUrl NVARCHAR(MAX),
    ClassStatus NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    CountryApplyed NVARCHAR(MAX),
    UniversityApplyed NVARCHAR(MAX)
);

CREATE TABLE StudentSpeak (
    StudentSpeakId INT IDENTITY(1,1) PRIMARY KEY,
    ImagePath NVARCHAR(MAX),
    Description NVARCHAR(MAX),
    StudentName NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE TeamVisitor (
    TeamVisitorPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    TeamVisitorName NVARCHAR(MAX),
    TeamVisitorEmail NVARCHAR(MAX),
    TeamVisitorPhone NVARCHAR(MAX),
    TeamVisitorMsg NVARCHAR(MAX),
    TeamVisitorDate DATETIME,
    TeamVisitorTime NVARCHAR(MAX),
    VofficePlace NVARCHAR(MAX),
    IsSeen BIT DEFAULT 0,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE OfficeDetails (
    OfficeDetailsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    OfficeName NVARCHAR(MAX),
    OfficeAddress NVARCHAR(MAX),
    OfficePhone NVARCHAR(MAX)
);

CREATE TABLE JobVacancies (
    JobId INT IDENTITY(1,1) PRIMARY KEY,
    PostJobName NVARCHAR(MAX),
    TotalVacancies INT,
    Responsibility NVARCHAR(MAX),
    ReportTo NVARCHAR(MAX),
    Designation NVARCHAR(MAX),
    Requirement NVARCHAR(MAX),
    WorkSchedule NVARCHAR(MAX),
    Perk NVARCHAR(MAX),
    PostDate DATETIME,
    MaxSalary DECIMAL(18,2),
    MinSalary DECIMAL(18,2),
    OfficeName NVARCHAR(MAX),
    PostJobDescription NVARCHAR(MAX),
    Experience NVARCHAR(MAX),
    Qualification NVARCHAR(MAX),
    JobOverview NVARCHAR(MAX),
    JobType NVARCHAR(MAX),
    WebsitePrimaryId INT,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE JobApplied (
    JobAppliedPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    UserName NVARCHAR(MAX),
    UserEmail NVARCHAR(MAX),
    UserPhone NVARCHAR(MAX),
    UserMsg NVARCHAR(MAX),
    Post NVARCHAR(MAX),
    Office NVARCHAR(MAX),
    Resume NVARCHAR(MAX),
    ScheduleDate DATETIME,
    ScheduleTime NVARCHAR(MAX),
    IsSeen BIT DEFAULT 0,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE MediaChannel (
    MediaChannelID INT IDENTITY(1,1) PRIMARY KEY,
    MediaChanelName NVARCHAR(MAX),
    MediaChanelLogo NVARCHAR(MAX)
);

CREATE TABLE MediaMention (
    MediaMentionId INT IDENTITY(1,1) PRIMARY KEY,
    MediaHeadline NVARCHAR(MAX),
    MediaChannelID INT,
    MediaUrl NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE Enquiry (
    EnquiryPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    FirstName NVARCHAR(MAX),
    LastName NVARCHAR(MAX),
    EmailID NVARCHAR(MAX),
    Phone NVARCHAR(MAX),
    PrefCountry NVARCHAR(MAX),
    Course NVARCHAR(MAX),
    PrefYear NVARCHAR(MAX),
    IsSeen BIT DEFAULT 0,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE ReferFrndEnquiryPopUp (
    ReferFrndEnquiryPopUpPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    FrdName NVARCHAR(MAX),
    FrdEmailID NVARCHAR(MAX),
    FrdMobileNumber NVARCHAR(MAX),
    UserEmail NVARCHAR(MAX),
    IsSeen BIT DEFAULT 0,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE DownloadEmail (
    DownloadEmailPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    CountryDetailsPrimaryId INT,
    Name NVARCHAR(MAX),
    EmailType NVARCHAR(MAX),
    PhoneNo NVARCHAR(MAX),
    EmailID NVARCHAR(MAX),
    IsSeen BIT DEFAULT 0,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IndexEnquiry (
    IndexEnquiryPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    Tab1 NVARCHAR(MAX),
    Tab2 NVARCHAR(MAX),
    Tab3 NVARCHAR(MAX),
    Tab4 NVARCHAR(MAX),
    EmailID NVARCHAR(MAX),
    CountryDetailsPrimaryId INT,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE CountryTool (
    CountryToolPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    Subject NVARCHAR(MAX),
    CourseLevel NVARCHAR(MAX),
    Budget NVARCHAR(MAX),
    EmailID NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE AbroadServices (
    AbroadServicesPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    Name NVARCHAR(MAX),
    EmailID NVARCHAR(MAX),
    Phone NVARCHAR(MAX),
    Course NVARCHAR(MAX),
    CountryName NVARCHAR(MAX),
    CityName NVARCHAR(MAX),
    URL NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE EducationLoan (
    EducationLoanPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentName NVARCHAR(MAX),
    EmailID NVARCHAR(MAX),
    Phone NVARCHAR(MAX),
    UniversityName NVARCHAR(MAX),
    LoanAmount DECIMAL(18,2),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE VisaGuidanceDetail (
    VisaGuidanceDetailPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentDetailsPrimaryId INT,
    VisaPrice DECIMAL(18,2),
    CountryDetailsPrimaryId INT,
    UniversityName NVARCHAR(MAX),
    PaymentStatus NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE RecommendationRequest (
    RecommendationRequestPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentDetailsPrimaryId INT,
    CourseLevelId INT,
    SuggestOtherCountries NVARCHAR(MAX),
    SubjectId INT,
    CountryDetailsPrimaryId INT,
    Budget NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE UniversityView (
    UniversityViewPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    UniversityDetailsPrimaryId INT,
    NoOfViews INT
);

CREATE TABLE UserActivity (
    UserActivityPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentDetailsPrimaryId INT,
    Url NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE RefralFrnd (
    RefralFrndPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    ReferCode NVARCHAR(MAX),
    StudentDetailsPrimaryId INT,
    IsSeen BIT DEFAULT 0,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE ContactUs (
    ContactUsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    Name NVARCHAR(MAX),
    EmailID NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    Phone NVARCHAR(MAX),
    Subject NVARCHAR(MAX),
    Message NVARCHAR(MAX)
);

CREATE TABLE StudentCallDetails (
    StudentCallDetailsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    EmailID NVARCHAR(MAX),
    Name NVARCHAR(MAX),
    IsSeen BIT DEFAULT 0,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    MobileNumber NVARCHAR(MAX),
    Url NVARCHAR(MAX),
    CallId NVARCHAR(MAX),
    CallDate DATETIME,
    CallTime NVARCHAR(MAX),
    Message NVARCHAR(MAX)
);

CREATE TABLE UniversityClaims (
    UniversityClaimsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    UniversityDetailsPrimaryId INT,
    Name NVARCHAR(MAX),
    IsSeen BIT DEFAULT 0,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    OfficalEmailID NVARCHAR(MAX),
    AreaCode NVARCHAR(MAX),
    MobileNumber NVARCHAR(MAX),
    MivaTiaServices NVARCHAR(MAX)
);

CREATE TABLE PdfDetails (
    PdfDetailsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    PdfPrimaryId INT,
    PdfDetailName NVARCHAR(MAX),
    PdfDetailUrl NVARCHAR(MAX),
    PdfDetailSize NVARCHAR(MAX),
    PdfDetailImage NVARCHAR(MAX)
);

CREATE TABLE PdfDownload (
    PdfDownloadPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    PdfDetailsPrimaryId INT,
    StudentDetailsPrimaryId INT,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE EventRegistration (
    EventRegistrationPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    EventsPrimaryId INT,
    StudentDetailsPrimaryId INT,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    IsPaid BIT,
    Amount DECIMAL(18,2)
);

CREATE TABLE CounsellingFeedback (
    CounsellingFeedbackPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentDetailsPrimaryId INT,
    CounsellingSchedulePrimaryId INT,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
    Status NVARCHAR(MAX),
    Knowledge INT,
    Ability INT,
    Attitude INT,
    Connectivity INT,
    Description NVARCHAR(MAX)
);

CREATE TABLE tblStudentDocuments (
    tblStudentDocumentsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentDetailsPrimaryId INT,
    RolesPrimaryId INT,
    RoleName NVARCHAR(MAX),
    LoginType NVARCHAR(MAX),
    LoginName NVARCHAR(MAX),
    StudentName NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE ShortListFileds (
    ShortListFiledsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentDetailsPrimaryId INT,
    FiledsPrimaryId INT,
    Type NVARCHAR(MAX),
    Name NVARCHAR(MAX),
    FiledsType NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE StudentRecommendation (
    StudentRecommendationPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentDetailsPrimaryId INT,
    UniversityDetailsPrimaryId INT,
    UniversityOfferCoursesPrimaryId INT,
    CountryDetailsPrimaryId INT,
    RecommendationType NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE tblUniversityFollowers (
    tblUniversityFollowersPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentDetailsPrimaryId INT,
    UniversityDetailsPrimaryId INT,
    StudentFirstName NVARCHAR(MAX),
    StudentLastName NVARCHAR(MAX),
    StudentProfileImage NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE CounsellingNotes (
    CounsellingNotesPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentDetailsPrimaryId INT,
    CounsellingSchedulePrimaryId INT,
    Notes NVARCHAR(MAX),
    FileUpload NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE CounsellingStatus (
    CounsellingStatusPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StatusName NVARCHAR(MAX)
);

CREATE TABLE StudentNotification (
    StudentNotificationPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentDetailsPrimaryId INT,
    NotificationMessage NVARCHAR(MAX),
    SenderID INT,
    Type NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE Speakers (
    SpeakersPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    Name NVARCHAR(MAX),
    Designation NVARCHAR(MAX),
    About NVARCHAR(MAX),
    Photo NVARCHAR(MAX),
    FacebookUrl NVARCHAR(MAX),
    TwitterUrl NVARCHAR(MAX),
    GooglePlusUrl NVARCHAR(MAX),
    LinkedinUrl NVARCHAR(MAX)
);

CREATE TABLE Tracks (
    TracksPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    EventsPrimaryId INT,
    TrackName NVARCHAR(MAX),
    TrackType NVARCHAR(MAX),
    TrackDescription NVARCHAR(MAX),
    SpeakersPrimaryId INT,
    StartDate DATETIME,
    StartTime NVARCHAR(MAX),
    EndDate DATETIME,
    EndTime NVARCHAR(MAX),
    TrackImage NVARCHAR(MAX),
    GoogleLink NVARCHAR(MAX)
);

CREATE TABLE EventTags (
    EventTagsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    EventsPrimaryId INT,
    CreateTagPrimaryId INT
);

CREATE TABLE PdfTags (
    PdfTagsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    PdfPrimaryId INT,
    CreateTagPrimaryId INT
);

CREATE TABLE AssessmentOtp (
    AssessmentOtpPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    StudentDetailsPrimaryId INT,
    Otp NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE BlogImages (
    BlogImagesPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    ImageUrl NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE UniversityCampus (
    UniversityCampusPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    UniversityDetailsPrimaryId INT,
    UniversityName NVARCHAR(MAX),
    MainCampusName NVARCHAR(MAX),
    Address NVARCHAR(MAX),
    PostalAddress NVARCHAR(MAX),
    City NVARCHAR(MAX),
    ZipCode NVARCHAR(MAX),
    CountryDetailsPrimaryId INT,
    CountryName NVARCHAR(MAX),
    MainCampusLocationDescription NVARCHAR(MAX),
    LevelOfStudyMainCampus NVARCHAR(MAX),
    AwardedDegreeMainCampus NVARCHAR(MAX),
    CampusLocationImagePath NVARCHAR(MAX),
    LoginName NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE UniversityFinances (
    UniversityFinancesPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    UniversityDetailsPrimaryId INT,
    UndergraduateInternationalTuition DECIMAL(18,2),
    UndergraduateDomesticTuition DECIMAL(18,2),
    GraduateInternationalTuition DECIMAL(18,2),
    GraduateDomesticTuition DECIMAL(18,2),
    CountryDetailsPrimaryId INT,
    CountryName NVARCHAR(MAX),
    ScholarshipName NVARCHAR(MAX),
    ScholarshipValue NVARCHAR(MAX),
    ScholarshipApplicationClosingDate DATETIME,
    ScholarshipCourseLevel NVARCHAR(MAX),
    ScholarshipFieldOfStudy NVARCHAR(MAX),
    ScholarshipStudentNationality NVARCHAR(MAX),
    ScholarshipValuePerAnnum NVARCHAR(MAX),
    ScholarshipDuration NVARCHAR(MAX),
    ScholarshipNumberOfAwards NVARCHAR(MAX),
    ScholarshipSubjectArea NVARCHAR(MAX),
    ScholarshipProvider NVARCHAR(MAX),
    ScholarshipQualifyingDetails NVARCHAR(MAX),
    ScholarshipContactPerson NVARCHAR(MAX),
    ScholarshipThisAwardIsApplicableToTheFollowingCountries NVARCHAR(MAX),
    ScholarshipRequirementDescription NVARCHAR(MAX),
    LoginName NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE UniversitySchools (
    UniversitySchoolsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    UniversityDetailsPrimaryId INT,
    UniversityName NVARCHAR(MAX),
    UniversityCampusPrimaryId INT,
    CampusName NVARCHAR(MAX),
    SchoolName NVARCHAR(MAX),
    SchoolAddress NVARCHAR(MAX),
    SchoolDescription NVARCHAR(MAX),
    SchoolImagePath NVARCHAR(MAX),
    LoginName NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE UniversityOtherInformations (
    UniversityOtherInformationsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    InformationText NVARCHAR(MAX),
    Type NVARCHAR(MAX),
    UniversityName NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE UniversityAbout (
    UniversityAboutPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    UniversityDetailsPrimaryId INT,
    AboutDescription NVARCHAR(MAX),
    Finance NVARCHAR(MAX),
    Career NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE UniversityRanking (
    UniversityRankingPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    UniversityDetailsPrimaryId INT,
    AsRanking INT,
    UniTypeId INT,
    Ranking INT,
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE NewCourses (
    CourseID INT IDENTITY(1,1) PRIMARY KEY,
    CourseName NVARCHAR(MAX),
    CourseDegreeID INT,
    UniversityID INT,
    SubjectID INT,
    AboutBlock NVARCHAR(MAX),
    ProgramStructureBlock NVARCHAR(MAX),
    EnglishLanguageRequirementBlock NVARCHAR(MAX),
    AcademicRequirementBlock NVARCHAR(MAX),
    LearningObjective NVARCHAR(MAX),
    CoursesIncludes NVARCHAR(MAX),
    CareerOpportunities NVARCHAR(MAX),
    ApplicationDeadline NVARCHAR(MAX),
    Duration NVARCHAR(MAX),
    TuitionFee NVARCHAR(MAX),
    Language NVARCHAR(MAX),
    StartingIn NVARCHAR(MAX),
    CourseLevel NVARCHAR(MAX),
    DegreeName NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE UniversityNewCourses (
    UniversityNewCoursesPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    UniversityPrimaryId INT,
    UniversityName NVARCHAR(MAX),
    CourseID INT,
    CourseName NVARCHAR(MAX),
    SubjectID INT,
    SubjectName NVARCHAR(MAX),
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE mstCourseDetails (
    mstCourseDetailsPrimaryId INT IDENTITY(1,1) PRIMARY KEY,
    CourseName NVARCHAR(MAX)
);

-- Seed rows: master data that no member writes, one INSERT a line.
INSERT INTO Roles (RoleName) VALUES ('Admin');
INSERT INTO Roles (RoleName) VALUES ('Counselor');
INSERT INTO Packages (PackageName, ProductId, Price) VALUES ('Basic', 1, 0);
INSERT INTO Packages (PackageName, ProductId, Price) VALUES ('Premium', 2, 499);
INSERT INTO Packages (PackageName, ProductId, Price) VALUES ('Shortlisting', 3, 199);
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
INSERT INTO OfficeDetails (OfficeName, OfficeAddress, OfficePhone) VALUES ('Delhi', 'Connaught Place, New Delhi', '011-40000000');
INSERT INTO OfficeDetails (OfficeName, OfficeAddress, OfficePhone) VALUES ('Bangalore', 'MG Road, Bangalore', '080-40000000');
INSERT INTO CounsellingStatus (StatusName) VALUES ('Scheduled');
INSERT INTO CounsellingStatus (StatusName) VALUES ('Completed');
INSERT INTO CounsellingStatus (StatusName) VALUES ('Cancelled');
INSERT INTO mstCourseDetails (CourseName) VALUES ('Computer Science');
INSERT INTO mstCourseDetails (CourseName) VALUES ('Business Administration');
