/*
 * Defines string aliases over transaction columns. Each member passes TzDSStringAlias itself, its
 * source column and a capitalised alias name. Each member also carries a TzAliasLocName and
 * TzLocalization pair with consecutive IDs.
 */
namespace IxtaVik
{
    public enum TzTransactionStringAliases
    {
        [TzAliasLocName(537250, "DocNum")]
        [TzLocalization(537251, "Doc#")]
        [TzDSStringAlias(TzTransactionStringAliases.docNum, TzTransactionFilter.docNum, "DocNum")]
        docNum,

        [TzAliasLocName(537252, "DocDate")]
        [TzLocalization(537253, "Document Date")]
        [TzDSStringAlias(TzTransactionStringAliases.docDate, TzTransactionFilter.docDate, "DocDate")]
        docDate,

        [TzAliasLocName(537254, "BarCode")]
        [TzLocalization(537255, "Barcode")]
        [TzDSStringAlias(TzTransactionStringAliases.barCode, TzTransactionFilter.barCode, "BarCode")]
        barCode,

        [TzAliasLocName(537256, "DocType")]
        [TzLocalization(537257, "Document Type")]
        [TzDSStringAlias(TzTransactionStringAliases.docType, TzTransactionFilter.docType, "DocType")]
        docType,

        /// <summary>
        /// fiscalYearName draws from TzTransactionFrnFilter rather than TzTransactionFilter, so its
        /// value comes through the fiscalYearFID reference.
        /// </summary>
        [TzAliasLocName(537102, "FiscalYearName")]
        [TzLocalization(537103, "Current fiscal year name")]
        [TzDSStringAlias(TzTransactionStringAliases.fiscalYearName, TzTransactionFrnFilter.fiscalYearName, "FiscalYearName")]
        fiscalYearName,
    }
}
