/*
 * Describes the ReportTitle table, which holds per-language text such as invoice and credit note
 * titles, column captions, total rows and payment condition rows. It also defines one foreign
 * column that finds the owning client through the language.
 */
using System;

namespace IxtaVik
{
	// --------------------------------------------------
	// Enum
	// --------------------------------------------------

	[TzSetupTable(TzTable.ReportTitle)]
	public enum TzReportTitleFilter
	{
		// Integer
		[TzField("reportTitleID", TzFieldType.Integer1m)]
		reportTitleID = 0,

		/// <summary>
		/// languageFID is the table's only coincidence field and is also the starting point for
		/// clientFID below.
		/// </summary>
		[TzJoinAttribute(TzLanguageFilter.languageID)]
		[TzField("languageFID", TzFieldType.Integer1m)]
		[TzCoincedenceFieldAttribute]
		languageFID = 1,

		// String
		[TzField("invoiceTitle", TzFieldType.String, 0, 64)]
		invoiceTitle = 2,

		[TzField("creditNoteTitle", TzFieldType.String, 0, 64)]
		creditNoteTitle = 3,

		/// <summary>
		/// body, footer and remarks take no size arguments, unlike the other strings' 0 and 64.
		/// </summary>
		[TzField("body", TzFieldType.String)]
		body = 4,
		[TzField("footer", TzFieldType.String)]
		footer = 5,

		[TzField("bankInfo", TzFieldType.String, 0, 64)]
		bankInfo = 6,

		[TzField("remarks", TzFieldType.String)]
		remarks = 7,

		[TzField("description", TzFieldType.String, 0, 64)]
		description = 8,

		[TzField("amount", TzFieldType.String, 0, 64)]
		amount = 9,

		[TzField("customerNum", TzFieldType.String, 0, 64)]
		customerNum = 10,

		[TzField("vatNum", TzFieldType.String, 0, 64)]
		vatNum = 11,

		[TzField("subtotal", TzFieldType.String, 0, 64)]
		subtotal = 12,

		[TzField("vatAmount", TzFieldType.String, 0, 64)]
		vatAmount = 13,

		[TzField("totalRow1", TzFieldType.String, 0, 64)]
		totalRow1 = 14,

		[TzField("totalRow2", TzFieldType.String, 0, 64)]
		totalRow2 = 15,

		[TzField("paymentConditionRow", TzFieldType.String, 0, 64)]
		paymentConditionRow = 16
	}

	[TzSetupTable(TzTable.ReportTitle, true)]
	public enum TzReportTitleFrnFilter
	{
		/// <summary>
		/// The client is not stored in this table; it is read from TzLanguageFilter.clientFID by
		/// way of languageFID.
		/// </summary>
		[TzReference("clientFID", TzReportTitleFilter.languageFID, TzLanguageFilter.clientFID)]
		clientFID = 0
	}
}
