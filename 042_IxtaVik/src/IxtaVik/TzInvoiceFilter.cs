/*
 * Declares the columns of TzTable.Invoice as attributed members, and every member carries a
 * TzDescription with a required state. Link columns point through TzJoin at a member of another
 * filter enum, and the join's second argument varies. It is TzRemoveConstraint.Auto for the client
 * and Resolve for the three user links. It is false for party, pay term, pay method and VAT, and
 * it is absent for the transaction, person role and account links. The values 0 to 28 are written
 * out and run without gaps. TzInvoiceFrnFilter reads many of its values through these link
 * members.
 */
using System;

namespace IxtaVik
{
    [TzSetupTable(TzTable.Invoice)]
	public enum TzInvoiceFilter
	{
    	/// <summary>
    	/// Typed Guid and joined to TzTransactionFilter.transactionID, so an invoice that has a
    	/// transaction shares its key. TzInvoiceFrnFilter reaches docDate, docNum and the fiscal
    	/// year through this member.
    	/// </summary>
    	[TzDescription("Invoice unique identifier (same as transaction if exists)", TzRequieredState.requiered)]
		[TzField("invoiceID", TzFieldType.Guid)]
		[TzJoin(TzTransactionFilter.transactionID)]
        [TzExportField(TzExportFieldKind.AlwaysExportable)]
        invoiceID = 0,

		/// <summary>
		/// One of four coincidence fields here, together with personRoleFID, invoiceNum and
		/// freeInvoiceNum. Its Auto join matches TzInterestFilter.clientFID.
		/// </summary>
		[TzDescription("Link to Client", TzRequieredState.optional)]
		[TzField("clientFID", TzFieldType.Integer1m)]
		[TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto)]
		[TzCoincedenceField]
		clientFID = 1,

		/// <summary>
		/// Party, pay term and pay method each pair a join flagged false with their own
		/// validation-info attribute. vatFID has the same join flag but no such attribute, and it
		/// is optional.
		/// </summary>
		[TzDescription("Link to Party", TzRequieredState.requiered)]
		[TzField("partyFID", TzFieldType.Integer1m)]
		[TzJoin(TzPartyFilter.partyID, false)]
        [TzInvoicePartyValidationInfo]
		partyFID = 2,

        [TzDescription("Show type of invoice (2 = Debtor (Sales), 3 = Creditor (Purchase) ", TzRequieredState.requiered)]
        [TzField("personRoleFID", TzFieldType.Integer1m)]
        [TzJoin(TzPersonRoleFilter.personRoleID)][TzCoincedenceField]
        personRoleFID = 3,

		[TzDescription("Link to payTerm", TzRequieredState.requiered)]
		[TzField("payTermFID", TzFieldType.Integer1m)]
		[TzJoin(TzPayTermFilter.payTermID, false)]
        [TzInvoicePaytermValidationInfo]
		payTermFID = 4,

		[TzDescription("Link to payMethod", TzRequieredState.requiered)]
		[TzField("payMethodFID", TzFieldType.Integer1m)]
		[TzJoin(TzPayMethodFilter.payMethodID, false)]
        [TzInvoicePaymethodValidationInfo]
		payMethodFID = 5,

		[TzDescription("Link to VAT", TzRequieredState.optional)]
		[TzField("vatFID", TzFieldType.Integer1m)]
		[TzJoin(TzVATFilter.vatID, false)]
		vatFID = 6,

		/// <summary>
		/// Three members join TzUserAccountFilter.userID with TzRemoveConstraint.Resolve, and only
		/// this one also passes the string "AuthUser". TzInvoiceFrnFilter.authorizerName reads the
		/// user name through this member.
		/// </summary>
		[TzDescription("Link to user authorizer", TzRequieredState.optional)]
		[TzField("authorizerFID", TzFieldType.Integer1m)]
		[TzJoin(TzUserAccountFilter.userID, "AuthUser", TzRemoveConstraint.Resolve)]
		authorizerFID = 7,

		[TzDescription("Invoice number (handled by server), unique within client and invoice type(person role)", TzRequieredState.requiered)]
		[TzField("invoiceNum", TzFieldType.Integer1m)][TzCoincedenceField]
        [TzLocalization(46500, "Invoice#")]
		invoiceNum = 8,

		/// <summary>
		/// One of four members marked TzAnonymizedField, together with text, barCode and remarks.
		/// All four are optional strings, while payslipCode, also a string, is not marked.
		/// </summary>
		[TzDescription("Free Invoice number defined by user", TzRequieredState.optional)]
		[TzField("freeInvoiceNum", TzFieldType.String, 0,64)][TzCoincedenceField]
        [TzLocalization(46515, "Free#")]
        [TzAnonymizedField]
        freeInvoiceNum = 9,

		/// <summary>
		/// Typed Integer0 rather than Integer1m. The computed current level is a separate member,
		/// TzInvoiceFrnFilter.currentReminder.
		/// </summary>
		[TzDescription("Reminder level with which invoice created (start level)", TzRequieredState.optional)]
		[TzField("reminderLevel", TzFieldType.Integer0)]
		reminderLevel = 10,

        [TzDescription("Invoice Payslip Code", TzRequieredState.optional)]
        [TzField("payslipCode", TzFieldType.String, 0, 64)]
        payslipCode = 11,

		[TzDescription("Invoice text", TzRequieredState.optional)]
        [TzField("text", TzFieldType.String,0,255)]
        [TzAnonymizedField]
        text = 12,

		/// <summary>
		/// invoiceDate and dueDate each name themselves in TzXmlDateReplaceField, but their types
		/// differ: Date here and SqlDateMin for dueDate.
		/// </summary>
		[TzDescription("Date of invoice creation", TzRequieredState.requiered)]
		[TzField("invoiceDate", TzFieldType.Date)][TzXmlDateReplaceField(TzInvoiceFilter.invoiceDate)]
        [TzLocalization(536020, "inv. date")]
        invoiceDate = 13,

		[TzDescription("Date due when invoice has to be paid", TzRequieredState.requiered)]
		[TzField("dueDate", TzFieldType.SqlDateMin)][TzXmlDateReplaceField(TzInvoiceFilter.dueDate)]
		dueDate = 14,

		[TzDescription("Invoice amount", TzRequieredState.requiered)]
		[TzField("totalAmount", TzFieldType.Decimal0)]
		totalAmount = 15,

		[TzDescription("Invoice amount in foreign currency", TzRequieredState.requiered)]
		[TzField("totalAmountFC", TzFieldType.Decimal0)]
		totalAmountFC = 16,

		/// <summary>
		/// The only member here with TzRequieredState.both, and the only one typed Decimal1.
		/// </summary>
		[TzDescription("Invoice exchange rate, if invoice in foreign currency else = 1", TzRequieredState.both)]
		[TzField("exchangeRate", TzFieldType.Decimal1)]
		exchangeRate = 17,

		/// <summary>
		/// The flag columns use the field types False or True, and isAuthorized is the only one
		/// typed True.
		/// </summary>
		[TzDescription("If set to true, invoice will not be proposed to reminders", TzRequieredState.optional)]
		[TzField("noReminders", TzFieldType.False)]
		noReminders = 18 ,

		[TzDescription("Shows is invoice authorized(true = 1)", TzRequieredState.optional)]
		[TzField("isAuthorized", TzFieldType.True)]
		isAuthorized = 19,

		/// <summary>
		/// Both audit dates are DateTime rather than Date, and both carry
		/// TzDateFieldIncrease(false).
		/// </summary>
		[TzDescription("Date when invoice was modified last time", TzRequieredState.optional)]
		[TzField("modifyDate", TzFieldType.DateTime)][TzDateFieldIncrease(false)]
		modifyDate = 20,

		[TzDescription("Date when invoice was created", TzRequieredState.optional)]
		[TzField("creationDate", TzFieldType.DateTime)][TzDateFieldIncrease(false)]
		creationDate = 21,

		/// <summary>
		/// userFID and creatorFID are separate links to the same user table.
		/// TzInvoiceFrnFilter.userName reads through userFID only.
		/// </summary>
		[TzDescription("Link to user which edit invoice last time", TzRequieredState.optional)]
		[TzField("userFID", TzFieldType.Integer1m)]
		[TzJoin(TzUserAccountFilter.userID, TzRemoveConstraint.Resolve)]
		userFID = 22,

		[TzDescription("Link to user which created invoice", TzRequieredState.optional)]
		[TzField("creatorFID", TzFieldType.Integer1m)]
		[TzJoin(TzUserAccountFilter.userID, TzRemoveConstraint.Resolve)]
		creatorFID = 23,

		[TzDescription("Invoice barcode", TzRequieredState.optional)]
		[TzField("barCode", TzFieldType.String, 0,64)]
        [TzLocalization(46571, "Bar Code")]
        [TzAnonymizedField]
        barCode = 24,

		/// <summary>
		/// The only join to TzAccountFilter, and it passes no second argument, unlike the other
		/// optional links.
		/// </summary>
		[TzDescription("Link to prepayment account. If not -1 then invoice is prepayment", TzRequieredState.optional)]
		[TzField("paymentAccountFID", TzFieldType.Integer1m)]
		[TzJoin(TzAccountFilter.accountID)]
		paymentAccountFID = 25,

		[TzDescription("Shows is invoice deleted (true = 1) or modified, duplicated to transaction is deleted for invoices without transaction", TzRequieredState.optional)]
		[TzField("isDeleted", TzFieldType.False)]
		isDeleted = 26,

		[TzDescription("Whether invoice is linked to document in DMS", TzRequieredState.optional)]
        [TzField("hasDocument", TzFieldType.False)]
        hasDocument = 27,

		[TzDescription("Invoice remarks", TzRequieredState.optional)]
		[TzField("remarks", TzFieldType.String, 0, 255)]
        [TzAnonymizedField]
        remarks = 28,
    }
}
