/*
 * Maps the MandaLink table: a Guid key, a clientFID joined to TzClientFilter.clientID with
 * TzRemoveConstraint.Auto, a lock date, and a lock modification date and time.
 */
using System;
using Obbenix.Utilities;

namespace IxtaVik {

	[TzSetupTable(TzTable.MandaLink)]
	public enum TzMandaLinkFilter {
		[TzField("mandaLinkID", TzFieldType.Guid)] mandaLinkID,
		[TzField("clientFID", TzFieldType.Integer1m), TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto)] clientFID,
		[TzField("lockDocDate", TzFieldType.Date)] lockDocDate,
		[TzField("lockModifyDate", TzFieldType.DateTime)] lockModifyDate,
	}
}
