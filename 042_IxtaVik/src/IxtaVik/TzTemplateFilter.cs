/*
 * Describes the template table's columns. templateID is the Guid key, and transactionTypeFID,
 * clientFID and code carry TzCoincedenceField. clientFID also joins TzClientFilter.clientID with
 * TzRemoveConstraint.Auto.
 */
using IxtaVik;

namespace IxtaVik
{
	[TzSetupTable(TzTable.Template)]
	public enum TzTemplateFilter
	{
		[TzField("templateID", TzFieldType.Guid)]
		templateID = 0,
		[TzField("transactionTypeFID", TzFieldType.Integer1m)]
		[TzCoincedenceField()]
		transactionTypeFID,
		[TzField("clientFID", TzFieldType.Integer1m)]
		[TzCoincedenceField()]
        [TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto)]
		clientFID,
		[TzField("code", TzFieldType.String, 1, 22)]
		[TzCoincedenceField()]
		code,
		[TzField("description", TzFieldType.String, 0, 128)]
		description,
	}
}
