/*
 * Declares the party product table, whose rows tie a party and an account to a product code of up
 * to 128 characters, all three marked as coincidence fields. The second enum, on the same table,
 * reads the account code, client and party number through the row's accountFID and partyFID.
 */
using System;

using System.ServiceModel;

namespace IxtaVik
{
	/// <description>
	/// Strategy to separate products over financial accounts used for party branch analyzis
	/// </description>
	[TzSetupTable(TzTable.PartyProduct)] public enum TzPartyProductFilter
	{
		/// <summary>Party product unique identifier</summary>
		[TzField("partyProductID", TzFieldType.Integer1m)]
		partyProductID,

		[TzField("accountFID", TzFieldType.Integer1m)]
		[TzJoin(TzAccountFilter.accountID)]
		[TzCoincedenceField]
		accountFID,
		[TzField("partyFID", TzFieldType.Integer1m)]
		[TzJoin(TzPartyFilter.partyID, TzRemoveConstraint.Auto)]
		[TzCoincedenceField]
		partyFID,
		
		[TzField("productCode", TzFieldType.String, 0, 128)]
		[TzCoincedenceField]
		productCode

	}

	[TzSetupTable(TzTable.PartyProduct, true)] public enum TzPartyProductFrnFilter
	{
		[TzReference("accountCode", TzPartyProductFilter.accountFID, TzAccountFrnFilter.code)]
		[TzValidationField]
		accountCode,

		/// <summary>
		/// clientFID comes from the linked party row, not from this table.
		/// </summary>
		[TzReference("clientFID", TzPartyProductFilter.partyFID, TzPartyFilter.clientFID)]
		clientFID,

		[TzReference("partyNum", TzPartyProductFilter.partyFID, TzPartyFilter.partyNum)]
		[TzValidationField]
		partyNum
	}
}
