/*
 * Lets the user pick a CSV file and a delimiter, reads it through the import service into grid
 * rows, and imports the rows they select into a payroll run. Changing either field calls
 * TryImportCsv, which validates the input and refreshes the grid controller; the controller's data
 * source is LoadData, and LoadData stores the service's reading errors in _readingErrors. That
 * list is shared by the error column, the row tinting and the rule that enables the import button.
 * _gridController is created only in the Load handler, and the refresh in TryImportCsv depends on
 * it. Clicking import sends the selected rows, reports any failures, then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ImportExportService.API.Model;
using ImportExportService.API.Service;
using Resources = SM2.Properties.Resources;
using SM2.BIZ;
using SM2.BIZ.ioc;

namespace SM2.Forms.ImpExport
{
    public partial class ImportVorerfassung : XtraForm
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        private readonly IVorerfassungImportService _importService;
        private readonly Optionen _optionen = Bootstrapper.GetInstance<Optionen>();
        /// <summary>
        /// The delimiter editor accepts one character at most, and ValidateUI only accepts comma,
        /// semicolon or tab.
        /// </summary>
        private readonly List<string> _supportedCsvDelimiters = new List<string> { ",", ";", "\t" };
        private GridWithMultiSelectionController<Vorerfassung> _gridController;
        private readonly MouseScrollController _mouseController;
        /// <summary>
        /// Each entry's Source holds a row's Key as a string, which is how errors are matched back
        /// to grid rows.
        /// </summary>
        private List<IErrorLog> _readingErrors = new List<IErrorLog>();


        /// <summary>
        /// Passed to the import service as the target run; it defaults to the current run's key.
        /// </summary>
        public int LohnlaufId { get; set; } = Lohnlauf.AktuellerKey;

        public ImportVorerfassung()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // Stays disabled until the selection rule in the Load handler finds a selected set
            // with no invalid rows.
            barButtonItemImport.Enabled = false;

            _importService = ImpExpServiceProvider.GetVorerfassungImportService();
        }

        /// <summary>
        /// Joins every reading error whose Source equals the key, one per line. For example, two
        /// errors for key "5" give "a" and "b" on separate lines, and a key with no errors gives an
        /// empty string.
        /// </summary>
        private string GetErrors(string key)
        {
            var errors = _readingErrors.Where(x => x.Source.Equals(key)).Select(x => x.Error);
            return string.Join(Environment.NewLine, errors);
        }

        private void buttonEditImportDatei_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var dialog = new XtraOpenFileDialog
            {
                InitialDirectory = _optionen.DataStru().pfad2,
                Filter = Resources.ImportVorerfassung_buttonEditImportDatei_ButtonClick_CSV_Datei___csv______csv,
                FilterIndex = 1,
                RestoreDirectory = true
            };

            if (dialog.ShowDialog() == DialogResult.OK) buttonEditImportDatei.Text = dialog.FileName;
        }

        /// <summary>
        /// Clears the old error texts first and runs every check rather than stopping at the first
        /// failure. This lets both fields show a message at once. An empty path also fails
        /// File.Exists, so its message ends up as "file does not exist". An empty delimiter
        /// likewise ends up with the unsupported-delimiter text.
        /// </summary>
        private bool ValidateUI()
        {
            var ret = true;
            textEditCsvDelimiter.ErrorText = null;
            buttonEditImportDatei.ErrorText = null;

            if (textEditCsvDelimiter.Text.IsNullOrEmpty())
            {
                textEditCsvDelimiter.ErrorText = CommonsUI.Properties.Resources.Bitte_ausfüllen;
                ret = false;
            }

            if (buttonEditImportDatei.Text.IsNullOrEmpty())
            {
                buttonEditImportDatei.ErrorText = CommonsUI.Properties.Resources.Bitte_ausfüllen;
                ret = false;
            }

            if (!File.Exists(buttonEditImportDatei.Text))
            {
                buttonEditImportDatei.ErrorText =
                    Resources.ImportPersonForm_ValidateUI_Datei_existiert_nicht;
                ret = false;
            }

            if (!_supportedCsvDelimiters.Contains(textEditCsvDelimiter.Text))
            {
                textEditCsvDelimiter.ErrorText =
                    string.Format(
                        Resources.ImportPersonForm_ValidateUI_Nicht_unterstütze_Trennzeichen__Untertstüzt_sind__0_,
                        string.Join(",", _supportedCsvDelimiters)
                    );
                ret = false;
            }

            return ret;
        }

        private void textEditCsvDelimiter_EditValueChanged(object sender, EventArgs e)
        {
            TryImportCsv();
        }


        private void buttonEditImportDatei_EditValueChanged(object sender, EventArgs e)
        {
            TryImportCsv();
        }


        private List<Vorerfassung> LoadData()
        {
            var path = buttonEditImportDatei.Text;

            // With no path the grid binds to an empty list and the service is not called.
            if (path.IsNullOrEmpty()) return new List<Vorerfassung>();

            Logger.Debug("Loading data from " + path);

            var options = new ReaderOptions
            {
                CsvDelimiter = textEditCsvDelimiter.Text.SecureTrim(),
                File = path
            };

            var vorerfassungen = _importService.ReadData(options, out var errorLogs);
            // Replaces the whole list on each read, so errors from an earlier file or delimiter do
            // not carry over.
            _readingErrors = errorLogs;

            return vorerfassungen;
        }


        private void TryImportCsv()
        {
            // Loading waits until both the file and the delimiter have text, so typing into just
            // one field does nothing.
            if (buttonEditImportDatei.Text.IsNullOrEmpty() || textEditCsvDelimiter.Text.IsNullOrEmpty()) return;

            Logger.Debug("Loading data");
            new UIAction(FormUtils.MainForm, "Personen werden geladen", args =>
                {
                    LoadData();
                    Logger.Debug("data loaded");
                })
                .NoWaitForm()
                .PreProcess(args =>
                {
                    // Clears the previous errors before validation, so rows from an earlier read
                    // are not tinted or blocked by stale errors.
                    _readingErrors.Clear();
                    buttonEditImportDatei.ErrorText = null;
                })
                .Validate(args => ValidateUI())
                .PostProcess(args => _gridController.Refresh())
                .Execute();
        }

        private void ImportVorerfassung_Load(object sender, EventArgs args)
        {
            if (DesignMode) return;

            _gridController = new GridWithMultiSelectionController<Vorerfassung>(gridControlVorerfassung,
                    SessionManager.Current.LoggedInUser.Loginname)
                .SelectionChangedAction((item, e) =>
                {
                    // Enabled only when at least one row is selected and no selected row has an
                    // empty personnel number, a Lohnart of 0 or less, or a reading error for its
                    // key. For example, selecting a row with Lohnart 0 alongside valid rows
                    // disables the button.
                    barButtonItemImport.Enabled = item.Count > 0
                                                  && !item.Any(x => x.MitarbeiterPersNr.IsNullOrEmpty() ||
                                                                    x.Lohnart <= 0 ||
                                                                    _readingErrors.Any(y =>
                                                                        y.Source == x.Key.ToString()));
                })
                .UseI18nViewDecorator(x => x.UseI18nBezeichnung().UseI18nAbteilung().UseI18nLohnstatus())
                .CustomUnboundColumnData((model, e) =>
                {
                    // The unbound errors column gets a value only while reading errors exist;
                    // otherwise its cells stay empty.
                    if (e.Column == colErrors && e.IsGetData && _readingErrors.IsNotNullOrEmpty())
                    {
                        e.Value = GetErrors(model.Key.ToString());
                        gridViewVorerfassung.UpdateCurrentRow();
                    }
                })
                .RowCellStyleFunction((model, e) =>
                {
                    // Empty personnel number or Lohnart cells get a faint red background, with
                    // alpha 20 over red.
                    if (e.Column == colMitarbeiterPersNr && Convert.ToString(e.CellValue).IsNullOrEmpty())
                        e.Appearance.BackColor = Color.FromArgb(20, Color.Red);
                    if (e.Column == colLohnart && Convert.ToString(e.CellValue).IsNullOrEmpty())
                        e.Appearance.BackColor = Color.FromArgb(20, Color.Red);
                })
                .RowStyleFunction((model, e) =>
                {
                    // Reads the unbound errors value filled in above, so any row with text in that
                    // column gets the same faint red tint.
                    if (!(gridViewVorerfassung.GetRowCellValue(e.RowHandle, colErrors) is string error)) return;
                    if (error.IsNotNullOrEmpty()) e.Appearance.BackColor = Color.FromArgb(20, Color.Red);
                })
                .DataSourceAction(LoadData)
                .SearchControl(searchControl1)
                .RowCountControl(gridRowCountControl1)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .RefreshButton(simpleButtonRefresh)
                .Initialize(true);
        }

        private void barButtonItemImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The selection is captured before the action runs, and the error report below looks
            // rows up in this same list.
            var selectedVorerfassungen = _gridController.GetSelectedItems();
            var errors = new List<IErrorLog>();

            // The service is configured with the logged-in user as the import source before Import
            // is called with the selected rows and LohnlaufId.
            new UIAction(FormUtils.MainForm, "Vorerfassungen importieren", args =>
                {
                    _importService.Options(new ImporterOptions
                    {
                        ImportSource = "Benutzer " + SessionManager.Current.LoggedInUser.Loginname,
                        ImportType = Resources.VorerfassungTabelleForm_VorerfassungTabelleForm_Vorerfassung
                    });
                    _importService.Import(selectedVorerfassungen, LohnlaufId, out var errorLogs);
                    errors = errorLogs;
                })
                .NoWaitForm()
                .Validate(args => ValidateUI())
                .Execute();

            // For each failure, looks up the selected row whose key matches the error's Source and
            // adds its personnel number and Lohnart to the message. If no row matches, those
            // values are null.
            if (errors.Count > 0)
            {
                var message =
                    Resources.ImportVorerfassung_simpleButtonImport_Click_Nicht_alle_Vorerfassungen_konnten_importiert_werden_;
                foreach (var error in errors)
                {
                    var personalbogenVo =
                        selectedVorerfassungen.FirstOrDefault(x =>
                            x.Key.ToString() == error.Source);
                    message += string.Format(Resources.ImportVorerfassung_simpleButtonImport_Click_,
                        Environment.NewLine, error.Source, personalbogenVo?.MitarbeiterPersNr,
                        personalbogenVo?.Lohnart,
                        error.Error);
                }

                NotificationHandler.ShowError(FormUtils.MainForm, message);
            }

            // The form closes whether or not errors were reported.
            Close();
        }
    }
}
