/*
 * Holds grid view settings with defaults: storing the view is on, row and column panel heights are
 * 30, and each DevExpress option group starts as null until a caller sets it.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace CommonsUI.Controllers.Grid;

public class GridControllerSettings
{
    public bool StoreViewEnabled { get; set; } = true;
    public int RowHeight { get; set; } = 30;
    public int ColumnPanelRowHeight { get; set; } = 30;
    public GridOptionsView? OptionsView { get; set; } = null;
    public GridOptionsBehavior? OptionsBehavior { get; set; } = null;
    public GridOptionsSelection? OptionsSelection { get; set; } = null;
    public GridOptionsCustomization? OptionsCustomization { get; set; } = null;
    public GridViewOptionsFind? GridViewOptionsFind { get; set; } = null;
}
