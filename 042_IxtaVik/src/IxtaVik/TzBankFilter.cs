/*
 * Declares the Bank table's fields with their types, descriptions and joins. clientFID joins to
 * TzClientFilter.clientID and countryFID joins to TzCountryFilter.countryID. clientFID and code
 * are the only two fields marked TzCoincedenceField.
 */
namespace IxtaVik
{
    /// <summary>
    /// <span class="color_text">
    ///Table [Bank] for vTLink Filter
    ///</span>   
    /// </summary>
    [TzSetupTable(TzTable.Bank)]
    public enum TzBankFilter
    {
        #region Fields (11) 

        /// <summary>
        /// bankID and code are the only fields described as requiered.
        /// </summary>
        [TzDescription("Bank unique identifier", TzRequieredState.requiered)]
        [TzField("bankID", TzFieldType.Integer1m)]
        bankID,

        [TzDescription("Link to Client", TzRequieredState.optional)]
        [TzField("clientFID", TzFieldType.Integer1m)]
        [TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto)]
        [TzCoincedenceField()]
        clientFID,

        /// <summary>
        /// TzLocalizationAttribute is written here with its full class name, where other files use
        /// the short form TzLocalization; C# accepts both for the same attribute.
        /// </summary>
        [TzDescription("Bank code", TzRequieredState.requiered)]
        [TzField("code", TzFieldType.String, 1, 12)]
        [TzCoincedenceField()]
        [TzLocalizationAttribute(7300, "code")]
        code,

        /// <summary>
        /// name is described as optional, yet its first bound is 1, while every other optional
        /// string field here starts at 0.
        /// </summary>
        [TzDescription("Name of bank", TzRequieredState.optional)]
        [TzField("name", TzFieldType.String, 1, 64)]
        name,

        [TzDescription("Bank address", TzRequieredState.optional)]
        [TzField("address", TzFieldType.String, 0, 64)]
        address,

        [TzDescription("Bank post address", TzRequieredState.optional)]
        [TzField("postAddress", TzFieldType.String, 0, 64)]
        postAddress,

        [TzDescription("Bank city", TzRequieredState.optional)]
        [TzField("city", TzFieldType.String, 0, 64)]
        city,

        [TzDescription("Bank postal code", TzRequieredState.optional)]
        [TzField("bankPC", TzFieldType.String, 0, 22)]
        bankPC,

        [TzDescription("SWIFT", TzRequieredState.optional)]
        [TzField("swift", TzFieldType.String, 0, 12)]
        swift,

        [TzDescription("Bank zip code", TzRequieredState.optional)]
        [TzField("zipCode", TzFieldType.String, 0, 22)]
        zipCode,

        /// <summary>
        /// countryFID's TzJoin leaves out the TzRemoveConstraint argument that clientFID passes as
        /// Auto.
        /// </summary>
        [TzDescription("Link to country", TzRequieredState.optional)]
        [TzField("countryFID", TzFieldType.Integer1m)]
        [TzJoin(TzCountryFilter.countryID)]
        countryFID,

        #endregion Fields 
    }
}
