/*
 * Declares the BankLink table: an id, a link to a transaction and an entry id string.
 */
namespace IxtaVik
{
    /// <summary>
    /// <span class="color_text">
    ///Table [BankLink] for vTLink Filter.
    ///</span>   
    /// </summary>
    [TzSetupTable(TzTable.BankLink)]
    public enum TzBankLinkFilter
    {
        #region Fields (3) 

        [TzField("bankLinkID", TzFieldType.Integer1m)]
        bankLinkID,

        /// <summary>
        /// transactionFID is typed Guid, unlike the Integer1m keys used elsewhere, and together
        /// with entryID it forms the TzCoincedenceField pair.
        /// </summary>
        [TzDescription("Link transaction", TzRequieredState.optional)]
        [TzField("transactionFID", TzFieldType.Guid)]
        [TzJoin(TzTransactionFilter.transactionID, TzRemoveConstraint.Auto)]
        [TzCoincedenceField()]
        transactionFID,

        [TzField("entryID", TzFieldType.String, 1, 35)]
        [TzCoincedenceField()]
        entryID,

        #endregion Fields 
    }
}
