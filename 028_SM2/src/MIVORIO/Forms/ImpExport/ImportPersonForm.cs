/*
 * Lets the user pick a CSV, XML or JSON file of person records, reads it through an import service
 * chosen by the file extension, lists the rows in a multi-select grid and imports the selected
 * rows. Changing the file path runs LoadData inside a UIAction, and the grid controller is also
 * given LoadData as its data source. Reading and import errors go into _readingErrors and import
 * results into _importStatus; the grid's unbound colErrors and colImported columns read both when
 * their cell data is requested. Importing uses the _importService built by the most recent
 * LoadData call.
 */
using CommonsUI;
using CommonsUI.Controllers.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using SM2.BIZ;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.Exceptions;
using ImportExportService.API.Definitions;
using ImportExportService.API.Model;
using ImportExportService.API.Service;
using SM2.Properties;
using IO = System.IO;
using CommonsUI.Controllers;
using DevExpress.XtraBars;

namespace SM2.Forms.ImpExport
{
    public partial class ImportPersonForm : XtraForm
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Rebuilt by every LoadData call that has a file path, so the import click always works
        /// with the service and options of the last file read.
        /// </summary>
        private IPersonenDataImportService _importService;

        /// <summary>
        /// Maps PersNr to the import result and stays null until the first import; the unbound
        /// column handler checks it is not empty before GetStatus is reached.
        /// </summary>
        private IReadOnlyDictionary<string, bool> _importStatus;
        private GridWithMultiSelectionController<ImportExportDataItem> _gridController;

        /// <summary>
        /// Used only to list the allowed file types in the unsupported-file error message.
        /// </summary>
        private readonly List<string> _supportedFileTypes = new List<string> { "*.csv", "*.xml", "*.json" };
        /// <summary>
        /// Comma, semicolon and tab; ValidateUI compares the untrimmed delimiter text against this
        /// list.
        /// </summary>
        private readonly List<string> _supportedCsvDelimiters = new List<string> { ",", ";", "\t" };
        private readonly MouseScrollController _mouseController;
        /// <summary>
        /// Replaced as a whole by the error list of each read or import, and cleared in the
        /// PreProcess step of both UIActions.
        /// </summary>
        private List<IErrorLog> _readingErrors = new List<IErrorLog>();
        public ImportPersonForm()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            // Import stays disabled until the grid's selection handler enables it, and the
            // old-number radio is preselected, so CreateNewPersNr is false unless the user
            // switches to the new-number option.
            barButtonItemImport.Enabled = false;
            checkEditMANeuOldNr.Checked = true;
        }

        /// <summary>
        /// Returns false for a null PersNr or for a person number that has no entry in the status
        /// map.
        /// </summary>
        private bool GetStatus(string persNr)
        {
            if (persNr != null && _importStatus.TryGetValue(persNr, out var status))
            {
                return status;
            }

            return false;
        }

        private string GetErrors(Person person)
        {
            // Without a PersNr the key is built from name, first name and birth date; for example
            // a person born on 3 March 1985 gets a key ending in "_03.03.1985", which must match
            // the Source the reader wrote into its error logs.
            var sourceKey = person.PersNr.IsNotNullOrEmpty() ? person.PersNr : $"{person.Name}_{person.Vorname}_{person.Geburtsdatum:dd.MM.yyyy}";

            // All errors for the same key are joined, one per line, into the cell text.
            var errorList = _readingErrors.Where(x => x.Source.Equals(sourceKey)).Select(x => x.Error);
            return string.Join(Environment.NewLine, errorList);
        }

        private void buttonEditImportDatei_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var openFileDialog = new XtraOpenFileDialog();
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            openFileDialog.Filter = "CSV (*.csv)|*.csv|XML (*.xml)|*.xml|JSON (*.json)|*.json";
            // FilterIndex is 1-based, so the XML entry, the second in the filter string, is
            // preselected.
            openFileDialog.FilterIndex = 2;
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Setting Text raises EditValueChanged, which starts loading the chosen file; a
                // cancelled dialog leaves the path and grid unchanged.
                buttonEditImportDatei.Text = openFileDialog.FileName;

            }
        }

        private Format GetFormat(string file)
        {
            // Upper-casing the extension makes ".Csv" or ".csv" match; a path with an unknown or
            // no extension throws ManagedException.
            var ext = IO.Path.GetExtension(file).ToUpperInvariant();
            switch (ext)
            {
                case ".CSV":
                    return Format.CSV;
                case ".XML":
                    return Format.XML;
                case ".JSON":
                    return Format.JSON;
                default:
                    throw new ManagedException(string.Format(Resources.ImportPersonForm_buttonEditImportDatei_EditValueChanged_Nicht_unterstützte_Datei__Nur__0__sind_erlaubt, string.Join(",", _supportedFileTypes)));
            }
        }

        /// <summary>
        /// Each call creates a fresh service whose options carry a per-format import type label, an
        /// import source naming the logged-in user, and the new-number radio state; it also stores
        /// the service in _importService.
        /// </summary>
        private IPersonenDataImportService GetImportService(Format format)
        {
            switch (format)
            {
                case Format.CSV:
                    Logger.Debug("CSV Data found");
                    _importService = ImpExpServiceProvider.GetPersonenDataImportService(Format.CSV).Options(new ImporterOptions
                    {
                        ImportType = Resources.ImportPersonForm_GetImportService_Mitarbeiter__CSV_,
                        ImportSource = string.Format(Resources.ImportPersonForm_GetImportService_Benutzer__0_, SessionManager.Current.LoggedInUser.Loginname),
                        CreateNewPersNr = checkEditMANeuNewNr.Checked
                    });
                    break;
                case Format.XML:
                    Logger.Debug("XML Data found");
                    _importService = ImpExpServiceProvider.GetPersonenDataImportService(Format.XML).Options(new ImporterOptions
                    {
                        ImportType = Resources.ImportPersonForm_GetImportService_Mitarbeiter__XML_,
                        ImportSource = string.Format(Resources.ImportPersonForm_GetImportService_Benutzer__0_, SessionManager.Current.LoggedInUser.Loginname),
                        CreateNewPersNr = checkEditMANeuNewNr.Checked
                    });
                    break;
                case Format.JSON:
                    Logger.Debug("Json Data found");
                    _importService = ImpExpServiceProvider.GetPersonenDataImportService(Format.JSON).Options(new ImporterOptions
                    {
                        ImportType = Resources.ImportPersonForm_GetImportService_Mitarbeiter__JSON_,
                        ImportSource = string.Format(Resources.ImportPersonForm_GetImportService_Benutzer__0_, SessionManager.Current.LoggedInUser.Loginname),
                        CreateNewPersNr = checkEditMANeuNewNr.Checked
                    });
                    break;
                default:
                    throw new ManagedException(string.Format(Resources.ImportPersonForm_buttonEditImportDatei_EditValueChanged_Nicht_unterstützte_Datei__Nur__0__sind_erlaubt, string.Join(",", _supportedFileTypes)));
            }

            return _importService;
        }

        /// <summary>
        /// Only CSV reading gets a delimiter, taken from the trimmed text of the delimiter field;
        /// XML and JSON get the file path only.
        /// </summary>
        private ReaderOptions GetReaderOptions(Format format, string file)
        {
            switch (format)
            {
                case Format.CSV:
                    return new ReaderOptions
                    {
                        CsvDelimiter = textEditCsvDelimiter.Text.SecureTrim(),
                        File = file,
                    };
                case Format.XML:
                case Format.JSON:
                    return new ReaderOptions
                    {
                        File = file,
                    };
                default:
                    throw new ManagedException(string.Format(Resources.ImportPersonForm_buttonEditImportDatei_EditValueChanged_Nicht_unterstützte_Datei__Nur__0__sind_erlaubt, string.Join(",", _supportedFileTypes)));
            }
        }

        private void buttonEditImportDatei_EditValueChanged(object sender, EventArgs e)
        {
            Logger.Debug("Loading data");
            // Steps run as PreProcess (clear errors), Validate (ValidateUI), the load itself, then
            // PostProcess (grid refresh). The list LoadData returns here is not used; the grid
            // gets its rows through the DataSourceAction registered in ImportPersonForm_Load.
            new UIAction(FormUtils.MainForm, "Personen werden geladen", args =>
            {
                LoadData();
                Logger.Debug("data loaded");

            }).NoWaitForm()
                .PreProcess(args => {
                    _readingErrors.Clear();
                    buttonEditImportDatei.ErrorText = null;
                })
                .Validate(args => ValidateUI())
                .PostProcess(args => _gridController.Refresh())
                .Execute();

            // Any errors left in _readingErrors are shown together in one message, one per line.
            if (_readingErrors.IsNotNullOrEmpty())
            {
                NotificationHandler.ShowError(FormUtils.MainForm, string.Join(Environment.NewLine, _readingErrors.Select(x => x.Error)));
            }


        }

        private List<ImportExportDataItem> LoadData()
        {
            var file = buttonEditImportDatei.Text;

            // With no path the grid gets an empty list, and the service and error list are left
            // untouched.
            if (file.IsNullOrEmpty())
            {
                return new List<ImportExportDataItem>();
            }

            Logger.Debug("Loading data from " + file);
            var format = GetFormat(file);
            var options = GetReaderOptions(format, file);
            _importService = GetImportService(format);
            // The reader's error logs replace the previous list so the error column and the
            // message show only this file's problems.
            var data = _importService.ReadData(options, out var errorLogs);
            _readingErrors = errorLogs;
            return data;
        }


        /// <summary>
        /// Every field is checked, not just the first failing one, and a later check overwrites an
        /// earlier message on the same editor; an empty path, for example, ends up showing the
        /// file-does-not-exist text because File.Exists is false for it. The delimiter is checked
        /// even for XML and JSON files.
        /// </summary>
        private bool ValidateUI()
        {
            var valid = true;
            textEditCsvDelimiter.ErrorText = null;
            buttonEditImportDatei.ErrorText = null;

            if (textEditCsvDelimiter.Text.IsNullOrEmpty())
            {
                textEditCsvDelimiter.ErrorText = CommonsUI.Properties.Resources.Bitte_ausfüllen;
                valid = false;
            }

            if (buttonEditImportDatei.Text.IsNullOrEmpty())
            {
                buttonEditImportDatei.ErrorText = CommonsUI.Properties.Resources.Bitte_ausfüllen;
                valid = false;
            }

            if (!IO.File.Exists(buttonEditImportDatei.Text))
            {
                buttonEditImportDatei.ErrorText = Resources.ImportPersonForm_ValidateUI_Datei_existiert_nicht;
                valid = false;
            }

            if (!_supportedCsvDelimiters.Contains(textEditCsvDelimiter.Text))
            {
                textEditCsvDelimiter.ErrorText = string.Format(
                    Resources.ImportPersonForm_ValidateUI_Nicht_unterstütze_Trennzeichen__Untertstüzt_sind__0_,
                    string.Join(",", _supportedCsvDelimiters));
                valid = false;
            }

            return valid;
        }

        private void barButtonItemImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The progress callback forwards progress, status text and maximum count to the
            // WaitFormWithProgBar opened by this UIAction.
            _importService.ProgressAction((progress, maxCount, text) =>
            {
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Progress, progress);
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Text, text);
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Max, maxCount);
            });

            new UIAction(FormUtils.MainForm, Resources.ImportPersonForm_barButtonItemImport_ItemClick_Personen_importieren, args => {
                // Only the grid's selected rows are imported; import errors replace the reading
                // errors and the service's ImportStatus becomes the source of the imported column.
                _importService.Import(_gridController.GetSelectedItems(), out var importErrors);
                _readingErrors = importErrors;
                _importStatus = _importService.ImportStatus;
            })
                .PreProcess(args => _readingErrors.Clear())
                .WaitForm(typeof(WaitFormWithProgBar))
                .Validate(args => ValidateUI())
                .PostProcess(args => _gridController.Refresh()).Execute();
        }

        private void ImportPersonForm_Load(object sender, EventArgs args)
        {
            // Skipped in the designer, where there is no session user to build the grid controller
            // with.
            if (this.DesignMode)
            {
                return;
            }

            _gridController = new GridWithMultiSelectionController<ImportExportDataItem>(gridControlPers, SessionManager.Current.LoggedInUser.Loginname)
                .SelectionChangedAction((item, e) =>
                {
                    // Import is enabled only when no selected row lacks a PersNr or Name; an empty
                    // selection also enables it, because Any is false on an empty set.
                    barButtonItemImport.Enabled = !item.Any(x => x.Person.PersNr.IsNullOrEmpty() || x.Person.Name.IsNullOrEmpty());
                })
                .UseI18nViewDecorator(x =>
                {
                    x.UseI18nBezeichnung().UseI18nAbteilung().UseI18nLohnstatus();
                })
                .CustomUnboundColumnData((model, e) =>
                {
                    // Both unbound columns are filled only when cell data is requested and their
                    // backing data is present, so they stay blank before a read with errors or
                    // before the first import.
                    if (e.Column == colErrors && e.IsGetData && _readingErrors.IsNotNullOrEmpty())
                    {
                        e.Value = GetErrors(model.Person);
                    }

                    if (e.Column == colImported && e.IsGetData && _importStatus.IsNotNullOrEmpty())
                    {
                        e.Value = GetStatus(model.Person.PersNr);
                    }
                })
                .RowCellStyleFunction((model, e) => {
                    // Empty Name and PersNr cells get a faint red background (alpha 20), the same
                    // two fields that keep the import button disabled.
                    if (e.Column == colName && Convert.ToString(e.CellValue).IsNullOrEmpty())
                    {
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(20, System.Drawing.Color.Red);
                    }
                    if (e.Column == colPersNr && Convert.ToString(e.CellValue).IsNullOrEmpty())
                    {
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(20, System.Drawing.Color.Red);
                    }
                })
                .DataSourceAction(LoadData)
                .SearchControl(searchControl1)
                .RowCountControl(gridRowCountControl1)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .RefreshButton(simpleButtonRefresh)
                .Initialize(true);
        }
    }
}
