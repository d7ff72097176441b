/*
 * Describes links between two transactions. originTransactionFID and linkedTransactionFID both
 * join TzTransactionFilter.transactionID with TzRemoveConstraint.Auto.
 */
namespace IxtaVik
{
    [TzSetupTable(TzTable.TransactionLink)]
    public enum TzTransactionLinkFilter
    {
        [TzDescription("Transaction link unique identifier", TzRequieredState.requiered)]
        [TzField("transactionLinkID", TzFieldType.Guid)]
        transactionLinkID = 0,

        [TzDescription("Link to origin transaction", TzRequieredState.requiered)]
        [TzField("originTransactionFID", TzFieldType.Guid)]
        [TzJoin(TzTransactionFilter.transactionID, TzRemoveConstraint.Auto)]
        originTransactionFID = 1,

        /// <summary>
        /// Of the two joins to the same transaction key, only this second one carries the extra
        /// name LinkedTran.
        /// </summary>
        [TzDescription("Link to linked transaction", TzRequieredState.requiered)]
        [TzField("linkedTransactionFID", TzFieldType.Guid)]
        [TzJoin(TzTransactionFilter.transactionID, "LinkedTran", TzRemoveConstraint.Auto)]
        linkedTransactionFID = 2,
    }
}
