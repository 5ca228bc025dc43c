/*
 * Serves country data to callers by handing each call straight to one MivaTiaCountryDel held in a
 * private field and returning what it gives back. Write members take long positional string lists
 * for a country record, or an id plus a role type for status changes and deletes. Read members
 * return the DataSet the data layer builds, for listings, filters, search, comparison, packages,
 * universities and courses. The only state is that field, and no member here needs another to be
 * called first. Nothing in the class catches exceptions, so any failure raised in the data layer
 * reaches the caller directly.
 */
namespace MivaTia.Lib
{
    using MivaTia.Del;
    using System;
    using System.Data;

    /// <summary>
    /// Business-layer facade over MivaTiaCountryDel. Every member forwards its arguments unchanged
    /// to the data layer and returns that result as is. No value is checked, trimmed or converted
    /// here, so null, empty or malformed strings reach the data layer as given.
    /// </summary>
    public class MivaTiaCountryLib
    {
        /// <summary>
        /// A single data-layer instance is created with each MivaTiaCountryLib and shared by all
        /// its members. Each new MivaTiaCountryLib gets its own MivaTiaCountryDel, and no instance
        /// is shared across Lib objects.
        /// </summary>
        private MivaTiaCountryDel mivatiacountrydel = new MivaTiaCountryDel();

        /// <summary>
        /// Every parameter is a string, so the compiler cannot catch two arguments swapped by
        /// position. The order here must match MivaTiaCountryDel.InsertIntoTableCountryDetails
        /// exactly, or values land in the wrong columns with no error. The int result is whatever
        /// the data layer returns, unchanged.
        /// </summary>
        public int InsertIntoTableCountryDetails(string strCountryName, string strCountryCode, string strDescription, string strDescriptionCountryImagePath1, string strDescriptionCountryImagePath2, string strDescriptionCountryImagePath3, string strDescriptionCountryImagePath4, string strCountryFlagImagePath, string strCountryBackgroundImagePath, string strCountryCurrency, string strCountryCapital, string strCountrySpouseVisa, string strPartTimeJobAvailabilityDescription, string strPartTimeJobAvailabilityYesOrNo, string strPartTimeJobAvailabilityDescriptionIfYes, string strCountryCareerProspects, string strIsPRfriendly, string strIntake, string strClimate, string strCulture, string strLanguage, string strCountryClimateTempratureMax, string strClimateCultureLanguageMaxInType, string strCountryClimateTempratureMin, string strClimateCultureLanguageMinInType, string strClimateCultureLanguageImagePath1, string strClimateCultureLanguageImagePath2, string strClimateCultureLanguageImagePath3, string strClimateCultureLanguageImagePath4, string strLivingExpensesDescription, string strLivingExpenceIntownActualcurrency, string strLivingExpenceIntowninIndianCurrency, string strLivingExpenceInCityActuallCurrency, string strLivingExpenceInCityinIndianCurrency, string strLivingAverageExpenceImagePath1, string strLivingAverageExpenceImagePath2, string strLivingAverageExpenceImagePath3, string strLivingAverageExpenceImagePath4, string strMajorIndustries, string strMajorIndustriesImagePath1, string strMajorIndustriesImagePath2, string strMajorIndustriesImagePath3, string strMajorIndustriesImagePath4, string strMajorCity1, string strMajorCity2, string strMajorCity3, string strMajorCity4, string strMajorCity5, string strMajorCity6, string strMajorCity7, string strMajorCity8, string strMajorCity9, string strMajorCity10, string strMajorCityImagePath1, string strMajorCityImagePath2, string strMajorCityImagePath3, string strMajorCityImagePath4, string strMajorCityImagePath5, string strMajorCityImagePath6, string strMajorCityImagePath7, string strMajorCityImagePath8, string strMajorCityImagePath9, string strMajorCityImagePath10, string strMajorCity1Description, string strMajorCity2Description, string strMajorCity3Description, string strMajorCity4Description, string strMajorCity5Description, string strMajorCity6Description, string strMajorCity7Description, string strMajorCity8Description, string strMajorCity9Description, string strMajorCity10Description, string strCareerOpportunities, string strCareerOpportunitiesImagePath1, string strCareerOpportunitiesImagePath2, string strCareerOpportunitiesImagePath3, string strCareerOpportunitiesImagePath4, string strVisaRequirement1, string strVisaRequirement2, string strVisaRequirement3, string strCountryOtherImagePath1, string strCountryOtherImagePath2, string strCountryOtherImagePath3, string strCountryOtherImagePath4, string strCountryOtherImagePath5, string strLoginName, string strClimateImage, string strCultureImage, string strLanguageImage, string CountryShortName)
        {
            // No record id is sent on insert. strLoginName, the three climate, culture and
            // language image paths, and CountryShortName close the list in that order. The int is
            // not inspected here, so what a zero or negative value means is defined by
            // MivaTiaCountryDel alone.
            return this.mivatiacountrydel.InsertIntoTableCountryDetails(strCountryName, strCountryCode, strDescription, strDescriptionCountryImagePath1, strDescriptionCountryImagePath2, strDescriptionCountryImagePath3, strDescriptionCountryImagePath4, strCountryFlagImagePath, strCountryBackgroundImagePath, strCountryCurrency, strCountryCapital, strCountrySpouseVisa, strPartTimeJobAvailabilityDescription, strPartTimeJobAvailabilityYesOrNo, strPartTimeJobAvailabilityDescriptionIfYes, strCountryCareerProspects, strIsPRfriendly, strIntake, strClimate, strCulture, strLanguage, strCountryClimateTempratureMax, strClimateCultureLanguageMaxInType, strCountryClimateTempratureMin, strClimateCultureLanguageMinInType, strClimateCultureLanguageImagePath1, strClimateCultureLanguageImagePath2, strClimateCultureLanguageImagePath3, strClimateCultureLanguageImagePath4, strLivingExpensesDescription, strLivingExpenceIntownActualcurrency, strLivingExpenceIntowninIndianCurrency, strLivingExpenceInCityActuallCurrency, strLivingExpenceInCityinIndianCurrency, strLivingAverageExpenceImagePath1, strLivingAverageExpenceImagePath2, strLivingAverageExpenceImagePath3, strLivingAverageExpenceImagePath4, strMajorIndustries, strMajorIndustriesImagePath1, strMajorIndustriesImagePath2, strMajorIndustriesImagePath3, strMajorIndustriesImagePath4, strMajorCity1, strMajorCity2, strMajorCity3, strMajorCity4, strMajorCity5, strMajorCity6, strMajorCity7, strMajorCity8, strMajorCity9, strMajorCity10, strMajorCityImagePath1, strMajorCityImagePath2, strMajorCityImagePath3, strMajorCityImagePath4, strMajorCityImagePath5, strMajorCityImagePath6, strMajorCityImagePath7, strMajorCityImagePath8, strMajorCityImagePath9, strMajorCityImagePath10, strMajorCity1Description, strMajorCity2Description, strMajorCity3Description, strMajorCity4Description, strMajorCity5Description, strMajorCity6Description, strMajorCity7Description, strMajorCity8Description, strMajorCity9Description, strMajorCity10Description, strCareerOpportunities, strCareerOpportunitiesImagePath1, strCareerOpportunitiesImagePath2, strCareerOpportunitiesImagePath3, strCareerOpportunitiesImagePath4, strVisaRequirement1, strVisaRequirement2, strVisaRequirement3, strCountryOtherImagePath1, strCountryOtherImagePath2, strCountryOtherImagePath3, strCountryOtherImagePath4, strCountryOtherImagePath5, strLoginName, strClimateImage, strCultureImage, strLanguageImage, CountryShortName);
        }

        /// <summary>
        /// Takes the same field list as InsertIntoTableCountryDetails plus
        /// strCountryDetailsPrimaryID. That id sits between strLoginName and strClimateImage rather
        /// than at either end. Code that reuses an insert argument list must put the id in that
        /// slot. Appending it last instead would shift strClimateImage, strCultureImage,
        /// strLanguageImage and CountryShortName one place each, and since every parameter is a
        /// string, this still compiles.
        /// </summary>
        public int UpdateTableCountryDetails(string strCountryName, string strCountryCode, string strDescription, string strDescriptionCountryImagePath1, string strDescriptionCountryImagePath2, string strDescriptionCountryImagePath3, string strDescriptionCountryImagePath4, string strCountryFlagImagePath, string strCountryBackgroundImagePath, string strCountryCurrency, string strCountryCapital, string strCountrySpouseVisa, string strPartTimeJobAvailabilityDescription, string strPartTimeJobAvailabilityYesOrNo, string strPartTimeJobAvailabilityDescriptionIfYes, string strCountryCareerProspects, string strIsPRfriendly, string strIntake, string strClimate, string strCulture, string strLanguage, string strCountryClimateTempratureMax, string strClimateCultureLanguageMaxInType, string strCountryClimateTempratureMin, string strClimateCultureLanguageMinInType, string strClimateCultureLanguageImagePath1, string strClimateCultureLanguageImagePath2, string strClimateCultureLanguageImagePath3, string strClimateCultureLanguageImagePath4, string strLivingExpensesDescription, string strLivingExpenceIntownActualcurrency, string strLivingExpenceIntowninIndianCurrency, string strLivingExpenceInCityActuallCurrency, string strLivingExpenceInCityinIndianCurrency, string strLivingAverageExpenceImagePath1, string strLivingAverageExpenceImagePath2, string strLivingAverageExpenceImagePath3, string strLivingAverageExpenceImagePath4, string strMajorIndustries, string strMajorIndustriesImagePath1, string strMajorIndustriesImagePath2, string strMajorIndustriesImagePath3, string strMajorIndustriesImagePath4, string strMajorCity1, string strMajorCity2, string strMajorCity3, string strMajorCity4, string strMajorCity5, string strMajorCity6, string strMajorCity7, string strMajorCity8, string strMajorCity9, string strMajorCity10, string strMajorCityImagePath1, string strMajorCityImagePath2, string strMajorCityImagePath3, string strMajorCityImagePath4, string strMajorCityImagePath5, string strMajorCityImagePath6, string strMajorCityImagePath7, string strMajorCityImagePath8, string strMajorCityImagePath9, string strMajorCityImagePath10, string strMajorCity1Description, string strMajorCity2Description, string strMajorCity3Description, string strMajorCity4Description, string strMajorCity5Description, string strMajorCity6Description, string strMajorCity7Description, string strMajorCity8Description, string strMajorCity9Description, string strMajorCity10Description, string strCareerOpportunities, string strCareerOpportunitiesImagePath1, string strCareerOpportunitiesImagePath2, string strCareerOpportunitiesImagePath3, string strCareerOpportunitiesImagePath4, string strVisaRequirement1, string strVisaRequirement2, string strVisaRequirement3, string strCountryOtherImagePath1, string strCountryOtherImagePath2, string strCountryOtherImagePath3, string strCountryOtherImagePath4, string strCountryOtherImagePath5, string strLoginName, string strCountryDetailsPrimaryID, string strClimateImage, string strCultureImage, string strLanguageImage, string CountryShortName)
        {
            // The int from the data layer is returned untouched. This method never checks it, so
            // any meaning it has for an id that matches no record comes from MivaTiaCountryDel.
            return this.mivatiacountrydel.UpdateTableCountryDetails(strCountryName, strCountryCode, strDescription, strDescriptionCountryImagePath1, strDescriptionCountryImagePath2, strDescriptionCountryImagePath3, strDescriptionCountryImagePath4, strCountryFlagImagePath, strCountryBackgroundImagePath, strCountryCurrency, strCountryCapital, strCountrySpouseVisa, strPartTimeJobAvailabilityDescription, strPartTimeJobAvailabilityYesOrNo, strPartTimeJobAvailabilityDescriptionIfYes, strCountryCareerProspects, strIsPRfriendly, strIntake, strClimate, strCulture, strLanguage, strCountryClimateTempratureMax, strClimateCultureLanguageMaxInType, strCountryClimateTempratureMin, strClimateCultureLanguageMinInType, strClimateCultureLanguageImagePath1, strClimateCultureLanguageImagePath2, strClimateCultureLanguageImagePath3, strClimateCultureLanguageImagePath4, strLivingExpensesDescription, strLivingExpenceIntownActualcurrency, strLivingExpenceIntowninIndianCurrency, strLivingExpenceInCityActuallCurrency, strLivingExpenceInCityinIndianCurrency, strLivingAverageExpenceImagePath1, strLivingAverageExpenceImagePath2, strLivingAverageExpenceImagePath3, strLivingAverageExpenceImagePath4, strMajorIndustries, strMajorIndustriesImagePath1, strMajorIndustriesImagePath2, strMajorIndustriesImagePath3, strMajorIndustriesImagePath4, strMajorCity1, strMajorCity2, strMajorCity3, strMajorCity4, strMajorCity5, strMajorCity6, strMajorCity7, strMajorCity8, strMajorCity9, strMajorCity10, strMajorCityImagePath1, strMajorCityImagePath2, strMajorCityImagePath3, strMajorCityImagePath4, strMajorCityImagePath5, strMajorCityImagePath6, strMajorCityImagePath7, strMajorCityImagePath8, strMajorCityImagePath9, strMajorCityImagePath10, strMajorCity1Description, strMajorCity2Description, strMajorCity3Description, strMajorCity4Description, strMajorCity5Description, strMajorCity6Description, strMajorCity7Description, strMajorCity8Description, strMajorCity9Description, strMajorCity10Description, strCareerOpportunities, strCareerOpportunitiesImagePath1, strCareerOpportunitiesImagePath2, strCareerOpportunitiesImagePath3, strCareerOpportunitiesImagePath4, strVisaRequirement1, strVisaRequirement2, strVisaRequirement3, strCountryOtherImagePath1, strCountryOtherImagePath2, strCountryOtherImagePath3, strCountryOtherImagePath4, strCountryOtherImagePath5, strLoginName, strCountryDetailsPrimaryID, strClimateImage, strCultureImage, strLanguageImage, CountryShortName);
        }

        /// <summary>
        /// Takes no filter. The DataSet object the data layer returns is passed back as is, so a
        /// caller that edits its tables is editing that same instance.
        /// </summary>
        public DataSet GetCountryDetails()
        {
            // Differs by one letter from GetCountryDetail further down. Both exist and both
            // compile when called, so check which one a caller means.
            return this.mivatiacountrydel.GetCountryDetails();
        }

        /// <summary>
        /// Type comes first, then text. Swapping the two compiles and sends them to the data layer
        /// in each other's roles.
        /// </summary>
        public DataSet GetCountryDetailsDefault(string strCountryType, string strCountryDetailsText)
        {
            return this.mivatiacountrydel.GetCountryDetailsDefault(strCountryType, strCountryDetailsText);
        }

        /// <summary>
        /// Sort order is picked by which method is called. There is no direction argument, and the
        /// opposite order is GetCountryDetailsMinToMax.
        /// </summary>
        public DataSet GetCountryDetailsMaxToMin()
        {
            return this.mivatiacountrydel.GetCountryDetailsMaxToMin();
        }

        /// <summary>
        /// Counterpart of GetCountryDetailsMaxToMin. Each reaches its own data-layer method, so
        /// neither calls the other.
        /// </summary>
        public DataSet GetCountryDetailsMinToMax()
        {
            return this.mivatiacountrydel.GetCountryDetailsMinToMax();
        }

        /// <summary>
        /// Spouce is spelled as in the data layer, and renaming it here alone would break the
        /// forwarding call. The yes and no cases are two methods, not one flag.
        /// </summary>
        public DataSet GetCountryDetailsSpouceYes()
        {
            return this.mivatiacountrydel.GetCountryDetailsSpouceYes();
        }

        /// <summary>
        /// A caller that needs both spouse sets calls this and GetCountryDetailsSpouceYes
        /// separately and gets two DataSets.
        /// </summary>
        public DataSet GetCountryDetailsSpouceNo()
        {
            return this.mivatiacountrydel.GetCountryDetailsSpouceNo();
        }

        /// <summary>
        /// One of two sibling methods for part-time job availability. Neither takes an argument, so
        /// the yes or no choice is fixed by the method name.
        /// </summary>
        public DataSet GetCountryDetailsPartTimeJobAvailabilityYes()
        {
            return this.mivatiacountrydel.GetCountryDetailsPartTimeJobAvailabilityYes();
        }

        /// <summary>
        /// Mirror of the yes variant; it reaches its own data-layer method.
        /// </summary>
        public DataSet GetCountryDetailsPartTimeJobAvailabilityNo()
        {
            return this.mivatiacountrydel.GetCountryDetailsPartTimeJobAvailabilityNo();
        }

        /// <summary>
        /// The parameter has the same name as the method. Inside, member access through the field
        /// still reaches the data-layer method, and the bare name refers to the string argument.
        /// </summary>
        public DataSet GetCountryDetailsOnSearchBox(string GetCountryDetailsOnSearchBox)
        {
            return this.mivatiacountrydel.GetCountryDetailsOnSearchBox(GetCountryDetailsOnSearchBox);
        }

        /// <summary>
        /// Takes one string and forwards it. GetCountryDetailsKeyfacts2 takes the same kind of
        /// string but calls a different data-layer method.
        /// </summary>
        public DataSet GetCountryDetailsKeyfacts(string GetCountryDetailsKeyfacts)
        {
            return this.mivatiacountrydel.GetCountryDetailsKeyfacts(GetCountryDetailsKeyfacts);
        }

        /// <summary>
        /// The parameter is named GetCountryDetailsKeyfacts even though this method serves other
        /// countries' flags. Its value is forwarded unchanged.
        /// </summary>
        public DataSet GetRepeaterOtherCountryFlag(string GetCountryDetailsKeyfacts)
        {
            return this.mivatiacountrydel.GetRepeaterOtherCountryFlag(GetCountryDetailsKeyfacts);
        }

        /// <summary>
        /// Reuses the GetCountryDetailsKeyfacts parameter name. The string goes to the data layer's
        /// university method exactly as given.
        /// </summary>
        public DataSet BindRepeaterCountryUniversity(string GetCountryDetailsKeyfacts)
        {
            return this.mivatiacountrydel.BindRepeaterCountryUniversity(GetCountryDetailsKeyfacts);
        }

        /// <summary>
        /// Separate from GetCountryDetailsKeyfacts, though both accept the same kind of argument. A
        /// caller picks the variant by name, not by any value it passes.
        /// </summary>
        public DataSet GetCountryDetailsKeyfacts2(string GetCountryDetailsKeyfacts)
        {
            return this.mivatiacountrydel.GetCountryDetailsKeyfacts2(GetCountryDetailsKeyfacts);
        }

        /// <summary>
        /// Forwards one string. The parameter again shares the method's name, which has no effect
        /// on which method the field call reaches.
        /// </summary>
        public DataSet GetCountryDetailsOnCountryComparison(string GetCountryDetailsOnCountryComparison)
        {
            return this.mivatiacountrydel.GetCountryDetailsOnCountryComparison(GetCountryDetailsOnCountryComparison);
        }

        /// <summary>
        /// Companion to GetCountryDetailsOnCountryComparison with the same argument. It is
        /// forwarded to a distinct data-layer method.
        /// </summary>
        public DataSet GetCountryDetailsOnCountryComparison2(string GetCountryDetailsOnCountryComparison)
        {
            return this.mivatiacountrydel.GetCountryDetailsOnCountryComparison2(GetCountryDetailsOnCountryComparison);
        }

        /// <summary>
        /// Takes no argument, and the result comes back exactly as the data layer built it.
        /// </summary>
        public DataSet GetCountrySlider()
        {
            return this.mivatiacountrydel.GetCountrySlider();
        }

        /// <summary>
        /// This overload calls GetCountryDetailsTopTen1, not the data layer's parameterless
        /// GetCountryDetailsTopTen. A call such as GetCountryDetailsTopTen(null) binds here,
        /// because only this overload takes an argument, so the null region is passed on.
        /// </summary>
        public DataSet GetCountryDetailsTopTen(string region)
        {
            return this.mivatiacountrydel.GetCountryDetailsTopTen1(region);
        }

        /// <summary>
        /// The parameterless overload reaches the data layer's GetCountryDetailsTopTen. Dropping
        /// the region argument at a call site quietly switches the target method.
        /// </summary>
        public DataSet GetCountryDetailsTopTen()
        {
            return this.mivatiacountrydel.GetCountryDetailsTopTen();
        }

        /// <summary>
        /// The id travels as a string. Any conversion to a numeric key is left to the data layer.
        /// </summary>
        public DataSet GetCountryDetailsDefaultWhere(string strCountryDetailsPrimeryId)
        {
            return this.mivatiacountrydel.GetCountryDetailsDefaultWhere(strCountryDetailsPrimeryId);
        }
        /// <summary>
        /// CountryId is passed on as given, with no check on its format.
        /// </summary>
        public DataSet GetCountryWorkPermit(string CountryId)
        {
            return this.mivatiacountrydel.GetCountryWorkPermit(CountryId);
        }
        /// <summary>
        /// Shares its parameter with GetCountryDetailsPackages, but the two reach different
        /// data-layer methods.
        /// </summary>
        public DataSet GetCountryDetailsPackagesList(string strCountryDetailsPrimeryId)
        {
            return this.mivatiacountrydel.GetCountryDetailsPackagesList(strCountryDetailsPrimeryId);
        }

        /// <summary>
        /// Keyed by a student id string rather than a country id, and forwarded unchanged.
        /// </summary>
        public DataSet GetPackagesbystudentenquiry(string Studentid)
        {
            return this.mivatiacountrydel.GetPackagesbystudentenquiry(Studentid);
        }

        /// <summary>
        /// Counterpart of GetCountryDetailsPackagesList with the same argument and a different
        /// data-layer target.
        /// </summary>
        public DataSet GetCountryDetailsPackages(string strCountryDetailsPrimeryId)
        {
            return this.mivatiacountrydel.GetCountryDetailsPackages(strCountryDetailsPrimeryId);
        }

        /// <summary>
        /// ID comes before Type. Both are strings, so the compiler cannot catch them in the wrong
        /// order.
        /// </summary>
        public DataSet GetCompareUniversityAndCountryCompareNonRegistered(string ID, string Type)
        {
            return this.mivatiacountrydel.GetCompareUniversityAndCountryCompareNonRegistered(ID, Type);
        }

        /// <summary>
        /// Returns nothing, so the caller cannot learn from this call whether any row was changed.
        /// An exception from the data layer is the only failure signal.
        /// </summary>
        public void UpdateLTrimTableCountryDetails(string strLoginName)
        {
            this.mivatiacountrydel.UpdateLTrimTableCountryDetails(strLoginName);
        }

        /// <summary>
        /// The parameter shares the method's name. Its value is forwarded unchanged.
        /// </summary>
        public DataSet Getuniversityname(string Getuniversityname)
        {
            return this.mivatiacountrydel.Getuniversityname(Getuniversityname);
        }

        /// <summary>
        /// Void, with the id first and the role type second. Swapped strings compile and reach the
        /// data layer in the wrong roles.
        /// </summary>
        public void CountryIsActiveAndClassified(string IsActiveClassifiedID, string RoleType)
        {
            this.mivatiacountrydel.CountryIsActiveAndClassified(IsActiveClassifiedID, RoleType);
        }

        /// <summary>
        /// Void. Success and an id that matched nothing look the same to the caller unless the data
        /// layer throws.
        /// </summary>
        public void DeleteCountryDetails(string strCountryDetailsPrimeryId)
        {
            this.mivatiacountrydel.DeleteCountryDetails(strCountryDetailsPrimeryId);
        }

        /// <summary>
        /// Lower-case name, kept as is to match the data-layer method. The student id is forwarded
        /// as given.
        /// </summary>
        public DataSet getRecommendedCountries(string strstudentPrimaryId)
        {
            return this.mivatiacountrydel.getRecommendedCountries(strstudentPrimaryId);
        }

        /// <summary>
        /// Although it lives in the country facade, this forwards to the data layer's university
        /// method. The id comes first, then the role type.
        /// </summary>
        public void UniversityIsActiveAndClassified(string IsActiveClassifiedIDUniversity, string RoleType)
        {
            this.mivatiacountrydel.UniversityIsActiveAndClassified(IsActiveClassifiedIDUniversity, RoleType);
        }

        /// <summary>
        /// The trailing 1 is part of the data-layer method name. The call takes no arguments.
        /// </summary>
        public DataSet GetschooltypeDetails1()
        {
            return this.mivatiacountrydel.GetschooltypeDetails1();
        }

        /// <summary>
        /// Parameterless. It returns whatever DataSet the data layer produces.
        /// </summary>
        public DataSet Getallcourse()
        {
            return this.mivatiacountrydel.Getallcourse();
        }

        /// <summary>
        /// Parameterless. The DataSet is passed through unchanged.
        /// </summary>
        public DataSet GetCourseSliderTopTen()
        {
            return this.mivatiacountrydel.GetCourseSliderTopTen();
        }

        /// <summary>
        /// Singular name, distinct from GetCountryDetails above. Both take no arguments and reach
        /// different data-layer methods.
        /// </summary>
        public DataSet GetCountryDetail()
        {
            // Uses the field without this., but it is the same shared instance as in the other
            // members.
            return mivatiacountrydel.GetCountryDetail();
        }
        /// <summary>
        /// The data-layer method is named GetCountryDetailwithCompareAndShortList, not
        /// GetCountryListWithShortLsitAndCompare. Look up callers and the target under their
        /// separate names.
        /// </summary>
        public DataSet GetCountryListWithShortLsitAndCompare(string StudentId)
        {
            // StudentId is forwarded unchanged as the only argument.
            return mivatiacountrydel.GetCountryDetailwithCompareAndShortList(StudentId);
        }
        /// <summary>
        /// This maps to MivaTiaCountryDel.CountryDetails, which has a different name from this
        /// method. The id is forwarded unchanged.
        /// </summary>
        public DataSet CountryDetailsformeta(string CountryDetailsPrimeryId)
        {
            return mivatiacountrydel.CountryDetails(CountryDetailsPrimeryId);
        }
    }
}
