/*
 * Holds grid view settings with defaults: storing the view is on, row and column panel heights are
 * 30, and each DevExpress option group starts with the grid's own defaults until a caller sets it
 * (SimpleGridController.DecorateView reads every group), but for the behaviour (editing): while no
 * caller sets it, the view keeps the editing options of its designer.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace CommonsUI.Controllers.Grid;

public class GridControllerSettings
{
    public bool StoreViewEnabled { get; set; } = true;
    public int RowHeight { get; set; } = 30;
    public int ColumnPanelRowHeight { get; set; } = 30;
    public GridOptionsView? OptionsView { get; set; } = new GridOptionsView();
    public GridOptionsBehavior? OptionsBehavior { get; set; } = null;
    public GridOptionsSelection? OptionsSelection { get; set; } = new GridOptionsSelection();
    public GridOptionsCustomization? OptionsCustomization { get; set; } = new GridOptionsCustomization();
    public GridViewOptionsFind? GridViewOptionsFind { get; set; } = new GridViewOptionsFind();
}
