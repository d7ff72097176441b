namespace IxtaVik
{
	using System;

	/// <summary>Definition of access areas.</summary>
	public enum TzAccessArea
	{
		/// <summary>None.</summary>
		[TzLocalization(533700, "None")]
		[TzAccessArea(TzGroupAccessArea.NONE, TzAccessArea.NONE, TzAccessModule.NONE, TzSarKind.None)]
		NONE = -1,

		/// <summary>System.</summary>
		[TzLocalization(533701, "System")]
		[TzAccessArea(TzGroupAccessArea.SYSTEM, TzAccessArea.SYSTEM, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		SYSTEM = 0,

		/// <summary>Export.</summary>
		[TzLocalization(533702, "Export")]
		[TzAccessArea(TzGroupAccessArea.SYSTEM, TzAccessArea.EXPORT, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		EXPORT = 1,

		/// <summary>Export to other clients.</summary>
		[TzLocalization(533787, "Export to other clients")]
		[TzAccessArea(TzGroupAccessArea.SYSTEM, TzAccessArea.EXPORT_TO_OTHER_CLIENTS, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		EXPORT_TO_OTHER_CLIENTS = 2,

		/// <summary>Import.</summary>
		[TzLocalization(533703, "Import")]
		[TzAccessArea(TzGroupAccessArea.SYSTEM, TzAccessArea.IMPORT, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		IMPORT = 3,

		/// <summary>Database Backup.</summary>
		[TzLocalization(533705, "Database Backup")]
		[TzSimpleAccessArea(TzGroupAccessArea.SYSTEM, TzAccessArea.DB_BACKUP, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		DB_BACKUP = 4,

		/// <summary>Database Restore.</summary>
		[TzLocalization(533706, "Database Restore")]
		[TzSimpleAccessArea(TzGroupAccessArea.SYSTEM, TzAccessArea.DB_RESTORE, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		DB_RESTORE = 5,

		/// <summary>XML Backup.</summary>
		[TzLocalization(533771, "XML Backup")]
		[TzSimpleAccessArea(TzGroupAccessArea.SYSTEM, TzAccessArea.XML_BACKUP, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		XML_BACKUP = 6,

		/// <summary>XML Restore.</summary>
		[TzLocalization(533772, "XML Restore")]
		[TzSimpleAccessArea(TzGroupAccessArea.SYSTEM, TzAccessArea.XML_RESTORE, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		XML_RESTORE = 7,

		/// <summary>Recalculate Invoices.</summary>
		[TzLocalization(533707, "Recalculate Invoices")]
		[TzSimpleAccessArea(TzGroupAccessArea.SYSTEM, TzAccessArea.RECALC_INVOICE, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		RECALC_INVOICE = 8,

		/// <summary>Schema.</summary>
		[TzLocalization(533708, "Schema")]
		[TzSimpleAccessArea(TzGroupAccessArea.SYSTEM, TzAccessArea.SCHEMA, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		SCHEMA = 9,

		/// <summary>Report Design Language.</summary>
		[TzLocalization(533709, "Report Design Language")]
		[TzSimpleAccessArea(TzGroupAccessArea.SYSTEM, TzAccessArea.REP_DESIGN_LANGUAGE, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		REP_DESIGN_LANGUAGE = 10,

		/// <summary>Client Management.</summary>
		[TzLocalization(533770, "Client Management")]
		[TzAccessArea(TzGroupAccessArea.SYSTEM, TzAccessArea.CLIENT_MANAGEMENT, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		CLIENT_MANAGEMENT = 11,

		/// <summary>Maintenance tasks.</summary>
		[TzLocalization(533791, "Maintenance tasks")]
		[TzAccessArea(TzGroupAccessArea.SYSTEM, TzAccessArea.MAINTENANCE_TASKS, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		MAINTENANCE_TASKS = 12,

		/// <summary>User Accounts.</summary>
		[TzLocalization(533712, "User Accounts")]
		[TzAccessArea(TzGroupAccessArea.SECURITY, TzAccessArea.USER_ACCOUNTS, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		USER_ACCOUNTS = 13,

		/// <summary>Group Accounts.</summary>
		[TzLocalization(533713, "Group Accounts")]
		[TzAccessArea(TzGroupAccessArea.SECURITY, TzAccessArea.GROUP_ACCOUNTS, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		GROUP_ACCOUNTS = 14,

		/// <summary>User Profile (PW).</summary>
		[TzLocalization(533714, "User Profile (PW)")]
		[TzAccessArea(TzGroupAccessArea.SECURITY, TzAccessArea.USER_PROFILE, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		USER_PROFILE = 15,

		/// <summary>Check Updates.</summary>
		[TzLocalization(533715, "Check Updates")]
		[TzSimpleAccessArea(TzGroupAccessArea.SECURITY, TzAccessArea.CHECK_UPDATES, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		CHECK_UPDATES = 16,

		/// <summary>Licensing.</summary>
		[TzLocalization(533716, "Licensing")]
		[TzAccessArea(TzGroupAccessArea.SECURITY, TzAccessArea.LICENSING, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		LICENSING = 17,

		/// <summary>Bank Settings.</summary>
		[TzLocalization(533795, "Bank Settings")]
		[TzSimpleAccessArea(TzGroupAccessArea.SECURITY, TzAccessArea.BANK_SETTINGS, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		BANK_SETTINGS = 18,

		/// <summary>DMS activation / deactivation.</summary>
		[TzLocalization(533788, "DMS activation / deactivation")]
		[TzSimpleAccessArea(TzGroupAccessArea.DMS, TzAccessArea.DMS_ACTIVATION, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		DMS_ACTIVATION = 19,

		/// <summary>DMS Documents.</summary>
		[TzLocalization(533789, "DMS Documents")]
		[TzAccessArea(TzGroupAccessArea.DMS, TzAccessArea.DMS_DOCUMENTS, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		DMS_DOCUMENTS = 20,

		/// <summary>DMS Scan Documents.</summary>
		[TzLocalization(533790, "DMS Scan Documents")]
		[TzSimpleAccessArea(TzGroupAccessArea.DMS, TzAccessArea.DMS_SCAN_DOCUMENTS, TzAccessModule.BASIC_PACK, TzSarKind.UserRights)]
		DMS_SCAN_DOCUMENTS = 21,

		/// <summary>Client.</summary>
		[TzLocalization(533717, "Client")]
		[TzAccessArea(TzGroupAccessArea.CLIENT, TzAccessArea.CLIENT, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		CLIENT = 22,

		/// <summary>Fiscal Year.</summary>
		[TzLocalization(533718, "Fiscal Year")]
		[TzAccessArea(TzGroupAccessArea.CLIENT, TzAccessArea.FISCAL_YEAR, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		FISCAL_YEAR = 23,

		/// <summary>VAT Period.</summary>
		[TzLocalization(533719, "VAT Period")]
		[TzAccessArea(TzGroupAccessArea.CLIENT, TzAccessArea.VAT_PERIOD, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		VAT_PERIOD = 24,

		/// <summary>Client Reports.</summary>
		[TzLocalization(533776, "Client Reports")]
		[TzAccessArea(TzGroupAccessArea.CLIENT, TzAccessArea.CLIENT_REPORTS, TzAccessModule.REPORTING, TzSarKind.ClientRights)]
		CLIENT_REPORTS = 25,

		/// <summary>Country.</summary>
		[TzLocalization(533720, "Country")]
		[TzAccessArea(TzGroupAccessArea.MASTER_DATA, TzAccessArea.COUNTRY, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		COUNTRY = 26,

		/// <summary>Currency.</summary>
		[TzLocalization(533721, "Currency")]
		[TzAccessArea(TzGroupAccessArea.MASTER_DATA, TzAccessArea.CURRENCY, TzAccessModule.CURRENCY, TzSarKind.ClientRights)]
		CURRENCY = 27,

		/// <summary>Language.</summary>
		[TzLocalization(533722, "Language")]
		[TzAccessArea(TzGroupAccessArea.MASTER_DATA, TzAccessArea.LANGUAGE, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		LANGUAGE = 28,

		/// <summary>Bank.</summary>
		[TzLocalization(533723, "Bank")]
		[TzAccessArea(TzGroupAccessArea.MASTER_DATA, TzAccessArea.BANK, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		BANK = 29,

		/// <summary>Bank Account.</summary>
		[TzLocalization(533724, "Bank Account")]
		[TzAccessArea(TzGroupAccessArea.MASTER_DATA, TzAccessArea.BANK_ACCOUNT, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		BANK_ACCOUNT = 30,

		/// <summary>Depreciation.</summary>
		[TzLocalization(533725, "Depreciation")]
		[TzAccessArea(TzGroupAccessArea.MASTER_DATA, TzAccessArea.DEPRECIATION, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		DEPRECIATION = 31,

		/// <summary>Interest.</summary>
		[TzLocalization(533726, "Interest")]
		[TzAccessArea(TzGroupAccessArea.MASTER_DATA, TzAccessArea.INTEREST, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		INTEREST = 32,

		/// <summary>Number Range.</summary>
		[TzLocalization(533727, "Number Range")]
		[TzAccessArea(TzGroupAccessArea.MASTER_DATA, TzAccessArea.NUM_RANGE, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		NUM_RANGE = 33,

		/// <summary>Partner.</summary>
		[TzLocalization(533728, "Partner")]
		[TzAccessArea(TzGroupAccessArea.MASTER_DATA, TzAccessArea.PARTNER, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		PARTNER = 34,

		/// <summary>Payment Type.</summary>
		[TzLocalization(533729, "Payment Type")]
		[TzAccessArea(TzGroupAccessArea.MASTER_DATA, TzAccessArea.PAY_TYPE, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		PAY_TYPE = 35,

		/// <summary>Payment Term.</summary>
		[TzLocalization(533730, "Payment Term")]
		[TzAccessArea(TzGroupAccessArea.MASTER_DATA, TzAccessArea.PAY_TERM, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		PAY_TERM = 36,

		/// <summary>Reminder Level.</summary>
		[TzLocalization(533731, "Reminder Level")]
		[TzAccessArea(TzGroupAccessArea.MASTER_DATA, TzAccessArea.REMINDER_LEVEL, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		REMINDER_LEVEL = 37,

		/// <summary>VAT Code.</summary>
		[TzLocalization(533732, "VAT Code")]
		[TzAccessArea(TzGroupAccessArea.MASTER_DATA, TzAccessArea.VAT_CODE, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		VAT_CODE = 38,

		/// <summary>Zip Code.</summary>
		[TzLocalization(533733, "Zip Code")]
		[TzAccessArea(TzGroupAccessArea.MASTER_DATA, TzAccessArea.ZIP_CODE, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		ZIP_CODE = 39,

		/// <summary>Master Data Reports.</summary>
		[TzLocalization(533777, "Master Data Reports")]
		[TzAccessArea(TzGroupAccessArea.MASTER_DATA, TzAccessArea.MASTER_DATA_REPORTS, TzAccessModule.REPORTING, TzSarKind.ClientRights)]
		MASTER_DATA_REPORTS = 40,

		/// <summary>COA.</summary>
		[TzLocalization(533734, "COA")]
		[TzAccessArea(TzGroupAccessArea.COA, TzAccessArea.COA, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		COA = 41,

		/// <summary>CoaView.</summary>
		[TzLocalization(533735, "CoaView")]
		[TzAccessArea(TzGroupAccessArea.COA, TzAccessArea.COA_VIEW, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		COA_VIEW = 42,

		/// <summary>CoaTreeView.</summary>
		[TzLocalization(533736, "CoaTreeView")]
		[TzAccessArea(TzGroupAccessArea.COA, TzAccessArea.COA_TREE_VIEW, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		COA_TREE_VIEW = 43,

		/// <summary>Account Area.</summary>
		[TzLocalization(533737, "Account Area")]
		[TzAccessArea(TzGroupAccessArea.COA, TzAccessArea.ACCOUNT_AREA, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		ACCOUNT_AREA = 44,

		/// <summary>Account.</summary>
		[TzLocalization(533738, "Account")]
		[TzAccessArea(TzGroupAccessArea.COA, TzAccessArea.ACCOUNT, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		ACCOUNT = 45,

		/// <summary>Account Group.</summary>
		[TzLocalization(533739, "Account Group")]
		[TzAccessArea(TzGroupAccessArea.COA, TzAccessArea.ACCOUNT_GROUP, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		ACCOUNT_GROUP = 46,

		/// <summary>Account Copy.</summary>
		[TzLocalization(533740, "Account Copy")]
		[TzAccessArea(TzGroupAccessArea.COA, TzAccessArea.ACCOUNT_COPY, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		ACCOUNT_COPY = 47,

		/// <summary>Mirror Account.</summary>
		[TzLocalization(533741, "Mirror Account")]
		[TzAccessArea(TzGroupAccessArea.COA, TzAccessArea.ACCOUNT_MIRROR, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		ACCOUNT_MIRROR = 48,

		/// <summary>Commentary Line.</summary>
		[TzLocalization(533742, "Commentary Line")]
		[TzAccessArea(TzGroupAccessArea.COA, TzAccessArea.COMMENTARY_LINE, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		COMMENTARY_LINE = 49,

		/// <summary>Counter.</summary>
		[TzLocalization(533743, "Counter")]
		[TzAccessArea(TzGroupAccessArea.COA, TzAccessArea.COUNTER, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		COUNTER = 50,

		/// <summary>Result.</summary>
		[TzLocalization(533744, "Result")]
		[TzAccessArea(TzGroupAccessArea.COA, TzAccessArea.RESULT, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		RESULT = 51,

		/// <summary>Cost Center.</summary>
		[TzLocalization(533745, "Cost Center")]
		[TzAccessArea(TzGroupAccessArea.COA, TzAccessArea.COST_CENTER, TzAccessModule.COSTCENTER, TzSarKind.ClientRights)]
		COST_CENTER = 52,

		/// <summary>Financial Ratio.</summary>
		[TzLocalization(533774, "Financial Ratio")]
		[TzAccessArea(TzGroupAccessArea.COA, TzAccessArea.FINANCIAL_RATIO, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		FINANCIAL_RATIO = 53,

		/// <summary>Recalculate COA balance.</summary>
		[TzLocalization(533746, "Recalculate COA balance")]
		[TzAccessArea(TzGroupAccessArea.COA, TzAccessArea.RECALC_BALANCE, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		RECALC_BALANCE = 54,

		/// <summary>Authorization for balance visibility.</summary>
		[TzLocalization(533747, "Authorization for balance visibility")]
		[TzAccessArea(TzGroupAccessArea.COA, TzAccessArea.BALANCE_AUTHORIZATION, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		BALANCE_AUTHORIZATION = 55,

		/// <summary>COA Reports.</summary>
		[TzLocalization(533778, "COA Reports")]
		[TzAccessArea(TzGroupAccessArea.COA, TzAccessArea.COA_REPORTS, TzAccessModule.REPORTING, TzSarKind.ClientRights)]
		COA_REPORTS = 56,

		/// <summary>Party.</summary>
		[TzLocalization(533748, "Party")]
		[TzAccessArea(TzGroupAccessArea.PARTY_ADDRESS, TzAccessArea.PARTY, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		PARTY = 57,

		/// <summary>Debtor / AR Det..</summary>
		[TzLocalization(533749, "Debtor / AR Det.")]
		[TzAccessArea(TzGroupAccessArea.PARTY_ADDRESS, TzAccessArea.DEBTOR, TzAccessModule.DEBTOR, TzSarKind.ClientRights)]
		DEBTOR = 58,

		/// <summary>Creditor / AR Det..</summary>
		[TzLocalization(533750, "Creditor / AR Det.")]
		[TzAccessArea(TzGroupAccessArea.PARTY_ADDRESS, TzAccessArea.CREDITOR, TzAccessModule.CREDITOR, TzSarKind.ClientRights)]
		CREDITOR = 59,

		/// <summary>Person.</summary>
		[TzLocalization(533751, "Person")]
		[TzAccessArea(TzGroupAccessArea.PARTY_ADDRESS, TzAccessArea.PERSON, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		PERSON = 60,

		/// <summary>Transact. Methods.</summary>
		[TzLocalization(533752, "Transact. Methods")]
		[TzAccessArea(TzGroupAccessArea.PARTY_ADDRESS, TzAccessArea.TRANSACTION_METHOD, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		TRANSACTION_METHOD = 61,

		/// <summary>Party Address Reports.</summary>
		[TzLocalization(533779, "Party Address Reports")]
		[TzAccessArea(TzGroupAccessArea.PARTY_ADDRESS, TzAccessArea.PARTY_ADDRESS_REPORTS, TzAccessModule.REPORTING, TzSarKind.ClientRights)]
		PARTY_ADDRESS_REPORTS = 62,

		/// <summary>Transactions.</summary>
		[TzLocalization(533753, "Transactions")]
		[TzAccessArea(TzGroupAccessArea.GENERAL_LEDGER, TzAccessArea.TRANSACTION, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		TRANSACTION = 63,

		/// <summary>Money Transactions.</summary>
		[TzLocalization(533754, "Money Transactions")]
		[TzAccessArea(TzGroupAccessArea.GENERAL_LEDGER, TzAccessArea.MONEY_TRANSACTION, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		MONEY_TRANSACTION = 64,

		/// <summary>Valuation GL Acc..</summary>
		[TzLocalization(533755, "Valuation GL Acc.")]
		[TzAccessArea(TzGroupAccessArea.GENERAL_LEDGER, TzAccessArea.VALUATION_GL_ACCOUNTS, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		VALUATION_GL_ACCOUNTS = 65,

		/// <summary>Templates.</summary>
		[TzLocalization(533756, "Templates")]
		[TzAccessArea(TzGroupAccessArea.GENERAL_LEDGER, TzAccessArea.TRANSACTION_TEMPLATES, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		TRANSACTION_TEMPLATES = 66,

		/// <summary>Options.</summary>
		[TzLocalization(533773, "Options")]
		[TzAccessArea(TzGroupAccessArea.GENERAL_LEDGER, TzAccessArea.TRANSACTION_OPTIONS, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		TRANSACTION_OPTIONS = 67,

		/// <summary>Recurrent Transaction.</summary>
		[TzLocalization(533758, "Recurrent Transaction")]
		[TzAccessArea(TzGroupAccessArea.GENERAL_LEDGER, TzAccessArea.RECURRENT_TRANSACTION, TzAccessModule.RECURRENT_TRANSACTION, TzSarKind.ClientRights)]
		RECURRENT_TRANSACTION = 68,

		/// <summary>Standing Order.</summary>
		[TzLocalization(533784, "Standing Order")]
		[TzAccessArea(TzGroupAccessArea.GENERAL_LEDGER, TzAccessArea.STANDING_ORDER, TzAccessModule.REPORTING, TzSarKind.ClientRights)]
		STANDING_ORDER = 69,

		/// <summary>Balance Sheet.</summary>
		[TzLocalization(533785, "Balance Sheet")]
		[TzAccessArea(TzGroupAccessArea.GENERAL_LEDGER, TzAccessArea.BALANCE_SHEET, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		BALANCE_SHEET = 70,

		/// <summary>General Ledger Reports.</summary>
		[TzLocalization(533780, "General Ledger Reports")]
		[TzAccessArea(TzGroupAccessArea.GENERAL_LEDGER, TzAccessArea.GENERAL_LEDGER_REPORTS, TzAccessModule.REPORTING, TzSarKind.ClientRights)]
		GENERAL_LEDGER_REPORTS = 71,

		/// <summary>Sales Invoices.</summary>
		[TzLocalization(533759, "Sales Invoices")]
		[TzAccessArea(TzGroupAccessArea.RECEIVABLES, TzAccessArea.SALES_INVOICES, TzAccessModule.DEBTOR, TzSarKind.ClientRights)]
		SALES_INVOICES = 72,

		/// <summary>Manual Payments.</summary>
		[TzLocalization(533760, "Manual Payments")]
		[TzAccessArea(TzGroupAccessArea.RECEIVABLES, TzAccessArea.SALES_MANUAL_PAYMENTS, TzAccessModule.DEBTOR, TzSarKind.ClientRights)]
		SALES_MANUAL_PAYMENTS = 73,

		/// <summary>Payment Runs.</summary>
		[TzLocalization(533761, "Payment Runs")]
		[TzAccessArea(TzGroupAccessArea.RECEIVABLES, TzAccessArea.SALES_PAYMENT_RUNS, TzAccessModule.DEBTOR, TzSarKind.ClientRights)]
		SALES_PAYMENT_RUNS = 74,

		/// <summary>Payment Orders.</summary>
		[TzLocalization(533793, "Payment Orders")]
		[TzAccessArea(TzGroupAccessArea.RECEIVABLES, TzAccessArea.SALES_PAYMENT_ORDERS, TzAccessModule.DEBTOR, TzSarKind.ClientRights)]
		SALES_PAYMENT_ORDERS = 75,

		/// <summary>PELNERIX Payments.</summary>
		[TzLocalization(533762, "PELNERIX Payments")]
		[TzAccessArea(TzGroupAccessArea.RECEIVABLES, TzAccessArea.PELNERIX_PAYMENTS, TzAccessModule.DEBTOR, TzSarKind.ClientRights)]
		PELNERIX_PAYMENTS = 76,

		/// <summary>Reminders.</summary>
		[TzLocalization(533763, "Reminders")]
		[TzAccessArea(TzGroupAccessArea.RECEIVABLES, TzAccessArea.REMINDERS, TzAccessModule.DEBTOR, TzSarKind.ClientRights)]
		REMINDERS = 77,

		/// <summary>Receivables Reports.</summary>
		[TzLocalization(533781, "Receivables Reports")]
		[TzAccessArea(TzGroupAccessArea.RECEIVABLES, TzAccessArea.RECEIVABLES_REPORTS, TzAccessModule.REPORTING, TzSarKind.ClientRights)]
		RECEIVABLES_REPORTS = 78,

		/// <summary>Purchase Invoices.</summary>
		[TzLocalization(533764, "Purchase Invoices")]
		[TzAccessArea(TzGroupAccessArea.PAYABLES, TzAccessArea.PURCHASE_INVOICES, TzAccessModule.CREDITOR, TzSarKind.ClientRights)]
		PURCHASE_INVOICES = 79,

		/// <summary>Manual Payments.</summary>
		[TzLocalization(533765, "Manual Payments")]
		[TzAccessArea(TzGroupAccessArea.PAYABLES, TzAccessArea.PURCHASE_MANUAL_PAYMENTS, TzAccessModule.CREDITOR, TzSarKind.ClientRights)]
		PURCHASE_MANUAL_PAYMENTS = 80,

		/// <summary>Payment Runs.</summary>
		[TzLocalization(533766, "Payment Runs")]
		[TzAccessArea(TzGroupAccessArea.PAYABLES, TzAccessArea.PURCHASE_PAYMENT_RUNS, TzAccessModule.CREDITOR, TzSarKind.ClientRights)]
		PURCHASE_PAYMENT_RUNS = 81,

		/// <summary>Payment Orders.</summary>
		[TzLocalization(533794, "Payment Orders")]
		[TzAccessArea(TzGroupAccessArea.PAYABLES, TzAccessArea.PURCHASE_PAYMENT_ORDERS, TzAccessModule.CREDITOR, TzSarKind.ClientRights)]
		PURCHASE_PAYMENT_ORDERS = 82,

		/// <summary>Payables Reports.</summary>
		[TzLocalization(533782, "Payables Reports")]
		[TzAccessArea(TzGroupAccessArea.PAYABLES, TzAccessArea.PAYABLES_REPORTS, TzAccessModule.REPORTING, TzSarKind.ClientRights)]
		PAYABLES_REPORTS = 83,

		/// <summary>Consolidation.</summary>
		[TzLocalization(533786, "Consolidation")]
		[TzAccessArea(TzGroupAccessArea.CONSOLIDATION, TzAccessArea.CONSOLIDATION, TzAccessModule.CONSOLIDATION, TzSarKind.ClientRights)]
		CONSOLIDATION = 84,

		/// <summary>Budgeting.</summary>
		[TzLocalization(533767, "Budgeting")]
		[TzAccessArea(TzGroupAccessArea.BUDGETING, TzAccessArea.BUDGETING, TzAccessModule.BUDGETING, TzSarKind.ClientRights)]
		BUDGETING = 85,

		/// <summary>Budgeting Reports.</summary>
		[TzLocalization(533783, "Budgeting Reports")]
		[TzAccessArea(TzGroupAccessArea.BUDGETING, TzAccessArea.BUDGETING_REPORTS, TzAccessModule.REPORTING, TzSarKind.ClientRights)]
		BUDGETING_REPORTS = 86,

		/// <summary>Reporting.</summary>
		[TzLocalization(533768, "Reporting")]
		[TzAccessArea(TzGroupAccessArea.REPORTING, TzAccessArea.REPORTING, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		REPORTING = 87,

		/// <summary>Report Designer.</summary>
		[TzLocalization(533769, "Report Designer")]
		[TzAccessArea(TzGroupAccessArea.REPORTING, TzAccessArea.REPORT_DESIGNER, TzAccessModule.REPORTING, TzSarKind.ClientRights)]
		REPORT_DESIGNER = 88,

		/// <summary>Report Automation Tasks.</summary>
		[TzLocalization(533792, "Report Automation Tasks")]
		[TzAccessArea(TzGroupAccessArea.REPORTING, TzAccessArea.REPORT_AUTOMATION_TASKS, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights)]
		REPORT_AUTOMATION_TASKS = 89
	}			
}
