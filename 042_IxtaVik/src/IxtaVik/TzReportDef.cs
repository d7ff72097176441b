/*
 * Declares the Report table's derived columns and the report groups. TzReportFrnFilter lists
 * values the Report table reaches through its own keys, mostly through reportID into the report
 * body. TzReportGroup gives each report category a bit value, a license item, an access area, a
 * localized caption and a fixed GUID.
 */
using System;

namespace IxtaVik
{
	// --------------------------------------------------
	// Enum
	// --------------------------------------------------

	[TzSetupTable(TzTable.Report, true)]
	public enum TzReportFrnFilter
	{
		/// <summary>
		/// Each reference names the column, the Report field it starts from and the target field.
		/// This entry and the next five start from reportID and end in TzReportBodyFilter.
		/// </summary>
		[TzReference("name", TzReportFilter.reportID, TzReportBodyFilter.name)]
		name,

		[TzReference("repLanguageFID", TzReportFilter.reportID, TzReportBodyFilter.repLanguageFID)]
		repLanguageFID,

		/// <summary>
		/// Exposed as reportBodyFID, although the target field is the body's own reportBodyID.
		/// </summary>
		[TzReference("reportBodyFID", TzReportFilter.reportID, TzReportBodyFilter.reportBodyID)]
		reportBodyFID,

		[TzReference("reportBody", TzReportFilter.reportID, TzReportBodyFilter.reportBody)]
		reportBody,

		[TzReference("isWithoutFrames", TzReportFilter.reportID, TzReportBodyFilter.isWithoutFrames)]
		isWithoutFrames,

		[TzReference("isShowProperties", TzReportFilter.reportID, TzReportBodyFilter.isShowProperties)]
		isShowProperties,

		/// <summary>
		/// The two fiscal year dates start from fiscalYearFID instead of reportID and read
		/// TzFiscalYearFilter.
		/// </summary>
		[TzReference("fiscalYearDateUntil", TzReportFilter.fiscalYearFID, TzFiscalYearFilter.dateUntil)]
		fiscalYearDateUntil,

		[TzReference("fiscalYearDateFrom", TzReportFilter.fiscalYearFID, TzFiscalYearFilter.dateFrom)]
		fiscalYearDateFrom,

		/// <summary>
		/// Ends in the transactionFID column of the report transaction link table.
		/// </summary>
		[TzReference("reportTransactionFID", TzReportFilter.reportID, TzReportTransactionFilter.transactionFID)]
		reportTransactionFID
	}

	public enum TzReportGroup
	{
		/// <summary>
		/// No group uses the value 1, and NONE is zero, so NONE carries no group bit.
		/// </summary>
		NONE = 0,

		/// <summary>
		/// Each group is a distinct power of two, so groups can be OR-ed into one mask; for
		/// example, RECEIVABLES | PAYABLES is 4 + 8 = 12.
		/// </summary>
		[TzLicenseEnum(TzLicenseItemType.COAReports, TzAccessArea.COA_REPORTS)]
		[TzLocalization(530700, "Chart of Accounts")]
		[TzGuidValue("451559BE-10FF-4ef0-8504-29A5571D2F0B")]
		COA = 2,

		[TzLicenseEnum(TzLicenseItemType.ReceivablesReports, TzAccessArea.RECEIVABLES_REPORTS)]
		[TzLocalization(530701, "Receivables")]
		[TzGuidValue("7904F5E1-2158-458d-BBEB-050E22394293")]
		RECEIVABLES = 4,

		[TzLicenseEnum(TzLicenseItemType.PayablesReports, TzAccessArea.PAYABLES_REPORTS)]
		[TzLocalization(530702, "Payables")]
		[TzGuidValue("020CB285-86E7-4a31-8B19-E43774376195")]
		PAYABLES = 8,

		[TzLicenseEnum(TzLicenseItemType.GLReports, TzAccessArea.GENERAL_LEDGER_REPORTS)]
		[TzLocalization(530703, "General Ledger")]
		[TzGuidValue("C5D22B29-E26B-4cb3-839F-E2AFE8D6E0E7")]
		GL = 16,

		[TzLicenseEnum(TzLicenseItemType.PartyAddressReports, TzAccessArea.PARTY_ADDRESS_REPORTS)]
		[TzLocalization(530704, "Party")]
		[TzGuidValue("C8949FA1-C9C4-422d-8B4C-AB86AE33A686")]
		PARTY = 32,

		[TzLicenseEnum(TzLicenseItemType.MDReports, TzAccessArea.MASTER_DATA_REPORTS)]
		[TzLocalization(530705, "Master Data")]
		[TzGuidValue("02DF9BEA-C331-4d54-AA69-F2EE81D0F18C")]
		MASTERDATA = 64,

		[TzLicenseEnum(TzLicenseItemType.OtherReports, TzAccessArea.REPORT_DESIGNER)]
		[TzLocalization(530706, "Other")]
		[TzGuidValue("AEE3FE93-7258-4be4-A09D-85B7713FC341")]
		OTHER = 128,

		[TzLicenseEnum(TzLicenseItemType.ClientReports, TzAccessArea.CLIENT_REPORTS)]
		[TzLocalization(530707, "Client")]
		[TzGuidValue("3F285947-2CAC-4dfe-BDA4-06BA84031591")]
		CLIENT = 256,

		[TzLicenseEnum(TzLicenseItemType.BudgetingReports, TzAccessArea.BUDGETING_REPORTS)]
		[TzLocalization(530865, "Budget")]
		[TzGuidValue("8A8DD828-8C8E-4996-92FF-C695AED6582D")]
		BUDGET = 512,

		/// <summary>
		/// DOCUMENT shares the REPORT_DESIGNER access area with OTHER but has its own license item.
		/// </summary>
		[TzLicenseEnum(TzLicenseItemType.Document, TzAccessArea.REPORT_DESIGNER)]
		[TzLocalization(530708, "Documents")]
		[TzGuidValue("EABFBECD-8CBD-46d9-B339-8C16919711D5")]
		DOCUMENT = 1024,

		/// <summary>
		/// ORs all ten groups together: 2 + 4 + ... + 1024 = 2046.
		/// </summary>
		ALL = COA | RECEIVABLES | PAYABLES | GL | PARTY | MASTERDATA | OTHER | CLIENT | BUDGET | DOCUMENT
	}
}
