/*
 * Lists the two focus targets for grid views: the table or the search box.
 */
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace CommonsUI.Controllers.Grid
{
    public enum FocusOn
    {
        Table,
        Search
    }
}
