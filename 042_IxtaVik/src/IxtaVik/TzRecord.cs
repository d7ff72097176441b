/*
 * Declares enums that describe database tables and their columns through attributes, along with
 * several plain value sets. Each "Filter" enum is tagged with TzSetupTable for one table and gives
 * each member a TzField naming its column and type, with TzJoin linking a member to another
 * filter's key. Each enum tagged with TzSetupTable(..., true) lists TzReference members that read
 * a column of another filter by following a link member of the base filter, and these hops can
 * chain. The DataView enums pick filter members through TzItem and mark them with selection,
 * criteria and ordering attributes. No member holds behaviour; the declarations and their
 * attribute arguments carry all the information.
 */
using System;


namespace IxtaVik
{
	//============================================================================
	//
	//============================================================================
	[TzSetupTable(TzTable.Debtor, true)]
	public enum TzDebtorFrnFilter
	{
		/// <summary>
		/// Each TzReference gives an alias, the link member of TzDebtorFilter to follow, and the
		/// member to read on the far side. Here clientFID is read from the party reached through
		/// partyFID.
		/// </summary>
		[TzReference("clientFID", TzDebtorFilter.partyFID, TzPartyFilter.clientFID)]
		clientFID,
		/// <summary>
		/// partyNum and freePartyNum follow the same partyFID link as clientFID, so all three read
		/// from the same linked party.
		/// </summary>
		[TzReference("partyNum", TzDebtorFilter.partyFID, TzPartyFilter.partyNum), TzDescription("Number of party to which creditor is linked", TzRequieredState.optional), TzValidationField, TzLocalizationAttribute(26800, "Party#")]
		partyNum,
		[TzReference("freePartyNum", TzDebtorFilter.partyFID, TzPartyFilter.freePartyNum), TzDescription("Free number of party to which creditor is linked", TzRequieredState.optional), TzValidationField, TzLocalizationAttribute(26840, "Free#")]
		freePartyNum,
		/// <summary>
		/// contraAccountCode follows accountFID and reads code from TzAccountFrnFilter rather than
		/// from a base filter.
		/// </summary>
		[TzReference("contraAccountCode", TzDebtorFilter.accountFID, TzAccountFrnFilter.code), TzDescription("Code of linked account", TzRequieredState.optional), TzValidationField]
		contraAccountCode,
		/// <summary>
		/// payMethodName, payMethodAccountCode and payMethodBankCode all follow
		/// TzDebtorFilter.payMethodFID. The name comes from TzPayMethodFilter, while the account
		/// and bank codes come from TzPayMethodFrnFilter.
		/// </summary>
		[TzReference("payMethodName", TzDebtorFilter.payMethodFID, TzPayMethodFilter.name), TzDescription("Name of linked default paymethod", TzRequieredState.optional), TzValidationField]
		payMethodName,
		[TzReference("payMethodAccountCode", TzDebtorFilter.payMethodFID, TzPayMethodFrnFilter.accountCode), TzDescription("Account code of linked default paymethod", TzRequieredState.optional), TzValidationField]
		payMethodAccountCode,
		[TzReference("payMethodBankCode", TzDebtorFilter.payMethodFID, TzPayMethodFrnFilter.bankCode), TzDescription("Bank code of linked default paymethod", TzRequieredState.optional), TzValidationField]
		payMethodBankCode,
		[TzReference("payMethodAccountNum", TzCreditorFilter.payMethodFID, TzPayMethodFilter.accountNum), TzDescription("Account number of linked default paymethod", TzRequieredState.optional), TzValidationField]
		payMethodAccountNum,
		/// <summary>
		/// payTermCode and userName each follow their own link member of TzDebtorFilter.
		/// </summary>
		[TzReference("payTermCode", TzDebtorFilter.payTermFID, TzPayTermFilter.code), TzDescription("Code of linked payterm", TzRequieredState.optional), TzValidationField]
		payTermCode,
		[TzReference("userName", TzDebtorFilter.userFID, TzUserAccountFilter.name), TzDescription("Name of linked user", TzRequieredState.optional), TzValidationField]
		userName,
		/// <summary>
		/// isUsed and isHavePerson are not references. They are TzField columns of type False, each
		/// tied to its own TzCriteriaFilter entry: isUsed_Debtor and debtorIsHavePerson.
		/// </summary>
		[TzField("isUsed", TzFieldType.False, TzCriteriaFilter.isUsed_Debtor)]
		isUsed,
		[TzField("isHavePerson", TzFieldType.False, TzCriteriaFilter.debtorIsHavePerson)]
		isHavePerson
	};

	//============================================================================
	//
	//============================================================================
	[TzSetupTable(TzTable.DefaultText)]
	public enum TzDefaultTextFilter
	{
		/// <summary>
		/// The key here is a Guid, unlike the Integer1m identifiers of every other filter enum in
		/// this file.
		/// </summary>
		[TzDescription("DefaultText unique identifier", TzRequieredState.requiered), TzField("defaultTextID", TzFieldType.Guid)]
		defaultTextID,
		/// <summary>
		/// clientFID, jokerTypeFID and textIndex are the three members marked TzCoincedenceField.
		/// jokerTypeFID, textIndex and text are the three marked TzDefaultField.
		/// </summary>
		[TzDescription("Link to Client", TzRequieredState.optional), TzField("clientFID", TzFieldType.Integer1m), TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto), TzCoincedenceField]
		clientFID,
		[TzDescription("Type of joker(Invoice = 1, Payment = 2, PaymentRun = 3, PELNERIX = 4, DTA = 5, EZAG = 6, LSV = 7)", TzRequieredState.requiered), TzField("jokerTypeFID", TzFieldType.Integer1m), TzCoincedenceField, TzDefaultField]
		jokerTypeFID,
		[TzDescription("Contain index of text within current joker type", TzRequieredState.requiered), TzField("textIndex", TzFieldType.Integer1m), TzCoincedenceField, TzDefaultField]
		textIndex,
		/// <summary>
		/// text is optional and declared with string bounds 1 and 64.
		/// </summary>
		[TzDescription("Default text", TzRequieredState.optional), TzField("text", TzFieldType.String, 1,64), TzDefaultField]
		text
	};

	//==============================================================================
	// VIEW
	//==============================================================================
	public enum TzDepreciationDataView
	{
		/// <summary>
		/// depreciationID is selected but carries no position argument in TzSelectField, unlike
		/// name and rate.
		/// </summary>
		[TzItem(TzDepreciationFilter.depreciationID), TzSelectField(true)]
		depreciationID,
		[TzItem(TzDepreciationFilter.clientFID)]
		clientFID,
		/// <summary>
		/// name is matched through TzTextCriteria while rate uses TzCriteriaField, both scoped to
		/// the Client filter type. Both can order results, at select positions 0 and 1.
		/// </summary>
		[TzItem(TzDepreciationFilter.name), TzSelectField(true, 0), TzTextCriteria(TzFilterDependentType.Client), TzOrderField]
		name,
		[TzItem(TzDepreciationFilter.rate), TzSelectField(true, 1), TzCriteriaField(TzFilterDependentType.Client), TzOrderField]
		rate
	};

	//============================================================================
	//
	//============================================================================
	[TzSetupTable(TzTable.Depreciation)]
	public enum TzDepreciationFilter
	{
		[TzDescription("Depreciation unique identifier", TzRequieredState.requiered), TzField("depreciationID", TzFieldType.Integer1m)]
		depreciationID,
		/// <summary>
		/// clientFID joins TzClientFilter.clientID with TzRemoveConstraint.Auto. The clientFID
		/// members of the DefaultText, PELNERIXDetail, FRTree and FiscalYear filters use the same
		/// join.
		/// </summary>
		[TzDescription("Link to Client", TzRequieredState.optional), TzField("clientFID", TzFieldType.Integer1m), TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto), TzCoincedenceField]
		clientFID,
		/// <summary>
		/// name and clientFID are the coincidence fields. name is bounded 1 and 22 and has a
		/// localization entry; rate has neither.
		/// </summary>
		[TzDescription("Depreciation name", TzRequieredState.requiered), TzField("name", TzFieldType.String, 1,22), TzCoincedenceField, TzLocalizationAttribute(7900,"name")]
		name,
		/// <summary>
		/// rate uses Decimal0, the same type as the tolerance amounts in TzPELNERIXDetailFilter.
		/// </summary>
		[TzDescription("Depreciation rate", TzRequieredState.requiered), TzField("rate", TzFieldType.Decimal0)]
		rate
	};

	//============================================================================
	//
	//============================================================================
	public enum TzDirectDebitPaymentRecordType
	{
		/// <summary>
		/// The values are explicit, so each member's number stays fixed regardless of declaration
		/// order. Casting any other integer to this enum yields a value that matches no member.
		/// </summary>
		HeadRecord = 0,
		PostalRecord = 47,
		TotalRecord = 97
	};

	//==============================================================================
	//
	//==============================================================================
	public enum TzDocHandlingKind
	{ 
		/// <summary>
		/// Members take implicit values 0 to 4 in order, so New is the default value. Reordering
		/// the members changes the number each name stands for.
		/// </summary>
		[TzLocalizationAttribute(150307, "New Transaction")]
		New,
		[TzLocalizationAttribute(150306, "Override Transaction")]
		Override,
		[TzLocalizationAttribute(150311, "Use Existing Transaction")]
		UseExisting,
		[TzLocalizationAttribute(150308, "Ignore Transaction")]
		Ignore,
		[TzLocalizationAttribute(150385, "New All Transactions")]
		NewAll,
	}

	//============================================================================
	//
	//============================================================================
	[TzSetupTable(TzTable.PELNERIXDetail)]
	public enum TzPELNERIXDetailFilter
	{
		/// <summary>
		/// Of the keys in this file that carry a description, this one alone is marked optional
		/// rather than requiered.
		/// </summary>
		[TzDescription("PELNERIXDetail unique identifier", TzRequieredState.optional), TzField("pelnerixDetailID", TzFieldType.Integer1m)]
		pelnerixDetailID,
		[TzDescription("Link to Client", TzRequieredState.optional), TzField("clientFID", TzFieldType.Integer1m), TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto), TzCoincedenceField]
		clientFID,
		/// <summary>
		/// Positions come in index and length pairs: one pair for the party number and one for the
		/// invoice number. All four are Integer0 and requiered.
		/// </summary>
		[TzDescription("Index in PELNERIX file from where party num begin", TzRequieredState.requiered), TzField("partyNumIndex", TzFieldType.Integer0)]
		partyNumIndex,
		[TzDescription("Length of party number within PELNERIX file", TzRequieredState.requiered), TzField("partyNumLength", TzFieldType.Integer0)]
		partyNumLength,
		[TzDescription("Index in PELNERIX file from where invoice num begin", TzRequieredState.requiered), TzField("invoiceNumIndex", TzFieldType.Integer0)]
		invoiceNumIndex,
		[TzDescription("Length of invoice number within PELNERIX file", TzRequieredState.requiered), TzField("invoiceNumLength", TzFieldType.Integer0)]
		invoiceNumLength,
		/// <summary>
		/// The three use flags and the two trim flags are requiered columns of type False. The trim
		/// flags refer to the same free numbers as usePartyFreeNumber and useInvoiceFreeNumber.
		/// </summary>
		[TzDescription("Whether the reference number used to search invoice", TzRequieredState.requiered), TzField("useReferenceNumber", TzFieldType.False)]
		useReferenceNumber,
		[TzDescription("Whether the invocie free number used to search invoice", TzRequieredState.requiered), TzField("useInvoiceFreeNumber", TzFieldType.False)]
		useInvoiceFreeNumber,
		[TzDescription("Whether the party free number used to search invoice", TzRequieredState.requiered), TzField("usePartyFreeNumber", TzFieldType.False)]
		usePartyFreeNumber,
		/// <summary>
		/// The two tolerance amounts are Decimal0. Apart from the key and clientFID, they are the
		/// only optional fields in this filter.
		/// </summary>
		[TzDescription("Amount used for automatic discount calculation", TzRequieredState.optional), TzField("discountToleranceAmount", TzFieldType.Decimal0)]
		discountToleranceAmount,
		[TzDescription("Amount used for automatic write off calculation", TzRequieredState.optional), TzField("writeOffToleranceAmount", TzFieldType.Decimal0)]
		writeOffToleranceAmount,
		[TzDescription("Whether the to trim party free number to search invoice", TzRequieredState.requiered), TzField("trimPartyFreeNumber", TzFieldType.False)]
		trimPartyFreeNumber,
		[TzDescription("Whether the to trim invoice free number to search invoice", TzRequieredState.requiered), TzField("trimInvoiceFreeNumber", TzFieldType.False)]
		trimInvoiceFreeNumber
	};

	//============================================================================
	//
	//============================================================================
	public enum TzPELNERIXJokers
	{
		/// <summary>
		/// partyShortName is set to 1, so the following members take 2 through 7. Each value equals
		/// the digit in its token, from "$1" to "$7"; for example, invoiceFreeNum is 5 with "$5".
		/// </summary>
		[TzFieldJoker(530400, "$1", "Party Short Name", TzInvoiceFrnFilter.partyShortName)]
		partyShortName = 1,
		/// <summary>
		/// numberOfPostings names its source with the string "postingNumber", while every other
		/// joker here names a TzInvoiceFilter or TzInvoiceFrnFilter member.
		/// </summary>
		[TzFieldJoker(530401, "$2", "Number of postings", "postingNumber")]
		numberOfPostings,
		[TzFieldJoker(530402, "$3", "Invoice#", TzInvoiceFilter.invoiceNum)]
		invoiceNum,
		[TzFieldJoker(530403, "$4", "Party#", TzInvoiceFrnFilter.partyNum)]
		partyNum,
		[TzFieldJoker(530004, "$5", "Free#", TzInvoiceFilter.freeInvoiceNum)]
		invoiceFreeNum,
		[TzFieldJoker(530404, "$6", "Party Name", TzInvoiceFrnFilter.partyName)]
		partyName,
		/// <summary>
		/// remarks uses the same localization number, token "$7" and source member as remarks in
		/// TzEZAGJokers.
		/// </summary>
		[TzFieldJoker(530307, "$7", "Remarks", TzInvoiceFilter.remarks)]
			remarks
	};

	//============================================================================
	//
	//============================================================================
	public enum TzEZAGFeeChargeType
	{
		/// <summary>
		/// Issuer maps to the text "OUR" and Payee to "BEN". Issuer is value 0 and so the default.
		/// </summary>
		[TzText("OUR")]
		Issuer, 
		[TzText("BEN")]
		Payee
	};

	//============================================================================
	//
	//============================================================================
	public enum TzEZAGJokers
	{
		/// <summary>
		/// As with the PELNERIX jokers, invoiceDate starts at 1 so every value matches its "$n"
		/// token. supplierInvoiceNum reads freeInvoiceNum, the same member that PELNERIX calls
		/// invoiceFreeNum.
		/// </summary>
		[TzFieldJoker(530600, "$1", "Invoice Date", TzInvoiceFilter.invoiceDate)]
		invoiceDate = 1,
		[TzFieldJoker(530601, "$2", "Our Customer#", TzInvoiceFrnFilter.ourCustomerNum)]
		ourCustomerNum,
		[TzFieldJoker(530602, "$3", "Invoice Text", TzInvoiceFilter.text)]
		invoiceText,
		[TzFieldJoker(530603, "$4", "Supplier Invoice#", TzInvoiceFilter.freeInvoiceNum)]
		supplierInvoiceNum,
		[TzFieldJoker(530604, "$5", "Invoice#", TzInvoiceFilter.invoiceNum)]
		invoiceNum,
		[TzFieldJoker(530605, "$6", "Payslip Code", TzInvoiceFilter.payslipCode)]
		payslipCode,
		[TzFieldJoker(530307, "$7", "Remarks", TzInvoiceFilter.remarks)]
			remarks
	};

	//============================================================================
	//
	//============================================================================
	public enum TzErrorLevel
	{
		/// <summary>
		/// Values run from OK at 0 to ErrorMessage at 10 in declaration order, so OK is the default
		/// and inserting a member renumbers every later one. The localization numbers are separate
		/// from these values.
		/// </summary>
		[TzLocalizationAttribute(500000, "Command result")]
		OK, 
		[TzLocalizationAttribute(500001, "Help message")]
		Help, 
		[TzLocalizationAttribute(500002, "OBBENIX Server information")]
		Information,
		[TzLocalizationAttribute(500003, "OBBENIX SQL Server information")]
		SQLInformation, 
		[TzLocalizationAttribute(500004, "OBBENIX Server warning")]
		Warning, 
		[TzLocalizationAttribute(500005, "OBBENIX Server error")]
		Error, 
		[TzLocalizationAttribute(500006, "OBBENIX SQL Server error")]
		SQLError, 
		[TzLocalizationAttribute(500007, "Unknown message")]
		Unknown,
		[TzLocalizationAttribute(500008, "Error Protocol")]
		ErrorProtocol, 
		[TzLocalizationAttribute(500009, "Error Rights")]
		ErrorRights, 
		[TzLocalizationAttribute(500012, "Error with message")]
		ErrorMessage 
	};

	//============================================================================
	//
	//============================================================================
	public enum TzExportFieldKind
	{ 
		/// <summary>
		/// Implicit values run 0 to 3, with Exportable as the default.
		/// </summary>
		Exportable,
		AutoExportable,
		AlwaysExportable,
		NotExportable
	};

	//============================================================================
	//
	//============================================================================
	public enum TzExportKind
	{
		/// <summary>
		/// No member is 0, so default(TzExportKind) is 0, which has no name.
		/// </summary>
		FULL_CLIENT	= 1,	// Full export using records (iterator)
		FISCAL_YEAR = 2,	// Export comprises master data full and transactions for given FiscalYear
		MANDALINK   = 3,	// Export imitates MandaLink data
		CUSTOM		= 4		// Can have arbitrary selection of data
	};

	//============================================================================
	//
	//============================================================================
	public enum TzExportTarget
	{
		/// <summary>
		/// XML is pinned to 0 and SESAM follows as 1.
		/// </summary>
		XML = 0,
		SESAM
	}

	//============================================================================
	//
	//============================================================================
	[TzSetupTable(TzTable.FRFormulaItem)]
	public enum TzFRFormulaItemFilter
	{
		/// <summary>
		/// Unlike the described keys elsewhere, frFormulaItemID carries only a TzField.
		/// </summary>
		[TzField("frFormulaItemID", TzFieldType.Integer1m)]
		frFormulaItemID,
		/// <summary>
		/// frTreeViewFID joins TzFRTreeViewFilter.frTreeViewID, and that key's own TzJoin names
		/// this member back. This links each formula item to a tree view row.
		/// </summary>
		[TzDescription("Link to FR TRee", TzRequieredState.requiered), TzField("frTreeViewFID", TzFieldType.Integer1m), TzJoin(TzFRTreeViewFilter.frTreeViewID, TzRemoveConstraint.Auto), TzCoincedenceField]
		frTreeViewFID,
		/// <summary>
		/// formulaString declares no string bounds, unlike the bounded text columns of the other
		/// filters.
		/// </summary>
		[TzDescription("Formula", TzRequieredState.optional), TzField("formulaString", TzFieldType.String), TzLocalizationAttribute(510133,"formula")]
		formulaString,
		/// <summary>
		/// formulaType is Integer0 here, while TzFRFormulaType gives Amount, Percentage and
		/// Absolute the values 1, 2 and 3.
		/// </summary>
		[TzDescription("Value Type", TzRequieredState.requiered), TzField("formulaType", TzFieldType.Integer0)]
		formulaType,
		/// <summary>
		/// isDebit is typed True, whereas most flags in this file use False.
		/// </summary>
		[TzDescription("Whether formula on Debit, otherwise on credit", TzRequieredState.requiered), TzField("isDebit", TzFieldType.True)]
		isDebit,
	};

	//============================================================================
	//
	//============================================================================
	[TzSetupTable(TzTable.FRFormulaItem, true)]
	public enum TzFRFormulaItemFrnFilter
	{
		/// <summary>
		/// Every member follows frTreeViewFID. clientFID then reads
		/// TzFRTreeViewFrnFilter.clientFID, which is itself a reference through frTreeFID to
		/// TzFRTreeFilter.clientFID, so the client is found two hops away: formula item, then tree
		/// view, then tree.
		/// </summary>
		[TzReference("clientFID", TzFRFormulaItemFilter.frTreeViewFID, TzFRTreeViewFrnFilter.clientFID)]
		clientFID,
		/// <summary>
		/// frTreeFID and itemType are read straight from the base tree view filter in a single hop.
		/// </summary>
		[TzReference("frTreeFID", TzFRFormulaItemFilter.frTreeViewFID, TzFRTreeViewFilter.frTreeFID)]
		frTreeFID,
		[TzReference("itemType", TzFRFormulaItemFilter.frTreeViewFID, TzFRTreeViewFilter.itemType)]
		itemType
	};

	//============================================================================
	//
	//============================================================================
	public enum TzFRFormulaItemTreeType
	{
		/// <summary>
		/// Structure is 0 and the default; SubStructure is 1.
		/// </summary>
		Structure,
		SubStructure
	};

	//============================================================================
	//
	//============================================================================
	public enum TzFRFormulaType
	{ 
		/// <summary>
		/// Amount is set to 1, so Percentage is 2 and Absolute 3. default(TzFRFormulaType) is 0 and
		/// matches no member.
		/// </summary>
		[TzLocalizationAttribute(534300, "Amount")]
		Amount = 1, 
		[TzLocalizationAttribute(534301, "Percentage")]
		Percentage, 
		[TzLocalizationAttribute(534302, "Absolute")]
		Absolute
	};

	//============================================================================
	//
	//============================================================================
	[TzSetupTable(TzTable.FRGroupItem)]
	public enum TzFRGroupItemFilter
	{
		/// <summary>
		/// This has the same shape as the formula item filter: a key with only a TzField, and a
		/// frTreeViewFID joined to the tree view key.
		/// </summary>
		[TzField("frGroupItemID", TzFieldType.Integer1m)]
		frGroupItemID,
		[TzDescription("Link to FR/CF TRee", TzRequieredState.requiered), TzField("frTreeViewFID", TzFieldType.Integer1m), TzJoin(TzFRTreeViewFilter.frTreeViewID, TzRemoveConstraint.Auto), TzCoincedenceField]
		frTreeViewFID,
		/// <summary>
		/// isFound is a True-typed flag. The six text columns that follow are all requiered and
		/// bounded 0 and 256.
		/// </summary>
		[TzDescription("Is Founds", TzRequieredState.requiered), TzField("isFound", TzFieldType.True)]
		isFound,
		[TzDescription("Increase text", TzRequieredState.requiered), TzField("increase", TzFieldType.String, 0, 256)]
		increase,
		[TzDescription("decrease text", TzRequieredState.requiered), TzField("decrease", TzFieldType.String, 0, 256)]
		decrease,
		[TzDescription("openingBalance text", TzRequieredState.requiered), TzField("openingBalance", TzFieldType.String, 0, 256)]
		openingBalance,
		[TzDescription("closingBalance text", TzRequieredState.requiered), TzField("closingBalance", TzFieldType.String, 0, 256)]
		closingBalance,
		[TzDescription("total text", TzRequieredState.requiered), TzField("total", TzFieldType.String, 0, 256)]
		total,
		[TzDescription("changeOfFounds text", TzRequieredState.requiered), TzField("changeOfFounds", TzFieldType.String, 0, 256)]
		changeOfFounds
	};

	//============================================================================
	//
	//============================================================================
	[TzSetupTable(TzTable.FRGroupItem, true)]
	public enum TzFRGroupItemFrnFilter
	{
		/// <summary>
		/// Every member follows frTreeViewFID. name adds its own localization entry, 510132, the
		/// same number used on name in TzFRTreeFilter and TzFRTreeViewFilter.
		/// </summary>
		[TzReference("clientFID", TzFRGroupItemFilter.frTreeViewFID, TzFRTreeViewFrnFilter.clientFID)]
		clientFID,
		[TzReference("itemType", TzFRGroupItemFilter.frTreeViewFID, TzFRTreeViewFilter.itemType)]
		itemType,
		[TzReference("name", TzFRGroupItemFilter.frTreeViewFID, TzFRTreeViewFilter.name), TzLocalizationAttribute(510132, "name")]
		name,
		[TzReference("description", TzFRGroupItemFilter.frTreeViewFID, TzFRTreeViewFilter.description)]
		description
	};
	
	//============================================================================
	//
	//============================================================================
	[TzSetupTable(TzTable.FRTree)]
	public enum TzFRTreeFilter
	{
		/// <summary>
		/// frTreeID and treeOrder carry only a TzField, with no description or join.
		/// </summary>
		[TzField("frTreeID", TzFieldType.Integer1m)]
		frTreeID,
		[TzDescription("Link to Client", TzRequieredState.optional), TzField("clientFID", TzFieldType.Integer1m), TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto), TzCoincedenceField]
		clientFID,
		[TzField("treeOrder", TzFieldType.Integer0)]
		treeOrder,
		/// <summary>
		/// name and treeType are the coincidence fields alongside clientFID. name is bounded 1 and
		/// 128.
		/// </summary>
		[TzDescription("name", TzRequieredState.optional), TzField("name", TzFieldType.String, 1,128), TzCoincedenceField, TzLocalizationAttribute(510132,"name")]
		name, 
		[TzDescription("description", TzRequieredState.optional), TzField("description", TzFieldType.String, 0, 256)]
		description,
		/// <summary>
		/// treeType is Integer1m, while TzFRTreeType numbers FinancialRatio as 0 and CashFlow as 1.
		/// </summary>
		[TzCoincedenceField, TzField("treeType", TzFieldType.Integer1m)]
		treeType
	};

	//============================================================================
	//
	//============================================================================
	public enum TzFRTreeType
	{
		FinancialRatio,
		CashFlow
	};

	//============================================================================
	//
	//============================================================================
	public enum TzFRTreeViewDataView
	{
		/// <summary>
		/// The only item, frTreeFID, is a criteria field scoped to Client and is not marked as a
		/// select field.
		/// </summary>
		[TzItem(TzFRTreeViewFilter.frTreeFID), TzCriteriaField(TzFilterDependentType.Client)]
		frTreeFID
	};

	//============================================================================
	//
	//============================================================================
	[TzSetupTable(TzTable.FRTreeView)]
	public enum TzFRTreeViewFilter
	{
		/// <summary>
		/// The key's TzJoin names two members: the frTreeViewFID of TzFRFormulaItemFilter and that
		/// of TzFRGroupItemFilter. Each of those joins back to this key.
		/// </summary>
		[TzField("frTreeViewID", TzFieldType.Integer1m), TzJoin(TzFRFormulaItemFilter.frTreeViewFID, TzFRGroupItemFilter.frTreeViewFID)]
		frTreeViewID,
		/// <summary>
		/// frTreeFID joins TzFRTreeFilter.frTreeID with TzRemoveConstraint.Auto, the same option
		/// the formula and group item tables use toward this key.
		/// </summary>
		[TzDescription("Link to FR/CF tree", TzRequieredState.requiered), TzField("frTreeFID", TzFieldType.Integer1m), TzJoin(TzFRTreeFilter.frTreeID, TzRemoveConstraint.Auto), TzCoincedenceField]
		frTreeFID,
		/// <summary>
		/// parentItemFID and itemOrder carry only a TzField, with no join or description.
		/// </summary>
		[TzField("parentItemFID", TzFieldType.Integer1m)]
		parentItemFID,
		[TzField("itemOrder", TzFieldType.Integer0)]
		itemOrder,
		[TzDescription("name", TzRequieredState.optional), TzField("name", TzFieldType.String, 1,128), TzCoincedenceField, TzLocalizationAttribute(510132,"name")]
		name, 
		[TzDescription("description", TzRequieredState.optional), TzField("description", TzFieldType.String, 0, 256)]
		description,
		[TzField("itemType", TzFieldType.Integer1m)]
		itemType,
		[TzField("isExapnded", TzFieldType.True)]
		isExapnded
	};

	//============================================================================
	//
	//============================================================================
	[TzSetupTable(TzTable.FRTreeView, true)]
	public enum TzFRTreeViewFrnFilter
	{
		/// <summary>
		/// clientFID and treeName go through frTreeFID to TzFRTreeFilter. The remaining references
		/// go through frTreeViewID into the formula item or group item tables.
		/// </summary>
		[TzReference("clientFID", TzFRTreeViewFilter.frTreeFID, TzFRTreeFilter.clientFID)]
		clientFID,
		[TzReference("treeName", TzFRTreeViewFilter.frTreeFID, TzFRTreeFilter.name)]
		treeName,
		/// <summary>
		/// The second argument wraps the joined value in SQL IsNull, which supplies a fallback when
		/// that value is NULL. Likewise, formulaType falls back to '0' and isDebit to 1.
		/// </summary>
		[TzReference("formulaString", "IsNull(<?>, '')", TzFRTreeViewFilter.frTreeViewID, TzFRFormulaItemFilter.formulaString)]
		formulaString,
		[TzReference("formulaType", "IsNull(<?>, '0')", TzFRTreeViewFilter.frTreeViewID, TzFRFormulaItemFilter.formulaType)]
		formulaType,
		[TzReference("isDebit", "IsNull(<?>, 1)", TzFRTreeViewFilter.frTreeViewID, TzFRFormulaItemFilter.isDebit)]
		isDebit,
		/// <summary>
		/// isFound falls back to 1 like isDebit, while decrease, increase and total carry no IsNull
		/// template.
		/// </summary>
		[TzReference("isFound", "IsNull(<?>, 1)", TzFRTreeViewFilter.frTreeViewID, TzFRGroupItemFilter.isFound)]
		isFound,
		[TzReference("decrease", TzFRTreeViewFilter.frTreeViewID, TzFRGroupItemFilter.decrease)]
		decrease,
		[TzReference("increase", TzFRTreeViewFilter.frTreeViewID, TzFRGroupItemFilter.increase)]
		increase,
		[TzReference("total", TzFRTreeViewFilter.frTreeViewID, TzFRGroupItemFilter.total)]
		total,
		/// <summary>
		/// result is the only member here declared with TzField instead of TzReference. It is
		/// Decimal0, with a third argument of false.
		/// </summary>
		[TzField("result", TzFieldType.Decimal0, false)]
		result
	};

	//============================================================================
	//
	//============================================================================
	public enum TzFieldParam
	{
		/// <summary>
		/// NONE is value 0 and the default. Each following member carries a Name equal to its own
		/// member name.
		/// </summary>
		[Name("")] NONE,
		[Name("clientFID")] clientFID,
		[Name("fiscalYearFID")] fiscalYearFID,
		[Name("locLanguageFID")] locLanguageFID,
		[Name("accAreaFID")] accAreaFID,
		[Name("coaViewFID")] coaViewFID,
		[Name("userFID")] userFID,
		[Name("userGroupFID")] userGroupFID,
		[Name("type")] type,
		[Name("discountDate")] discountDate,
		[Name("accountFID")] accountFID,
		[Name("transactionType")] transactionType,
		[Name("vatPeriodFID")] vatPeriodFID,
		[Name("periodFrom")] periodFrom,
		[Name("periodUntil")] periodUntil,
	}

	//==============================================================================
	//
	//==============================================================================
	public enum TzFieldType
	{ 
		/// <summary>
		/// The 21 members take values 0 to 20 in order, with False as 0 and the default. Inserting
		/// a member shifts every later value.
		/// </summary>
		False,
		True,
		String,
		StringNoTrim,
		Version,
		Byte0,
		Byte1,
		Integer0,
		Integer1,
		/// <summary>
		/// Of these types, the filter enums in this file use False, True, String, Integer0,
		/// Integer1m, Decimal0, Date, DateTime and Guid.
		/// </summary>
		Integer1m,
		Decimal0,
		Decimal1,
		Decimal100,
		DateTime,
		Date,
		DateMin,
		DateMax,
		SqlDateMin,
		Guid,
		Array,
		VarBinary
	}

	//============================================================================
	//
	//============================================================================
	public enum TzFileEnum
	{
		/// <summary>
		/// Unknown is pinned to 0, which makes it the default. The rest run 1 to 11 in declaration
		/// order.
		/// </summary>
		Unknown = 0,
		Exe,
		Dll,
		Lng,
		Llx,
		Ocx,
		Cpl,
		Xml,
		ClientXML,
		ReportXML,
		LocalizationXML,
		Xll
	}

	//============================================================================
	//
	//============================================================================
	public delegate void TzFileProcessEventHandler(TzFileProcessEventArg e);

	//==============================================================================
	//
	//==============================================================================
	public enum TzFilterDependentType { Client, FiscalYear }

	//==============================================================================
	//
	//==============================================================================
	public enum TzFiscalYearDataView
	{
		/// <summary>
		/// fiscalYearID and resultAccountFID are selected without a position. The other items take
		/// select positions 0 to 8 in member order.
		/// </summary>
		[TzItem(TzFiscalYearFilter.fiscalYearID), TzSelectField(true)]
		fiscalYearID,
		[TzItem(TzFiscalYearFilter.name), TzSelectField(true, 0), TzTextCriteria(TzFilterDependentType.Client), TzOrderField]
		name,
		[TzItem(TzFiscalYearFilter.dateFrom), TzSelectField(true, 1), TzCriteriaField(TzFilterDependentType.Client), TzOrderField]
		dateFrom,
		[TzItem(TzFiscalYearFilter.dateUntil), TzSelectField(true, 2), TzCriteriaField(TzFilterDependentType.Client), TzOrderField]
		dateUntil,
		[TzItem(TzFiscalYearFilter.docdateFrom), TzSelectField(true, 3), TzCriteriaField(TzFilterDependentType.Client), TzOrderField]
		docdateFrom,
		[TzItem(TzFiscalYearFilter.docdateUntil), TzSelectField(true, 4), TzCriteriaField(TzFilterDependentType.Client), TzOrderField]
		docdateUntil,
		[TzItem(TzFiscalYearFilter.closedFlag), TzSelectField(true, 5), TzCriteriaField(TzFilterDependentType.Client), TzOrderField]
		closedFlag,
		/// <summary>
		/// accountCode is set to 8, so value 7 is skipped. The members before it are 0 to 6 and
		/// those after run 9 to 11, so select position and enum value differ; for example,
		/// modifyDate is value 10 at position 7.
		/// </summary>
		[TzItem(TzFiscalYearFrnFilter.accountCode), TzSelectField(true, 6), TzCriteriaField(TzFilterDependentType.Client), TzOrderField]
		accountCode = 8,
		[TzItem(TzFiscalYearFilter.resultAccountFID), TzSelectField(true)]
		resultAccountFID,
		[TzItem(TzFiscalYearFilter.modifyDate), TzSelectField(true, 7), TzTextCriteria(TzFilterDependentType.Client), TzOrderField]
		modifyDate,
		/// <summary>
		/// modifyDate and userName use text criteria, while the date, flag and account items use
		/// TzCriteriaField. accountCode and userName come from TzFiscalYearFrnFilter rather than
		/// the base filter.
		/// </summary>
		[TzItem(TzFiscalYearFrnFilter.userName), TzSelectField(true, 8), TzTextCriteria(TzFilterDependentType.Client), TzOrderField]
		userName,
	}

	//==============================================================================
	//
	//==============================================================================
	[TzSetupTable(TzTable.FiscalYear)]
	public enum TzFiscalYearFilter
	{
		[TzDescription("FiscalYear unique identifier", TzRequieredState.requiered), TzField("fiscalYearID", TzFieldType.Integer1m)]
		fiscalYearID,
		[TzDescription("Link to Client", TzRequieredState.optional), TzField("clientFID", TzFieldType.Integer1m), TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto), TzCoincedenceField]
		clientFID,
		/// <summary>
		/// defDocumentNumberFID, defBudgetFID and resultAccountFID join without a
		/// TzRemoveConstraint argument, unlike clientFID (Auto) and userFID (Resolve).
		/// </summary>
		[TzDescription("Link to default Number Range", TzRequieredState.requiered), TzField("defDocumentNumberFID", TzFieldType.Integer1m), TzJoin(TzNumRangeFilter.numRangeID)]
		defDocumentNumberFID,
		[TzDescription("Default valuation date", TzRequieredState.optional), TzField("defValuationDate", TzFieldType.Date)]
		defValuationDate,
		[TzDescription("Default use daily rates", TzRequieredState.optional), TzField("defUseDailyRates", TzFieldType.False)]
		defUseDailyRates,
		[TzDescription("Link to default budget", TzRequieredState.optional), TzField("defBudgetFID", TzFieldType.Integer1m), TzJoin(TzBudgetFilter.budgetID)]
		defBudgetFID,
		[TzDescription("Link to result Account", TzRequieredState.optional), TzField("resultAccountFID", TzFieldType.Integer1m), TzJoin(TzAccountFilter.accountID)]
		resultAccountFID,
		/// <summary>
		/// name is optional, bounded 1 and 24, and is not a coincidence field. The coincidence
		/// fields are clientFID, dateFrom and dateUntil.
		/// </summary>
		[TzDescription("FiscalYear name", TzRequieredState.optional), TzField("name", TzFieldType.String, 1,24), TzLocalizationAttribute(510131,"name")]
		name,
		/// <summary>
		/// Each of the four date columns names itself in TzXmlDateReplaceField. Only dateFrom and
		/// dateUntil are also coincidence fields.
		/// </summary>
		[TzDescription("FiscalYear date from", TzRequieredState.requiered), TzField("dateFrom", TzFieldType.Date), TzCoincedenceField, TzXmlDateReplaceField(TzFiscalYearFilter.dateFrom)]
		dateFrom,
		[TzDescription("FiscalYear date until", TzRequieredState.requiered), TzField("dateUntil", TzFieldType.Date), TzCoincedenceField, TzXmlDateReplaceField(TzFiscalYearFilter.dateUntil)]
		dateUntil,
		[TzDescription("Date from which transactions can be created in FiscalYear", TzRequieredState.requiered), TzField("docdateFrom", TzFieldType.Date), TzXmlDateReplaceField(TzFiscalYearFilter.docdateFrom)]
		docdateFrom,
		[TzDescription("Date until which transactions can be created in FiscalYear", TzRequieredState.requiered), TzField("docdateUntil", TzFieldType.Date), TzXmlDateReplaceField(TzFiscalYearFilter.docdateUntil)]
		docdateUntil,
		[TzDescription("Shows is FiscalYear closed", TzRequieredState.optional), TzField("closedFlag", TzFieldType.False)]
		closedFlag,
		[TzDescription("Link to user which edit instance last time", TzRequieredState.optional), TzField("userFID", TzFieldType.Integer1m), TzJoin(TzUserAccountFilter.userID, TzRemoveConstraint.Resolve)]
		userFID,
		/// <summary>
		/// modifyDate is the only DateTime column in this filter and the only one with
		/// TzDateFieldIncrease, which is passed false.
		/// </summary>
		[TzDescription("Date of last instance modifying", TzRequieredState.optional), TzField("modifyDate", TzFieldType.DateTime), TzDateFieldIncrease(false)]
		modifyDate
	};

	//==============================================================================
	//
	//==============================================================================
	[TzSetupTable(TzTable.FiscalYear, true)]
	public enum TzFiscalYearFrnFilter
	{
		/// <summary>
		/// accountCode reaches code through resultAccountFID into TzAccountFrnFilter. clientName
		/// and clientGUID both go through clientFID to TzClientFilter.
		/// </summary>
		[TzReference("accountCode", TzFiscalYearFilter.resultAccountFID, TzAccountFrnFilter.code), TzDescription("Code of linked result account", TzRequieredState.optional)]
		accountCode,
		[TzReference("clientName", TzFiscalYearFilter.clientFID, TzClientFilter.name), TzLocalizationAttribute(3001, "client name")]
		clientName,
		[TzReference("userName", TzFiscalYearFilter.userFID, TzUserAccountFilter.name), TzDescription("Name of linked user", TzRequieredState.optional), TzValidationField]
		userName,
		[TzReference("clientGUID", TzFiscalYearFilter.clientFID, TzClientFilter.GUID)]
		clientGUID
	}

	//==============================================================================
	//
	//==============================================================================
	[TzSetupTable(TzTable.GenericError)]
	public enum TzGenericErrorFilter
	{
		/// <summary>
		/// errorMessage is the table's only column and has neither a description nor string bounds.
		/// </summary>
		[TzField("errorMessage", TzFieldType.String)]
		errorMessage
	}

	//============================================================================
	//
	//============================================================================
	public enum TzGetLicenseType
	{
		/// <summary>
		/// Web is 0 and the default; Dialog is 1.
		/// </summary>
		Web,
		Dialog
	}
}
