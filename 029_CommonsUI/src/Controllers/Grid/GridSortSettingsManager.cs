/*
 * Stores a grid's column sort order, visibility, position and width in an XML file under the
 * session's layout storage path, and restores them. The constructor fixes the file name from the
 * form or parent name and the grid name, then subscribes so every finished sort or column move
 * saves at once. LoadSettings reads the file back and raises _isLoading while applying it, so the
 * changes it makes don't save a half-applied layout. ResetSorting clears sorting and deletes the
 * file.
 */
using Commons.API;
using CommonsUI.Service;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace CommonsUI.Controllers.Grid;

public class GridSortSettingsManager
{
    private readonly ColumnView _gridView;
    private readonly DevExpress.XtraGrid.GridControl _control;
    private readonly Control _parent;
    /// <summary>
    /// True only while LoadSettings applies a file; both event handlers skip saving then.
    /// </summary>
    private bool _isLoading = false;
    /// <summary>
    /// For a form named OrdersForm and a grid named gridMain this is OrdersForm_gridMain.xml inside
    /// the storage folder; two grids with the same form and grid names share one file.
    /// </summary>
    private readonly string _fileName;

    public GridSortSettingsManager(IAppSession session, DevExpress.XtraGrid.GridControl control)
    {
        _control = control;
        _gridView = (DevExpress.XtraGrid.Views.Base.ColumnView)control.MainView;
        // Prefers the containing form; if the grid is not on a form yet, its direct parent is used
        // instead.
        _parent = control.FindForm() ?? control.Parent;
        var layoutStorageService = new LayoutStorageService(session);
        // The path is fixed here, so the form and grid must already have their final names when
        // this runs.
        _fileName = Path.Combine(layoutStorageService.GetStoragePath(), GetLayoutFileName());
        _gridView.EndSorting += _gridView_EndSorting;
        _gridView.ColumnPositionChanged += _gridView_ColumnPositionChanged;
    }

    private void _gridView_ColumnPositionChanged(object sender, EventArgs e)
    {
        if (!_isLoading)
        {
            SaveSettings();
        }
    }

    private string GetFormName()
    {
        return _parent.Name ?? "_NO_PARENT_";
    }

    private string GetLayoutFileName()
    {
        return GetFormName() + "_" + _control.Name + ".xml";
    }

    private void _gridView_EndSorting(object? sender, EventArgs e)
    {
        if (!_isLoading)
        {
            SaveSettings();
        }
    }

    /// <summary>
    /// Writes one Column element per column, with every value stored as a string; any exception
    /// while building or writing is swallowed.
    /// </summary>
    public void SaveSettings()
    {
        try
        {
            var settings = new XElement("ColumnSettings",
                _gridView.Columns.Select(c => new XElement("Column",
                    new XAttribute("FieldName", c.FieldName),
                    new XAttribute("SortOrder", c.SortOrder.ToString()),
                    new XAttribute("Visible", c.Visible.ToString()),
                    new XAttribute("AbsoluteIndex", c.AbsoluteIndex.ToString()),
                    new XAttribute("Width", c.Width.ToString())
                ))
            );
            settings.Save(_fileName);
        }
        catch (Exception)
        {
            //ignored
        }
    }

    public void LoadSettings()
    {
        // With no stored file the grid keeps its current layout.
        if (!File.Exists(_fileName)) return;
        try
        {
            // Makes the grid create its columns so the lookups by field name below can find them.
            _control.ForceInitialize();
            var settings = XElement.Load(_fileName);
            // Set only after the file has parsed, so a file that fails to load leaves the flag
            // off.
            _isLoading = true;
            _gridView.ClearSorting();
            // Collects the sort changes below between BeginSort and EndSort.
            _gridView.BeginSort();
            _gridView.ClearFindFilter();
            _gridView.ClearSelection();
            _gridView.ClearColumnErrors();
            foreach (var columnElement in settings.Elements("Column"))
            {
                string fieldName = (string)columnElement.Attribute("FieldName")!;
                // Stored columns the grid no longer has are skipped; grid columns missing from the
                // file keep their current settings.
                var column = _gridView.Columns[fieldName];
                if (column != null)
                {
                    column.SortOrder = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder),
                        (string)columnElement.Attribute("SortOrder")!);
                    column.Visible = bool.Parse((string)columnElement.Attribute("Visible")!);
                    column.AbsoluteIndex = int.Parse((string)columnElement.Attribute("AbsoluteIndex")!);
                    column.Width = int.Parse((string)columnElement.Attribute("Width")!);
                }
            }

            _gridView.EndSort();

            _isLoading = false;
        }
        catch (Exception)
        {
            //ignored
        }
    }

    public void ResetSorting()
    {
        // Clears the grid's sorting, then removes the stored file so a later LoadSettings finds
        // nothing to apply.
        _gridView.ClearSorting();
        if (File.Exists(_fileName))
            File.Delete(_fileName);
    }
}
