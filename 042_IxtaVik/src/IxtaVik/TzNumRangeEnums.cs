/*
 * Describes number ranges in three enums. The first lists the table columns with descriptions and
 * required flags. The Frn enum adds values reached through the fiscal year link or tied to
 * criteria filters. The data view picks items from both. Each range belongs to a fiscal year, and
 * its client, fiscal year name and start date are reached by following fiscalYearFID into the
 * fiscal year table. In the data view, TzSelectField numbers the selected columns 0 to 4, and the
 * criteria depend on the fiscal year.
 */
using System;
using Obbenix.Utilities;

namespace IxtaVik {

	public enum TzNumRangeDataView {
		/// <summary>
		/// numRangeID is selected without a position number, and fiscalYearFID has no TzSelectField
		/// at all.
		/// </summary>
		[TzItem(TzNumRangeFilter.numRangeID), TzSelectField(true)]
		numRangeID,
		[TzItem(TzNumRangeFilter.fiscalYearFID)]
		fiscalYearFID,
		[TzItem(TzNumRangeFilter.code), TzSelectField(true, 0), TzTextCriteria(TzFilterDependentType.FiscalYear), TzOrderField]
		code,
		[TzItem(TzNumRangeFilter.name), TzSelectField(true, 1), TzTextCriteria(TzFilterDependentType.FiscalYear), TzOrderField]
		name,
		[TzItem(TzNumRangeFilter.startNum), TzSelectField(true, 2), TzCriteriaField(TzFilterDependentType.FiscalYear), TzOrderField]
		startNum,
		[TzItem(TzNumRangeFilter.currNum), TzSelectField(true, 3), TzCriteriaField(TzFilterDependentType.FiscalYear), TzOrderField]
		currNum,
		/// <summary>
		/// isDefault comes from the Frn enum, not from the table columns.
		/// </summary>
		[TzItem(TzNumRangeFrnFilter.isDefault), TzSelectField(true, 4), TzCriteriaField(TzFilterDependentType.FiscalYear), TzOrderField]
		isDefault,
	}

	[TzSetupTable(TzTable.NumRange)]
	public enum TzNumRangeFilter {
		[TzDescription("NumRange unique identifier", TzRequieredState.requiered)]
		[TzField("numRangeID", TzFieldType.Integer1m)]
		numRangeID,

		[TzDescription("Link to Fiscal Year", TzRequieredState.requiered)]
		[TzField("fiscalYearFID", TzFieldType.Integer1m)]
		[TzJoin(TzFiscalYearFilter.fiscalYearID, TzRemoveConstraint.Auto)]
		[TzCoincedenceField]
		[TzExportField(TzExportFieldKind.AutoExportable)]
		fiscalYearFID,

		[TzDescription("NumRange code", TzRequieredState.requiered)]
		[TzField("code", TzFieldType.String, 1, 16)]
		[TzCoincedenceField]
		[TzLocalization(533106, "code")]
		code,

		[TzDescription("NumRange name", TzRequieredState.optional)]
		[TzField("name", TzFieldType.String, 1, 48)]
		[TzLocalization(533107, "name")]
		name,

		[TzDescription("NumRange start number", TzRequieredState.requiered)]
		[TzField("startNum", TzFieldType.Integer1)]
		startNum,

		[TzDescription("NumRange current number", TzRequieredState.requiered)]
		[TzField("currNum", TzFieldType.Integer1)]
		currNum,
	}

	[TzSetupTable(TzTable.NumRange, true)]
	public enum TzNumRangeFrnFilter {
		/// <summary>
		/// fiscalYearFID leads to the fiscal year's clientFID, so a range reaches its client only
		/// through its fiscal year.
		/// </summary>
		[TzReference("clientFID", TzNumRangeFilter.fiscalYearFID, TzFiscalYearFilter.clientFID)]
		clientFID,

		[TzReference("fiscalYearName", TzNumRangeFilter.fiscalYearFID, TzFiscalYearFilter.name)]
		[TzDescription("Name of fiscal year in which range presents", TzRequieredState.optional)]
		[TzValidationField]
		[TzLocalization(533108, "fiscal year")]
		fiscalYearName,

		[TzField("defDocumentNumberFID", TzFieldType.Integer1m, TzCriteriaFilter.defDocumentNumberFID)]
		defDocumentNumberFID,

		[TzField("isDefault", TzFieldType.False, TzCriteriaFilter.isDefaultDocumentNumber)]
		isDefault,

		[TzReference("dateFrom", TzNumRangeFilter.fiscalYearFID, TzFiscalYearFilter.dateFrom)]
		dateFrom,

		/// <summary>
		/// stopNum, like defDocumentNumberFID and isDefault, is tied to a criteria filter rather
		/// than referenced through the fiscal year.
		/// </summary>
		[TzField("stopNum", TzFieldType.Integer1, TzCriteriaFilter.numRangeStopNum)]
		stopNum,
	}
}
