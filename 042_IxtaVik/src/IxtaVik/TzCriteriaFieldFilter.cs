/*
 * Describes the CriteriaField table's columns as enum members, each with a column name and field
 * type, and uses TzJoin to link the data view, fiscal year and client.
 */
using System;

namespace IxtaVik
{
	/// <summary>
	/// Definition of fields of table CriteriaField.
	/// </summary>
	[TzSetupTable(TzTable.CriteriaField)]
	public enum TzCriteriaFieldFilter
	{
		/// <summary>
		/// The key and the data view link are Guid-typed, while the fiscal year, client and item
		/// links are Integer1m.
		/// </summary>
		[TzField("criteriaFieldID",TzFieldType.Guid)]
 		criteriaFieldID,
		[TzField("dataViewFID",TzFieldType.Guid)]
		[TzJoin(TzDataViewFilter.dataViewID)]
 		dataViewFID, 
		[TzField("fiscalYearFID",TzFieldType.Integer1m)]
		[TzJoin(TzFiscalYearFilter.fiscalYearID)]
 		fiscalYearFID,
		[TzField("clientFID",TzFieldType.Integer1m)]
		[TzJoin(TzClientFilter.clientID)]
 		clientFID,
		/// <summary>
		/// This is the only link-like field with no TzJoin.
		/// </summary>
		[TzField("itemFID",TzFieldType.Integer1m)]
 		itemFID,
		[TzField("firstValue",TzFieldType.String,0,256)]
 		firstValue,
		[TzField("lastValue",TzFieldType.String,0,256)]
 		lastValue,
		[TzField("singleValue",TzFieldType.String,0,256)]
 		singleValue,
		/// <summary>
		/// isEqual is the only field typed True.
		/// </summary>
		[TzField("isEqual",TzFieldType.True)]
 		isEqual,
		[TzField("isInverted",TzFieldType.False)]
 		isInverted,
		[TzField("isEmpty",TzFieldType.False)]
 		isEmpty,
	}
}
