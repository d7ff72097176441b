namespace IxtaVik;


[TzSetupTable(TzTable.ReportType)]
public enum TzReportTypeFilter
{
	/// <summary>
	/// The unique identifier of the template.
	/// </summary>
	[TzField("reportTypeID", TzFieldType.Integer0)]
	reportTypeID,


	/// <summary>
	/// A template footer text.
	/// </summary>
	[TzField("footerText", TzFieldType.String)]
	footerText,


	/// <summary>
	/// The language identifier of the template.
	/// </summary>
	[TzField("repLanguageFID", TzFieldType.Integer1m)]
	[TzJoin(TzRepLanguageFilter.repLanguageID, TzRemoveConstraint.Auto)]
	repLanguageFID,


	[TzField("clientFID", TzFieldType.Integer1m)]
	[TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto)]
    clientFID
}
