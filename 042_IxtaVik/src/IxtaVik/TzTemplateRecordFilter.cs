/*
 * Describes template record columns, with each row pointing at its template through templateFID.
 * templateRecordID is pinned to 0, and later members take 1 through 6 in declaration order.
 */
using IxtaVik;

namespace IxtaVik
{
	[TzSetupTable(TzTable.TemplateRecord)]
	public enum TzTemplateRecordFilter
	{
		[TzField("templateRecordID", TzFieldType.Guid)]
        templateRecordID = 0,

        /// <summary>
        /// templateFID and orderID are the two TzCoincedenceField members in this table, and
        /// templateFID is also marked AlwaysExportable.
        /// </summary>
        [TzField("templateFID", TzFieldType.Guid)]
        [TzJoin(TzTemplateFilter.templateID, TzRemoveConstraint.Auto)]
        [TzExportField(TzExportFieldKind.AlwaysExportable)]
        [TzCoincedenceField()]
        templateFID,

        [TzField("sessionIndex", TzFieldType.Integer1m)]
        sessionIndex,

        [TzField("orderID", TzFieldType.Integer1m)]
        [TzCoincedenceField()]
        orderID,

        [TzField("controlID", TzFieldType.Integer1m)]
        controlID,

        [TzField("controlValue", TzFieldType.String, 1, 128)]
        controlValue,

        [TzField("actionID", TzFieldType.Integer1m)]
        actionID,
    }
}
