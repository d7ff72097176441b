/*
 * Columns of a person row: a contact that belongs to a party and has a role. partyFID and
 * personRoleFID are joins and coincidence fields. Every text column carries TzAnonymizedField,
 * while the key, the links and isMale do not.
 */
using System;

namespace IxtaVik
{
	[TzSetupTable(TzTable.Person)]
	public enum TzPersonFilter
	{
		[TzDescription("Person unique identifier", TzRequieredState.requiered)]
		[TzField("personID", TzFieldType.Integer1m)]
		personID,

		[TzDescription("Link to party", TzRequieredState.requiered)]
		[TzField("partyFID", TzFieldType.Integer1m)]
		[TzJoin(TzPartyFilter.partyID, TzRemoveConstraint.Auto)]
		[TzCoincedenceField]
		partyFID,

		/// <summary>
		/// Joined without a remove constraint, unlike partyFID, which uses Auto.
		/// </summary>
		[TzDescription("Person Role (1 = Party, 2 = Debtor, 3 = Creditor)", TzRequieredState.requiered)]
		[TzField("personRoleFID", TzFieldType.Integer1m)]
		[TzJoin(TzPersonRoleFilter.personRoleID)]
		[TzCoincedenceField]
		personRoleFID,

		[TzDescription("Shows is person male(true = 1) or female(false = 0)", TzRequieredState.requiered)]
		[TzField("isMale", TzFieldType.False)]
		isMale,

		/// <summary>
		/// The last argument is 24 for most text columns here; jobTitle has 25, email 60 and
		/// salutation 128.
		/// </summary>
		[TzDescription("Person title", TzRequieredState.optional)]
		[TzField("title", TzFieldType.String, 0, 24)]
		[TzAnonymizedField]
		title,

		/// <summary>
		/// firstName is the only column in this table with a localization entry.
		/// </summary>
		[TzDescription("Person first name", TzRequieredState.optional)]
		[TzField("firstName", TzFieldType.String, 0, 24)]
		[TzLocalizationAttribute(27023, "first name")]
		[TzAnonymizedField]
		firstName,

		[TzDescription("Person middle name", TzRequieredState.optional)]
		[TzField("middleName", TzFieldType.String, 0, 24)]
		[TzAnonymizedField]
		middleName,

		[TzDescription("Person last name", TzRequieredState.optional)]
		[TzField("lastName", TzFieldType.String, 0, 24)]
		[TzAnonymizedField]
		lastName,

		[TzDescription("Person jobTitle", TzRequieredState.optional)]
		[TzField("jobTitle", TzFieldType.String, 0, 25)]
		[TzAnonymizedField]
		jobTitle,

		[TzDescription("Person titleSuffix(e.g. 'Mr.', 'Herr,' etc )", TzRequieredState.optional)]
		[TzField("titleSuffix", TzFieldType.String, 0, 24)]
		[TzAnonymizedField]
		titleSuffix,

		[TzDescription("Person telephone", TzRequieredState.optional)]
		[TzField("telephone", TzFieldType.String, 0, 24)]
		[TzAnonymizedField]
		telephone,

		[TzDescription("Person mobile number", TzRequieredState.optional)]
		[TzField("mobile", TzFieldType.String, 0, 24)]
		[TzAnonymizedField]
		mobile,

		[TzDescription("Person email", TzRequieredState.optional)]
		[TzField("email", TzFieldType.String, 0, 60)]
		[TzAnonymizedField]
		email,

		[TzDescription("Person Salutation (used in reporting e.g. Reminder)", TzRequieredState.optional)]
		[TzField("salutation", TzFieldType.String, 0, 128)]
		[TzAnonymizedField]
		salutation,
	}
}
