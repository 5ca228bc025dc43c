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
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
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
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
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
    CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP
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

-- Seed rows: master data that no member writes, one INSERT a line.
INSERT INTO Roles (RoleName) VALUES ('Admin');
INSERT INTO Roles (RoleName) VALUES ('Counselor');
INSERT INTO Packages (PackageName, ProductId, Price) VALUES ('Basic', 1, 0);
INSERT INTO Packages (PackageName, ProductId, Price) VALUES ('Premium', 2, 499);
