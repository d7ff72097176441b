/*
 * Describes the PayType table's four columns; unlike the PayTerm joins, the TzJoin on
 * personRoleFID gives no TzRemoveConstraint argument.
 */
using System;

namespace IxtaVik
{
	[TzSetupTable(TzTable.PayType)]
	public enum TzPayTypeFilter
	{
		[TzField("payTypeID", TzFieldType.Integer1m)]
		payTypeID,

		[TzField("personRoleFID", TzFieldType.Integer1m)]
		[TzJoin(TzPersonRoleFilter.personRoleID)]
		personRoleFID,
		
		[TzField("name", TzFieldType.String, 1, 32)]
		[TzCoincedenceField]
		name,
		
		[TzField("isManual", TzFieldType.False)]
		isManual,
	}
}
