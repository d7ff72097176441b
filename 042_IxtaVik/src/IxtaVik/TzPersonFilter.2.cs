/*
 * Declares the person-related field constants whose explicit values act as ordinals.
 * TzPersonFrnFilter lists fields that are not on the person row itself: values 0 to 6 are reached
 * through the person's partyFID link into TzPartyFilter, and values 7 to 9 are boolean flags tied
 * to TzCriteriaFilter entries. TzPersonRole numbers the roles a person can hold, and
 * TzPersonRoleFilter lists the two columns of the PersonRole table.
 */
using System;

namespace IxtaVik
{
	//Constants used for accessing specific fields within and outside of TzPersonFilter
	//IMPORTANT: Don't alter the default values! 
	//They must be in the same order as they are in the XMLdata database!
	
	// TzPersonFrnFilter constants
	[TzSetupTable(TzTable.Person, true)]
	
	public enum TzPersonFrnFilter
	{
		/// <summary>
		/// Each TzReference names the exposed column, the local link field TzPersonFilter.partyFID
		/// and the target TzPartyFilter field, so all seven references resolve through the same
		/// link.
		/// </summary>
		[TzReference("clientFID", TzPersonFilter.partyFID, TzPartyFilter.clientFID)]
		clientFID = 0,

		[TzReference("partyNum", TzPersonFilter.partyFID, TzPartyFilter.partyNum)]
		[TzDescription("Number of party to which person is linked", TzRequieredState.optional)]

		[TzValidationField]
		[TzLocalization(26800, "Party#")]
		partyNum = 1,

		[TzReference("freePartyNum", TzPersonFilter.partyFID, TzPartyFilter.freePartyNum)]
		[TzDescription("Free Number of party to which person is linked", TzRequieredState.optional)]

		[TzValidationField]
		[TzLocalization(26840, "Free#")]
		freePartyNum = 2,

		[TzReference("partyName", TzPersonFilter.partyFID, TzPartyFilter.name)]
		partyName = 3,

		[TzReference("partyShortName", TzPersonFilter.partyFID, TzPartyFilter.shortName)]
		partyShortName = 4,

		[TzReference("isPrivate", TzPersonFilter.partyFID, TzPartyFilter.isPrivate)]
		isPrivate = 5,

		[TzReference("remarks", TzPersonFilter.partyFID, TzPartyFilter.remarks)]
		remarks = 6,

		/// <summary>
		/// Unlike the entries above, these three flags are TzField entries of TzFieldType.False,
		/// each bound to its own TzCriteriaFilter member.
		/// </summary>
		[TzField("isHaveParty", TzFieldType.False, TzCriteriaFilter.personIsHaveParty)]
		isHaveParty = 7,

		[TzField("isHaveDebtor", TzFieldType.False, TzCriteriaFilter.personIsHaveDebtor)]
		isHaveDebtor = 8,

		[TzField("isHaveCreditor", TzFieldType.False, TzCriteriaFilter.personIsHaveCreditor)]
		isHaveCreditor = 9,
	}

	/// <summary>
	/// Numbering starts at 1, so no role has the value 0; only the debtor and creditor roles carry
	/// a localization text.
	/// </summary>
	public enum TzPersonRole
	{
		PartyPerson = 1,

		[TzLocalization(533551, "Debtor")]
		DebtorPerson = 2,

		[TzLocalization(533550, "Creditor")]
		CreditorPerson = 3
	}

	// TzPersonRoleFilter constants
	[TzSetupTable(TzTable.PersonRole)]
	public enum TzPersonRoleFilter
	{
		[TzField("personRoleID", TzFieldType.Integer1m)]
		personRoleID = 0,

		/// <summary>
		/// The String length pair follows the same pattern as the posting text (0, 255) and
		/// freeCode (0, 13) fields.
		/// </summary>
		[TzField("name", TzFieldType.String, 1, 24)]
		[TzCoincedenceField]
		name = 1,
	}
}
