/*
 * Defines the posting field constants, with the explicit enum values serving as ordinals.
 * TzPostingFilter describes the Posting table's own columns: their types, descriptions and
 * required state, plus joins to other filter enums. TzPostingDataView defines the columns of the
 * posting view. Each view member's TzItem points either at a TzPostingFilter column or at a
 * TzPostingFrnFilter field, which is reached through links. Further attributes mark whether a view
 * member can be selected (often with a position number), filtered as a criterion, or used for
 * ordering. Ordering attributes can name other view members as additional sort keys.
 */
using System;

namespace IxtaVik
{
	//Constants used for accessing specific fields within and outside of TzPostingFilter and other posting filters
	//IMPORTANT: Don't alter the default values! 
	//They must be in the same order as they are in the XMLdata database

	public enum TzPostingDataView
	{
		// Posting Constants --------------------Only this part of TzPostingFicter is used in views

		[TzItem(TzPostingFilter.postingID)]
		[TzSelectField(true)]
		postingID = 0,

		/// <summary>
		/// transactionFID and postingIndex are the members that the docNum, docDate and modifyDate
		/// ordering attributes name as trailing sort keys, and both are order fields themselves.
		/// </summary>
		[TzItem(TzPostingFilter.transactionFID)]
		[TzSelectField(true)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		transactionFID = 1,

		[TzItem(TzPostingFilter.invoiceFID)]
		[TzSelectField(true)]
		invoiceFID = 2,

		[TzItem(TzPostingFilter.vatFID)]
		[TzSelectField(true)]
		[TzLinkCriteria(TzFilterDependentType.Client)]
		vatFID = 3,

		[TzItem(TzPostingFilter.costCenterFID)]
		[TzLinkCriteria(TzFilterDependentType.Client)]
		costCenterFID = 4,

		/// <summary>
		/// TzPostingFilter has no currency column, so this view member takes the currency link from
		/// TzPostingFrnFilter instead.
		/// </summary>
		[TzItem(TzPostingFrnFilter.currencyFID)]
		[TzSelectField(true)]
		currencyFID = 5,

		[TzItem(TzPostingFilter.amount)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzSelectField(true)]
		amount = 6,

		[TzItem(TzPostingFilter.fcAmount)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzSelectField(true)]
		fcAmount = 7,

		[TzItem(TzPostingFilter.vatFcAmount)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzSelectField(true)]
		vatFcAmount = 8,

		[TzItem(TzPostingFilter.isDebit)]
		[TzSelectField(true)]
		isDebit = 9,

		/// <summary>
		/// This member can be filtered on but carries no TzSelectField, so it is a criterion
		/// without a select flag.
		/// </summary>
		[TzItem(TzPostingFrnFilter.grossAmount)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		grossAmount = 10,

		/// <summary>
		/// This is one of the few order fields with no select position number.
		/// </summary>
		[TzItem(TzPostingFrnFilter.personRoleFID)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzSelectField(false)]
		[TzOrderField]
		personRoleFID = 11,

		[TzItem(TzPostingFilter.postingIndex)]
		[TzSelectField(true)]
		[TzOrderField]
		postingIndex = 12,

		/// <summary>
		/// The second TzSelectField argument counts up from 0 here to 21 at freePartyNum, with no
		/// gaps or repeats. docNum is the only criterion that depends on FiscalYear rather than
		/// Client. Its ordering attribute takes two flags and then transactionFID and postingIndex
		/// as further keys.
		/// </summary>
		[TzItem(TzPostingFrnFilter.docNum)]
		[TzSelectField(true, 0)]
		[TzCriteriaField(TzFilterDependentType.FiscalYear)]
		[TzOrderField(true, true, TzPostingDataView.transactionFID, TzPostingDataView.postingIndex)]
		docNum = 13, 

		/// <summary>
		/// docDate, modifyDate and invoiceDate are the three members using
		/// TzDateTimeJockerCriteria. This ordering attribute lists modifyDate before the usual
		/// transactionFID and postingIndex keys, and it omits the two leading flags.
		/// </summary>
		[TzItem(TzPostingFrnFilter.docDate)]
		[TzSelectField(true, 1)]
		[TzDateTimeJockerCriteria]
		[TzOrderField(TzPostingDataView.modifyDate, TzPostingDataView.transactionFID, TzPostingDataView.postingIndex)]
		docDate = 14,

		/// <summary>
		/// docType is the only text criterion given a second argument (true). The other text
		/// criteria (text, freeCode, partyName, freeInvoiceNum and freePartyNum) pass only the
		/// dependent type.
		/// </summary>
		[TzItem(TzPostingFrnFilter.docType)]
		[TzSelectField(true, 2)]
		[TzTextCriteria(TzFilterDependentType.Client, true)]
		[TzOrderField]
		docType = 15,

		[TzItem(TzPostingFrnFilter.accountCode)]
		[TzSelectField(true, 3)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		accountCode = 16,

		[TzItem(TzPostingFrnFilter.contraAccount)]
		[TzSelectField(true, 4)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		contraAccount = 17,

		[TzItem(TzPostingFrnFilter.costCenterCode)]
		[TzSelectField(false, 5)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		costCenterCode = 18,

		[TzItem(TzPostingFrnFilter.partyNum)]
		[TzSelectField(false, 6)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		partyNum = 19,

		[TzItem(TzPostingFrnFilter.invoiceNum)]
		[TzSelectField(false, 7)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		invoiceNum = 20,

		[TzItem(TzPostingFilter.text)]
		[TzSelectField(true, 8)]
		[TzTextCriteria(TzFilterDependentType.Client)]
		[TzOrderField]
		text = 21,

		[TzItem(TzPostingFrnFilter.debitGrossAmount)]
		[TzSelectField(true, 9)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		debitGrossAmount = 22,

		[TzItem(TzPostingFrnFilter.creditGrossAmount)]
		[TzSelectField(true, 10)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		creditGrossAmount = 23,

		[TzItem(TzPostingFilter.vatAmount)]
		[TzSelectField(true, 11)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		vatAmount = 24,

		[TzItem(TzPostingFrnFilter.vatCode)]
		[TzSelectField(true, 12)]
		[TzCriteriaField(TzFilterDependentType.Client)] 
		[TzOrderField]
		vatCode = 25,

		[TzItem(TzPostingFrnFilter.currencyCode)]
		[TzSelectField(false, 13)] 
		[TzCriteriaField(TzFilterDependentType.Client)] 
		[TzOrderField]
		currencyCode = 26,

		[TzItem(TzPostingFrnFilter.grossFcAmount)]
		[TzSelectField(false, 14)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		grossFcAmount = 27,

		[TzItem(TzPostingFilter.exchangeRate)]
		[TzSelectField(false, 15)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		exchangeRate = 28,

		[TzItem(TzPostingFilter.freeCode)]
		[TzSelectField(false, 16)]
		[TzTextCriteria(TzFilterDependentType.Client)] 
		[TzOrderField]
		freeCode = 29,

		[TzItem(TzPostingFrnFilter.userName)]
		[TzSelectField(false, 17)]
		[TzCriteriaField(TzFilterDependentType.Client)] 
		[TzOrderField]
		userName = 30,

		/// <summary>
		/// The flags here are false, false, the opposite of docNum's true, true, with the same two
		/// trailing keys.
		/// </summary>
		[TzItem(TzPostingFrnFilter.modifyDate)]
		[TzSelectField(false, 18)]
		[TzDateTimeJockerCriteria]
		[TzOrderField(false, false, TzPostingDataView.transactionFID, TzPostingDataView.postingIndex)]
		modifyDate = 31,

		/// <summary>
		/// isConfirmed passes true as the second TzCriteriaField argument, whereas isDeleted below
		/// passes false for the same parameter.
		/// </summary>
		[TzItem(TzPostingFrnFilter.isConfirmed)]
		[TzSelectField(false, 19)]
		[TzCriteriaField(TzFilterDependentType.Client, true)] 
		[TzOrderField]
		isConfirmed = 32,

		/// <summary>
		/// This member is a criterion only; it has neither a select flag nor an order flag.
		/// </summary>
		[TzItem(TzPostingFilter.isInvisible)]
		[TzCriteriaField(TzFilterDependentType.Client)] 
		isInvisible = 33,

		[TzItem(TzPostingFilter.vatPercent)]
		[TzSelectField(false)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		vatPercent = 34,

		[TzItem(TzPostingFrnFilter.invoiceDate)]
		[TzSelectField(false)]
		[TzDateTimeJockerCriteria]
		[TzOrderField]
		invoiceDate = 35,

		[TzItem(TzPostingFrnFilter.partyName)]
		[TzSelectField(false)]
		[TzTextCriteria(TzFilterDependentType.Client)]
		[TzOrderField]
		partyName = 36,

		[TzItem(TzPostingFrnFilter.transactionTypeFID)]
		[TzSelectField(true)]
		transactionTypeFID = 37,

		[TzItem(TzPostingFrnFilter.freeInvoiceNum)]
		[TzSelectField(false, 20)]
		[TzTextCriteria(TzFilterDependentType.Client)]
		[TzOrderField]
		freeInvoiceNum = 38,

		[TzItem(TzPostingFrnFilter.freePartyNum)]
		[TzSelectField(false, 21)]
		[TzTextCriteria(TzFilterDependentType.Client)]
		[TzOrderField]
		freePartyNum = 39,

		/// <summary>
		/// The view member names debitFcAmount and creditFcAmount differ from the
		/// TzPostingFrnFilter members they point to, debitGrossFCAmount and creditGrossFCAmount.
		/// </summary>
		[TzItem(TzPostingFrnFilter.debitGrossFCAmount)]
		[TzSelectField(false)]
		debitFcAmount = 40,

		[TzItem(TzPostingFrnFilter.creditGrossFCAmount)]
		[TzSelectField(false)]
		creditFcAmount = 41,

		[TzItem(TzPostingFilter.accountFID)]
		[TzSelectField(true)]
		accountFID = 42,

		[TzItem(TzPostingFilter.vatAccountFID)]
		[TzSelectField(true)]
		vatAccountFID = 43,

		[TzItem(TzPostingFrnFilter.userFID)]
		[TzSelectField(true)]
		userFID = 44,

		[TzItem(TzPostingFilter.postingTypeFID)]
		[TzSelectField(true)]
		postingTypeFID = 45,

		[TzItem(TzPostingFrnFilter.isDeleted)]
		[TzSelectField(false)]
		[TzCriteriaField(TzFilterDependentType.Client, false)]
		[TzOrderField]
		isDeleted = 46,

		[TzItem(TzPostingFrnFilter.followingCostCenterCode)]
		[TzSelectField(false)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		followingCostCenterCode = 47,

		/// <summary>
		/// Here the second TzSelectField argument is a boolean rather than a position number.
		/// </summary>
		[TzItem(TzPostingFrnFilter.hasAnyDocument)]
		[TzSelectField(false, true)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		hasAnyDocument = 48,

		[TzItem(TzPostingFrnFilter.bankLinked)]
		[TzSelectField(false)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		bankLinked = 49,
	}

	/// <summary>
	/// Each TzJoin names the key in another filter enum that the column links to. Three columns
	/// join to TzAccountFilter.accountID, and the extra string separates two of those joins from
	/// the plain account join.
	/// </summary>
	[TzSetupTable(TzTable.Posting)]
	public enum TzPostingFilter
	{
		// General Constatns

		[TzDescription("Posting unique identifier", TzRequieredState.optional)]
		[TzField("postingID", TzFieldType.Guid)]
		postingID = 0,

		/// <summary>
		/// This is the only column in this enum that carries TzExportField, marked as always
		/// exportable.
		/// </summary>
		[TzDescription("Link to transaction", TzRequieredState.requiered)]
		[TzField("transactionFID", TzFieldType.Guid)]
		[TzJoin(TzTransactionFilter.transactionID)]
		[TzExportField(TzExportFieldKind.AlwaysExportable)]
		transactionFID = 1,

		/// <summary>
		/// invoiceFID, costCenterFID and vatFID each carry their own validation-info attribute on
		/// top of the join.
		/// </summary>
		[TzDescription("Link to invoice(for invoice and payment transaction) ", TzRequieredState.both)]
		[TzField("invoiceFID", TzFieldType.Guid)]
		[TzJoin(TzInvoiceFilter.invoiceID)]
		[TzPostingInvoiceValidationInfo]
		invoiceFID = 2,

		[TzDescription("Link to account", TzRequieredState.requiered)]
		[TzField("accountFID", TzFieldType.Integer1m)]
		[TzJoin(TzAccountFilter.accountID)]
		accountFID = 3,

		/// <summary>
		/// The "Contra" label keeps this join distinct from the accountFID join to the same account
		/// key.
		/// </summary>
		[TzDescription("Link to contra account if  = -1 then 'Div.'", TzRequieredState.both)]
		[TzField("contraAccountFID", TzFieldType.Integer1m)]
		[TzJoin(TzAccountFilter.accountID, "Contra")]
		contraAccountFID = 4,

		[TzDescription("Link to cost center", TzRequieredState.both)]
		[TzField("costCenterFID", TzFieldType.Integer1m)]
		[TzJoin(TzCostCenterFilter.costcenterID)]
		[TzPostingCostCenterValidationInfo]
		costCenterFID = 5,

		[TzDescription("Link to vat", TzRequieredState.both)]
		[TzField("vatFID", TzFieldType.Integer1m)]
		[TzJoin(TzVATFilter.vatID)]
		[TzPostingVATValidationInfo]
		vatFID = 6,

		/// <summary>
		/// The "VAT" label is the third distinct name for a join to TzAccountFilter.accountID.
		/// </summary>
		[TzDescription("Link to VAT account", TzRequieredState.both)]
		[TzField("vatAccountFID", TzFieldType.Integer1m)]
		[TzJoin(TzAccountFilter.accountID, "VAT")]
		vatAccountFID = 7,

		/// <summary>
		/// This link column has no TzJoin, so its value is stored only as an Integer1m number.
		/// </summary>
		[TzDescription("Type of posting(Compound = 1, Invoice = 2, Payment = 3, WriteOff = 4, Discount = 5, Fee = 6, Difference = 7)", TzRequieredState.requiered)]
		[TzField("postingTypeFID", TzFieldType.Integer1m)] 
		postingTypeFID = 8, 

		/// <summary>
		/// Amounts use Decimal0, exchangeRate uses Decimal1 and vatQuote uses Decimal100, so each
		/// decimal column's field type is set separately.
		/// </summary>
		[TzDescription("Amount of posting", TzRequieredState.requiered)]
		[TzField("amount", TzFieldType.Decimal0)]
		[TzLocalization(258002, "amount")]
		amount = 9,

		[TzDescription("Amount of posting in foreign currency", TzRequieredState.requiered)]
		[TzField("fcAmount", TzFieldType.Decimal0)]
		[TzLocalization(258003, "FC amount")]
		fcAmount = 10,

		[TzDescription("Exchange rate of posting (If posting in foreign currency)", TzRequieredState.both)]
		[TzField("exchangeRate", TzFieldType.Decimal1)]
		[TzLocalization(34613, "Exch. rate")]
		exchangeRate = 11,

		[TzDescription("VAT amount of posting", TzRequieredState.both)]
		[TzField("vatAmount", TzFieldType.Decimal0)]
		vatAmount = 12,

		[TzDescription("VAT amount of posting in foreign currency", TzRequieredState.both)]
		[TzField("vatFcAmount", TzFieldType.Decimal0)]
		vatFcAmount = 13,

		[TzDescription("VAT percent", TzRequieredState.both)]
		[TzField("vatPercent", TzFieldType.Decimal0)]
		vatPercent = 14,

		[TzDescription("VAT Quote", TzRequieredState.both)]
		[TzField("vatQuote", TzFieldType.Decimal100)]
		vatQuote = 15,

		/// <summary>
		/// text and freeCode are the only columns in this enum marked TzAnonymizedField.
		/// </summary>
		[TzDescription("Posting text", TzRequieredState.optional)]
		[TzField("text", TzFieldType.String, 0, 255)]
		[TzAnonymizedField]
		text = 16,  

		[TzDescription("Free code of posting", TzRequieredState.optional)]
		[TzField("freeCode", TzFieldType.String, 0, 13)]
		[TzLocalization(34619, "Free Code")]
		[TzAnonymizedField]
		freeCode = 17,  

		[TzDescription("Shows is posting debit (true = 1) or credit (false = 0)", TzRequieredState.requiered)]
		[TzField("isDebit", TzFieldType.False)]
		isDebit = 18,  

		[TzDescription("Is VAT amount included or not", TzRequieredState.optional)]
		[TzField("isInclusive", TzFieldType.False)]
		isInclusive = 19,  

		[TzDescription("Whether posting invisible used for recurrent transaction", TzRequieredState.optional)]
		[TzField("isInvisible", TzFieldType.False)]
		isInvisible = 20,  

		/// <summary>
		/// postingIndex is the only Integer0 column here; every link column uses Integer1m.
		/// </summary>
		[TzDescription("Index of posting within transaction", TzRequieredState.both)]
		[TzField("postingIndex", TzFieldType.Integer0)]
		postingIndex = 21,  
	}
 }
