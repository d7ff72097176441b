/*
 * Maps the OrderField table, whose rows are joined to a user and a client. Each row holds a Guid
 * key, the data view enum and item IDs, two flags of type True (isASC and isOrdered), and a data
 * view Guid.
 */
using System;
using Obbenix.Utilities;

namespace IxtaVik {

	[TzSetupTable(TzTable.OrderField)]
	public enum TzOrderFieldFilter {
		[TzField("orderFieldID", TzFieldType.Guid)] orderFieldID,
		[TzField("dataViewEnumFID", TzFieldType.Integer1m)] dataViewEnumFID,
		[TzField("userFID", TzFieldType.Integer1m), TzJoin(TzUserAccountFilter.userID, TzRemoveConstraint.Auto)] userFID,
		[TzField("clientFID", TzFieldType.Integer1m), TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto)] clientFID,
		[TzField("itemFID", TzFieldType.Integer1m)] itemFID,
		[TzField("isASC", TzFieldType.True)] isASC,
		[TzField("isOrdered", TzFieldType.True)] isOrdered,
		[TzField("dataViewFID", TzFieldType.Guid)] dataViewFID,
	}
}
