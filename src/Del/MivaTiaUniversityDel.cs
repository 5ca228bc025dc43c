/*
 * Reads and writes universities and the rows that hang off them: campus, finances, schools, about
 * text, departments, other information, and student activity such as shortlists, applications,
 * views and referrals. Column lists are built once from constant fragments. These are shared
 * between the multi-table insert and update so that each table gets the same column order. Each
 * member sends one SQL batch to SqlHelper, with arguments matched to @p0, @p1 and so on by
 * position. The wide insert creates the university first and then feeds its new id, and the new
 * campus id, into the dependent inserts. Listing queries share the active-university select and
 * its optional paging and filter slots.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace MivaTia.Del
{
    public class MivaTiaUniversityDel
    {
        // The wide members name their values pN, N being the value's place in the Lib's call.
        const string Images = "OtherImagePath1, OtherImagePath2, OtherImagePath3, OtherImagePath4, OtherImagePath5, VideosLink, Motto";
        /// <summary>
        /// Nine diversity columns. Each member is reused inside Students and returned on its own
        /// through the "Diversity" key of Ratios.
        /// </summary>
        const string Diversity = "StudentBodyDiversityAsian, StudentBodyDiversityAfricanAmrican, StudentBodyDiversityHispanic, StudentBodyDiversityNativeHawaiian, StudentBodyDiversityCaucasian, StudentBodyDiversityUnknown, StudentBodyDiversityTwoRaces, StudentBodyDiversityNonResident, StudentBodyDiversityNativeAmerican";
        /// <summary>
        /// The student, admission and test-score block, 38 columns long. Both the wide insert and
        /// the wide update splice it in at the same place.
        /// </summary>
        const string Students = "ReligiousAffiliation, InternationalStudentPercent, StudentPercentage, FacultyPercentage, StudentFacultyRatio, MalePercentage, FemalePercentage, MaleFemaleRatio, " + Diversity + ", Selectivity, ApplicationDeadline, AcceptingApplications, SatSubmissionDeadline, ActSubmissionDeadline, AdmissionsInterview, UndergraduateApplicationFee, TOEFLAcceptedInsteadOfSATOrACT, MinimumRequiredCollegeGPA, TOEFLIBTRequired, ACTRequired, IELTSRequired, SATRequired, GRERequired, GREScore, TOEFLRequired, TOEFLScoreMini, IELTSScoreMini, SATScore, GMATRequired, GMATScore";
        const string CampusLife = "MainCampusLifeImagePath1, MainCampusLifeImagePath2, MainCampusLifeImagePath3, MainCampusLifeImagePath4, MainCampusLifeDescription, IELTSScoreMax, TOEFLScoreMax";
        const string Careers = "CareersHeaderText, CareersServicesOffered, CareersDescription";
        const string Rankings = "DetailedRequirements, HigherRanking, GuardiansRanking";
        const string Campus = "MainCampusName, Address, City, ZipCode, CountryDetailsPrimaryId, CountryName, MainCampusLocationDescription, LevelOfStudyMainCampus, AwardedDegreeMainCampus, CampusLocationImagePath, LoginName";
        const string CampusInsert = "UniversityDetailsPrimaryId, UniversityName, " + Campus + ", PostalAddress";
        const string Tuition = "UndergraduateInternationalTuition, UndergraduateDomesticTuition, GraduateInternationalTuition, GraduateDomesticTuition, CountryDetailsPrimaryId, CountryName";
        /// <summary>
        /// Holds 23 columns: the six tuition and country columns, 14 scholarship columns, then
        /// LoginName, UniversityDetailsPrimaryId and ScholarshipRequirementDescription.
        /// </summary>
        const string Finances = Tuition + ", ScholarshipName, ScholarshipValue, ScholarshipApplicationClosingDate, ScholarshipCourseLevel, ScholarshipFieldOfStudy, ScholarshipStudentNationality, ScholarshipValuePerAnnum, ScholarshipDuration, ScholarshipNumberOfAwards, ScholarshipSubjectArea, ScholarshipProvider, ScholarshipQualifyingDetails, ScholarshipContactPerson, ScholarshipThisAwardIsApplicableToTheFollowingCountries, LoginName, UniversityDetailsPrimaryId, ScholarshipRequirementDescription";
        const string School = "SchoolName, SchoolAddress, SchoolDescription, SchoolImagePath, LoginName";
        /// <summary>
        /// The school insert puts the university id and name, the campus id and the campus name
        /// ahead of the five School columns, 9 values in all.
        /// </summary>
        const string Schools = "UniversityDetailsPrimaryId, UniversityName, UniversityCampusPrimaryId, CampusName, " + School;
        /// <summary>
        /// These are the columns every university list returns. They are qualified with u for the
        /// university and c for the country, so any query using them must join with those aliases.
        /// </summary>
        const string ListColumns = "u.UniversityDetailsPrimaryId, u.UniversityName, u.LogoImagePath, u.BackgroundImagePath, u.SchoolType, u.InstitutionType, u.CountryDetailsPrimaryId, c.CountryName";
        /// <summary>
        /// The LEFT JOIN keeps universities whose country row is missing, with CountryName null.
        /// The WHERE clause ends open, so callers can append " AND ..." filters.
        /// </summary>
        const string FromActive = " FROM UniversityDetails u LEFT JOIN CountryDetails c ON c.CountryDetailsPrimaryId = u.CountryDetailsPrimaryId WHERE u.IsActive = 1";
        const string Paged = "SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY u.UniversityName) AS RowNumber, " + ListColumns + FromActive + "{0}) p WHERE RowNumber BETWEEN (@p0 - 1) * @p1 + 1 AND @p0 * @p1";
        const string ById = " FROM UniversityDetails WHERE UniversityDetailsPrimaryId = @p0";
        const string Flagged = "SELECT " + ListColumns + ", (SELECT COUNT(*) FROM ShortListFileds s WHERE s.StudentDetailsPrimaryId = @p0 AND s.FiledsPrimaryId = u.UniversityDetailsPrimaryId AND s.Type = 'University' AND s.FiledsType = 'Shortlist') AS ShortListed, (SELECT COUNT(*) FROM ShortListFileds s WHERE s.StudentDetailsPrimaryId = @p0 AND s.FiledsPrimaryId = u.UniversityDetailsPrimaryId AND s.Type = 'University' AND s.FiledsType = 'Compare') AS Compared" + FromActive + "{0} ORDER BY u.UniversityName";
        /// <summary>
        /// Maps the type word a caller passes to a fixed column list, so the selected columns come
        /// from this table rather than from the caller's text.
        /// </summary>
        static readonly Dictionary<string, string> Ratios = new Dictionary<string, string> { { "Gender", "MalePercentage, FemalePercentage, MaleFemaleRatio" }, { "Faculty", "StudentPercentage, FacultyPercentage, StudentFacultyRatio" }, { "Diversity", Diversity } };
        /// <summary>
        /// Maps a type word to the column compared with the id. "Country" uses the university's
        /// country, which is why the count query joins UniversityDetails.
        /// </summary>
        static readonly Dictionary<string, string> ApplyCounts = new Dictionary<string, string> { { "Country", "u.CountryDetailsPrimaryId" }, { "University", "a.UniversityDetailsPrimaryId" }, { "Course", "a.UniversityOfferCoursesPrimaryId" } };

        /// <summary>
        /// Creates a university with its first campus, finance row, school, about text and
        /// department. It returns the new university id as a string.
        /// </summary>
        public string InsertIntoTableUniversityDetail(string p0, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9, string p10, string p11, string p12, string p13, string p14, string p15, string p16, string p17, string p18, string p19, string p20, string p21, string p22, string p23, string p24, string p25, string p26, string p27, string p28, string p29, string p30, string p31, string p32, string p33, string p34, string p35, string p36, string p37, string p38, string p39, string p40, string p41, string p42, string p43, string p44, string p45, string p46, string p47, string p48, string p49, string p50, string p51, string p52, string p53, string p54, string p55, string p56, string p57, string p58, string p59, string p60, string p61, string p62, string p63, string p64, string p65, string p66, string p67, string p68, string p69, string p70, string p71, string p72, string p73, string p74, string p75, string p76, string p77, string p78, string p79, string p80, string p81, string p82, string p83, string p84, string p85, string p86, string p87, string p88, string p89, string p90, string p91, string p92, string p93, string p94, string p95, string p96, string p97, string p98, string p99, string p100, string p101, string p102, string p103, string p104, string p105, string p106, string p107, string p108, string p109, string p110, string p111, string p112, string p113)
        {
            // The 82 values skip p22 to p26 and p28 to p32, which are campus fields used below.
            // p27 is the country id, and it is written here, to the campus and to the finances.
            // SCOPE_IDENTITY() in the same batch returns the identity value of the row just
            // inserted.
            string id = Convert.ToString(SqlHelper.ExecuteScalar(SqlHelper.InsertSql("UniversityDetails", "UniversityName, Description, LogoImagePath, BackgroundImagePath, " + Images + ", SchoolType, FoundingYear, InstitutionType, Calender, Setting, Affiliations, CampusHousing, DormFee, Endowment, Intakes, Followers, CountryDetailsPrimaryId, VirtualTour, UndergraduateEnrollment, GraduateEnrollment, TotalEnrollment, " + Students + ", " + Careers + ", LoginName, " + CampusLife + ", " + Rankings) + "; SELECT SCOPE_IDENTITY()", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18, p19, p20, p21, p27, p33, p34, p35, p36, p37, p38, p39, p40, p41, p42, p43, p44, p45, p46, p47, p48, p49, p50, p51, p52, p53, p54, p55, p56, p57, p58, p59, p60, p61, p62, p63, p64, p65, p66, p67, p68, p69, p70, p71, p72, p73, p74, p94, p95, p96, p97, p102, p103, p104, p105, p106, p107, p108, p111, p112, p113));
            // The campus must be inserted before the school, because the school row stores this
            // campus id. The mapping is p22 MainCampusName, p23 Address, p25 City, p26 ZipCode,
            // p97 LoginName and p24 PostalAddress.
            object campus = SqlHelper.ExecuteScalar(SqlHelper.InsertSql("UniversityCampus", CampusInsert) + "; SELECT SCOPE_IDENTITY()", id, p0, p22, p23, p25, p26, p27, p28, p29, p30, p31, p32, p97, p24);
            // The order follows Finances exactly. p75 to p78 are the four tuition figures, p79 to
            // p92 the scholarship fields, then p97 LoginName, the new id and p93.
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("UniversityFinances", Finances), p75, p76, p77, p78, p27, p28, p79, p80, p81, p82, p83, p84, p85, p86, p87, p88, p89, p90, p91, p92, p97, id, p93);
            // p22 is stored again as CampusName, so the school's campus name starts out equal to
            // MainCampusName.
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("UniversitySchools", Schools), id, p0, campus, p22, p98, p99, p100, p101, p97);
            // One batch writes two tables. @p1 (p110) becomes the about text, @p2 (p109) the
            // department name, and @p3 (p97) the CreateUser.
            SqlHelper.ExecuteNonQuery("INSERT INTO UniversityAbout (UniversityDetailsPrimaryId, AboutDescription) VALUES (@p0, @p1); INSERT INTO Department (UniversityDetailsPrimaryId, DepartmentName, CreateUser) VALUES (@p0, @p2, @p3)", id, p110, p109, p97);
            // These are separate calls. Unless the caller wraps them in a transaction, a throw in
            // a later insert leaves the rows written by earlier calls in place.
            return id;
        }

        /// <summary>
        /// Updates the university, its lowest-id campus, its finance rows and its lowest-id school.
        /// It returns only the row count of the first statement.
        /// </summary>
        public int UpdateTableUniversityDetail(string p0, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9, string p10, string p11, string p12, string p13, string p14, string p15, string p16, string p17, string p18, string p19, string p20, string p21, string p22, string p23, string p24, string p25, string p26, string p27, string p28, string p29, string p30, string p31, string p32, string p33, string p34, string p35, string p36, string p37, string p38, string p39, string p40, string p41, string p42, string p43, string p44, string p45, string p46, string p47, string p48, string p49, string p50, string p51, string p52, string p53, string p54, string p55, string p56, string p57, string p58, string p59, string p60, string p61, string p62, string p63, string p64, string p65, string p66, string p67, string p68, string p69, string p70, string p71, string p72, string p73, string p74, string p75, string p76, string p77, string p78, string p79, string p80, string p81, string p82, string p83, string p84, string p85, string p86, string p87, string p88, string p89, string p90, string p91, string p92, string p93, string p94, string p95, string p96, string p97, string p98, string p99, string p100, string p101, string p102, string p103, string p104, string p105, string p106, string p107, string p108, string p109, string p110, bool p111, bool p112, string p113, string p114, string p115)
        {
            // The university id p81 is passed last, at position 97, so @p97 in the WHERE clause
            // refers to it. In each of the four statements here, the id's @p index equals the
            // number of values in front of it. p111 and p112 are booleans and go to IsReqQues1 and
            // IsReqQues2.
            int rows = SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("UniversityDetails", "UniversityName, Description, BackgroundImagePath, " + Images + ", InstitutionType, Calender, CampusHousing, DormFee, Endowment, Intakes, CountryDetailsPrimaryId, VirtualTour, " + Students + ", LoginName, " + CampusLife + ", " + Rankings + ", CampusContent, CampusImageUrl, Academics, AcademicsImageUrl, Universityrankings, Studentlife, StudentlifeImageUrl, NotableAlumniContent, NotableAlumniImageUrl, LogoImagePath, SchoolType, FoundingYear, TotalEnrollment, UndergraduateEnrollment, GraduateEnrollment, Setting, Affiliations, " + Careers + ", QsRanking, UniversityRanking, CurrencyType, Ques1, Ques2, IsReqQues1, IsReqQues2, PerApplicationFees, PerConsultancyFees, RssFeed") + " WHERE UniversityDetailsPrimaryId = @p97", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p20, p26, p27, p28, p29, p30, p31, p32, p33, p34, p35, p36, p37, p38, p39, p40, p41, p42, p43, p44, p45, p46, p47, p48, p49, p50, p51, p52, p53, p54, p55, p56, p57, p58, p59, p60, p61, p62, p63, p64, p69, p74, p75, p76, p77, p78, p79, p80, p82, p83, p84, p85, p86, p87, p88, p89, p90, p91, p92, p93, p94, p95, p96, p97, p98, p99, p100, p101, p103, p104, p105, p106, p107, p108, p109, p110, p111, p112, p113, p114, p115, p81);
            // Only the campus with the lowest id is updated, so campuses added later through
            // InsertIntoTableUniversityCampus keep their values. p102 is the Address and p17 the
            // PostalAddress, which are out of numeric order. p81 is @p12.
            SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("UniversityCampus", Campus + ", PostalAddress") + " WHERE UniversityCampusPrimaryId = (SELECT MIN(UniversityCampusPrimaryId) FROM UniversityCampus WHERE UniversityDetailsPrimaryId = @p12)", p16, p102, p18, p19, p20, p21, p22, p23, p24, p25, p69, p17, p81);
            // Every finance row of the university gets the same tuition figures and country, with
            // p20 as the country id and p21 as the name, because the match is on the university
            // id, not one finance row id.
            SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("UniversityFinances", Tuition) + " WHERE UniversityDetailsPrimaryId = @p6", p65, p66, p67, p68, p20, p21, p81);
            // Like the campus, only the lowest-id school is changed. p69 is the LoginName, the
            // same value written to the university and the campus.
            SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("UniversitySchools", School) + " WHERE UniversitySchoolsPrimaryId = (SELECT MIN(UniversitySchoolsPrimaryId) FROM UniversitySchools WHERE UniversityDetailsPrimaryId = @p5)", p70, p71, p72, p73, p69, p81);
            return rows;
        }

        public int delUniversityLongitudeLatitude(string id, string longitude, string latitude)
        {
            // Despite the method's name, this writes the coordinates. It returns the number of
            // rows changed, which is 0 when the id matches no university.
            return SqlHelper.ExecuteNonQuery("UPDATE UniversityDetails SET Longitude = @p1, Latitude = @p2 WHERE UniversityDetailsPrimaryId = @p0", id, longitude, latitude);
        }

        public void UpdateTableUniversityFinances(string p0, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9, string p10, string p11, string p12, string p13, string p14, string p15, string p16, string p17, string p18, string p19, string p20, string p21, string p22, string p23)
        {
            // p0 is the finance row's own id and is passed last as @p23, after the 23 Finances
            // values p1 to p23. That means p22 rewrites the row's UniversityDetailsPrimaryId.
            SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("UniversityFinances", Finances) + " WHERE UniversityFinancesPrimaryId = @p23", p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18, p19, p20, p21, p22, p23, p0);
        }

        public void InsertIntoTableUniversityDetailByUniversityAdmin(string p0, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9, string p10)
        {
            // SCOPE_IDENTITY() in the second INSERT reads the id the first INSERT just created, so
            // the two statements must stay in one batch and in this order. @p1 is used only as the
            // campus Address, and @p10 links the university to its admin.
            SqlHelper.ExecuteNonQuery("INSERT INTO UniversityDetails (UniversityName, Description, CountryDetailsPrimaryId, Motto, SchoolType, LogoImagePath, BackgroundImagePath, LoginName, UniversityAdminDetailsPrimaryId) VALUES (@p0, @p2, @p3, @p5, @p6, @p7, @p8, @p9, @p10); INSERT INTO UniversityCampus (UniversityDetailsPrimaryId, UniversityName, Address, CountryDetailsPrimaryId, CountryName, LoginName) VALUES (SCOPE_IDENTITY(), @p0, @p1, @p3, @p4, @p9)", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10);
        }

        public void UpdateLTrimTableUniversityDetails(string login)
        {
            // Only leading spaces are removed, from every university with this LoginName. Trailing
            // spaces stay.
            SqlHelper.ExecuteNonQuery("UPDATE UniversityDetails SET UniversityName = LTRIM(UniversityName), Description = LTRIM(Description), Motto = LTRIM(Motto) WHERE LoginName = @p0", login);
        }

        public DataSet GetUniversityDetailWhereUniversityDetailsPrimaryId(string id)
        {
            // The ids of the lowest-id campus and school are joined in, and these are the rows the
            // wide update changes. Finances are joined by university id, so a university with two
            // finance rows comes back as two rows.
            return SqlHelper.GetDataSet("SELECT u.*, c.UniversityCampusPrimaryId, f.UniversityFinancesPrimaryId, s.UniversitySchoolsPrimaryId FROM UniversityDetails u LEFT JOIN UniversityCampus c ON c.UniversityCampusPrimaryId = (SELECT MIN(UniversityCampusPrimaryId) FROM UniversityCampus WHERE UniversityDetailsPrimaryId = u.UniversityDetailsPrimaryId) LEFT JOIN UniversityFinances f ON f.UniversityDetailsPrimaryId = u.UniversityDetailsPrimaryId LEFT JOIN UniversitySchools s ON s.UniversitySchoolsPrimaryId = (SELECT MIN(UniversitySchoolsPrimaryId) FROM UniversitySchools WHERE UniversityDetailsPrimaryId = u.UniversityDetailsPrimaryId) WHERE u.UniversityDetailsPrimaryId = @p0", id);
        }

        public DataSet GetUniversityDetailWhereUniversityDetailsName(string name)
        {
            return SqlHelper.GetDataSet("SELECT * FROM UniversityDetails WHERE UniversityName = @p0", name);
        }

        public DataSet Universitydetails(string id)
        {
            // The country name and flag come through a LEFT JOIN, so they are null when the
            // country row is missing.
            return SqlHelper.GetDataSet("SELECT u.*, c.CountryName, c.CountryFlagImagePath FROM UniversityDetails u LEFT JOIN CountryDetails c ON c.CountryDetailsPrimaryId = u.CountryDetailsPrimaryId WHERE u.UniversityDetailsPrimaryId = @p0", id);
        }

        public DataSet Universitydetailsformeta(string id)
        {
            return SqlHelper.GetDataSet("SELECT UniversityDetailsPrimaryId, UniversityName, Description, LogoImagePath" + ById, id);
        }

        public DataSet GetUniversityDetailsAndUniversityAboutWhereUniversityDetailsPrimaryId(string id)
        {
            // The batch returns two result sets: the university, then its about rows with the
            // newest first.
            return SqlHelper.GetDataSet("SELECT *" + ById + "; SELECT * FROM UniversityAbout WHERE UniversityDetailsPrimaryId = @p0 ORDER BY UniversityAboutPrimaryId DESC", id);
        }

        public string InsertIntoTableUniversityCampus(string p0, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9, string p10, string p11, string p12, string p13)
        {
            // Values follow CampusInsert. p0 is the university id and p13 the PostalAddress. The
            // new campus id comes back as a string.
            return Convert.ToString(SqlHelper.ExecuteScalar(SqlHelper.InsertSql("UniversityCampus", CampusInsert) + "; SELECT SCOPE_IDENTITY()", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13));
        }

        public void UpdateTableUniversityCampus(string p0, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9, string p10, string p11, string p12)
        {
            // Both the university id (@p11) and the campus id (@p12) must match, so a campus id
            // belonging to another university updates nothing.
            SqlHelper.ExecuteNonQuery(SqlHelper.UpdateSql("UniversityCampus", Campus) + " WHERE UniversityDetailsPrimaryId = @p11 AND UniversityCampusPrimaryId = @p12", p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12);
        }

        public DataSet GetUniversityCampus(string id)
        {
            return SqlHelper.GetDataSet("SELECT * FROM UniversityCampus WHERE UniversityCampusPrimaryId = @p0", id);
        }

        public DataSet GetUniversityCampusSchools(string id)
        {
            return SqlHelper.GetDataSet("SELECT * FROM UniversitySchools WHERE UniversitySchoolsPrimaryId = @p0", id);
        }

        public void InsertIntoTableUniversitySchools(string p0, string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8)
        {
            // Values follow Schools: p0 is the university id, p2 the campus id and p8 the
            // LoginName.
            SqlHelper.ExecuteNonQuery(SqlHelper.InsertSql("UniversitySchools", Schools), p0, p1, p2, p3, p4, p5, p6, p7, p8);
        }

        public void InsertIntoTableUniversityOtherInformations(string text, string type, string universityName)
        {
            // Rows are tied to the university only by name, not by id.
            SqlHelper.ExecuteNonQuery("INSERT INTO UniversityOtherInformations (InformationText, Type, UniversityName) VALUES (@p0, @p1, @p2)", text, type, universityName);
        }

        public DataSet GetUniversityOtherTableWhereUniversityDetailsPrimaryId(string id, string type)
        {
            // The join is on UniversityName, so after a university is renamed its older
            // information rows no longer match. Rows come back in insertion order of their primary
            // id.
            return SqlHelper.GetDataSet("SELECT o.* FROM UniversityOtherInformations o JOIN UniversityDetails u ON u.UniversityName = o.UniversityName WHERE u.UniversityDetailsPrimaryId = @p0 AND o.Type = @p1 ORDER BY o.UniversityOtherInformationsPrimaryId", id, type);
        }

        public DataTable GetUniversityUniversityStudentsRationWhereUniversityDetailsPrimaryId(string id, string type)
        {
            // type picks a column list from Ratios through SqlHelper.Pick. For example, "Gender"
            // returns MalePercentage, FemalePercentage and MaleFemaleRatio. Only the first table
            // of the result is returned.
            return SqlHelper.GetDataSet("SELECT " + SqlHelper.Pick(Ratios, type) + ById, id).Tables[0];
        }

        public DataSet GetUniversityGREAndGMATOrIELTSAndTOEFLS(string id)
        {
            return SqlHelper.GetDataSet("SELECT GRERequired, GREScore, GMATRequired, GMATScore, IELTSRequired, IELTSScoreMini, IELTSScoreMax, TOEFLRequired, TOEFLScoreMini, TOEFLScoreMax" + ById, id);
        }

        public string InsertWikiDataNewUniversity(string name, string countryId, string countryName)
        {
            // FromWikipedia = 1 marks the row, and GetNeWikiUniversitesName searches only among
            // rows with that mark. The new id comes back as a string.
            return Convert.ToString(SqlHelper.ExecuteScalar("INSERT INTO UniversityDetails (UniversityName, CountryDetailsPrimaryId, FromWikipedia) VALUES (@p0, @p1, 1); SELECT SCOPE_IDENTITY()", name, countryId));
        }

        public int InsertIntoTableUniversityNameAndLogo(string id, string logo, string description, string background)
        {
            // This is an UPDATE of an existing university, not an insert. The return value is the
            // number of rows changed.
            return SqlHelper.ExecuteNonQuery("UPDATE UniversityDetails SET LogoImagePath = @p1, Description = @p2, BackgroundImagePath = @p3 WHERE UniversityDetailsPrimaryId = @p0", id, logo, description, background);
        }

        public DataSet GetNeWikiUniversitesName(string oldName, string newName)
        {
            // Returns Wikipedia-created universities whose name equals either of the two texts. A
            // university matching both contributes one row.
            return SqlHelper.GetDataSet("SELECT * FROM UniversityDetails WHERE FromWikipedia = 1 AND UniversityName IN (@p0, @p1)", oldName, newName);
        }

        public DataSet GetUniversityDetails()
        {
            // This list does not filter on IsActive, unlike the list queries built from
            // FromActive.
            return SqlHelper.GetDataSet("SELECT u.*, c.CountryName FROM UniversityDetails u LEFT JOIN CountryDetails c ON c.CountryDetailsPrimaryId = u.CountryDetailsPrimaryId ORDER BY u.UniversityName");
        }

        public DataSet GetUniversityDetails(string id)
        {
            return SqlHelper.GetDataSet("SELECT *" + ById, id);
        }

        public DataSet GetUniversityDetails(string text, string type)
        {
            // Name text is a substring match, but the institution type must match exactly.
            return SqlHelper.GetDataSet("SELECT " + ListColumns + FromActive + " AND u.UniversityName LIKE CONCAT('%', @p0, '%') AND u.InstitutionType = @p1 ORDER BY u.UniversityName", text, type);
        }

        public DataSet GetUniversityDetails(int pageIndex, int pageSize)
        {
            // The empty filter leaves the paged query over all active universities. For example,
            // (1, 20) returns the first 20 in name order.
            return SqlHelper.GetDataSet(string.Format(Paged, ""), pageIndex, pageSize);
        }

        public DataSet GetUniversityName()
        {
            return SqlHelper.GetDataSet("SELECT UniversityDetailsPrimaryId, UniversityName FROM UniversityDetails ORDER BY UniversityName");
        }

        public DataSet GetUniversityNameOnUniversityListPage()
        {
            return SqlHelper.GetDataSet("SELECT " + ListColumns + FromActive + " ORDER BY u.UniversityName");
        }

        public DataSet GetUniversityDetailsWhereCountryIDMatch(string countryId, int pageIndex, int pageSize)
        {
            // The country id follows the two paging values because Paged already uses @p0 and @p1.
            // Row numbers restart within the chosen country.
            return SqlHelper.GetDataSet(string.Format(Paged, " AND u.CountryDetailsPrimaryId = @p2"), pageIndex, pageSize, countryId);
        }

        public DataSet GetTotalUniversitysInCountryDetails(string id)
        {
            return SqlHelper.GetDataSet("SELECT COUNT(*) AS TotalUniversitys FROM UniversityDetails WHERE IsActive = 1 AND CountryDetailsPrimaryId = @p0", id);
        }

        public DataSet GetUniversitySlider()
        {
            // Returns the ten classified active universities with the highest ids.
            return SqlHelper.GetDataSet("SELECT TOP 10 " + ListColumns + FromActive + " AND u.IsClassified = 1 ORDER BY u.UniversityDetailsPrimaryId DESC");
        }

        public DataSet GetCoursesDepartment()
        {
            return SqlHelper.GetDataSet("SELECT * FROM Department ORDER BY DepartmentName");
        }

        public DataSet GetCoursesDepartmentWhereDepartmentName(string name)
        {
            return SqlHelper.GetDataSet("SELECT * FROM Department WHERE DepartmentName = @p0", name);
        }

        public DataSet SubjectName(string id)
        {
            return SqlHelper.GetDataSet("SELECT SubjectDetailsPrimaryId, SubjectName FROM SubjectDetails WHERE SubjectDetailsPrimaryId = @p0", id);
        }

        public DataSet GetUniversityDetailswithCompareAndShortlist(string studentId)
        {
            // With no extra filter, every active university is listed, with the student's
            // shortlist and compare counts.
            return SqlHelper.GetDataSet(string.Format(Flagged, ""), studentId);
        }

        public DataSet GetUniversityDetailswithCompareAndShortlistthroughCountry(string studentId, string countryId)
        {
            // The country filter is @p1 because @p0 is already the student id.
            return SqlHelper.GetDataSet(string.Format(Flagged, " AND u.CountryDetailsPrimaryId = @p1"), studentId, countryId);
        }

        public DataSet UniversitiesCompare(string studentId, string type)
        {
            // Country comparisons read CountryDetails, so the "Country" type is checked
            // case-insensitively first.
            if (string.Equals(type, "Country", StringComparison.OrdinalIgnoreCase))
                return SqlHelper.GetDataSet("SELECT s.ShortListFiledsPrimaryId, c.* FROM ShortListFileds s JOIN CountryDetails c ON c.CountryDetailsPrimaryId = s.FiledsPrimaryId WHERE s.StudentDetailsPrimaryId = @p0 AND s.Type = 'Country' AND s.FiledsType = 'Compare'", studentId);
            // Any other type is passed through as s.Type and joined to universities. For example,
            // "University" lists the universities the student is comparing.
            return SqlHelper.GetDataSet("SELECT s.ShortListFiledsPrimaryId, " + ListColumns + " FROM ShortListFileds s JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = s.FiledsPrimaryId LEFT JOIN CountryDetails c ON c.CountryDetailsPrimaryId = u.CountryDetailsPrimaryId WHERE s.StudentDetailsPrimaryId = @p0 AND s.Type = @p1 AND s.FiledsType = 'Compare'", studentId, type);
        }

        public DataSet GetAppliedStudentDetails(string id)
        {
            return SqlHelper.GetDataSet("SELECT a.*, s.FirstName, s.LastName, s.EmailID, s.MobileNumber FROM StudentApplyNow a JOIN StudentDetails s ON s.StudentDetailsPrimaryId = a.StudentDetailsPrimaryId WHERE a.UniversityDetailsPrimaryId = @p0 ORDER BY a.StudentApplyNowPrimaryId DESC", id);
        }

        public DataSet CountStudentApplyCountryCourse(string id, string type)
        {
            // For example, type "Course" with id 12 counts applications whose
            // UniversityOfferCoursesPrimaryId is 12.
            return SqlHelper.GetDataSet("SELECT COUNT(*) AS TotalApplied FROM StudentApplyNow a JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = a.UniversityDetailsPrimaryId WHERE " + SqlHelper.Pick(ApplyCounts, type) + " = @p0", id);
        }

        public DataSet DelAllApplicationsStatusForUniversity(string id)
        {
            // Returns one row per application status, with its count, for this university.
            return SqlHelper.GetDataSet("SELECT ApplicationStatus, COUNT(*) AS TotalApplications FROM StudentApplyNow WHERE UniversityDetailsPrimaryId = @p0 GROUP BY ApplicationStatus", id);
        }

        public DataSet allstudentdetail()
        {
            return SqlHelper.GetDataSet("SELECT StudentDetailsPrimaryId, FirstName, LastName, UserName, EmailID, MobileNumber, IsActive, CreateDate FROM StudentDetails ORDER BY StudentDetailsPrimaryId DESC");
        }

        public DataSet DelUniversityFollowers(string id)
        {
            return SqlHelper.GetDataSet("SELECT * FROM tblUniversityFollowers WHERE UniversityDetailsPrimaryId = @p0", id);
        }

        public int DelUniversityProfileViewersCount(string id)
        {
            // COALESCE turns the SUM over no rows into 0. Without it, Convert.ToInt32 would
            // receive DBNull and throw.
            return Convert.ToInt32(SqlHelper.ExecuteScalar("SELECT COALESCE(SUM(NoOfViews), 0) FROM UniversityView WHERE UniversityDetailsPrimaryId = @p0", id));
        }

        public DataSet StudentRefferalDetail(string id)
        {
            return SqlHelper.GetDataSet("SELECT s.StudentDetailsPrimaryId, s.FirstName, s.LastName, s.EmailID, r.CreateDate FROM RefralFrnd r JOIN StudentDetails s ON s.StudentDetailsPrimaryId = r.StudentDetailsPrimaryId WHERE r.ReferCode = @p0", id);
        }

        public DataSet GetUniversityAdminDetails(string adminId, string countryId, string course)
        {
            // All three filters must hold: the admin id, the country id, and a course name
            // containing the text.
            return SqlHelper.GetDataSet("SELECT u.UniversityDetailsPrimaryId, u.UniversityName, o.UniversityOfferCoursesPrimaryId, o.CourseName FROM UniversityDetails u JOIN UniversityOfferCourses o ON o.UniversityDetailsPrimaryId = u.UniversityDetailsPrimaryId WHERE u.UniversityAdminDetailsPrimaryId = @p0 AND u.CountryDetailsPrimaryId = @p1 AND o.CourseName LIKE CONCAT('%', @p2, '%') ORDER BY u.UniversityName, o.CourseName", adminId, countryId, course);
        }

        public DataSet GetUniversityCourses(string id, string type)
        {
            // type is compared with LevelofStudy exactly, so it must be a level value.
            return SqlHelper.GetDataSet("SELECT * FROM UniversityOfferCourses WHERE UniversityDetailsPrimaryId = @p0 AND LevelofStudy = @p1 ORDER BY CourseName", id, type);
        }

        public void DeleteUniversityCourse(string id)
        {
            // Deletes the course by its own primary id, not the university's.
            SqlHelper.ExecuteNonQuery("DELETE FROM UniversityOfferCourses WHERE UniversityOfferCoursesPrimaryId = @p0", id);
        }

        public DataSet UniversityCoursedetail(string id)
        {
            return SqlHelper.GetDataSet("SELECT o.*, u.UniversityName, u.LogoImagePath FROM UniversityOfferCourses o JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = o.UniversityDetailsPrimaryId WHERE o.UniversityDetailsPrimaryId = @p0 ORDER BY o.CourseName", id);
        }

        public DataSet DelUniversityOfferedCourses(string id)
        {
            // Despite the name, this only reads: it lists the university's classified courses.
            return SqlHelper.GetDataSet("SELECT * FROM UniversityOfferCourses WHERE UniversityDetailsPrimaryId = @p0 AND IsClassified = 1 ORDER BY CourseName", id);
        }

        public DataSet DelUniversityOfferedCoursesQuickSearch(string id)
        {
            return SqlHelper.GetDataSet("SELECT UniversityOfferCoursesPrimaryId, CourseName FROM UniversityOfferCourses WHERE UniversityDetailsPrimaryId = @p0 AND IsClassified = 1 ORDER BY CourseName", id);
        }

        public DataSet DelScholarshipDetailsUniversityDetails(string id)
        {
            return SqlHelper.GetDataSet("SELECT s.*, u.UniversityName, u.LogoImagePath FROM Scholarship s JOIN UniversityDetails u ON u.UniversityDetailsPrimaryId = s.UniversityDetailsPrimaryId WHERE s.IsActive = 1 AND s.UniversityDetailsPrimaryId = @p0", id);
        }

        public void UniversityRoleAssign(string id, string roleType)
        {
            SqlHelper.ExecuteNonQuery("UPDATE UniversityDetails SET RoleType = @p1 WHERE UniversityDetailsPrimaryId = @p0", id, roleType);
        }

        public DataSet GetRoleAssignTrueFalse(string id)
        {
            // RoleAssigned is 0 when RoleType is null or empty, and 1 otherwise.
            return SqlHelper.GetDataSet("SELECT RoleType, CASE WHEN COALESCE(RoleType, '') = '' THEN 0 ELSE 1 END AS RoleAssigned" + ById, id);
        }

        public DataSet GetRssFeed(string id)
        {
            return SqlHelper.GetDataSet("SELECT UniversityDetailsPrimaryId, UniversityName, RssFeed" + ById, id);
        }

        public DataSet GetRssFeedForCountry(string id)
        {
            // RssFeed <> '' also drops rows where RssFeed is NULL, because that comparison is not
            // true for NULL.
            return SqlHelper.GetDataSet("SELECT UniversityDetailsPrimaryId, UniversityName, RssFeed FROM UniversityDetails WHERE IsActive = 1 AND RssFeed <> '' AND CountryDetailsPrimaryId = @p0", id);
        }

        public DataSet GetRssFeedAllUniversites()
        {
            return SqlHelper.GetDataSet("SELECT UniversityDetailsPrimaryId, UniversityName, RssFeed FROM UniversityDetails WHERE IsActive = 1 AND RssFeed <> ''");
        }
    }
}
