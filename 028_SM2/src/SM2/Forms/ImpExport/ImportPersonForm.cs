/*
 * Lets the user pick a CSV, XML or JSON file of employee records, read it into a multi-select
 * grid, and import the chosen rows. Changing the file path calls LoadData, which works out the
 * format from the extension, builds reader options and an import service, and stores the read
 * errors in _readingErrors. The import button reuses that same _importService, so a file must be
 * loaded before importing. After an import, the service's per-number status fills _importStatus.
 * Two unbound grid columns and the red cell shading are worked out again from these two shared
 * fields whenever the grid asks for a cell.
 */
using Commons.Exceptions;
using CommonsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ImportExportService.API.Definitions;
using ImportExportService.API.Model;
using ImportExportService.API.Service;
using CommonsUI.Controllers;
using SM2.BIZ;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Commons;
using System.Text;
using System.Windows.Forms;
using CommonsUI.Controllers.Grid;

namespace SM2.Forms.ImpExport
{
    /// <summary>
    /// Screen that ties the file picker, the CSV delimiter field, the number-mode radio pair and
    /// the grid to a single import service instance.
    /// </summary>
    public class ImportPersonForm : XtraForm
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Built in the constructor with this form and kept for the form's lifetime.
        /// </summary>
        private readonly MouseScrollController _mouseController;
        /// <summary>
        /// Set by GetImportService on every load and used later by the import button; it is null
        /// until a file with a supported extension has been read.
        /// </summary>
        private IPersonenDataImportService _importService;

        /// <summary>
        /// Used only to list the allowed types in error messages; the actual format check is the
        /// switch in GetFormat.
        /// </summary>
        private readonly List<string> _supportedFileTypes = new List<string> { "*.csv", "*.xml", "*.json" };
        /// <summary>
        /// Exact-match list for ValidateUI: comma, semicolon or tab.
        /// </summary>
        private readonly List<string> _supportedCsvDelimiters = new List<string> { ",", ";", "\t" };

        /// <summary>
        /// Personnel number to imported flag, taken from the service after an import; it stays null
        /// until the first import.
        /// </summary>
        private IReadOnlyDictionary<string, bool> _importStatus;
        /// <summary>
        /// Errors from the last read or import, matched to rows by IErrorLog.Source in GetErrors;
        /// each load or import replaces the list.
        /// </summary>
        private List<IErrorLog> _readingErrors = new List<IErrorLog>();
        /// <summary>
        /// Created in ImportPersonForm_Load, so it is null while in the designer.
        /// </summary>
        private GridWithMultiSelectionController<ImportExportDataItem> _gridController;

        private System.ComponentModel.IContainer components;
        private LabelControl labelControl1;
        private ButtonEdit buttonEditImportDatei;
        private LabelControl labelControlTyp;
        private CheckEdit checkEditMANeuOldNr;
        private CheckEdit checkEditMANeuNewNr;
        private DevExpress.XtraGrid.GridControl gridControlPers;
        private GridView gridViewPers;
        private GridColumn colPersNr;
        private GridColumn colName;
        private GridColumn colVorname;
        private GridColumn colAhvNr;
        private GridColumn colStrasse;
        private GridColumn colPlz;
        private GridColumn colOrtschaft;
        private GridColumn colGebDatum;
        private GridColumn colImported;
        private GridColumn colErrors;
        private TextEdit textEditCsvDelimiter;
        private LabelControl labelControlCsvDelimiter;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditImported;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImport;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private SeparatorControl separatorControl1;
        private SimpleButton simpleButtonCustomizeColums;
        private SimpleButton simpleButtonRefresh;
        private GridRowCountControl gridRowCountControl1;
        private SearchControl searchControl1;
        private GridColumn colHausNr;
        private LabelControl labelControl2;

        /// <summary>
        /// Import stays disabled until a selection callback enables it, and keeping the existing
        /// numbers is the default mode.
        /// </summary>
        public ImportPersonForm()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            barButtonItemImport.Enabled = false;
            checkEditMANeuOldNr.Checked = true;
        }

        /// <summary>
        /// A number missing from the map counts as not imported; callers check that _importStatus
        /// is non-empty before calling.
        /// </summary>
        private bool GetStatus(string persNr)
        {
            if (_importStatus.TryGetValue(persNr, out var b))
            {
                return b;
            }

            return false;
        }

        /// <summary>
        /// Builds the same key that the errors carry in Source: the personnel number if present,
        /// otherwise name, first name and birth date, e.g. Name "A", Vorname "B", born 3 Feb 1990
        /// gives "A_B_03.02.1990". All matching messages are joined, one per line.
        /// </summary>
        private string GetErrors(Person person)
        {
            var key = person.PersNr.IsNotNullOrEmpty() ? person.PersNr : $"{person.Name}_{person.Vorname}_{person.Geburtsdatum:dd.MM.yyyy}";

            var items = _readingErrors.Where(x => x.Source.Equals(key)).Select(x => x.Error);
            return string.Join(Environment.NewLine, items);
        }

        /// <summary>
        /// Copies the chosen path into the editor, which raises EditValueChanged and so starts a
        /// load; cancelling leaves the path unchanged.
        /// </summary>
        private void buttonEditImportDatei_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var dialog = new XtraOpenFileDialog
            {
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
                Filter = @"CSV (*.csv)|*.csv|XML (*.xml)|*.xml|JSON (*.json)|*.json",
                FilterIndex = 2,
                RestoreDirectory = true
            };

            // FilterIndex is one-based, so 2 preselects XML.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                buttonEditImportDatei.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// The comparison ignores case, so "data.Csv" maps to CSV; a path with no extension or any
        /// other extension throws a ManagedException that lists the allowed types.
        /// </summary>
        private Format GetFormat(string file)
        {
            switch (Path.GetExtension(file).ToUpperInvariant()) 
            {
                case ".CSV":
                    return Format.CSV;
                case ".XML":
                    return Format.XML;
                case ".JSON":
                    return Format.JSON;
                default:
                    throw new ManagedException(string.Format(Properties.Resources.ImportPersonForm_buttonEditImportDatei_EditValueChanged_Nicht_unterstützte_Datei__Nur__0__sind_erlaubt, Path.GetExtension(file).TrimStart('.'), string.Join(",", _supportedFileTypes)));
            }
        }

        /// <summary>
        /// Each call creates a new service and also stores it in _importService. The number mode is
        /// read from the radio button at this point, so switching the radio after loading only
        /// takes effect after the file is read again.
        /// </summary>
        private IPersonenDataImportService GetImportService(Format format)
        {
            switch (format)
            {
                case Format.CSV:
                    Logger.Debug("CSV Data found");
                    _importService = ImpExpServiceProvider.GetPersonenDataImportService(Format.CSV).Options(
                        new ImporterOptions
                        {
                            ImportType = Properties.Resources.ImportPersonForm_GetImportService_Mitarbeiter__CSV_,
                            ImportSource =
                                string.Format(
                                    Properties.Resources.ImportPersonForm_GetImportService_Benutzer__0_, SessionManager.Current),
                            CreateNewPersNr = checkEditMANeuNewNr.Checked
                        });
                    break;
                case Format.XML:
                    Logger.Debug("XML Data found");
                    _importService = ImpExpServiceProvider.GetPersonenDataImportService(Format.XML).Options(
                        new ImporterOptions
                        {
                            ImportType = Properties.Resources.ImportPersonForm_GetImportService_Mitarbeiter__XML_, 
                            ImportSource =
                                string.Format(
                                    Properties.Resources.ImportPersonForm_GetImportService_Benutzer__0_, SessionManager.Current),
                            CreateNewPersNr = checkEditMANeuNewNr.Checked
                        });
                    break;
                case Format.JSON:
                    Logger.Debug("Json Data found");
                    _importService = ImpExpServiceProvider.GetPersonenDataImportService(Format.JSON).Options(
                        new ImporterOptions
                        {
                            ImportType = Properties.Resources.ImportPersonForm_GetImportService_Mitarbeiter__JSON_, 
                            ImportSource =
                                string.Format(
                                    Properties.Resources.ImportPersonForm_GetImportService_Benutzer__0_, SessionManager.Current),
                            CreateNewPersNr = checkEditMANeuNewNr.Checked
                        });
                    break;

                default:
                    throw new ManagedException(string.Format(Properties.Resources.ImportPersonForm_buttonEditImportDatei_EditValueChanged_Nicht_unterstützte_Datei__Nur__0__sind_erlaubt, string.Join(",", _supportedFileTypes)));
            }

            return _importService;
        }

        /// <summary>
        /// Only CSV takes a delimiter, read from the text field; XML and JSON get the file path
        /// alone.
        /// </summary>
        private ReaderOptions GetReaderOptions(Format format, string file)
        {
            switch (format)
            {
                case Format.CSV:
                    return new ReaderOptions
                    {
                        CsvDelimiter = textEditCsvDelimiter.Text.SecureTrim(),
                        File = file
                    };
                case Format.XML:
                case Format.JSON:
                    return new ReaderOptions
                    {
                        File = file
                    };
                default:
                    // Cannot be reached with a value from GetFormat, which only returns the three
                    // handled formats.
                    throw new ManagedException(string.Format(Properties.Resources.ImportPersonForm_buttonEditImportDatei_EditValueChanged_Nicht_unterstützte_Datei__Nur__0__sind_erlaubt, string.Join(",", _supportedFileTypes)));
            }
        }

        /// <summary>
        /// Runs on every change of the path text, whether typed or picked in the dialog.
        /// </summary>
        private void buttonEditImportDatei_EditValueChanged(object sender, EventArgs e)
        {
            Logger.Debug("Loading data");
            // LoadData runs inside the action, and its list is dropped here; it is the errors it
            // leaves in _readingErrors that matter to this handler.
            new UIAction(FormUtils.MainForm, "Personen werden geladen", args =>
            {
                LoadData();
                Logger.Debug("data loaded");

            }).NoWaitForm().PreProcess(args =>
            {
                _readingErrors.Clear();
                buttonEditImportDatei.ErrorText = null;
            }).Validate(args => ValidateUI()).PostProcess(args => _gridController.Refresh()).Execute();

            // After the action returns, every read error is shown together in a single message.
            if (_readingErrors.IsNotNullOrEmpty())
            {
                NotificationHandler.ShowError(FormUtils.MainForm, string.Join(Environment.NewLine, _readingErrors.Select(x => x.Error)));
            }
        }

        /// <summary>
        /// Serves as both the grid's data source callback and the loader for a path change. An
        /// empty path gives an empty list, so no service is built and _readingErrors is left as it
        /// was.
        /// </summary>
        private List<ImportExportDataItem> LoadData()
        {
            var file = buttonEditImportDatei.Text;
            if (file.IsNullOrEmpty())
            {
                return new List<ImportExportDataItem>();
            }

            Logger.Debug("Loading data from " + file);
            var format = GetFormat(file);
            var readerOptions = GetReaderOptions(format, file);
            _importService = GetImportService(format);

            var persons = _importService.ReadData(readerOptions, out var errors);
            // Replaces the list instead of adding to it, so only the latest read's errors are
            // shown in the grid.
            _readingErrors = errors;

            return persons;
        }

        /// <summary>
        /// All checks run and their messages are set before returning, so several fields can show
        /// errors at once. The delimiter is checked for every file type, so XML and JSON loads also
        /// need a listed delimiter. For a missing file, the "does not exist" text overwrites the
        /// "please fill in" text.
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

            if (!File.Exists(buttonEditImportDatei.Text))
            {
                buttonEditImportDatei.ErrorText = Properties.Resources.ImportPersonForm_ValidateUI_Datei_existiert_nicht;
                valid = false;
            }

            // The raw text is compared without trimming, and the field takes at most one
            // character.
            if (!_supportedCsvDelimiters.Contains(textEditCsvDelimiter.Text))
            {
                textEditCsvDelimiter.ErrorText = string.Format(Properties.Resources.ImportPersonForm_ValidateUI_Nicht_unterstütze_Trennzeichen__Untertstüzt_sind__0_, string.Join(",", _supportedCsvDelimiters));
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Uses the service created by the last load, so the rows being imported are the ones from
        /// that load's file and number mode.
        /// </summary>
        private void barButtonItemImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes each progress report to the progress wait form that the action below opens.
            _importService.ProgressAction((progress, maxCount, text) =>
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, (object)progress);
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.UpdateCaption, text);
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.InitProgress, maxCount);
            });

            new UIAction(FormUtils.MainForm, Properties.Resources.ImportPersonForm_barButtonItemImport_ItemClick_Personen_importieren, args =>
            {
                // Only the rows ticked in the grid are sent. Import errors replace the read
                // errors, so the error column then shows import problems instead.
                _importService.Import(_gridController.GetSelectedItems(), out var errors);
                _readingErrors = errors;
                _importStatus = _importService.ImportStatus;

            }).PreProcess(args =>
                {
                    _readingErrors.Clear();
                })
                .WaitForm(typeof(WaitFormWithProgBar))
                .Validate(args => ValidateUI())
                .PostProcess(args
                    => _gridController.Refresh()).Execute();
        }

        /// <summary>
        /// In the designer no grid controller is built, so no data source or session is touched.
        /// </summary>
        private void ImportPersonForm_Load(object sender, EventArgs args)
        {
            if (DesignMode)
                return;

            _gridController = (GridWithMultiSelectionController<ImportExportDataItem>)new GridWithMultiSelectionController<ImportExportDataItem>(gridControlPers, SessionManager.Current)
                .SelectionChangedAction((item, e) =>
                {
                    // Enables import only if none of the given items lacks a personnel number or a
                    // name; an empty collection also enables it.
                    barButtonItemImport.Enabled = !item.Any(x => x.Person.PersNr.IsNullOrEmpty() || x.Person.Name.IsNullOrEmpty());
                })
                .UseI18nViewDecorator(x => x.UseI18nBezeichnung().UseI18nAbteilung().UseI18nLohnstatus())
                .CustomUnboundColumnData((model, e) =>
                {
                    // The two unbound columns have no field in the model, so their values come
                    // only from here, and only when there is data to show.
                    if (ReferenceEquals(e.Column, colErrors))
                    {
                        if (e.IsGetData && _readingErrors.IsNotNullOrEmpty())
                        {
                            e.Value = GetErrors(model.Person);
                        }
                    }

                    if (ReferenceEquals(e.Column, colImported))
                    {
                        if (e.IsGetData && _importStatus.IsNotNullOrEmpty())
                        {
                            e.Value = GetStatus(model.Person.PersNr);
                        }
                    }
                }).RowCellStyleFunction((model, e) =>
                {
                    // Alpha 20 out of 255 gives a faint red tint to empty name and number cells,
                    // the same fields that keep the import button disabled.
                    if (ReferenceEquals(e.Column, colName) && Convert.ToString(e.CellValue).IsNullOrEmpty())
                    {
                        e.Appearance.BackColor = Color.FromArgb(20, Color.Red);
                    }
                    if (ReferenceEquals(e.Column, colPersNr) && Convert.ToString(e.CellValue).IsNullOrEmpty())
                    {
                        e.Appearance.BackColor = Color.FromArgb(20, Color.Red);
                    }
                })
                .DataSourceAction(LoadData)
                .SearchControl(this.searchControl1)
                .RowCountControl(this.gridRowCountControl1)
                .CustomizeColumnsButton(this.simpleButtonCustomizeColums)
                .RefreshButton(this.simpleButtonRefresh)
                .Initialize(true);
        }

        /// <summary>
        /// Frees the designer container, which holds the bar manager, and then lets the base form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout: the radio pair shares RadioGroupIndex 4, so only one can be
        /// checked at a time, and the grid uses checkbox row multi-select with editing turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportPersonForm));
            this.repositoryItemCheckEditImported = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditImportDatei = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControlTyp = new DevExpress.XtraEditors.LabelControl();
            this.checkEditMANeuOldNr = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMANeuNewNr = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlPers = new DevExpress.XtraGrid.GridControl();
            this.gridViewPers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAhvNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStrasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHausNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrtschaft = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGebDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImported = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrors = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEditCsvDelimiter = new DevExpress.XtraEditors.TextEdit();
            this.labelControlCsvDelimiter = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemImport = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditImported)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditImportDatei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMANeuOldNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMANeuNewNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCsvDelimiter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEditImported
            // 
            resources.ApplyResources(this.repositoryItemCheckEditImported, "repositoryItemCheckEditImported");
            this.repositoryItemCheckEditImported.Name = "repositoryItemCheckEditImported";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // buttonEditImportDatei
            // 
            resources.ApplyResources(this.buttonEditImportDatei, "buttonEditImportDatei");
            this.buttonEditImportDatei.Name = "buttonEditImportDatei";
            this.buttonEditImportDatei.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditImportDatei.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditImportDatei_ButtonClick);
            this.buttonEditImportDatei.EditValueChanged += new System.EventHandler(this.buttonEditImportDatei_EditValueChanged);
            // 
            // labelControlTyp
            // 
            resources.ApplyResources(this.labelControlTyp, "labelControlTyp");
            this.labelControlTyp.Name = "labelControlTyp";
            // 
            // checkEditMANeuOldNr
            // 
            resources.ApplyResources(this.checkEditMANeuOldNr, "checkEditMANeuOldNr");
            this.checkEditMANeuOldNr.Name = "checkEditMANeuOldNr";
            this.checkEditMANeuOldNr.Properties.AutoWidth = true;
            this.checkEditMANeuOldNr.Properties.Caption = resources.GetString("checkEditMANeuOldNr.Properties.Caption");
            this.checkEditMANeuOldNr.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditMANeuOldNr.Properties.RadioGroupIndex = 4;
            // 
            // checkEditMANeuNewNr
            // 
            resources.ApplyResources(this.checkEditMANeuNewNr, "checkEditMANeuNewNr");
            this.checkEditMANeuNewNr.Name = "checkEditMANeuNewNr";
            this.checkEditMANeuNewNr.Properties.AutoWidth = true;
            this.checkEditMANeuNewNr.Properties.Caption = resources.GetString("checkEditMANeuNewNr.Properties.Caption");
            this.checkEditMANeuNewNr.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditMANeuNewNr.Properties.RadioGroupIndex = 4;
            this.checkEditMANeuNewNr.TabStop = false;
            // 
            // gridControlPers
            // 
            resources.ApplyResources(this.gridControlPers, "gridControlPers");
            this.gridControlPers.DataSource = typeof(void);
            this.gridControlPers.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlPers.EmbeddedNavigator.Margin")));
            this.gridControlPers.LookAndFeel.SkinName = "WXI";
            this.gridControlPers.LookAndFeel.UseDefaultLookAndFeel = true;
            this.gridControlPers.MainView = this.gridViewPers;
            this.gridControlPers.Name = "gridControlPers";
            this.gridControlPers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPers});
            // 
            // gridViewPers
            // 
            this.gridViewPers.ColumnPanelRowHeight = 51;
            this.gridViewPers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPersNr,
            this.colName,
            this.colVorname,
            this.colAhvNr,
            this.colStrasse,
            this.colHausNr,
            this.colPlz,
            this.colOrtschaft,
            this.colGebDatum,
            this.colImported,
            this.colErrors});
            this.gridViewPers.DetailHeight = 512;
            this.gridViewPers.GridControl = this.gridControlPers;
            this.gridViewPers.Name = "gridViewPers";
            this.gridViewPers.OptionsBehavior.Editable = false;
            this.gridViewPers.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewPers.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewPers.OptionsSelection.MultiSelect = true;
            this.gridViewPers.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewPers.OptionsView.ShowGroupPanel = false;
            this.gridViewPers.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPers.OptionsView.ShowIndicator = false;
            this.gridViewPers.RowHeight = 37;
            // 
            // colPersNr
            // 
            resources.ApplyResources(this.colPersNr, "colPersNr");
            this.colPersNr.FieldName = "Person.PersNr";
            this.colPersNr.MinWidth = 26;
            this.colPersNr.Name = "colPersNr";
            this.colPersNr.OptionsColumn.AllowEdit = false;
            this.colPersNr.OptionsColumn.ReadOnly = true;
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Person.Name";
            this.colName.MinWidth = 26;
            this.colName.Name = "colName";
            // 
            // colVorname
            // 
            resources.ApplyResources(this.colVorname, "colVorname");
            this.colVorname.FieldName = "Person.Vorname";
            this.colVorname.MinWidth = 26;
            this.colVorname.Name = "colVorname";
            // 
            // colAhvNr
            // 
            resources.ApplyResources(this.colAhvNr, "colAhvNr");
            this.colAhvNr.FieldName = "Person.AHVNr";
            this.colAhvNr.MinWidth = 26;
            this.colAhvNr.Name = "colAhvNr";
            // 
            // colStrasse
            // 
            resources.ApplyResources(this.colStrasse, "colStrasse");
            this.colStrasse.FieldName = "Person.Lohnblattadresse.Strasse";
            this.colStrasse.MinWidth = 26;
            this.colStrasse.Name = "colStrasse";
            // 
            // colHausNr
            // 
            resources.ApplyResources(this.colHausNr, "colHausNr");
            this.colHausNr.FieldName = "Person.Lohnblattadresse.HouseNr";
            this.colHausNr.Name = "colHausNr";
            // 
            // colPlz
            // 
            resources.ApplyResources(this.colPlz, "colPlz");
            this.colPlz.FieldName = "Person.Lohnblattadresse.Plz";
            this.colPlz.MinWidth = 26;
            this.colPlz.Name = "colPlz";
            // 
            // colOrtschaft
            // 
            resources.ApplyResources(this.colOrtschaft, "colOrtschaft");
            this.colOrtschaft.FieldName = "Person.Lohnblattadresse.Ortschaft";
            this.colOrtschaft.MinWidth = 26;
            this.colOrtschaft.Name = "colOrtschaft";
            // 
            // colGebDatum
            // 
            resources.ApplyResources(this.colGebDatum, "colGebDatum");
            this.colGebDatum.FieldName = "Person.Geburtsdatum";
            this.colGebDatum.MinWidth = 26;
            this.colGebDatum.Name = "colGebDatum";
            // 
            // colImported
            // 
            resources.ApplyResources(this.colImported, "colImported");
            this.colImported.ColumnEdit = this.repositoryItemCheckEditImported;
            this.colImported.FieldName = "colImported";
            this.colImported.MinWidth = 26;
            this.colImported.Name = "colImported";
            this.colImported.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // colErrors
            // 
            resources.ApplyResources(this.colErrors, "colErrors");
            this.colErrors.FieldName = "colErrors";
            this.colErrors.MinWidth = 26;
            this.colErrors.Name = "colErrors";
            this.colErrors.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // textEditCsvDelimiter
            // 
            resources.ApplyResources(this.textEditCsvDelimiter, "textEditCsvDelimiter");
            this.textEditCsvDelimiter.Name = "textEditCsvDelimiter";
            this.textEditCsvDelimiter.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditCsvDelimiter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditCsvDelimiter.Properties.MaxLength = 1;
            // 
            // labelControlCsvDelimiter
            // 
            resources.ApplyResources(this.labelControlCsvDelimiter, "labelControlCsvDelimiter");
            this.labelControlCsvDelimiter.Name = "labelControlCsvDelimiter";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemImport});
            this.barManager1.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(407, 187);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MinHeight = 32;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemImport
            // 
            resources.ApplyResources(this.barButtonItemImport, "barButtonItemImport");
            this.barButtonItemImport.Id = 3;
            this.barButtonItemImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemImport.ImageOptions.SvgImage")));
            this.barButtonItemImport.Name = "barButtonItemImport";
            this.barButtonItemImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImport_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl1.Name = "separatorControl1";
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(this.simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            this.simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonCustomizeColums.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage")));
            this.simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(this.gridRowCountControl1, "gridRowCountControl1");
            this.gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // searchControl1
            // 
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // ImportPersonForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.simpleButtonCustomizeColums);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.labelControlCsvDelimiter);
            this.Controls.Add(this.textEditCsvDelimiter);
            this.Controls.Add(this.gridControlPers);
            this.Controls.Add(this.checkEditMANeuOldNr);
            this.Controls.Add(this.checkEditMANeuNewNr);
            this.Controls.Add(this.labelControlTyp);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonEditImportDatei);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.Name = "ImportPersonForm";
            this.Load += new System.EventHandler(this.ImportPersonForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditImported)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditImportDatei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMANeuOldNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMANeuNewNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCsvDelimiter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
