/*
 * Maps the localization tables to enums whose members describe columns through TzField attributes:
 * localization entries, their languages and the tree of localization items. TzJoin links a
 * localization row to its language by locLanguageFID and to tree items by stringID. The Frn enums
 * add values reached through those links (TzReference) or tied to criteria filters. Four delegate
 * types give handler shapes for localization events: text with tool tip, an ITzLocalization
 * object, a TzLocalizationInfo, or a sender with TzLocalizeEventArgs.
 */
using System;
using Obbenix.Utilities;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ServiceModel;

namespace IxtaVik {
	#region TzLocalization
	/// <summary>
	/// Contains the ID of a localization and its text/tool tip.
	/// </summary>
	[TzSetupTable(TzTable.Localization)]
	public enum TzLocalizationFilter {
		[TzField("localizationID", TzFieldType.Guid)] localizationID,
		[TzField("locLanguageFID", TzFieldType.Integer1m), TzJoin(TzLocLanguageFilter.locLanguageID)] locLanguageFID,
		[TzField("stringID", TzFieldType.Integer1m), TzJoin(TzLocTreeItemFilter.stringFID)]										stringID,
		[TzField("text", TzFieldType.String, 0, 256)]																										text,
		[TzField("tooltip", TzFieldType.String)]														tooltip,
	}

	[TzSetupTable(TzTable.Localization, true)]
	public enum TzLocalizationFrnFilter {
		/// <summary>
		/// Each TzReference names the local column to follow and then the target column. Here date
		/// is the tree item's date, found through stringID.
		/// </summary>
		[TzReference("date", TzLocalizationFilter.stringID, TzLocTreeItemFilter.date)] date,
		[TzReference("languageName", TzLocalizationFilter.locLanguageFID, TzLocLanguageFilter.name)] languageName,
		[TzField("engText", TzFieldType.String, TzCriteriaFilter.localization_engText)] engText,
		[TzField("engToolTip", TzFieldType.String, TzCriteriaFilter.localization_engToolTip)] engToolTip,
	}

	public delegate void TzLocalization2EventHadler(string text, string toolTip);

	public delegate void TzLocalizationEventHadler(ITzLocalization obj);

	public delegate void TzLocalizationInfoEventHadler(TzLocalizationInfo localization);

	public delegate void TzLocalizeStringEventHandler(object sender, TzLocalizeEventArgs args);

	/// <summary>
	/// Contains language properties.
	/// </summary>
	[TzSetupTable(TzTable.LocLanguage)]
	public enum TzLocLanguageFilter {
		[TzField("locLanguageID", TzFieldType.Integer1m)]				locLanguageID,
		[TzField("name", TzFieldType.String, 1, 35)]															name,
		[TzField("version", TzFieldType.Version, 0, 128)]				version,
	}
	#endregion

	#region TzLocTreeItem
	[TzSetupTable(TzTable.LocTreeItem, false)]
	public enum TzLocTreeItemFilter {
		[TzField( "treeItemID", TzFieldType.Integer1m )]						treeItemID,
		[TzField( "parentFID", TzFieldType.Integer0 )]				parentFID,
		[TzField( "prevFID", TzFieldType.Integer0 )]				prevFID,
		[TzField( "name", TzFieldType.String, 1, 128)]															name,
		[TzField( "isOpen", TzFieldType.False )]							isOpen,
		[TzField( "isActive", TzFieldType.True )]							isActive,
		/// <summary>
		/// stringFID is the tree item column that localization rows match through their stringID
		/// join.
		/// </summary>
		[TzField( "stringFID", TzFieldType.Integer0 )]				stringFID,
		[TzField( "startNum", TzFieldType.Integer0 )]				startNum,
		[TzField( "stopNum", TzFieldType.Integer0 )]				stopNum,
		[TzField( "date", TzFieldType.Date )]							date,
	}
		
	[TzSetupTable(TzTable.LocTreeItem, true)]
	public enum TzLocTreeItemFrnFilter {
		/// <summary>
		/// size is tied to the locGroupSize criteria filter. text and tooltip pass false as a third
		/// argument instead of a filter.
		/// </summary>
		[TzField( "size", TzFieldType.Integer0, TzCriteriaFilter.locGroupSize)]	size,
		[TzField( "text", TzFieldType.String ,false)]												text,
		[TzField( "tooltip", TzFieldType.String ,false)]												tooltip,
	}

	#endregion
}
