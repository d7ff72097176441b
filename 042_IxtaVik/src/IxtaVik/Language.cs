/*
 * Defines the language table's stored columns, extra columns on the same table flagged true, and a
 * data view. The view selects code, name and the default flag in that order, with text criteria on
 * code and name and a criteria field on the default flag.
 */
using System;

namespace IxtaVik
{
	[TzSetupTable( TzTable.Language )]
	public enum TzLanguageFilter
	{
		[TzDescription( "Language unique identifier", TzRequieredState.requiered )]
		[TzField( "languageID", TzFieldType.Integer1m )]
		languageID,

		[TzDescription("Link to Client", TzRequieredState.optional)]
		[TzField("clientFID", TzFieldType.Integer1m)]
		[TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto)]
		[TzCoincedenceField]
		clientFID,

		[TzDescription("Language code", TzRequieredState.requiered)]
		[TzField("code", TzFieldType.String, 1, 3)]
    [TzCoincedenceField]
    [TzLocalization( 7000, "code" )]
    code,

		[TzDescription("Language name", TzRequieredState.requiered)]
		[TzField("name", TzFieldType.String, 1, 35)]
		name,
	}

	[TzSetupTable( TzTable.Language, true )]
	public enum TzLanguageFrnFilter
	{
		/// <summary>
		/// These two name TzCriteriaFilter members as their third argument instead of a join.
		/// </summary>
		[TzField("defLanguageFID", TzFieldType.Integer1m, TzCriteriaFilter.defLanguageFID)]
		defLanguageFID,

		[TzField("isDefault", TzFieldType.False, TzCriteriaFilter.isDefaultLanguage)]
		isDefault,

		[TzField( "convertedCode", TzFieldType.String, 1, 3, false )]
		[TzLocalization( 533113, "Code before convertion" )]
		convertedCode
	}

	public enum TzLanguageDataView
	{
		/// <summary>
		/// This view member is named countryID but maps to TzLanguageFilter.languageID.
		/// </summary>
		[TzItem( TzLanguageFilter.languageID ), TzSelectField( true )]
		countryID,

		[TzItem( TzLanguageFilter.clientFID )]
		clientFID,

		[TzItem(TzLanguageFilter.code), TzSelectField( true, 0 ), TzTextCriteria( TzFilterDependentType.Client ), TzOrderField]
		code,

		[TzItem( TzLanguageFilter.name ), TzSelectField( true, 1 ), TzTextCriteria( TzFilterDependentType.Client ), TzOrderField]
		name,

		[TzItem(TzLanguageFrnFilter.isDefault), TzSelectField( true, 2 ), TzCriteriaField( TzFilterDependentType.Client ), TzOrderField]
		isDefault
	}
}
