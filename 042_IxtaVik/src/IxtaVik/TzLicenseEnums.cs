/*
 * Declares the licensing enums: the items that can be licensed, the groups they fall into, the
 * role and type of a license, its status, and the results a license check can return. Most of the
 * meaning sits in attributes rather than in the values. Each license item and group carries an
 * attribute that classifies it and often receives the member's own value. Each check result
 * carries the TzCommandError code it stands for. A change to an item's behaviour or error code is
 * therefore made in its attribute, not in the enum value.
 */
using Obbenix.Utilities;

namespace IxtaVik {
	/// <summary>
	/// Values are explicit and run without gaps from 0 to 57, so a new item takes the next free
	/// number. The attribute class on each member (master data, chart of accounts, receivables,
	/// payables and so on) is what sorts items into areas.
	/// </summary>
	public enum TzLicenseItemType {
		[TzNONELicenseItem] NONE = 0,

		[TzUserAccountLicenseItem] UserAccount = 1,

		/// <summary>
		/// Most items pass their own member into the attribute. An attribute instance is not told
		/// which member it decorates, so this argument is how it learns its item type.
		/// </summary>
		[TzMDLicenseItem(TzLicenseItemType.Country)] Country = 2,

		[TzCurrencyLicenseItem] Currency = 3,

		[TzMDLicenseItem(TzLicenseItemType.Language)] Language = 4,

		[TzMDLicenseItem(TzLicenseItemType.Bank)] Bank = 5,

		[TzMDLicenseItem(TzLicenseItemType.BankAccount)] BankAccount = 6,

		[TzMDLicenseItem(TzLicenseItemType.Depreciation)] Depreciation = 7,

		[TzMDLicenseItem(TzLicenseItemType.InterestRate)] InterestRate = 8,

		[TzMDLicenseItem(TzLicenseItemType.NumberRange)] NumberRange = 9,

		[TzMDLicenseItem(TzLicenseItemType.Partner)] Partner = 10,

		[TzMDLicenseItem(TzLicenseItemType.PaymentType)] PaymentType = 11,

		[TzMDLicenseItem(TzLicenseItemType.PaymentTerm)] PaymentTerm = 12,

		[TzMDLicenseItem(TzLicenseItemType.ReminderLevel)] ReminderLevel = 13,

		[TzMDLicenseItem(TzLicenseItemType.VATCode)] VATCode = 14,

		[TzMDLicenseItem(TzLicenseItemType.ZipCode)] ZipCode = 15,

		[TzMDLicenseItem(TzLicenseItemType.MDReports)] MDReports = 16,

		[TzClientLicenseItem] Client = 17,

		[TzUserClientLicenseItem] UserClient = 18,

		[TzFiscalYearLicenseItem] FiscalYear = 19,

		[TzClientModeLicenseItem(TzLicenseItemType.ClientReports)] ClientReports = 20,

		[TzCOALicenseItem(TzLicenseItemType.ChartOfAccounts)] ChartOfAccounts = 21,

		/// <summary>
		/// CostCenter is the only chart-of-accounts item whose attribute gets a string code in
		/// front of the item type. ChartOfAccounts and COAReports pass only their type.
		/// </summary>
		[TzCOALicenseItem("1020", TzLicenseItemType.CostCenter)] CostCenter = 22,

		[TzCOALicenseItem(TzLicenseItemType.COAReports)] COAReports = 23,

		[TzPartyLicenseItem] PartyAddress = 24,

		[TzPartyAddressLicenseItem(TzLicenseItemType.Import)] Import = 25,

		[TzPartyAddressLicenseItem(TzLicenseItemType.Export)] Export = 26,

		[TzPartyAddressLicenseItem(TzLicenseItemType.PartyAddressReports)] PartyAddressReports = 27,

		[TzTransactionLicenseItem] GeneralTransaction = 28,

		[TzGenerealLedgerLicenseItem(TzLicenseItemType.MoneyTransaction)] MoneyTransaction = 29,

		[TzGenerealLedgerLicenseItem(TzLicenseItemType.GLReports)] GLReports = 30,

		[TzRecurrentTransactionLicenseItem] RecurrentTransaction = 31,

		[TzReceivablesLicenseItem(TzLicenseItemType.SalesInvoice)] SalesInvoice = 32,

		[TzReceivablesLicenseItem(TzLicenseItemType.SalesManualPayment)] SalesManualPayment = 33,

		[TzReceivablesLicenseItem(TzLicenseItemType.SalesPaymentRun)] SalesPaymentRun = 34,

		[TzReceivablesLicenseItem(TzLicenseItemType.PELNERIX)] PELNERIX = 35,

		[TzReceivablesLicenseItem(TzLicenseItemType.ReminderRun)] ReminderRun = 36,

		[TzReceivablesLicenseItem(TzLicenseItemType.ReceivablesReports)] ReceivablesReports = 37,

		/// <summary>
		/// LSV is the only receivables item given a string code. The other receivables items,
		/// including InvoiceReport further down, pass only their item type.
		/// </summary>
		[TzReceivablesLicenseItem("3010", TzLicenseItemType.LSV)] LSV = 38,

		[TzPayablesLicenseItem(TzLicenseItemType.PurchaseInvoice)] PurchaseInvoice = 39,

		[TzPayablesLicenseItem(TzLicenseItemType.PurchaseManualPayment)] PurchaseManualPayment = 40,

		[TzPayablesLicenseItem(TzLicenseItemType.PurchasePaymentRun)] PurchasePaymentRun = 41,

		[TzPayablesLicenseItem(TzLicenseItemType.PayablesReports)] PayablesReports = 42,

		[TzBudgetingLicenseItem(TzLicenseItemType.Budgeting)] Budgeting = 43,

		[TzBudgetingLicenseItem(TzLicenseItemType.BudgetingReports)] BudgetingReports = 44,

		[TzReportingSystemLicenseItem(TzLicenseItemType.OtherReports)] OtherReports = 45,

		[TzConsolidationLicenseItem(TzLicenseItemType.Consolidation)] Consolidation = 46,

		[TzReportingSystemLicenseItem(TzLicenseItemType.Document)] Document = 47,

		[TzReceivablesLicenseItem(TzLicenseItemType.InvoiceReport)] InvoiceReport = 48,

		/// <summary>
		/// From here on, each item also has a TzLocalization with IDs 536100 to 536108, one per
		/// member in order, holding its default display name. Client-dependent items name a
		/// TzUserClientFilter field first, then one or two codes, then the item type. ObbenixScan
		/// and ObbenixArchive add two more codes after the type.
		/// </summary>
		[TzClientDependentLicenseItem(TzUserClientFilter.useObbenixScan, "2100", "2110", TzLicenseItemType.ObbenixScan, "4000", "4010")]
		[TzLocalization(536100, "Obbenix Scan")]
		ObbenixScan = 49,

		[TzClientDependentLicenseItem(TzUserClientFilter.useEInvoice, "2200", "2210", TzLicenseItemType.EInvoice)]
		[TzLocalization(536101, "E-Invoice")]
		EInvoice = 50,

		[TzClientDependentLicenseItem(TzUserClientFilter.useDocuWare, "4000", TzLicenseItemType.DocuWare)]
		[TzLocalization(536102, "DocuWare")]
		DocuWare = 51,

		[TzClientDependentLicenseItem(TzUserClientFilter.useDMSViewer, "2120", "2130", TzLicenseItemType.DMSViewer)]
		[TzLocalization(536103, "Obbenix DMS Viewer")]
		DMSViewer = 52,

		[TzClientDependentLicenseItem(TzUserClientFilter.useObbenixArchive, "1100", "1110", TzLicenseItemType.ObbenixArchive, "2100", "2110")]
		[TzLocalization(536104, "Obbenix Archive")]
		ObbenixArchive = 53,

		[TzClientDependentLicenseItem(TzUserClientFilter.useDMS, "4000", "4010", TzLicenseItemType.DMS)]
		[TzLocalization(536105, "DMS")]
		DMS = 54,

		/// <summary>
		/// WebApplication, WebUsersPackage and APIUsers are not client-dependent. The last two use
		/// attributes that take no arguments.
		/// </summary>
		[TzMiscLicenseItem("5000", TzLicenseItemType.WebApplication)]
		[TzLocalization(536106, "Web Application")]
		WebApplication = 55,

		[TzWebUserPackage]
		[TzLocalization(536107, "Web User Packages")]
		WebUsersPackage = 56,

		[TzApiUser]
		[TzLocalization(536108, "REST/API User Packages")]
		APIUsers = 57,
	}

	/// <summary>
	/// Normal is 0 and Mobility follows implicitly as 1.
	/// </summary>
	public enum TzLicenseRole {
		Normal = 0,
		Mobility,
	}

	/// <summary>
	/// Values are implicit (NONE is 0, Consolidation is 11), so inserting a member shifts every
	/// later value. The first seven groups pass true to their attribute, while Receivables,
	/// Payables, Budgeting, ReportingSystem and Consolidation pass a string code instead.
	/// </summary>
	public enum TzLicenseGroupType {
		[TzLicenseGroup(true, TzLicenseGroupType.NONE)]
		NONE = 0,

		[TzLicenseGroup(true, TzLicenseGroupType.Misc)]
		Misc,

		[TzLicenseGroup(true, TzLicenseGroupType.MasterData)]
		MasterData,

		[TzLicenseGroup(true, TzLicenseGroupType.COA)]
		COA,

		[TzLicenseGroup(true, TzLicenseGroupType.Client)]
		Client,

		[TzLicenseGroup(true, TzLicenseGroupType.PartyAddress)]
		PartyAddress,

		[TzLicenseGroup(true, TzLicenseGroupType.GenerealLedger)]
		GenerealLedger,

		[TzLicenseGroup("3000", TzLicenseGroupType.Receivables)]
		Receivables,

		[TzLicenseGroup("2000", TzLicenseGroupType.Payables)]
		Payables,

		[TzLicenseGroup("1010", TzLicenseGroupType.Budgeting)]
		Budgeting,

		[TzLicenseGroup("1060", TzLicenseGroupType.ReportingSystem)]
		ReportingSystem,

		[TzLicenseGroup("1070", TzLicenseGroupType.Consolidation)]
		Consolidation,
	}


	/// <summary>
	/// Each result is tied to its own TzCommandError code through its attribute. Values are
	/// implicit ints, from OK as 0 to ClientRestrictionAmount as 16.
	/// </summary>
	public enum TzLicenseProtectResult : int {
		[TzCommandError(TzCommandError.OK)] OK,
		/// <summary>
		/// NotLicensed is the only result that passes the extra true argument to its TzCommandError
		/// attribute.
		/// </summary>
		[TzCommandError(TzCommandError.LICENSE_NO_LICENSE, true)] NotLicensed,
		[TzCommandError(TzCommandError.LICENSE_WRONG_INSTALLATION_CODE)] WrongInstallationCode,
		[TzCommandError(TzCommandError.LICENSE_WRONG_INSTALLATION_NODE)] WrongInstallationNode,
		[TzCommandError(TzCommandError.LICENSE_WRONG_PRODUCT_NODE)] WrongProductGroupNode,
		[TzCommandError(TzCommandError.LICENSE_EMERGENCY_DATE_EXPIERED)] EmergencyDateExpiered,
		[TzCommandError(TzCommandError.LICENSE_GLOBAL_RESTRICTION_COUNT_CHECK)] RestrictionAmount,
		[TzCommandError(TzCommandError.LICENSE_CANT_START_NETWORK_SERVER)] MobilityLicense,
		[TzCommandError(TzCommandError.LICENSE_MOBILE_SYNC_DATE_EXPIERED)] MobilitySyncDateExpiered,
		[TzCommandError(TzCommandError.LICENSE_MOBILE_USER_RESTRICTION_COUNT)] MobilityUserRestrictionCount,
		[TzCommandError(TzCommandError.LICENSE_ALREADY_USED_BY_ANOTHER_UUL)] LicenseAlreadyUsedByAnotherUUL,
		[TzCommandError(TzCommandError.LICENSE_UUL_EMPTY)] LicenseUULEmpty,
		[TzCommandError(TzCommandError.LICENSE_UUL_SAME_INSTALL_KEY)] LicenseUULSameInstallKey,
		[TzCommandError(TzCommandError.LICENSE_COMPANY_LICENSE_KEY_DUPLICATED)] LicenseCodeDuplication,
		[TzCommandError(TzCommandError.LICENSE_EXPIRED)] LicenseExpired,
		[TzCommandError(TzCommandError.LICENSE_SERVER_INSTANCE_LICENSE_KEY_DUPLICATED)] LicenseCodeDuplicationInServerInstances,
		[TzCommandError(TzCommandError.LICENSE_GLOBAL_CLIENT_RESTRICTION_COUNT_CHECK)] ClientRestrictionAmount,
	}

	/// <summary>
	/// Emergency is set to 3, so 2 has no name. A cast from 2 still succeeds but matches no member.
	/// </summary>
	public enum TzLicenseStatus {
		Demo,
		Normal,
		Emergency = 3,
	}

	/// <summary>
	/// Type values are spaced by 100 and none is 0, so default(TzLicenseType) is not a named
	/// member.
	/// </summary>
	public enum TzLicenseType {
		Normal = 100,
		Rental = 200,
		Demo = 300,
	}
}
