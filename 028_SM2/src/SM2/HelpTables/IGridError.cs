/*
 * Pairs a grid error's location, packed into a single key value, with the text reported for it.
 */
namespace SM2.HelpTables
{
    using System.Collections.Generic;

    using DevExpress.XtraGrid.Columns;

    public interface IGridError
    {
        /// <summary>
        /// Id of the row with an error and the column the error was found in
        /// </summary>
        KeyValuePair<int, GridColumn> Key { get; }

        string Message { get; }
    }
}
