/*
 * Lets the user pick employees in a multi-select grid and write their data to a file in the format
 * chosen in a radio group. On load a grid controller is wired to the grid, search box, row counter
 * and buttons, and it fetches rows through LoadData, which reads the active-only checkbox, so
 * toggling that box only needs a controller refresh. The selected format drives the info text,
 * whether the CSV options are visible, the save-dialog filter and default name, and which export
 * service is used. Clicking Export asks for a path, builds a service whose progress callback feeds
 * the wait form, and exports the selected rows once the UI checks pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using Commons;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NLog;
using ImportExportService.API;
using ImportExportService.API.Definitions;
using ImportExportService.API.Service;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.ioc;
using DevExpress.XtraSplashScreen;
using CommonsUI;
using DevExpress.XtraBars;
using CommonsUI.Controllers;
using DevExpress.XtraGrid.Views.Grid;
using Payroll.EmailService.API;

namespace SM2.Forms.ImpExport
{
    using Optionen = SM2.BIZ.Optionen;
    public partial class ExportPersonForm : XtraForm
    {
        #region fields

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Created anew on every export click for the format selected at that moment.
        /// </summary>
        private IPersonenDataExportService _exportService;
        /// <summary>
        /// Holds the errors reported by the most recent export and is replaced on each run.
        /// </summary>
        private List<IErrorLog> _exportErrors;
        private readonly MouseScrollController _mouseController;

        /// <summary>
        /// Only these three delimiters (comma, semicolon, tab) pass ValidateUI, and the list is
        /// joined into the error message shown for any other entry.
        /// </summary>
        private readonly List<string> _supportedCsvDelimiters = new List<string> { ",", ";", "\t" };

        /// <summary>
        /// Resolved through the Bootstrapper container when the form is constructed, and supplies
        /// the grid rows.
        /// </summary>
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        /// <summary>
        /// Supplies the folder the save dialog opens in.
        /// </summary>
        private readonly Optionen _optionen = Bootstrapper.GetInstance<Optionen>();

        /// <summary>
        /// Assigned in the Load handler, so handlers that use it assume Load has already run.
        /// </summary>
        private GridWithMultiSelectionController<PersBrowserStruct> _gridController;

        #endregion

        public ExportPersonForm()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
        }

        /// <summary>
        /// Returns false when the CSV delimiter is empty or not in the supported list. It clears
        /// any earlier error first, so a corrected entry loses its message. For XML and JSON
        /// nothing is checked and the result is always true.
        /// </summary>
        private bool ValidateUI()
        {
            var valid = true;

            textEditCsvDelimiter.ErrorText = null;

            if (GetSelectedFormat() == Format.CSV)
            {
                if (textEditCsvDelimiter.Text.IsNullOrEmpty())
                {
                    textEditCsvDelimiter.ErrorText = CommonsUI.Properties.Resources.Bitte_ausfüllen;
                    valid = false;
                }
                if (!_supportedCsvDelimiters.Contains(textEditCsvDelimiter.Text))
                {
                    textEditCsvDelimiter.ErrorText = string.Format(Properties.Resources.ImportPersonForm_ValidateUI_Nicht_unterstütze_Trennzeichen__Untertstüzt_sind__0_, string.Join(",", _supportedCsvDelimiters));
                    valid = false;
                }
            }                       

            return valid;          
        }

        /// <summary>
        /// Builds the save-dialog filter as one description|pattern pair for the format; any other
        /// enum value throws.
        /// </summary>
        private string GetFilter(Format format)
        {
            switch (format)
            {
                case Format.CSV:
                    return "CSV Datei(*.csv)|*.csv";
                case Format.XML:
                    return "XML Datei(*.xml)|*.xml";
                case Format.JSON:
                    return "JSON Datei(*.json)|*.json";
                default:
                    throw new ArgumentOutOfRangeException("format", format, null);
            }
        }

        /// <summary>
        /// Default file name offered in the save dialog, with the same extension as the filter.
        /// </summary>
        private string GetFileName(Format format)
        {            
            switch (format)
            {
                case Format.CSV:
                    return "Payroll_PersonData_Export.csv";
                case Format.XML:
                    return "Payroll_PersonData_Export.xml";
                case Format.JSON:
                    return "Payroll_PersonData_Export.json";
                default:
                    throw new ArgumentOutOfRangeException("format", format, null);
            }
        }

        /// <summary>
        /// Casts the radio group's EditValue, so each radio item's value must be a Format.
        /// </summary>
        private Format GetSelectedFormat()
        {
            return (Format)radioGroupTyp.EditValue;
        }

        /// <summary>
        /// Shows the chosen format's limits in the info box and makes the delimiter options visible
        /// only for CSV. Here the selected index is cast to Format, so the order of the radio items
        /// must follow the enum order.
        /// </summary>
        private void radioGroupTyp_EditValueChanged(object sender, EventArgs e)
        {
            switch ((Format)radioGroupTyp.SelectedIndex)
            {
                case Format.CSV:
                    memoEditInfo.Text = Properties.Resources.ExportPersonForm_radioGroupTyp_EditValueChanged_Unterstützt_nur_eine_Adresse__Lohnblattadresse___eine_Auszahlung___keine_Kinder_und_keine_Salärdaten;                    
                    groupControlOptionen.Visible = true;
                    break;
                case Format.XML:
                    memoEditInfo.Text = Properties.Resources.ExportPersonForm_radioGroupTyp_EditValueChanged_Unterstützt_mehrere_Adressen__Auszahlungen__Kinder_und_Salärdaten;
                    groupControlOptionen.Visible = false;
                    break;
                case Format.JSON:
                    memoEditInfo.Text = Properties.Resources.ExportPersonForm_radioGroupTyp_EditValueChanged_Unterstützt_mehrere_Adressen__Auszahlungen__Kinder_und_Salärdaten;
                    groupControlOptionen.Visible = false;                    
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// The active-only checkbox is read on every load, so each refresh uses its current state.
        /// </summary>
        private List<PersBrowserStruct> LoadData()
        {
            return _mitarbeiterDao.AllePersonenData(checkEditAktive.Checked);
        }

        private void ExportPersonForm_Load(object sender, EventArgs args)
        {
            // Skip database and controller setup when the form is opened in the designer.
            if (DesignMode)
                return;

            // Stays disabled until the grid reports a selection.
            barButtonItemExport.Enabled = false;

            radioGroupTyp.SelectedIndex = 0;
            // Called directly so the info text and options panel match the first format even if
            // setting the index raises no change event.
            radioGroupTyp_EditValueChanged(null, null);

            _gridController = (GridWithMultiSelectionController<PersBrowserStruct>) new GridWithMultiSelectionController<PersBrowserStruct>(gridControlPersonal, SessionManager.Current)
                .SelectionChangedAction((item, e) =>
                {
                    // Export is enabled only when no selected row lacks a personnel number or a
                    // name. An empty selection has no such row, so it also enables the button.
                    barButtonItemExport.Enabled = !item.Any(x =>
                        x.PersNr.IsNullOrEmpty() || x.Name.IsNullOrEmpty());
                })
                .UseI18nViewDecorator(x =>
                {
                    x.UseI18nBezeichnung().UseI18nAbteilung().UseI18nLohnstatus();
                })
                .DataSourceAction(LoadData)
                .SearchControl(searchControl1)
                .RowCountControl(gridRowCountControl1)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .RefreshButton(simpleButtonRefresh);
            _gridController.Initialize(true);
        }

        private void checkEditAktive_CheckedChanged(object sender, EventArgs e)
        {
            // Refresh reloads the grid through LoadData, which picks up the new checkbox state.
            _gridController.Refresh();
        }

        private void barButtonItemExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The format is read once here and used for both the dialog and the service, so the
            // two always agree.
            var format = GetSelectedFormat();
            var filename = string.Empty;


            using (var saveFileDialog = new XtraSaveFileDialog())
            {
                saveFileDialog.ShowHelp = true;
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.Filter = GetFilter(format); 
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.RestoreDirectory = true;                
                saveFileDialog.InitialDirectory = _optionen.DataStru().pfad3;
                saveFileDialog.FileName = GetFileName(format);            

                // Cancelling leaves filename empty, which makes the Validate check further down
                // fail.
                if(saveFileDialog.ShowDialog() == DialogResult.OK)
                {                  
                    filename = saveFileDialog.FileName;
                }
            }

            // The progress callback forwards the current value, the label text and the maximum to
            // the wait form that UIAction shows.
            _exportService = ImpExpServiceProvider.GetPersonenDataExportService(format)
                .ProgressAction((progress, maxCount, text) =>
                {
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Progress, progress);
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Label, text);
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Max, maxCount);
                });

            new UIAction(FormUtils.MainForm, Properties.Resources.ExportPersonForm_barButtonItemExport_ItemClick_Daten_werden_exportiert, args =>
                {
                    // The delimiter is passed for every format, but only the CSV validation checks
                    // it.
                    var options = new WriterOptions { CsvDelimiter = textEditCsvDelimiter.Text, File = filename};
                    // Exports the rows currently checked in the grid. Errors come back through the
                    // out parameter and are kept in _exportErrors.
                    _exportService.Export(options, _gridController.GetSelectedItems(), out var errors);
                    _exportErrors = errors;
                })
                .Validate(args => ValidateUI() && filename.IsNotNullOrEmpty())
                .WaitForm(typeof(WaitFormWithProgBar))
                .Execute();
        }

      
    }
}
