/*
 * Lists PayType fields tied to TzCriteriaFilter values: two are declared False and two String, and
 * TzPayTypeDataView uses all four as list columns.
 */
using System;

namespace IxtaVik
{
	[TzSetupTable(TzTable.PayType, true)]
	public enum TzPayTypeFrnFilter
	{
		[TzField("isDefaultDebit", TzFieldType.False, TzCriteriaFilter.isDefaultDebitPaymentTypeFID)]
		isDefaultDebit,

		[TzField("isDefaultCredit", TzFieldType.False, TzCriteriaFilter.isDefaultCreditPaymentTypeFID)]
		isDefaultCredit,

		[TzField("usedIn", TzFieldType.String, TzCriteriaFilter.payTypeUsedIn)]
		usedIn,

		[TzField("locName", TzFieldType.String, TzCriteriaFilter.payTypeName)]
		locName,
	}
}
