/*
 * Describes the transaction table column by column. Each member names its column and type through
 * TzField and documents itself and its required state through TzDescription. Some members add
 * join, export, localization or date attributes. Every member has an explicit value from 0 to 13,
 * so reordering or inserting members leaves existing values unchanged. TzTransactionFrnFilter and
 * TzTransactionStringAliases build on these members.
 */
namespace IxtaVik
{
    [TzSetupTable(TzTable.Transaction)]
    public enum TzTransactionFilter
    {
        /// <summary>
        /// A single TzJoin lists three targets, so the same transactionID is joined to the invoice,
        /// payment and payment run identifiers.
        /// </summary>
        [TzDescription("Transaction unique identifier", TzRequieredState.requiered)]
        [TzField("transactionID", TzFieldType.Guid)]
        [TzJoin(TzInvoiceFilter.invoiceID, TzPaymentFilter.paymentID, TzPaymentRunFilter.paymentRunID)]
        transactionID = 0,

        [TzDescription("Link to fiscal year", TzRequieredState.optional)]
        [TzField("fiscalYearFID", TzFieldType.Integer1m)]
        [TzJoin(TzFiscalYearFilter.fiscalYearID)]
        [TzExportField(TzExportFieldKind.AutoExportable)]
        fiscalYearFID = 1,

        /// <summary>
        /// The codes in this description, Simple 1 through Payment 4, match the values of
        /// TzTransactionType, where 0 is None.
        /// </summary>
        [TzDescription("Type of transaction(Simple = 1, Compound = 2, Invoice = 3, Payment = 4)", TzRequieredState.requiered)]
        [TzField("transactionTypeFID", TzFieldType.Integer0)]
        transactionTypeFID = 2,

        /// <summary>
        /// userFID and creatorFID both join the user account key with TzRemoveConstraint.Resolve,
        /// and both carry TzTransactionUserValidationInfo.
        /// </summary>
        [TzDescription("Link to user which edit transaction last time", TzRequieredState.optional)]
        [TzField("userFID", TzFieldType.Integer1m)]
        [TzJoin(TzUserAccountFilter.userID, TzRemoveConstraint.Resolve)]
        [TzTransactionUserValidationInfo]
        userFID = 3,

        [TzDescription("Link to user which created transaction", TzRequieredState.optional)]
        [TzField("creatorFID", TzFieldType.Integer1m)]
        [TzJoin(TzUserAccountFilter.userID, TzRemoveConstraint.Resolve)]
        [TzTransactionUserValidationInfo]
        creatorFID = 4,

        [TzDescription("Transaction document number", TzRequieredState.requiered)]
        [TzLocalization(34601, "Doc#")]
        [TzField("docNum", TzFieldType.Integer1m)]
        docNum = 5,

        [TzDescription("Transaction Document Type", TzRequieredState.optional)]
        [TzField("docType", TzFieldType.String, 0, 2)]
        docType = 6,

        /// <summary>
        /// TzXmlDateReplaceField takes docDate itself as its argument.
        /// </summary>
        [TzDescription("Date of transaction", TzRequieredState.requiered)]
        [TzField("docDate", TzFieldType.Date)]
        [TzXmlDateReplaceField(TzTransactionFilter.docDate)]
        [TzLocalization(34602, "Doc. date")]
        docDate = 7,

        /// <summary>
        /// modifyDate and creationDate are the only DateTime members, and both pass false to
        /// TzDateFieldIncrease; docDate stays a plain Date.
        /// </summary>
        [TzDescription("Date of last transaction modifying", TzRequieredState.optional)]
        [TzField("modifyDate", TzFieldType.DateTime)]
        [TzDateFieldIncrease(false)]
        modifyDate = 8,

        [TzDescription("Date of transaction creation", TzRequieredState.optional)]
        [TzField("creationDate", TzFieldType.DateTime)]
        [TzDateFieldIncrease(false)]
        creationDate = 9,

        /// <summary>
        /// isConfirmed uses TzFieldType.True, while isDeleted and hasDocument use False.
        /// </summary>
        [TzDescription("Shows is transaction confirmed (true = 1) Used for Payment Run", TzRequieredState.optional)]
        [TzField("isConfirmed", TzFieldType.True)]
        isConfirmed = 10,

        [TzDescription("Shows is transaction deleted (true = 1) or modified", TzRequieredState.optional)]
        [TzField("isDeleted", TzFieldType.False)]
        isDeleted = 11,

        /// <summary>
        /// barCode is the only member here marked TzAnonymizedField.
        /// </summary>
        [TzDescription("Transaction barcode", TzRequieredState.optional)]
        [TzField("barCode", TzFieldType.String, 0, 64)]
        [TzAnonymizedField()]
        [TzLocalization(46571, "Bar Code")]
        barCode = 12,

        [TzDescription("Whether transaction is linked to document in DMS", TzRequieredState.optional)]
        [TzField("hasDocument", TzFieldType.False)]
        hasDocument = 13,
    }
}
