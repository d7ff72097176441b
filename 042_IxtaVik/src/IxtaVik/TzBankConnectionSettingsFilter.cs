/*
 * Declares the BankConnectionSettings table's fields: an id, a client link, a name, a description
 * and a settings string. The using directive brings in EncryptedField, which is applied to
 * settings.
 */
using IxtaVik.Encryption;

namespace IxtaVik
{
    /// <summary>
    /// <span class="color_text">
    ///Table [BankConnectionSettings] for vTLink Filter.
    ///</span>   
    /// </summary>
    [TzSetupTable(TzTable.BankConnectionSettings)]
    public enum TzBankConnectionSettingsFilter
    {
        #region Fields (5) 

        [TzField("bankConnectionSettingsID", TzFieldType.Integer1m)]
        bankConnectionSettingsID,

        [TzDescription("Link to Client", TzRequieredState.optional)]
        [TzField("clientFID", TzFieldType.Integer1m)]
        [TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto)]
        [TzCoincedenceField()]
        clientFID,

        [TzField("name", TzFieldType.String, 1, 64)]
        [TzCoincedenceField()]
        name,

        [TzField("description", TzFieldType.String, 0, 512)]
        description,

        /// <summary>
        /// EncryptedField takes the clientFID member of this same enum as its argument, so renaming
        /// or removing clientFID also affects this attribute.
        /// </summary>
        [TzDescription("Bank Connection settings", TzRequieredState.optional)]
        [TzField("settings", TzFieldType.String)]
        [EncryptedField(clientFID)]
        settings

        #endregion Fields 
    }
}
