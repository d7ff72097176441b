/*
 * Describes the Country table as four columns plus three extra fields in TzCountryFrnFilter;
 * clientFID joins TzClientFilter.clientID, and clientFID and code are the columns marked
 * TzCoincedenceField.
 */
using System;
namespace IxtaVik
{
    /// <summary>
    /// Set of Country table sql fields names
    /// see link "Country Sql Table Structure" for details.
    /// </summary>
    [TzSetupTable(TzTable.Country)]
    public enum TzCountryFilter
    {
        [TzDescription("Country unique identifier", TzRequieredState.requiered)]
        [TzField("countryID", TzFieldType.Integer1m)]
        countryID,

        [TzDescription("Link to Client", TzRequieredState.optional)]
        [TzField("clientFID", TzFieldType.Integer1m)]
        [TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto)]
        [TzCoincedenceField]
        clientFID,

        /// <summary>
        /// Passes 1 and 3 to TzField where name passes 1 and 30; convertedCode repeats 1 and 3, so
        /// the two code fields must be changed together.
        /// </summary>
        [TzDescription("Country code", TzRequieredState.requiered)]
        [TzField("code", TzFieldType.String, 1, 3)]
        [TzCoincedenceField]
        [TzLocalizationAttribute(6400, "code")]
        code,

        [TzDescription("Country name", TzRequieredState.optional)]
        [TzField("name", TzFieldType.String, 1, 30)]
        name
    }

    /// <summary>
    /// Set of Country table sql filter fields names.
    /// </summary>
    [TzSetupTable(TzTable.Country, true)]
    public enum TzCountryFrnFilter
    {
        /// <summary>
        /// Value 0; this and isDefault each pass a TzCriteriaFilter member as their third argument.
        /// </summary>
        [TzField("defCountryFID", TzFieldType.False, TzCriteriaFilter.defCountryFID)]
        defCountryFID= 0,

        [TzField("isDefault", TzFieldType.False, TzCriteriaFilter.isDefaultCountry)]
        isDefault,

        /// <summary>
        /// The only member here with a fifth TzField argument, false, and its own localization
        /// label.
        /// </summary>
        [TzField("convertedCode", TzFieldType.String, 1, 3, false)]
        [TzLocalizationAttribute(533113, "Code before convertion")]
        convertedCode
    }
}
