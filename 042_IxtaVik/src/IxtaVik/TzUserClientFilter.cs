/*
 * Describes user-to-client rows. userFID and clientFID join the user account and client keys, and
 * both carry TzCoincedenceField. The remaining columns hold the current fiscal year, VAT period
 * and report language, plus use time, config and feature flags.
 */
namespace IxtaVik
{
	[TzSetupTable(TzTable.UserClient)]
	public enum TzUserClientFilter
	{
		[TzField("userClientID", TzFieldType.Integer1m)]
		userClientID = 0,
		[TzField("userFID", TzFieldType.Integer1m)]
		[TzJoin(TzUserAccountFilter.userID)]
		[TzCoincedenceField()]
		userFID,
		[TzField("clientFID", TzFieldType.Integer1m)]
		[TzJoin(TzClientFilter.clientID)]
		[TzCoincedenceField()]
		clientFID,
		/// <summary>
		/// The three current selections differ in TzRemoveConstraint: fiscal year uses Ignore,
		/// while VAT period and report language use Resolve. The userFID and clientFID joins pass
		/// no constraint.
		/// </summary>
		[TzField("currFiscalYearFID", TzFieldType.Integer1m)]
		[TzJoin(TzFiscalYearFilter.fiscalYearID, TzRemoveConstraint.Ignore)]
		currFiscalYearFID,
		[TzField("currVatPeriodFID", TzFieldType.Integer1m)]
		[TzJoin(TzVATPeriodFilter.vatPeriodID, TzRemoveConstraint.Resolve)]
		currVatPeriodFID,
		[TzField("currRepLanguageFID", TzFieldType.Integer1m)]
		[TzJoin(TzRepLanguageFilter.repLanguageID, TzRemoveConstraint.Resolve)]
		currRepLanguageFID,
		[TzField("useTime", TzFieldType.SqlDateMin)]
		useTime,
		/// <summary>
		/// config is the only member here whose TzDescription state is TzRequieredState.none, and
		/// it is stored as an Array.
		/// </summary>
		[TzDescription("XML Client config (handled by the system)", TzRequieredState.none)]
		[TzField("config", TzFieldType.Array)]
		config,
		/// <summary>
		/// The use flags that follow are all False-typed and optional.
		/// </summary>
		[TzDescription("Whether to use Obbenix Scan in this client", TzRequieredState.optional)]
		[TzField("useObbenixScan", TzFieldType.False)]
		useObbenixScan,
		[TzDescription("Whether to use eInvoces in this client", TzRequieredState.optional)]
		[TzField("useEInvoice", TzFieldType.False)]
		useEInvoice,
		[TzDescription("Whether to use docuware in this client", TzRequieredState.optional)]
		[TzField("useDocuWare", TzFieldType.False)]
		useDocuWare,
		[TzDescription("Whether to use Obbenix DMS viewer in this client", TzRequieredState.optional)]
		[TzField("useDMSViewer", TzFieldType.False)]
		useDMSViewer,
		[TzDescription("Whether to use Obbenix ARchive this client", TzRequieredState.optional)]
		[TzField("useObbenixArchive", TzFieldType.False)]
		useObbenixArchive,
		[TzDescription("Whether to use DMS this client", TzRequieredState.optional)]
		[TzField("useDMS", TzFieldType.False)]
		useDMS
	}
}
