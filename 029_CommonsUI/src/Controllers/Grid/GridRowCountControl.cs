/*
 * Shows a label with how many records a grid currently displays out of the total in its data
 * source. Client hooks the grid's main view and refreshes at once, and every later row count
 * change renders the label again through the text renderer, which CustomRenderer can replace. The
 * hook is removed when the control is disposed.
 */
using CommonsUI.Properties;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.WinExplorer;
using System;
using System.Collections;

namespace CommonsUI.Controllers.Grid;

public partial class GridRowCountControl : DevExpress.XtraEditors.XtraUserControl
{
    private ColumnView _view;

    /// <summary>
    /// Gets the shown count and the total; the singular resource is chosen only when exactly one
    /// record is shown, e.g. (1, 40) versus (3, 40).
    /// </summary>
    private Func<int, int, string> _textRenderer = (visibleRowCount, rowCount) => string.Format(
        (visibleRowCount == 1
            ? Resources.GridRowCountControl__textRenderer__0__Datensatz_aus__1__gefunden
            : Resources.GridRowCountControl__textRenderer__0__records_found_out_of__1_), visibleRowCount, rowCount);

    public GridRowCountControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Precondition: the grid's MainView must be a ColumnView, or the cast throws.
    /// </summary>
    public GridRowCountControl Client(DevExpress.XtraGrid.GridControl control)
    {
        _view = (ColumnView)control.MainView;
        _view.RowCountChanged += RowCountChanged;
        Update();
        return this;
    }

    /// <summary>
    /// Setting this after Client leaves the old text on the label until the row count next changes,
    /// since Update runs only from Client and the event.
    /// </summary>
    public GridRowCountControl CustomRenderer(System.Func<int, int, string> textRenderer)
    {
        _textRenderer = textRenderer;
        return this;
    }

    private void RowCountChanged(object? sender, EventArgs e)
    {
        Update();
    }

    private void Update()
    {
        // Only a data source that is an ICollection gives a total; any other source leaves the
        // label with its previous text.
        if (_view.DataSource is ICollection collection)
        {
            var groupRowCount = GetGroupRowCount();
            // RowCount includes group rows, so they are subtracted: 12 visible rows with 2 group
            // headings gives 10 records shown.
            labelControl1.Text = _textRenderer(_view.RowCount - groupRowCount, collection.Count);
        }
    }

    /// <summary>
    /// Counts group rows among the visible rows for GridView and WinExplorerView; any other view
    /// type yields 0.
    /// </summary>
    private int GetGroupRowCount()
    {
        var groupCount = 0;
        switch (_view)
        {
            case GridView gridView:
                for (int i = 0; i < _view.RowCount; i++)
                {
                    if (gridView.IsGroupRow(_view.GetVisibleRowHandle(i)))
                    {
                        groupCount++;
                    }
                }

                break;
            case WinExplorerView explorerView:
                for (int i = 0; i < _view.RowCount; i++)
                {
                    if (explorerView.IsGroupRow(_view.GetVisibleRowHandle(i)))
                    {
                        groupCount++;
                    }
                }

                break;
        }

        return groupCount;
    }

    protected override void Dispose(bool disposing)
    {
        // Unhooks the view so its event no longer calls into this disposed control.
        if (_view != null)
        {
            _view.RowCountChanged -= RowCountChanged;
        }
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
