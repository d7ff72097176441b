/*
 * Pairs an error Message with a Key that couples an int to a grid column.
 */
using System.Collections.Generic;

namespace SM2.Forms.HilfsTabellen
{
    public interface IGridError
    {
        KeyValuePair<int,DevExpress.XtraGrid.Columns.GridColumn> Key { get; }
        string                          Message               { get; }
    }
}
