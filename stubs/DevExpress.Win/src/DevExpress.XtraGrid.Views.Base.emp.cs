// Stand-in (emp): the sorted columns of a view (the employee lookup switches its sort between number and name).
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        /// <summary>The columns the view sorts by, in sort order.</summary>
        public GridColumnReadOnlyCollection SortedColumns => new GridColumnReadOnlyCollection(Columns.Where(c => c.SortIndex >= 0 && c.SortOrder != DevExpress.Data.ColumnSortOrder.None).OrderBy(c => c.SortIndex));
    }
}
namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A read-only list of columns; an index outside it gives null.</summary>
    public partial class GridColumnReadOnlyCollection
    {
        private readonly List<GridColumn> _columns;
        public GridColumnReadOnlyCollection(IEnumerable<GridColumn> columns) { _columns = columns.ToList(); }
        public int Count => _columns.Count;
        public GridColumn this[int index] => index >= 0 && index < _columns.Count ? _columns[index] : null;
    }
}
