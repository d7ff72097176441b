namespace IxtaVik
{
	using System;

	/// <summary>Filter for AccountArea.</summary>
	[TzSetupTable(TzTable.AccountArea)]
	public enum TzAccountAreaFilter
	{
		/// <summary>Account Area unique identifier</summary>
		[TzDescription("Account Area unique identifier", TzRequieredState.requiered)]
		[TzField("accAreaID", TzFieldType.Integer1m)]
		accAreaID = 0,

		/// <summary>Link to Client</summary>
		[TzDescription("Link to Client", TzRequieredState.optional)]
		[TzField("clientFID", TzFieldType.Integer1m)]
		[TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto), TzCoincedenceField]
		clientFID = 1,

		/// <summary>Name of Account Area</summary>
		[TzDescription("Name of Account Area", TzRequieredState.requiered)]
		[TzField("name", TzFieldType.String, 1, 30), TzCoincedenceField]
		name = 2,

		/// <summary>Shows Account Area is balance (true = 1) or nominal (false = 0)</summary>
		[TzDescription("Shows Account Area is balance (true = 1) or nominal (false = 0)", TzRequieredState.requiered)]
		[TzField("balanceOrNominal", TzFieldType.False), TzValidationRedirectField(true), TzCoincedenceField]
		balanceOrNominal = 3        
	}
}
