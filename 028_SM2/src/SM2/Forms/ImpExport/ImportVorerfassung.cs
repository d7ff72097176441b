/*
 * Lets the user pick a CSV file and a delimiter, reads the rows through the import service into
 * the grid, and imports the checked rows into a payroll run. Changing the file or the delimiter
 * runs TryImportCsv, which validates the inputs and refreshes the grid; the grid controller pulls
 * its rows from LoadData. LoadData replaces _readingErrors, and those errors drive the error
 * column, the red row tint and whether the import button is enabled. Rows and errors are matched
 * by the row Key as a string against IErrorLog.Source.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using CommonsUI.Tooltip;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NLog;
using ImportExportService.API.Model;
using ImportExportService.API.Service;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Properties;

namespace SM2.Forms.ImpExport
{
    using Optionen = SM2.BIZ.Optionen;
    using Vorerfassung = ImportExportService.API.Model.Vorerfassung;
    public partial class ImportVorerfassung : XtraForm
    {
        private readonly IVorerfassungImportService _importService;
        private readonly Optionen _optionen = Bootstrapper.GetInstance<Optionen>();
        private readonly List<string> _supportedCsvDelimiters = new List<string>
        {
            ",", ";", "\t"
        };

        /// <summary>
        /// The run the selected rows are imported into; it defaults to the current run and a caller
        /// may set it before the user clicks import.
        /// </summary>
        public int LohnlaufId { get; set; } = Lohnlauf.AktuellerKey;

        private GridWithMultiSelectionController<Vorerfassung> _gridController;
        private readonly MouseScrollController _mouseController;
        private string _importPath;
        /// <summary>
        /// Set while Load configures the form so that edit-value events fired then do not start a
        /// read; _gridController only exists after Load, and TryImportCsv refreshes it.
        /// </summary>
        private bool _isLoading;
        /// <summary>
        /// Holds the errors from the latest read, keyed by row Key in Source; it is replaced on
        /// every LoadData and emptied before each read.
        /// </summary>
        private List<IErrorLog> _readingErrors = new List<IErrorLog>();
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public ImportVorerfassung()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // Stays disabled until the selection handler in Load finds a selection that can be
            // imported.
            barButtonItemImport.Enabled = false;
            _importService = ImpExpServiceProvider.GetVorerfassungImportService();
        }

        /// <summary>
        /// Returns all read errors for one row, one per line; a row without errors gets an empty
        /// string, which leaves its row uncoloured.
        /// </summary>
        private string GetErrors(string key)
        {
            var errors = _readingErrors.Where(x => x.Source.Equals(key)).Select(x => x.Error);
            return string.Join(Environment.NewLine, errors);
        }

        private void buttonEditImportDatei_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens in the configured import folder; a chosen file is written into the edit, whose
            // EditValueChanged then starts the read.
            var dlg = new XtraOpenFileDialog
            {
                InitialDirectory = _importPath,
                Filter = Resources.ImportVorerfassung_buttonEditImportDatei_ButtonClick_CSV_Datei___csv______csv,
                FilterIndex = 1,
                RestoreDirectory = true
            };
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                buttonEditImportDatei.Text = dlg.FileName;
        }

        /// <summary>
        /// Checks every field instead of stopping at the first problem, so each edit shows its own
        /// message; for the file edit the missing-file check runs last, so its message replaces the
        /// empty-field one.
        /// </summary>
        private bool ValidateUI()
        {
            bool result = true;

            textEditCsvDelimiter.ErrorText = null;
            buttonEditImportDatei.ErrorText = null;

            if (textEditCsvDelimiter.Text.IsNullOrEmpty())
            {
                textEditCsvDelimiter.ErrorText = CommonsUI.Properties.Resources.Bitte_ausfüllen;
                result = false;
            }

            if (buttonEditImportDatei.Text.IsNullOrEmpty())
            {
                buttonEditImportDatei.ErrorText = CommonsUI.Properties.Resources.Bitte_ausfüllen;
                result = false;
            }

            if (!File.Exists(buttonEditImportDatei.Text))
            {
                buttonEditImportDatei.ErrorText = Resources.ImportPersonForm_ValidateUI_Datei_existiert_nicht;
                result = false;
            }

            // The delimiter must match one of the listed strings exactly; with a maximum length of
            // one character this means comma, semicolon or tab.
            if (!_supportedCsvDelimiters.Contains(textEditCsvDelimiter.Text))
            {
                textEditCsvDelimiter.ErrorText =
                    string.Format(Resources.ImportPersonForm_ValidateUI_Nicht_unterstütze_Trennzeichen__Untertstüzt_sind__0_,
                    string.Join(",", _supportedCsvDelimiters));
                result = false;
            }

            return result;
        }

        private void textEditCsvDelimiter_EditValueChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;
            TryImportCsv();
        }

        private void buttonEditImportDatei_EditValueChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;
            TryImportCsv();
        }

        /// <summary>
        /// Registered as the grid controller's data source, so each grid refresh reads the file
        /// again; an empty file name yields an empty list without calling the service.
        /// </summary>
        private List<Vorerfassung> LoadData()
        {
            string file = buttonEditImportDatei.Text;
            if (file.IsNullOrEmpty()) return new List<Vorerfassung>();

            Logger.Debug("Loading data from " + file);
            var readerOptions = new ReaderOptions
            {
                CsvDelimiter = textEditCsvDelimiter.Text.SecureTrim(),
                File = file
            };

            // The service returns the parsed rows and hands back the errors it found through the
            // out parameter.
            List<Vorerfassung> result = _importService.ReadData(readerOptions, out List<IErrorLog> errors);
            _readingErrors = errors;

            return result;
        }

        private void TryImportCsv()
        {
            // Quietly skips the read while either input is still blank, so typing into one field
            // does not raise errors about the other.
            if (buttonEditImportDatei.Text.IsNullOrEmpty() || textEditCsvDelimiter.Text.IsNullOrEmpty())
            {
                return;
            }
            Logger.Debug("Loading data");
            new UIAction(FormUtils.MainForm, "Personen werden geladen", (UIActionArgs args) =>
            {
                // The returned list is not used here; the grid gets its rows when PostProcess
                // refreshes the controller.
                LoadData();
                Logger.Debug("data loaded");
            })
                .NoWaitForm()
                .PreProcess((UIActionArgs args) =>
                {
                    _readingErrors.Clear();
                    buttonEditImportDatei.ErrorText = null;
                })
                .Validate((UIActionArgs args) => ValidateUI())
                .PostProcess((UIActionArgs args) => _gridController.Refresh())
                .Execute();
        }

        private void ImportVorerfassung_Load(object sender, EventArgs args)
        {
            if (DesignMode)
                return;

            _isLoading = true;
            // Saves the import folder once, for the tooltip and as the start folder of the file
            // dialog.
            _importPath = _optionen.DataStru().pfad2;
            buttonEditImportDatei.SuperTip = TooltipBuilder.GetSuperToolTip(_importPath, 200);

            _gridController = (GridWithMultiSelectionController<Vorerfassung>)new GridWithMultiSelectionController<Vorerfassung>(gridControlVorerfassung, SessionManager.Current)
                .SelectionChangedAction((selection, selectionChangedEventArgs) =>
                {
                    // Import needs at least one selected row, and no selected row may lack a
                    // personnel number, have a wage type of zero or less, or carry a read error;
                    // for example, selecting three rows where one has Lohnart 0 keeps the button
                    // disabled.
                    barButtonItemImport.Enabled = selection.Count > 0
                        && !selection.Any(x => x.MitarbeiterPersNr.IsNullOrEmpty() || x.Lohnart <= 0 || _readingErrors.Any(y => y.Source == x.Key.ToString()));
                })
                .UseI18nViewDecorator(x => x
                    .UseI18nBezeichnung()
                    .UseI18nAbteilung()
                    .UseI18nLohnstatus())
                .CustomUnboundColumnData((model, e) =>
                {
                    // Fills the unbound error column only when the last read produced errors;
                    // otherwise its value stays unset.
                    if (e.Column == colErrors && e.IsGetData && _readingErrors.IsNotNullOrEmpty())
                    {
                        e.Value = GetErrors(model.Key.ToString());
                        gridViewVorerfassung.UpdateCurrentRow();
                    }
                })
                .RowCellStyleFunction((model, e) =>
                {
                    // Tints empty personnel-number and wage-type cells with a faint red (alpha 20)
                    // so incomplete rows stand out even without read errors.
                    if (e.Column == colMitarbeiterPersNr && e.CellValue.ToString().IsNullOrEmpty())
                    {
                        e.Appearance.BackColor = Color.FromArgb(20, Color.Red);
                    }

                    if (e.Column == colLohnart && e.CellValue.ToString().IsNullOrEmpty())
                    {
                        e.Appearance.BackColor = Color.FromArgb(20, Color.Red);
                    }
                })
                .RowStyleFunction((model, e) =>
                {
                    // Tints the whole row when the error column holds text; a null value means no
                    // errors were assigned.
                    var value = gridViewVorerfassung.GetRowCellValue(e.RowHandle, colErrors) as string;
                    if (value == null) return;

                    if (value.IsNotNullOrEmpty())
                    {
                        e.Appearance.BackColor = Color.FromArgb(20, Color.Red);
                    }
                })
                .DataSourceAction(LoadData)
                .SearchControl(searchControl1)
                .RowCountControl(gridRowCountControl1)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .RefreshButton(simpleButtonRefresh)
                .Initialize(false);

            _isLoading = false;
        }

        private void barButtonItemImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Takes the selection before the action runs, so the error report below can look rows
            // up by their Key.
            List<Vorerfassung> selectedVorerfassungen = _gridController.GetSelectedItems(); var errors = new List<IErrorLog>();
            new UIAction(FormUtils.MainForm, "Vorerfassungen importieren", (args) =>
            {
                // Tags the import with the logged-in user's login name and the pre-entry type
                // label.
                _importService.Options(new ImporterOptions
                {
                    ImportSource = "Benutzer " + SessionManager.Current.LoggedInUser.Loginname,
                    ImportType = Resources.VorerfassungTabelleForm_VorerfassungTabelleForm_Vorerfassung
                });
                // Rows that fail come back as IErrorLog entries whose Source is the row Key.
                _importService.Import(selectedVorerfassungen, LohnlaufId, out List<IErrorLog> result);
                errors = result;
            })
            .NoWaitForm()
            .Validate((UIActionArgs args) => ValidateUI())
            .Execute();

            if (errors.Count > 0)
            {
                var notificationText = Resources.ImportVorerfassung_simpleButtonImport_Click_Nicht_alle_Vorerfassungen_konnten_importiert_werden_;
                foreach (var error in errors)
                {
                    // Finds the selected row behind each error to show its personnel number and
                    // wage type; if none matches, the null-conditional leaves both fields empty in
                    // the message.
                    var vorerfassung = selectedVorerfassungen.FirstOrDefault(x => x.Key.ToString() == error.Source);
                    notificationText += string.Format(Resources.ImportVorerfassung_simpleButtonImport_Click_, Environment.NewLine, error.Source, vorerfassung?.MitarbeiterPersNr, vorerfassung?.Lohnart, error.Error);
                }
                NotificationHandler.ShowError(FormUtils.MainForm, notificationText);
            }

            // The dialog closes after every import attempt, including one that reported errors.
            Close();
        }

    }
}
