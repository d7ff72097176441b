/*
 * Derives link columns by following each side's Guid into the transaction table. clientFID and
 * clientFID2 continue into TzTransactionFrnFilter.clientFID, which itself goes through the
 * transaction's fiscalYearFID. A client is therefore reached in three hops: link to transaction,
 * transaction to fiscal year, fiscal year to client.
 */
namespace IxtaVik
{
    [TzSetupTable(TzTable.TransactionLink, true)]
    public enum TzTransactionLinkFrnFilter
    {
        [TzReference("clientFID", TzTransactionLinkFilter.originTransactionFID, TzTransactionFrnFilter.clientFID)]
        clientFID = 0,

        [TzReference("clientFID2", TzTransactionLinkFilter.linkedTransactionFID, TzTransactionFrnFilter.clientFID)]
        clientFID2 = 1,

        [TzReference("originFiscalYearFID", TzTransactionLinkFilter.originTransactionFID, TzTransactionFilter.fiscalYearFID)]
        originFiscalYearFID = 2,

        [TzReference("linkedFiscalYearFID", TzTransactionLinkFilter.linkedTransactionFID, TzTransactionFilter.fiscalYearFID)]
        linkedFiscalYearFID = 3,

        [TzReference("originDocDate", TzTransactionLinkFilter.originTransactionFID, TzTransactionFilter.docDate)]
        originDocDate = 4,

        [TzReference("linkedDocDate", TzTransactionLinkFilter.linkedTransactionFID, TzTransactionFilter.docDate)]
        linkedDocDate = 5,
    }
}
