/*
 * Describes the three columns of TzTable.Interest through attributes, each member giving a column
 * name and a TzFieldType. interestID is the only required one, and clientFID joins
 * TzClientFilter.clientID with TzRemoveConstraint.Auto. clientFID and name are marked
 * TzCoincedenceField; interestID is not.
 */
using System;

namespace IxtaVik
{
	[TzSetupTable(TzTable.Interest)]
	public enum TzInterestFilter
	{
		[TzDescription("Interest unique identifier", TzRequieredState.requiered)]
		[TzField("interestID", TzFieldType.Integer1m)]
		interestID = 0,

		[TzDescription("Link to Client", TzRequieredState.optional)]
		[TzField("clientFID", TzFieldType.Integer1m)]
		[TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto)]
		[TzCoincedenceField]
		clientFID = 1,

		[TzDescription("Interest name", TzRequieredState.optional)]
		[TzField("name", TzFieldType.String, 1,22)][TzCoincedenceField]
		name = 2,

	}
}
