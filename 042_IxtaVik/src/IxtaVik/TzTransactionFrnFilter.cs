/*
 * Adds derived transaction columns. Members 0 to 8 use TzReference to reach another table through
 * a transaction column: clientFID, for example, follows the transaction's fiscalYearFID to that
 * fiscal year's clientFID. Members 9 to 18 use TzField with a third argument. The true passed to
 * TzSetupTable sets this enum apart from TzTransactionFilter, which is bound to the same table.
 */
namespace IxtaVik
{
    [TzSetupTable(TzTable.Transaction, true)]
    public enum TzTransactionFrnFilter
    {
        [TzReference("clientFID", TzTransactionFilter.fiscalYearFID, TzFiscalYearFilter.clientFID)]
        clientFID = 0,

        /// <summary>
        /// clientName targets a member of TzFiscalYearFrnFilter, so its target is itself a derived
        /// fiscal year column, one step beyond the fiscal year row.
        /// </summary>
        [TzReference("clientName", TzTransactionFilter.fiscalYearFID, TzFiscalYearFrnFilter.clientName)]
        clientName = 1,

        [TzReference("fiscalYearName", TzTransactionFilter.fiscalYearFID, TzFiscalYearFilter.name)]
        fiscalYearName = 2,

        [TzReference("userName", TzTransactionFilter.userFID, TzUserAccountFilter.name)]
        [TzDescription("Name of linked user", TzRequieredState.optional)]
        [TzValidationField]
        userName = 3,

        [TzReference("creatorName", TzTransactionFilter.userFID, TzUserAccountFilter.name)]
        [TzDescription("Name of user who created transaction", TzRequieredState.optional)]
        [TzValidationField]
        creatorName = 4,

        [TzReference("numRangeFID", TzTransactionFilter.fiscalYearFID, TzFiscalYearFilter.defDocumentNumberFID)]
        numRangeFID = 5,

        /// <summary>
        /// invoiceNum, freeInvoiceNum and personRoleFID follow transactionID into TzInvoiceFilter;
        /// TzTransactionFilter joins that same key to the invoice, payment and payment run
        /// identifiers.
        /// </summary>
        [TzReference("invoiceNum", TzTransactionFilter.transactionID, TzInvoiceFilter.invoiceNum)]
        invoiceNum = 6,

        [TzReference("freeInvoiceNum", TzTransactionFilter.transactionID, TzInvoiceFilter.freeInvoiceNum)]
        freeInvoiceNum = 7,

        [TzReference("personRoleFID", TzTransactionFilter.transactionID, TzInvoiceFilter.personRoleFID)]
        personRoleFID = 8,

        /// <summary>
        /// hasAnyDocument is the only TzField here that takes a TzCriteriaFilter member,
        /// transaction_HasAnyDocument, in place of false.
        /// </summary>
        [TzField("hasAnyDocument", TzFieldType.False, TzCriteriaFilter.transaction_HasAnyDocument)]
        hasAnyDocument = 9,

        [TzField("transactionEditorTypeFID", TzFieldType.Integer0, false)]
        transactionEditorTypeFID = 10,

        [TzField("warningDocDate", TzFieldType.True, false)]
        warningDocDate = 11,

        [TzField("warningDocNum", TzFieldType.True, false)]
        warningDocNum = 12,

        [TzField("warningDocNumLess", TzFieldType.True, false)]
        warningDocNumLess = 13,

        [TzField("autoSetContraAccount", TzFieldType.True, false)]
        autoSetContraAccount = 14,

        [TzField("originalNum", TzFieldType.Integer1m, false)]
        [TzLocalization(150334, "Original Doc#")]
        originalNum = 15,

        [TzField("withAdditionalData", TzFieldType.False, false)]
        withAdditionalData = 16,

        [TzField("reportFID", TzFieldType.Guid, false)]
        reportFID = 17,

        [TzField("vatAutoDefault", TzFieldType.True, false)]
        vatAutoDefault = 18,
    }
}
