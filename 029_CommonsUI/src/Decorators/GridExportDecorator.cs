/*
 * Adds an export submenu to a grid view's column header menu, with one item per entry in
 * ExportFormat.ALL_FORMATS. Clicking an item runs through UIAction, looks up the format by the
 * item's Tag, and shows a save dialog filtered to that format. The grid is then written in the
 * format that matches the extension of the chosen path. If the file exists afterwards, it is
 * opened with its associated program. Export errors are rethrown as ManagedException; problems
 * with opening the file only show a message box.
 */
using Commons.Exceptions;
using DevExpress.Pdf;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CommonsUI.Decorators
{
    /// <summary>
    /// Decorator for export view in all supported formats
    /// </summary>
    public class GridExportDecorator
    {
        /// <summary>
        /// Marks the submenu so it can be recognised in the item list. The format items inside it
        /// carry format.Index as their Tag instead.
        /// </summary>
        private const int EXPORT_TAG = 1000;

        private readonly GridView _view;
        private readonly XtraForm _parent;
        /// <summary>
        /// OnMenuItemClick searches this same list by Index, so each Index has to be unique in it,
        /// and Find returns the first match.
        /// </summary>
        private readonly List<ExportFormat.ExportFormatEntry> _supportedFormats = ExportFormat.ALL_FORMATS;

        /// <summary>
        /// Ctor
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        public GridExportDecorator(XtraForm parent, GridView view)
        {
            _parent = parent ?? throw new ArgumentNullException(nameof(parent));
            _view = view ?? throw new ArgumentNullException(nameof(view));

            // Through this subscription the view keeps the decorator reachable, so the caller does
            // not have to hold a reference to it.
            _view.PopupMenuShowing += PopupMenuShowing;
        }

        private void PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (GridMenuType.Column == e.MenuType)
            {
                // This keeps the submenu from being added a second time if the menu already holds
                // it. Convert.ToInt32 turns a null Tag into 0, so untagged items never match.
                if (((DXSubMenuItem)e.Menu).Items.FirstOrDefault(x => EXPORT_TAG.Equals(Convert.ToInt32(x.Tag))) != null)
                {
                    return;
                }

                var subMenu = CreateExportMenu();
                ((DXSubMenuItem)e.Menu).Items.Add(subMenu);
            }
        }


        private DXSubMenuItem CreateExportMenu()
        {
            var subMenu = new DXSubMenuItem
            {
                Tag = EXPORT_TAG,
                Caption = CommonsUI.Properties.Resources.GridViewWithExport_CreateExportMenuItem_Exportieren,
                SvgImage = CommonsUI.Properties.Resources.Export,
                BeginGroup = true
            };

            foreach (var format in _supportedFormats)
            {
                var menu = new DXMenuItem
                {
                    Tag = format.Index,
                    Caption = format.Description,
                    Image = format.Icon
                };

                menu.Click += OnMenuItemClick;

                subMenu.Items.Add(menu);
            }

            return subMenu;
        }


        private void OnMenuItemClick(object sender, EventArgs e)
        {
            new UIAction(_parent, CommonsUI.Properties.Resources.GridViewWithExport_OnMenuItemClick_Export_Grid, args =>
            {
                var item = (DXMenuItem)sender;
                // The Tag was set from format.Index when the menu was built, so unboxing it as int
                // gives back that index.
                var selectedFormat = _supportedFormats.Find(x => x.Index == (int)item.Tag);

                OpenSaveFileDialog(selectedFormat);
            }).NoWaitForm().Execute();
        }


        private void OpenSaveFileDialog(ExportFormat.ExportFormatEntry selectedFormat)
        {
            using (var dlg = new XtraSaveFileDialog())
            {
                dlg.Filter = selectedFormat.DialogFilter;

                // Every result other than Cancel counts as accepted.
                if (dlg.ShowDialog(_parent) != DialogResult.Cancel)
                {
                    var exportFilePath = dlg.FileName;
                    // Extension includes the leading dot, e.g. "C:\out\list.xlsx" gives ".xlsx".
                    // The export follows this extension, not the format picked in the menu, and
                    // SwitchExportAction compares it case-sensitively.
                    var fileExtension = new FileInfo(exportFilePath).Extension;

                    try
                    {
                        SwitchExportAction(fileExtension, exportFilePath);
                    }
                    catch (Exception ex)
                    {
                        // Any failure, including an unsupported extension, is wrapped together
                        // with the path. In that case ProcessAction is never reached.
                        throw new ManagedException(string.Format(CommonsUI.Properties.Resources.GridViewWithExport_OpenSaveFileDialog_Fehler_beim_schreiben_der_Datei__0_, exportFilePath), ex);
                    }

                    ProcessAction(exportFilePath);
                }
            }
        }

        private void SwitchExportAction(string fileExtension, string exportFilePath)
        {
            if (fileExtension == ExportFormat.XLS.FileExtension)
            {
                _view.ExportToXls(exportFilePath);
            }
            else if (fileExtension == ExportFormat.XLSX.FileExtension)
            {
                _view.ExportToXlsx(exportFilePath);
            }
            else if (fileExtension == ExportFormat.PDF.FileExtension)
            {
                _view.ExportToPdf(exportFilePath);
            }
            else if (fileExtension == ExportFormat.HTML.FileExtension)
            {
                _view.ExportToHtml(exportFilePath);
            }
            else if (fileExtension == ExportFormat.RTF.FileExtension)
            {
                _view.ExportToRtf(exportFilePath);
            }
            else
            {
                throw new Exception("Format not supported for export " + fileExtension);
            }
        }


        /// <summary>
        /// Uses the file's existence as the sign that the export succeeded. Process.Start then
        /// hands the file to the shell, which opens it with the program associated with its
        /// extension.
        /// </summary>
        private void ProcessAction(string exportFilePath)
        {
            if (File.Exists(exportFilePath))
            {
                try
                {
                    System.Diagnostics.Process.Start(exportFilePath);
                }
                catch
                {
                    XtraMessageBox.Show(CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_geöffnet_werden_ + Environment.NewLine + Environment.NewLine + CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Pfad__ + exportFilePath, CommonsUI.Properties.Resources.GridViewWithExport_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                XtraMessageBox.Show(CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_gespeichert_werden_ + Environment.NewLine + Environment.NewLine + CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Pfad__ + exportFilePath, CommonsUI.Properties.Resources.GridViewWithExport_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
