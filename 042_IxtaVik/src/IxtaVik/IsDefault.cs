/*
 * Describes the per-client defaults table twice. TzIsDefaultFilter lists its stored columns with
 * descriptions, field types and joins to the country, currency, language, payment type, payment
 * term, account and party tables. TzIsDefaultFrnFilter is declared on the same table with the
 * extra true flag and adds code columns resolved through those links. Each reference in the second
 * enum names a link column of the first and a code column of the target, so the two enums must
 * change together. The table also holds the running counters for party, invoice and reminder
 * numbers.
 */
using System;

namespace IxtaVik
{
	/// <summary>
	/// Every account link in TzIsDefaultFilter (thirteen of them) has exactly one matching code
	/// member here. All of these account codes carry TzDefaultField, while the country, currency
	/// and language codes do not.
	/// </summary>
	[TzSetupTable( TzTable.IsDefault, true )]
	public enum TzIsDefaultFrnFilter
	{
		/// <summary>
		/// Each reference gives the output name, the link column in TzIsDefaultFilter it follows,
		/// and the column read from the joined table. Currency resolves to isoCode rather than
		/// code.
		/// </summary>
		[TzReference("defCountryCode", TzIsDefaultFilter.defCountryFID, TzCountryFilter.code)]
		defCountryCode,

		[TzReference("defCurrencyCode", TzIsDefaultFilter.defCurrencyFID, TzCurrencyFilter.isoCode)]
		defCurrencyCode,

		[TzReference("defLanguageCode", TzIsDefaultFilter.defLanguageFID, TzLanguageFilter.code)]
		defLanguageCode,

		/// <summary>
		/// Account codes are read from TzAccountFrnFilter.code, not from TzAccountFilter, even
		/// though the links join on TzAccountFilter.accountID.
		/// </summary>
		[TzReference("defDebtorDiscountAccountCode", TzIsDefaultFilter.defDebtorDiscountAccountFID, TzAccountFrnFilter.code)]
		[TzDefaultField]
		defDebtorDiscountAccountCode,

		[TzReference("defCreditorDiscountAccountCode", TzIsDefaultFilter.defCreditorDiscountAccountFID, TzAccountFrnFilter.code)]
		[TzDefaultField]
		defCreditorDiscountAccountCode,

		[TzReference("defDebtorWriteOffAccountCode", TzIsDefaultFilter.defDebtorWriteOffAccountFID, TzAccountFrnFilter.code)]
		[TzDefaultField]
		defDebtorWriteOffAccountCode,

		[TzReference("defCreditorWriteOffAccountCode", TzIsDefaultFilter.defCreditorWriteOffAccountFID, TzAccountFrnFilter.code)]
		[TzDefaultField]
		defCreditorWriteOffAccountCode,

		[TzReference("defFeeAccountCode", TzIsDefaultFilter.defFeeAccountFID, TzAccountFrnFilter.code)]
		[TzDefaultField]
		defFeeAccountCode,

		[TzReference("defDebtorAccountCode", TzIsDefaultFilter.defDebtorAccountFID, TzAccountFrnFilter.code)]
		[TzDefaultField]
		defDebtorAccountCode,

		[TzReference("defCreditorAccountCode", TzIsDefaultFilter.defCreditorAccountFID, TzAccountFrnFilter.code)]
		[TzDefaultField]
		defCreditorAccountCode,

		[TzReference("defAccrualAccountCode", TzIsDefaultFilter.defAccrualAccountFID, TzAccountFrnFilter.code)]
		[TzDefaultField]
		defAccrualAccountCode,

		[TzReference("defDeferralAccountCode", TzIsDefaultFilter.defDeferralAccountFID, TzAccountFrnFilter.code)]
		[TzDefaultField]
		defDeferralAccountCode,

		[TzReference("defRoundDifferenceAccountCode", TzIsDefaultFilter.defRoundDifferenceAccountFID, TzAccountFrnFilter.code)]
		[TzDefaultField]
		defRoundDifferenceAccountCode,

		[TzReference("defShippingAccountCode", TzIsDefaultFilter.defShippingAccountFID, TzAccountFrnFilter.code)]
		[TzDefaultField]
		defShippingAccountCode,

		[TzReference("defChargeAccountCode", TzIsDefaultFilter.defChargeAccountFID, TzAccountFrnFilter.code)]
		[TzDefaultField]
		defChargeAccountCode,

		[TzReference("defDiscountAccountCode", TzIsDefaultFilter.defDiscountAccountFID, TzAccountFrnFilter.code)]
		[TzDefaultField]
		defDiscountAccountCode,

		/// <summary>
		/// Unlike the references above, these two are plain fields with false as a third TzField
		/// argument. This one still joins a payment term and is marked for validation;
		/// defMoneyAccountFID has no join.
		/// </summary>
		[TzDescription("Obsolete Link to default creditor Payment Term")]
		[TzField("defPaymentTermFID", TzFieldType.Integer1m, false)]
		[TzJoin(TzPayTermFilter.payTermID)]
		[TzValidationField]
		defPaymentTermFID,

		[TzDescription("Obsolete Link to default money account")]
		[TzField("defMoneyAccountFID", TzFieldType.Integer1m, false)]
		defMoneyAccountFID, //not used anymore
	}

	/// <summary>
	/// Stored columns of the defaults table. clientFID links a row to its client and, as in the
	/// language table, is flagged TzCoincedenceField.
	/// </summary>
	[TzSetupTable( TzTable.IsDefault )]
	public enum TzIsDefaultFilter
	{
		[TzDescription("Default unique identifier", TzRequieredState.optional)]
		[TzField("defaultID", TzFieldType.Integer1m)]
		defaultID,

		/// <summary>
		/// The client link uses TzRemoveConstraint.Auto, whereas the account links below use Abort
		/// or Resolve.
		/// </summary>
		[TzDescription("Link to Client", TzRequieredState.optional)]
		[TzField("clientFID", TzFieldType.Integer1m)]
		[TzJoin( TzClientFilter.clientID, TzRemoveConstraint.Auto )]
		[TzCoincedenceField]
		clientFID,

		/// <summary>
		/// Country, currency and language are required links; their code counterparts are defined
		/// in TzIsDefaultFrnFilter.
		/// </summary>
		[TzDescription("Link to Client's Country", TzRequieredState.requiered)]
		[TzField("defCountryFID", TzFieldType.Integer1m)]
		[TzJoin( TzCountryFilter.countryID )]
		defCountryFID,

		[TzDescription("Link to Client's Currency", TzRequieredState.requiered)]
		[TzField("defCurrencyFID", TzFieldType.Integer1m)]
		[TzJoin( TzCurrencyFilter.currencyID )]
		defCurrencyFID,

		[TzDescription("Link to Client's Language", TzRequieredState.requiered)]
		[TzField("defLanguageFID", TzFieldType.Integer1m)]
		[TzJoin( TzLanguageFilter.languageID )]
		defLanguageFID,

		[TzDescription("Link to default Client's Internal Bank Account", TzRequieredState.optional)]
		[TzField("defBankAccountFID", TzFieldType.Integer1m)]
		[TzJoin( TzBankAccountFilter.bankAccountID )]
		defBankAccountFID, 

		/// <summary>
		/// The two payment type links join the same payTypeID column and differ only in the tag
		/// string. Deb and Cre are also the tags used by the default debtor and creditor account
		/// links.
		/// </summary>
		[TzDescription("Link to default debit payment type", TzRequieredState.requiered)]
		[TzField("defDebitPaymentTypeFID", TzFieldType.Integer1m)]
		[TzJoin( TzPayTypeFilter.payTypeID, "Deb" )]
		[TzDefaultField]
		defDebitPaymentTypeFID,

		[TzDescription("Link to default credit payment type", TzRequieredState.requiered)]
		[TzField("defCreditPaymentTypeFID", TzFieldType.Integer1m)]
		[TzJoin( TzPayTypeFilter.payTypeID, "Cre" )]
		[TzDefaultField]
		defCreditPaymentTypeFID,

		[TzDescription("Link to default debtor Payment Term", TzRequieredState.requiered)]
		[TzField("defDebtorPaymentTermFID", TzFieldType.Integer1m)]
		[TzJoin( TzPayTermFilter.payTermID )]
		defDebtorPaymentTermFID,

		[TzDescription("Link to default creditor Payment Term", TzRequieredState.requiered)]
		[TzField("defCreditorPaymentTermFID", TzFieldType.Integer1m)]
		[TzJoin( TzPayTermFilter.payTermID )]
		defCreditorPaymentTermFID,

		/// <summary>
		/// Account links join accountID with one tag string per role. This link and the following
		/// ones up to defCreditorAccountFID, plus accrual and deferral, use
		/// TzRemoveConstraint.Abort. The four account links near the end use Resolve.
		/// </summary>
		[TzDescription("Link to debtor discount Account", TzRequieredState.optional)]
		[TzField("defDebtorDiscountAccountFID", TzFieldType.Integer1m)]
		[TzJoin( TzAccountFilter.accountID, "DebDisc", TzRemoveConstraint.Abort )]
		defDebtorDiscountAccountFID,

		[TzDescription("Link to creditor discount Account", TzRequieredState.optional)]
		[TzField("defCreditorDiscountAccountFID", TzFieldType.Integer1m)]
		[TzJoin( TzAccountFilter.accountID, "CreDisc", TzRemoveConstraint.Abort )]
		defCreditorDiscountAccountFID,

		[TzDescription("Link to debtor write Off Account", TzRequieredState.optional)]
		[TzField("defDebtorWriteOffAccountFID", TzFieldType.Integer1m)]
		[TzJoin( TzAccountFilter.accountID, "DebWrite", TzRemoveConstraint.Abort )]
		defDebtorWriteOffAccountFID,

		[TzDescription("Link to creditor write Off Account", TzRequieredState.optional)]
		[TzField("defCreditorWriteOffAccountFID", TzFieldType.Integer1m)]
		[TzJoin( TzAccountFilter.accountID, "CreWrite", TzRemoveConstraint.Abort )]
		defCreditorWriteOffAccountFID,

		[TzDescription("Link to default fee Account", TzRequieredState.optional)]
		[TzField("defFeeAccountFID", TzFieldType.Integer1m)]
		[TzJoin( TzAccountFilter.accountID, "Fee", TzRemoveConstraint.Abort )]
		defFeeAccountFID,

		[TzDescription( "Link to default debtor Account (used in Payment(Transaction) Method)", TzRequieredState.optional )]
		[TzField( "defDebtorAccountFID", TzFieldType.Integer1m )]
		[TzJoin( TzAccountFilter.accountID, "Deb", TzRemoveConstraint.Abort )]
		defDebtorAccountFID,

		[TzDescription( "Link to default creditor Account (used in Payment(Transaction) Method)", TzRequieredState.optional )]
		[TzField( "defCreditorAccountFID", TzFieldType.Integer1m )]
		[TzJoin( TzAccountFilter.accountID, "Cre", TzRemoveConstraint.Abort )]
		defCreditorAccountFID,

		/// <summary>
		/// This column has no join, so its value is a bare number rather than a link, despite the
		/// FID suffix.
		/// </summary>
		[TzDescription("Kind of default budget representation (4  = Quarters, 8 = Months)", TzRequieredState.optional)]
		[TzField("defBudgetPeriodFID", TzFieldType.Integer1m)]
		defBudgetPeriodFID,

		/// <summary>
		/// Both amount fields use Decimal0 and carry TzDefaultField.
		/// </summary>
		[TzDescription("Default discount amount", TzRequieredState.optional)]
		[TzField("defAutoDiscountAmount", TzFieldType.Decimal0)]
		[TzDefaultField]
		defAutoDiscountAmount,

		[TzDescription("Maximum Amount with which invoices do not proposed to reminders", TzRequieredState.optional)]
		[TzField("defNoReminderAmount", TzFieldType.Decimal0)]
		[TzDefaultField]
		defNoReminderAmount,

		/// <summary>
		/// The four counters use Integer1 where the link columns use Integer1m. They are the only
		/// required columns without a join.
		/// </summary>
		[TzDescription("Current Party Number", TzRequieredState.requiered)]
		[TzField("currPartyNum", TzFieldType.Integer1)]
		currPartyNum,

		[TzDescription("Current Purchase Invoice Number", TzRequieredState.requiered)]
		[TzField("currPurchaseInvoiceNum", TzFieldType.Integer1)]
		currPurchaseInvoiceNum,

		[TzDescription("Current Sales Invoice Number", TzRequieredState.requiered)]
		[TzField("currSalesInvoiceNum", TzFieldType.Integer1)]
		currSalesInvoiceNum,

		[TzDescription("Current Reminder Number", TzRequieredState.requiered)]
		[TzField("currReminderNum", TzFieldType.Integer1)]
		currReminderNum,

		/// <summary>
		/// Array-typed and marked TzRequieredState.none, the only column in this enum with that
		/// state.
		/// </summary>
		[TzDescription("Archived XML Client config (handled by the system)", TzRequieredState.none)]
		[TzField("clientConfig", TzFieldType.Array)]
		[TzDefaultField]
		clientConfig,

		/// <summary>
		/// Accrual and deferral keep the Abort constraint of the earlier account links, and each
		/// has a code counterpart in TzIsDefaultFrnFilter.
		/// </summary>
		[TzDescription("Default account which used in accruals recurrent transactions", TzRequieredState.optional)]
		[TzField("defAccrualAccountFID", TzFieldType.Integer1m)]
		[TzJoin( TzAccountFilter.accountID, "Accrual", TzRemoveConstraint.Abort )]
		defAccrualAccountFID,

		[TzDescription("Default account which used in deferrals recurrent transactions", TzRequieredState.optional)]
		[TzField("defDeferralAccountFID", TzFieldType.Integer1m)]
		[TzJoin( TzAccountFilter.accountID, "Deferral", TzRemoveConstraint.Abort )]
		defDeferralAccountFID,

		/// <summary>
		/// The two recurrence dates are separate Date fields; no attribute here ties one to the
		/// other.
		/// </summary>
		[TzDescription("Default begin date of recurrent transaction", TzRequieredState.optional)]
		[TzField("defRecurrentDateFrom", TzFieldType.Date)]
		[TzDefaultField]
		defRecurrentDateFrom,

		[TzDescription("Default end date of recurrent transaction", TzRequieredState.optional)]
		[TzField("defRecurrentDateUntil", TzFieldType.Date)]
		[TzDefaultField]
		defRecurrentDateUntil,

		/// <summary>
		/// Boolean settings use TzFieldType.True or TzFieldType.False. The report-layout switches
		/// here and below use True, while the four free-number switches use False.
		/// </summary>
		[TzDescription("Whether the client address included to reminder report", TzRequieredState.optional)]
		[TzField("inclAddressInReport", TzFieldType.True)]
		[TzDefaultField]
		inclAddressInReport,

		/// <summary>
		/// Unlike defPartyLanguageFID, this language column has no join.
		/// </summary>
		[TzDescription("Default Report Language", TzRequieredState.optional)]
		[TzField("defRepLanguageFID", TzFieldType.Integer1m)]
		defRepLanguageFID,

		[TzDescription("Position of text in reminder reports", TzRequieredState.optional)]
		[TzField("isLeftPosition", TzFieldType.True)]
		[TzDefaultField]
		isLeftPosition,

		[TzDescription("Wether the free party number should be used in receivables reporting", TzRequieredState.optional)]
		[TzField("useDebtorFreePartyNum", TzFieldType.False)]
		[TzDefaultField]
		useDebtorFreePartyNum,

		[TzDescription("Wether the free invoice number should be used in receivables reporting", TzRequieredState.optional)]
		[TzField("useDebtorFreeInvoiceNum", TzFieldType.False)]
		[TzDefaultField]
		useDebtorFreeInvoiceNum,

		[TzDescription("Wether the free party number should be used in payables reporting", TzRequieredState.optional)]
		[TzField("useCreditorFreePartyNum", TzFieldType.False)]
		[TzDefaultField]
		useCreditorFreePartyNum,

		[TzDescription("Wether the free invoice number should be used in payables reporting", TzRequieredState.optional)]
		[TzField("useCreditorFreeInvoiceNum", TzFieldType.False)]
		[TzDefaultField]
		useCreditorFreeInvoiceNum,

		/// <summary>
		/// Party country and language join the same targets as the client's own country and
		/// language, but they are optional.
		/// </summary>
		[TzDescription("Default Country for Party", TzRequieredState.optional)]
		[TzField("defPartyCountryFID", TzFieldType.Integer1m)]
		[TzJoin ( TzCountryFilter.countryID )]
		defPartyCountryFID,

		[TzDescription("Default Language for Party", TzRequieredState.optional)]
		[TzField("defPartyLanguageFID", TzFieldType.Integer1m)]
		[TzJoin ( TzLanguageFilter.languageID )]
		defPartyLanguageFID,

		/// <summary>
		/// None of the five IR switches carries TzDefaultField, unlike the reminder-report switches
		/// above.
		/// </summary>
		[TzDescription("Whether sender address include to Single Invoice Report", TzRequieredState.optional)]
		[TzField("inclSenderAddressIR", TzFieldType.True)]
		inclSenderAddressIR,

		[TzDescription("Whether address on left postition in Single Invoice Report", TzRequieredState.optional)]
		[TzField("isLeftPositionIR", TzFieldType.True)]
		isLeftPositionIR,

		[TzDescription("Whether vat included in Single Invoice Report", TzRequieredState.optional)]
		[TzField("isVATIncludedIR", TzFieldType.True)]
		isVATIncludedIR,

		[TzDescription("Whether us VAT in Single Invoice Report", TzRequieredState.optional)]
		[TzField("useVATIR", TzFieldType.True)]
		useVATIR,

		[TzDescription("Whether total Row 1 is used for VAT simplified  in Single Invoice Report", TzRequieredState.optional)]
		[TzField("useTotalRow1IR", TzFieldType.True)]
		useTotalRow1IR,

		/// <summary>
		/// These are held as strings with arguments 0 and 64, unlike the Integer1 counters above.
		/// </summary>
		[TzDescription("Current Sales Invoice Free Number", TzRequieredState.optional)]
		[TzField("currSalesInvoiceFreeNum", TzFieldType.String, 0, 64)]
		currSalesInvoiceFreeNum,

		[TzDescription("Current Purchase Invoice Free Number", TzRequieredState.optional)]
		[TzField("currPurchaseInvoiceFreeNum", TzFieldType.String, 0, 64)]
		currPurchaseInvoiceFreeNum,

		/// <summary>
		/// These three switches are False-typed and carry no TzDefaultField.
		/// </summary>
		[TzDescription("Update daily rates when ntransaction saved with new rate", TzRequieredState.optional)]
		[TzField("updateRate", TzFieldType.False)]
		updateRate,

		[TzDescription("Automatically control ISO codes country, languages, etc.", TzRequieredState.optional)]
		[TzField("controlMDISO", TzFieldType.False)]
		controlMDISO,

		[TzDescription("Automatically add discount for cerdit/debit notes", TzRequieredState.optional)]
		[TzField("autoDiscountCreditNote", TzFieldType.False)]
		autoDiscountCreditNote,

		/// <summary>
		/// Each of these four account links uses Resolve and has a matching code member in
		/// TzIsDefaultFrnFilter, as the earlier account links do.
		/// </summary>
		[TzDescription("Link to default rounding difference account", TzRequieredState.optional)]
		[TzField("defRoundDifferenceAccountFID", TzFieldType.Integer1m)]
		[TzJoin( TzAccountFilter.accountID, "RoundDiff", TzRemoveConstraint.Resolve)]
		defRoundDifferenceAccountFID,

		[TzDescription("Link to default shipping and handling account", TzRequieredState.optional)]
		[TzField("defShippingAccountFID", TzFieldType.Integer1m)]
		[TzJoin( TzAccountFilter.accountID, "ShipHandl", TzRemoveConstraint.Resolve)]
		defShippingAccountFID,

		[TzDescription("Link to default charge account", TzRequieredState.optional)]
		[TzField("defChargeAccountFID", TzFieldType.Integer1m)]
		[TzJoin( TzAccountFilter.accountID, "Charge", TzRemoveConstraint.Resolve)]
		defChargeAccountFID,

		[TzDescription("Link to default discount account", TzRequieredState.optional)]
		[TzField("defDiscountAccountFID", TzFieldType.Integer1m)]
		[TzJoin( TzAccountFilter.accountID, "eInvDisc", TzRemoveConstraint.Resolve)]
		defDiscountAccountFID,

		/// <summary>
		/// The party link joins partyID without a tag string and also uses Resolve.
		/// </summary>
		[TzDescription("Link to default party debtor", TzRequieredState.optional)]
		[TzField("defDebtorPartyFID", TzFieldType.Integer1m)]
		[TzJoin (TzPartyFilter.partyID, TzRemoveConstraint.Resolve)]
		defDebtorPartyFID,
	}
}
