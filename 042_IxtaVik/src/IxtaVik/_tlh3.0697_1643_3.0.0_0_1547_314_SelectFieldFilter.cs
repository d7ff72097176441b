namespace IxtaVik;


[TzSetupTable(TzTable.SelectField)]
public enum TzSelectFieldFilter
{
    /// <summary>
    /// The unique identifier of the field selection.
    /// </summary>
    [TzField("selectFieldID", TzFieldType.Guid)]
    selectFieldID,


    /// <summary>
    /// The enumeration of the <see cref="TzListType.DataView"/>.
    /// </summary>
    [TzField("dataViewEnumFID", TzFieldType.Integer1m)]
    dataViewEnumFID,


    /// <summary>
    /// To identify the user of the filter set.
    /// </summary>
    [TzField("userFID", TzFieldType.Integer1m)]
    [TzJoin((object)TzUserAccountFilter.userID, TzRemoveConstraint.Auto)]
    userFID,



    /// <summary>
    /// To identify the client of the filter set.
    /// </summary>
    [TzField("clientFID", TzFieldType.Integer1m)]
    [TzJoin((object)TzClientFilter.clientID, TzRemoveConstraint.Auto)]
    clientFID,

    /// <summary>
    /// The unique identifier of the dataview-item (column).
    /// </summary>
    [TzField("itemFID", TzFieldType.Integer1m)]
    itemFID,

    /// <summary>
    /// Defines if the column is visible.
    /// </summary>
    [TzField("isVisible", TzFieldType.True)]
    isVisible,

    /// <summary>
    /// The index of the column which defines also the order in the list box.
    /// </summary>
	[TzField("fieldOrder", TzFieldType.Integer1m)]
    fieldOrder,


    /// <summary>
    /// The column width in the report view.
    /// </summary>
    [TzField("columnWidth", TzFieldType.Integer1m)]
    columnWidth,

    /// <summary>
    /// The unique identifier of the DataView map.
    /// </summary>
    [TzField("dataViewFID", TzFieldType.Guid)]
    dataViewFID
}


[TzSetupTable(TzTable.SelectField, true)]
public enum TzSelectFieldFrnFilter
{
    [TzField("visibleOnInit", TzFieldType.False, false)]
    visibleOnInit
}
