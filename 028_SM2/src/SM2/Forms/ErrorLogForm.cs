/*
 * Shows a read-only grid of error entries and exports it to CSV. The Errors setter fills the grid,
 * which is grouped and sorted by Source. The export button loads saved CSV options for the current
 * client, or uses defaults if none are saved, and lets the user edit them in a dialog. It saves
 * the options, writes the file and, if requested, opens it through ProcessAction. An export
 * failure shows an error and skips the open step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Dialogs;
using CommonsUI.ExportOptionsOptionsStore;
using DevExpress.Export;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using SM2.BIZ;
using SM2.Properties;

namespace SM2.Forms
{
    public class ErrorLogForm : XtraForm
    {
        /// <summary>
        /// Options are stored per client, because the constructor keys this store by the session
        /// client's name.
        /// </summary>
        private readonly ExportOptionsStoreController<CsvOptions> _csvStoreController;

        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridControlErrors;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewErrors;
        private DevExpress.XtraGrid.Columns.GridColumn colSource;
        private DevExpress.XtraGrid.Columns.GridColumn colError;
        private LabelControl labelControlMessage;
        private SimpleButton simpleButtonExport;
        private DevExpress.XtraGrid.Columns.GridColumn colPath;

        public ErrorLogForm()
        {
            InitializeComponent();
            // Requires SessionManager.Current to already hold credentials with a client when the
            // form is built.
            _csvStoreController = new ExportOptionsStoreController<CsvOptions>(SessionManager.Current.Credentials.Client.Name);
        }

        /// <summary>
        /// The property can only be set, so callers cannot read the errors back from the form.
        /// </summary>
        public List<Commons.IErrorLog> Errors
        {
            set
            {
                gridControlErrors.BeginUpdate();
                // The grid is first cleared to null so that assigning the same list instance again
                // still rebinds and shows changed contents.
                gridControlErrors.DataSource = null;
                gridControlErrors.DataSource = value;
                gridControlErrors.EndUpdate();
            }
        }

        private void simpleButtonExport_Click(object sender, EventArgs e)
        {
            // These defaults apply only the first time, when nothing has been saved yet. Later
            // exports start from the last options the user confirmed.
            var csvOptions = _csvStoreController.Load() ?? new CsvOptions
            {
                OhneHeader = false,
                TextExportMode = TextExportMode.Value,
                Separator = ",",
                QuoteStringsWithSeparators = false,
                EncodingCodePage = Encoding.UTF8.CodePage
            };

            var dlg = new CsvExportOptionsDialog { CsvOptions = csvOptions };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Saving happens before the export runs, so the chosen options are kept even
                    // if writing the file then fails.
                    _csvStoreController.Save(dlg.CsvOptions);
                    var options = dlg.CsvOptions;
                    // The header row of the CSV follows PrintHeader, so OhneHeader true leaves
                    // column captions out of the file.
                    gridViewErrors.OptionsPrint.PrintHeader = !options.OhneHeader;
                    // WYSIWYG export writes the view as displayed, with its grouping and sort
                    // order.
                    gridViewErrors.ExportToCsv(options.CsvFile, new CsvExportOptionsEx
                    {
                        Encoding = Encoding.GetEncoding(options.EncodingCodePage),
                        Separator = options.Separator,
                        TextExportMode = options.TextExportMode,
                        QuoteStringsWithSeparators = options.QuoteStringsWithSeparators,
                        ExportType = DevExpress.Export.ExportType.WYSIWYG
                    });
                }
                catch (Exception ex)
                {
                    NotificationHandler.ShowError(FormUtils.MainForm, string.Format(Resources.ExportForm_barButtonItemJsonExport_ItemClick_Fehler_beim_Export__0_, ex.Message));
                    // Returning here means the file is never opened after a failed export.
                    return;
                }

                if (dlg.CsvOptions.OpenFile)
                {
                    // Opening runs as a UI action without a wait form, using the path from the
                    // dialog.
                    new CommonsUI.UIAction(FormUtils.MainForm, "CSV", args => ProcessAction(dlg.CsvOptions.CsvFile))
                        .NoWaitForm()
                        .Execute();
                }
            }
        }

        /// <summary>
        /// Opens the exported file with its associated program. Any failure to start it is reported
        /// in a message box that includes the path.
        /// </summary>
        private void ProcessAction(string exportFilePath)
        {
            if (System.IO.File.Exists(exportFilePath))
            {
                try
                {
                    System.Diagnostics.Process.Start(exportFilePath);
                }
                catch
                {
                    XtraMessageBox.Show(CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_geöffnet_werden_ + Environment.NewLine + Environment.NewLine +
                                        CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Pfad__ + exportFilePath,
                                        CommonsUI.Properties.Resources.GridViewWithExport_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // A missing file gets its own message, separate from the one for a file that
                // exists but could not be opened.
                XtraMessageBox.Show(CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_gespeichert_werden_ + Environment.NewLine + Environment.NewLine +
                                    CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Pfad__ + exportFilePath,
                                    CommonsUI.Properties.Resources.GridViewWithExport_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// GroupCount 1 together with the ascending sort on colSource groups rows by Source, and
        /// AutoExpandAllGroups keeps every group open.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ErrorLogForm));
            gridControlErrors = new DevExpress.XtraGrid.GridControl();
            gridViewErrors = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSource = new DevExpress.XtraGrid.Columns.GridColumn();
            colError = new DevExpress.XtraGrid.Columns.GridColumn();
            colPath = new DevExpress.XtraGrid.Columns.GridColumn();
            labelControlMessage = new LabelControl();
            simpleButtonExport = new SimpleButton();
            ((ISupportInitialize)gridControlErrors).BeginInit();
            ((ISupportInitialize)gridViewErrors).BeginInit();
            SuspendLayout();

            resources.ApplyResources(gridControlErrors, "gridControlErrors");
            gridControlErrors.DataSource = typeof(Commons.IErrorLog);
            gridControlErrors.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlErrors.EmbeddedNavigator.AccessibleDescription");
            gridControlErrors.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlErrors.EmbeddedNavigator.AccessibleName");
            gridControlErrors.EmbeddedNavigator.AllowHtmlTextInToolTip = (DevExpress.Utils.DefaultBoolean)resources.GetObject("gridControlErrors.EmbeddedNavigator.AllowHtmlTextInToolTip");
            gridControlErrors.EmbeddedNavigator.Anchor = (AnchorStyles)resources.GetObject("gridControlErrors.EmbeddedNavigator.Anchor");
            gridControlErrors.EmbeddedNavigator.AutoSize = (bool)resources.GetObject("gridControlErrors.EmbeddedNavigator.AutoSize");
            gridControlErrors.EmbeddedNavigator.BackgroundImage = (System.Drawing.Image)resources.GetObject("gridControlErrors.EmbeddedNavigator.BackgroundImage");
            gridControlErrors.EmbeddedNavigator.BackgroundImageLayout = (ImageLayout)resources.GetObject("gridControlErrors.EmbeddedNavigator.BackgroundImageLayout");
            gridControlErrors.EmbeddedNavigator.ImeMode = (ImeMode)resources.GetObject("gridControlErrors.EmbeddedNavigator.ImeMode");
            gridControlErrors.EmbeddedNavigator.Margin = (Padding)resources.GetObject("gridControlErrors.EmbeddedNavigator.Margin");
            gridControlErrors.EmbeddedNavigator.MaximumSize = (System.Drawing.Size)resources.GetObject("gridControlErrors.EmbeddedNavigator.MaximumSize");
            gridControlErrors.EmbeddedNavigator.TextLocation = (NavigatorButtonsTextLocation)resources.GetObject("gridControlErrors.EmbeddedNavigator.TextLocation");
            gridControlErrors.EmbeddedNavigator.ToolTip = resources.GetString("gridControlErrors.EmbeddedNavigator.ToolTip");
            gridControlErrors.EmbeddedNavigator.ToolTipIconType = (DevExpress.Utils.ToolTipIconType)resources.GetObject("gridControlErrors.EmbeddedNavigator.ToolTipIconType");
            gridControlErrors.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlErrors.EmbeddedNavigator.ToolTipTitle");
            gridControlErrors.MainView = gridViewErrors;
            gridControlErrors.Name = "gridControlErrors";
            gridControlErrors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewErrors });

            resources.ApplyResources(gridViewErrors, "gridViewErrors");
            gridViewErrors.ColumnPanelRowHeight = 51;
            gridViewErrors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSource, colError, colPath });
            gridViewErrors.DetailHeight = 512;
            gridViewErrors.GridControl = gridControlErrors;
            gridViewErrors.GroupCount = 1;
            gridViewErrors.Name = "gridViewErrors";
            gridViewErrors.OptionsBehavior.AutoExpandAllGroups = true;
            gridViewErrors.OptionsBehavior.Editable = false;
            gridViewErrors.OptionsBehavior.ReadOnly = true;
            gridViewErrors.OptionsEditForm.PopupEditFormWidth = 914;
            gridViewErrors.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewErrors.OptionsView.ShowGroupPanel = false;
            gridViewErrors.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewErrors.OptionsView.ShowIndicator = false;
            gridViewErrors.RowHeight = 37;
            gridViewErrors.SortInfo.AddRange(new[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colSource, DevExpress.Data.ColumnSortOrder.Ascending) });

            resources.ApplyResources(colSource, "colSource");
            colSource.FieldName = "Source";
            colSource.ImageOptions.ImageKey = resources.GetString("colSource.ImageOptions.ImageKey");
            colSource.MinWidth = 26;
            colSource.Name = "colSource";
            colSource.OptionsColumn.AllowEdit = false;
            colSource.OptionsColumn.ReadOnly = true;

            resources.ApplyResources(colError, "colError");
            colError.FieldName = "Error";
            colError.ImageOptions.ImageKey = resources.GetString("colError.ImageOptions.ImageKey");
            colError.MinWidth = 26;
            colError.Name = "colError";
            colError.OptionsColumn.AllowEdit = false;
            colError.OptionsColumn.ReadOnly = true;

            resources.ApplyResources(colPath, "colPath");
            colPath.FieldName = "Path";
            colPath.ImageOptions.ImageKey = resources.GetString("colPath.ImageOptions.ImageKey");
            colPath.MinWidth = 26;
            colPath.Name = "colPath";

            resources.ApplyResources(labelControlMessage, "labelControlMessage");
            labelControlMessage.Appearance.BorderColor = System.Drawing.Color.Red;
            labelControlMessage.Appearance.Options.UseBorderColor = true;
            labelControlMessage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControlMessage.ImageAlignToText = ImageAlignToText.LeftCenter;
            labelControlMessage.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            labelControlMessage.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlMessage.ImageOptions.SvgImage");
            labelControlMessage.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            labelControlMessage.Name = "labelControlMessage";

            resources.ApplyResources(simpleButtonExport, "simpleButtonExport");
            simpleButtonExport.ImageOptions.ImageKey = resources.GetString("simpleButtonExport.ImageOptions.ImageKey");
            simpleButtonExport.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonExport.ImageOptions.SvgImage");
            simpleButtonExport.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            simpleButtonExport.Name = "simpleButtonExport";
            simpleButtonExport.Click += simpleButtonExport_Click;

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(simpleButtonExport);
            Controls.Add(labelControlMessage);
            Controls.Add(gridControlErrors);
            IconOptions.ShowIcon = false;
            Name = "ErrorLogForm";
            ((ISupportInitialize)gridControlErrors).EndInit();
            ((ISupportInitialize)gridViewErrors).EndInit();
            ResumeLayout(false);
        }
    }
}
