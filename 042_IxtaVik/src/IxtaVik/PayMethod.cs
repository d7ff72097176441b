/*
 * Declares the pay method table, where each row ties a party in a debtor or creditor role to a pay
 * type, an account, a bank and a bank account, with an optional account number, name and payslip
 * code. Every link column and personRole is marked as a coincidence field, and payTypeFID also
 * carries a paytype-paymethod validation attribute. TzPayMethodFrnFilter is set up on the same
 * table with an extra true flag. It reads party, account, bank and bank account details through
 * those keys and adds four boolean fields of its own.
 */
using System;

using System.ServiceModel;

namespace IxtaVik
{
	/// <description>
	/// How we receive to/pay from a debtor/creditor if needed. For instance: paypal, mastercard, ägare, invoice
	/// </description>
	[TzSetupTable(TzTable.PayMethod)] public enum TzPayMethodFilter
	{
		/// <summary>PayMethod unique identifier</summary>
		[TzDescription("PayMethod unique identifier", TzRequieredState.requiered)]
		[TzField("payMethodID", TzFieldType.Integer1m)]
		payMethodID,
		/// <summary>Link to party</summary>
		[TzDescription("Link to party", TzRequieredState.requiered)]
		[TzField("partyFID", TzFieldType.Integer1m)]
		[TzJoin(TzPartyFilter.partyID, TzRemoveConstraint.Auto)]
		[TzCoincedenceField]
		partyFID,
		/// <summary>Link to payType</summary>
		[TzDescription("Link to payType", TzRequieredState.requiered)]
		[TzField("payTypeFID", TzFieldType.Integer1m)]
		[TzJoin(TzPayTypeFilter.payTypeID)]
		[TzPaytypePaymethodValidationInfo]
		[TzCoincedenceField]
		payTypeFID,
		/// <summary>Link to account</summary>
		[TzDescription("Link to account", TzRequieredState.requiered)]
		[TzField("accountFID", TzFieldType.Integer1m)]
		[TzJoin(TzAccountFilter.accountID)]
		[TzCoincedenceField]
		accountFID,
		/// <summary>Link to bank</summary>
		[TzDescription("Link to bank", TzRequieredState.both)]
		[TzField("bankFID", TzFieldType.Integer1m)]
		[TzJoin(TzBankFilter.bankID)]
		[TzCoincedenceField]
		bankFID,
		/// <summary>Link to Bank Account</summary>
		[TzDescription("Link to Bank Account", TzRequieredState.requiered)]
		[TzField("bankAccountFID", TzFieldType.Integer1m)]
		[TzJoin(TzBankAccountFilter.bankAccountID)]
		[TzCoincedenceField]
		bankAccountFID,
		/// <summary>Shows to which type of party paymenthod linked (1 = Debtor, 2 = Creditor)</summary>
		[TzDescription("Shows to which type of party paymenthod linked (1 = Debtor, 2 = Creditor)", TzRequieredState.requiered)]
		[TzField("personRole", TzFieldType.Integer1m)]
		[TzCoincedenceField]
		personRole,
		/// <summary>PayMethod accountNum</summary>
		[TzDescription("PayMethod accountNum", TzRequieredState.optional)]
		[TzField("accountNum", TzFieldType.String, 0, 36)]
		[TzCoincedenceField]
		accountNum,
		/// <summary>PayMethod name</summary>
		[TzDescription("PayMethod name", TzRequieredState.optional)]
		[TzField("name", TzFieldType.String, 1, 52)]
		[TzLocalizationAttribute(29500, "name")]
		name,
		/// <summary>PayMethod Payslip Code</summary>
		[TzDescription("PayMethod Payslip Code", TzRequieredState.optional)]
		[TzField("payslipCode", TzFieldType.String, 0, 36)]
		[TzCoincedenceField]
		payslipCode
	}
	/// <summary>
	/// References use TzPayMethodFilter's own FIDs as keys. Party values come from TzPartyFilter,
	/// except the inactive flags, which target TzPartyFrnFilter entries that in turn go through
	/// partyID to the debtor and creditor tables.
	/// </summary>
	[TzSetupTable(TzTable.PayMethod, true)] public enum TzPayMethodFrnFilter
	{
		[TzReference("clientFID", TzPayMethodFilter.partyFID, TzPartyFilter.clientFID)]
		clientFID,
		/// <summary>
		/// partyNum and freePartyNum reuse the localization ids 26800 and 26840 that TzPartyFilter
		/// uses for the same columns; the default text for the free number here is Free party#
		/// rather than Free#.
		/// </summary>
		[TzReference("partyNum", TzPayMethodFilter.partyFID, TzPartyFilter.partyNum)]
		[TzDescription("Number of party to which paymethod linked though the debtor or creditor", TzRequieredState.optional)]
		[TzValidationField]
		[TzLocalizationAttribute(26800, "Party#")]
		partyNum,
		[TzReference("partyName", TzPayMethodFilter.partyFID, TzPartyFilter.name)]
		partyName,
		[TzReference("partyShortName", TzPayMethodFilter.partyFID, TzPartyFilter.shortName)]
		partyShortName,
		[TzReference("freePartyNum", TzPayMethodFilter.partyFID, TzPartyFilter.freePartyNum)]
		[TzDescription("Free number of party to which paymethod linked though the debtor or creditor", TzRequieredState.optional)]
		[TzValidationField]
		[TzLocalizationAttribute(26840, "Free party#")]
		freePartyNum,
		/// <summary>
		/// Two steps: this row's partyFID leads to the party, then the party's partyID leads to the
		/// creditor's isInactiv; the debtor flag below works the same way.
		/// </summary>
		[TzReference("isInactivCreditor", TzPayMethodFilter.partyFID, TzPartyFrnFilter.isInactivCreditor)]
		isInactivCreditor,
		[TzReference("isInactivDebtor", TzPayMethodFilter.partyFID, TzPartyFrnFilter.isInactivDebtor)]
		isInactivDebtor,
		/// <summary>
		/// Account values come from TzAccountFrnFilter, except currencyFID, which targets the base
		/// TzAccountFilter.
		/// </summary>
		[TzReference("accountCode", TzPayMethodFilter.accountFID, TzAccountFrnFilter.code)]
		[TzDescription("Code of linked account", TzRequieredState.optional)]
		[TzValidationField]
		[TzLocalizationAttribute(510134, "Account code")]
		accountCode,
		[TzReference("accountName", TzPayMethodFilter.accountFID, TzAccountFrnFilter.name)]
		accountName,
		[TzReference("accTypeName", TzPayMethodFilter.accountFID, TzAccountFrnFilter.accTypeName)]
		accTypeName,
		[TzReference("balance", TzPayMethodFilter.accountFID, TzAccountFrnFilter.balance)]
		balance, 
		[TzReference("balanceFC", TzPayMethodFilter.accountFID, TzAccountFrnFilter.balanceFC)]
		balanceFC,
		[TzReference("currencyFID", TzPayMethodFilter.accountFID, TzAccountFilter.currencyFID)]
		currencyFID,
		[TzReference("currencyCode", TzPayMethodFilter.accountFID, TzAccountFrnFilter.currencyCode)]
		currencyCode,
		[TzReference("currencyRate", TzPayMethodFilter.accountFID, TzAccountFrnFilter.currencyRate)]
		currencyRate,
		[TzReference("currencyUnit", TzPayMethodFilter.accountFID, TzAccountFrnFilter.currencyUnit)]
		currencyUnit,
		[TzReference("noAccBalance", TzPayMethodFilter.accountFID, TzAccountFrnFilter.noAccBalance)]
		noAccBalance,
		[TzReference("isKCAccount", TzPayMethodFilter.accountFID, TzAccountFrnFilter.isKCAccount)]
		isKCAccount,
		/// <summary>
		/// Bank values read TzBankFilter columns, except bankCountryCode, which targets
		/// TzBankFrnFilter; of the bank entries only bankCode and bankSwift are validated.
		/// </summary>
		[TzReference("bankCode", TzPayMethodFilter.bankFID, TzBankFilter.code)]
		[TzDescription("Code of linked bank", TzRequieredState.optional)]
		[TzValidationField]
		bankCode,
		[TzReference("bankName", TzPayMethodFilter.bankFID, TzBankFilter.name)]
		bankName,
		[TzReference("bankAddress", TzPayMethodFilter.bankFID, TzBankFilter.address)]
		bankAddress,
		[TzReference("bankPostAddress", TzPayMethodFilter.bankFID, TzBankFilter.postAddress)]
		bankPostAddress,
		[TzReference("bankZipCode", TzPayMethodFilter.bankFID, TzBankFilter.zipCode)]
		bankZipCode,
		[TzReference("bankCountryCode", TzPayMethodFilter.bankFID, TzBankFrnFilter.countryCode)]
		bankCountryCode,
		[TzReference("bankCity", TzPayMethodFilter.bankFID, TzBankFilter.city)]
		bankCity,
		[TzReference("bankSwift", TzPayMethodFilter.bankFID, TzBankFilter.swift)]
		[TzDescription("SWIFT of linked bank", TzRequieredState.optional)]
		[TzValidationField]
		bankSwift,
		/// <summary>
		/// bankAccountName is validated. bankAccountAccountFID reads the bank account's own
		/// accountFID, which is separate from this row's accountFID.
		/// </summary>
		[TzReference("bankAccountName", TzPayMethodFilter.bankAccountFID, TzBankAccountFilter.name)]
		[TzDescription("Name of linked bank account", TzRequieredState.optional)]
		[TzValidationField]
		bankAccountName,
		[TzReference("bankAccountAccountFID", TzPayMethodFilter.bankAccountFID, TzBankAccountFilter.accountFID)]
		bankAccountAccountFID,

		/// <summary>
		/// isGenerated, isEnteredByUser and isWished are plain False fields with false as the third
		/// argument, whereas isDefault pairs its field with TzCriteriaFilter.isDefaultPayMethod.
		/// </summary>
		[TzField("isGenerated", TzFieldType.False, false)]
		isGenerated,

		[TzField("isDefault", TzFieldType.False, TzCriteriaFilter.isDefaultPayMethod)]
		//isDefault computed by paymethod manager after Paymethod initFields
		isDefault,
		[TzField("isEnteredByUser", TzFieldType.False, false)]
		isEnteredByUser,
		[TzField("isWished", TzFieldType.False, false)]
		isWished

	}
}
