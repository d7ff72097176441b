/*
 * Describes template settings rows, each joined to a user account and to a client, with clientFID
 * and name marked by TzCoincedenceField.
 */
using System;

namespace IxtaVik
{
	[TzSetupTable(TzTable.TemplateSettings)]
	public enum TzTemplateSettingsFilter
	{
		[TzField("templateSettingsID", TzFieldType.Guid)]
		templateSettingsID = 0,
        [TzField("userFID", TzFieldType.Integer1m)]
        [TzJoin(TzUserAccountFilter.userID, TzRemoveConstraint.Auto)]
        userFID,
        [TzField("clientFID", TzFieldType.Integer1m)]
        [TzCoincedenceField()]
        [TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto)]
        clientFID,
		/// <summary>
		/// typeFID uses Integer0, unlike the Integer1m used by userFID and clientFID.
		/// </summary>
		[TzField("typeFID", TzFieldType.Integer0)]
		typeFID,
		[TzField("name", TzFieldType.String, 1, 128)]
        [TzCoincedenceField()]
        name,
		[TzField("body", TzFieldType.String)]
		body,
	}
}
