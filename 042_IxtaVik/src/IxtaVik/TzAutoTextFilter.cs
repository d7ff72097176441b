/*
 * Describes the AutoText table: named texts per client, where clientFID joins to
 * TzClientFilter.clientID and both clientFID and name carry TzCoincedenceField. name and text are
 * optional strings marked TzDefaultField, with second numbers 20 and 64.
 */
using System;

namespace IxtaVik
{
    #region Filters

    #region TzAutoTextFilter

    [TzSetupTable(TzTable.AutoText)]
	public enum TzAutoTextFilter
	{
		[TzField("autoTextID", TzFieldType.Integer1m)]
		autoTextID = 0,

        [TzField("clientFID", TzFieldType.Integer1m)]
        [TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto)]
        [TzCoincedenceField()]
		clientFID = 1,

        [TzDescription("Text name", TzRequieredState.optional)]
        [TzField("name", TzFieldType.String, 0, 20)]
        [TzCoincedenceField()]
        [TzDefaultField()]
		name = 2,

        [TzDescription("Auto text", TzRequieredState.optional)]
		[TzField("text", TzFieldType.String, 0, 64)]
        [TzDefaultField()]
		text = 3,
	}

    #endregion

    #endregion
}
