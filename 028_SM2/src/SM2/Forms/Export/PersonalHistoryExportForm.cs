/*
 * Lists payroll history rows for the employees picked in a multi-select control, limited by two
 * optional dates, and exports them to CSV, JSON, XML or XLSX. A SimpleGridController owns loading,
 * refresh, search, row count and column choice; every reload calls LoadPersonenData and then
 * UpdateCustomSalaryLabels. Changing the employee selection or either date triggers a reload. Each
 * export handler loads the last saved options for its format or builds defaults, shows an options
 * dialog, saves the options, writes the file and can then open it through ProcessAction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using CommonsUI.Dialogs;
using CommonsUI.ExportOptionsOptionsStore;
using DevExpress.Export;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NLog;
using DevExpress.XtraBars;
using System.Text;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.UIModel;
using Payroll.Serializers;
using Payroll.Serializers.Enums;
using Commons;
using Commons.API.i18n;
using DevExpress.XtraPrinting;


namespace SM2.Forms.Export
{
    internal partial class PersonalHistoryExportForm : ModelControlBase<ExportModel>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private MainExportForm _main;

        /// <summary>
        /// Both data-access objects are resolved from the Bootstrapper container when the control
        /// is created.
        /// </summary>
        private readonly PersonalHistoryExportDataDao _exportDataDao = Bootstrapper.GetInstance<PersonalHistoryExportDataDao>();
        private readonly Feldbez _feldBezDao = Bootstrapper.GetInstance<Feldbez>();
        
        
        /// <summary>
        /// One options store per format, so each format keeps its own saved settings.
        /// </summary>
        private readonly ExportOptionsStoreController<CsvOptions> _csvStoreController;
        private readonly ExportOptionsStoreController<JsonOptions> _jsonStoreController;
        private readonly ExportOptionsStoreController<XmlOptions> _xmlStoreController;
        private readonly ExportOptionsStoreController<XslxOptions> _xslxStoreController;
        /// <summary>
        /// Assigned last in the constructor; handlers attached earlier use ?. because they can fire
        /// while this is still null.
        /// </summary>
        private readonly SimpleGridController<PersonHistoryDataExportModel> _gridController;
        /// <summary>
        /// Client name of the current session, used in the XLSX sheet name.
        /// </summary>
        private readonly string _mandant;

        public PersonalHistoryExportForm()
        {
            InitializeComponent();

            mitarbeiterSelectorMulti1.ShowActive();
            // Any change to the employee selection reloads the grid through the controller, which
            // calls LoadPersonenData.
            mitarbeiterSelectorMulti1.OnSelectionChangedAction(selection => _gridController?.Refresh());
            
            // Both date editors reload on every change, so picking a range of two dates runs two
            // reloads.
            dateEditVon.EditValueChanged += (s, e) => _gridController?.Refresh();
            dateEditBis.EditValueChanged += (s, e) => _gridController?.Refresh();
            
            // Every store gets the current session and the client name from its credentials.
            _csvStoreController = new ExportOptionsStoreController<CsvOptions>(SessionManager.Current, SessionManager.Current.Credentials.Client.Name);
            _jsonStoreController = new ExportOptionsStoreController<JsonOptions>(SessionManager.Current, SessionManager.Current.Credentials.Client.Name);
            _xmlStoreController = new ExportOptionsStoreController<XmlOptions>(SessionManager.Current, SessionManager.Current.Credentials.Client.Name);
            _xslxStoreController = new ExportOptionsStoreController<XslxOptions>(SessionManager.Current, SessionManager.Current.Credentials.Client.Name);
            _mandant = SessionManager.Current.Credentials.Client.Name;

            // The builder wires the buttons, row counter and search box to the grid, sets the
            // loader and the post-load step, and turns off the controller's own export menu in
            // favour of the bar items of this form.
            _gridController = new SimpleGridController<PersonHistoryDataExportModel>(gridControlPersonalHistoryExpData, SessionManager.Current)
                .RefreshButton(simpleButtonRefresh)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .RowCountControl(gridRowCountControl1)
                .SearchControl(searchControl)
                .CustomDrawCellFunction((p, e) => 
                {
                    // Highlights a cell only when its row is both focused and selected; a focused
                    // but unselected row keeps its normal colour.
                    if (e.RowHandle == gridViewPersonalHistoryExpData.FocusedRowHandle && gridViewPersonalHistoryExpData.IsRowSelected(e.RowHandle))
                    {
                        e.Appearance.BackColor = UIHelper.GetHighlightColor();
                    }
                })
                .UseI18nViewDecorator(x => x
                    .UseI18nBezeichnung()
                    .UseI18nAbteilung()
                    .UseI18nEinstufung()
                    .UseI18nFunktion()
                    .UseI18nStelleBez()
                    .UseI18nSalärfeld())
                .DataSourceAction(LoadPersonenData)
                .AfterLoadingDataAction(UpdateCustomSalaryLabels)
                .DisableExportMenu()
                .Initialize(false);
        }

        public override void RestoreDefault()
        {
            _gridController.RestoreView();
        }
        
        /// <summary>
        /// Runs after each data load and replaces column captions with client-specific salary
        /// labels.
        /// </summary>
        private void UpdateCustomSalaryLabels()
        {
            var mappings = _feldBezDao.GetSalaryLabelMappings();
            foreach (var mapping in mappings)
            {
                // Mapping keys are treated as grid field names; a key without a matching column is
                // skipped.
                var column = gridViewPersonalHistoryExpData.Columns.ColumnByFieldName(mapping.Key);
                if (column != null)
                {
                    column.Caption = mapping.Value.GetBezeichnung();
                }
            }
        }

        /// <summary>
        /// Data source for the grid controller; returns the rows for the selected employees within
        /// the chosen dates.
        /// </summary>
        private List<PersonHistoryDataExportModel> LoadPersonenData()
        {
            // With no employee selected the data-access object is not called and the grid is
            // cleared.
            if (mitarbeiterSelectorMulti1.Selected.IsNullOrEmpty())
            {
                return [];
            }

            // An empty date editor gives a null EditValue, which passes as a null bound; the
            // result is copied into a new list.
            return new List<PersonHistoryDataExportModel>(_exportDataDao.GetPersonalHistoryExportData(mitarbeiterSelectorMulti1.Selected, (DateTime?)dateEditVon.EditValue, (DateTime?)dateEditBis.EditValue));
        }

        /// <summary>
        /// Each activation of the form reloads the data from the database.
        /// </summary>
        public override void OnActivated(IClientCtx context)
        {
            _gridController.Refresh();
        }

        private void LohnlaufplanungForm_Load(object sender, EventArgs args)
        {
            if (DesignMode)
            {
                return;
            }
        }

        /// <summary>
        /// The model is not read; only the parent form is kept, and the cast throws if the parent
        /// is not a MainExportForm.
        /// </summary>
        public override void ToUI(ExportModel model)
        {
            _main = (MainExportForm)MainParent;
        }
        
        /// <summary>
        /// Moves focus to a plain label so that no editor keeps the focus.
        /// </summary>
        public override void ClearFocus()
        {
            labelControlFilter.Focus();
        }

        private void barButtonItemCSVExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Load returns null when nothing is saved yet, so first use falls back to
            // comma-separated UTF-8 with a header and no quoting.
            var csvOptions = _csvStoreController.Load() ?? new CsvOptions
            {
                OhneHeader = false,
                TextExportMode = 0,
                Separator = ",",
                QuoteStringsWithSeparators = false,
                EncodingCodePage = Encoding.UTF8.CodePage
            };

            var dlg = new CsvExportOptionsDialog { CsvOptions = csvOptions };

            // On Cancel nothing is saved or written.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Options are saved before the export, so they persist even if writing the
                    // file then fails.
                    _csvStoreController.Save(dlg.CsvOptions);
                    var cS = dlg.CsvOptions;

                    // The header flag is set on the grid view itself and stays set after this
                    // export.
                    gridViewPersonalHistoryExpData.OptionsPrint.PrintHeader = !cS.OhneHeader;

                    // CSV is written from the grid view, so it follows the view's visible columns,
                    // filter and sort.
                    gridViewPersonalHistoryExpData.ExportToCsv(cS.CsvFile,
                        new CsvExportOptions
                        {
                            Encoding = Encoding.GetEncoding(cS.EncodingCodePage),
                            Separator = cS.Separator,
                            TextExportMode = cS.TextExportMode,
                            QuoteStringsWithSeparators = cS.QuoteStringsWithSeparators,
                        }
                    );
                }
                catch (Exception ex)
                {
                    // Any failure shows the message and returns early, so no file is opened.
                    NotificationHandler.ShowError(MainParent,
                        string.Format(Resources.ExportForm_barButtonItemJsonExport_ItemClick_Fehler_beim_Export__0_, ex.Message));
                    return;
                }

                if (dlg.CsvOptions.OpenFile)
                {
                    // Opening runs as a UI action without a wait form, using the path from the
                    // dialog.
                    new UIAction(MainParent, "CSV", args => ProcessAction(dlg.CsvOptions.CsvFile))
                        .NoWaitForm()
                        .Execute();
                }
            }
        }

        private void barButtonItemJsonExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // JSON starts from a default options object when nothing is saved.
            var jsonOptions = _jsonStoreController.Load() ?? new JsonOptions();

            var dlg = new JsonExportOptionsDialog { Options = jsonOptions };

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    _jsonStoreController.Save(dlg.Options);
                    // Unlike CSV and XLSX, which export from the grid view, this serializes the
                    // list returned by the controller with the payroll serializer.
                    var data = _gridController.GetData();
                    var result = PayrollStringSerializerFactory
                        .Create<List<PersonHistoryDataExportModel>>(SerializerType.Json)
                        .Serialize(data);

                    // WriteAllText creates or overwrites the file and uses UTF-8 without a byte
                    // order mark.
                    System.IO.File.WriteAllText(dlg.Options.File, result);
                }
                catch (Exception ex)
                {
                    NotificationHandler.ShowError(MainParent, string.Format(Resources.ExportForm_barButtonItemJsonExport_ItemClick_Fehler_beim_Export__0_, ex.Message));
                    return;
                }

                if (dlg.Options.OpenFile)
                {
                    new UIAction(MainParent, "JSON", args => ProcessAction(dlg.Options.File))
                        .NoWaitForm()
                        .Execute();
                }
            }
        }

        private void barButtonItemXmlExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // XML follows the same steps as JSON, only with the XML serializer and its own options
            // store.
            var xmlOptions = _xmlStoreController.Load() ?? new XmlOptions();

            var dlg = new XmlExportOptionsDialog { Options = xmlOptions };

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    _xmlStoreController.Save(dlg.Options);
                    var data = _gridController.GetData();
                    var result = PayrollStringSerializerFactory
                        .Create<List<PersonHistoryDataExportModel>>(SerializerType.Xml)
                        .Serialize(data);
                    
                    System.IO.File.WriteAllText(dlg.Options.File, result);
                }
                catch (Exception ex)
                {
                    NotificationHandler.ShowError(MainParent, string.Format(Resources.ExportForm_barButtonItemJsonExport_ItemClick_Fehler_beim_Export__0_, ex.Message));
                    return;
                }

                if (dlg.Options.OpenFile)
                {
                    new UIAction(MainParent, "XML", args => ProcessAction(dlg.Options.File))
                        .NoWaitForm()
                        .Execute();
                }
            }
        }

        private void barButtonItemXlsxExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no saved options, cells are exported as values rather than display text.
            var xslxOptions = _xslxStoreController.Load() ?? new XslxOptions()
            {
                TextExportMode = TextExportMode.Value
            };
            
            var dlg = new XslxExportOptionsDialog { XslxOptions = xslxOptions };

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    _xslxStoreController.Save(dlg.XslxOptions);
                    // The sheet is named after the client and the export time, and numbers and
                    // dates follow the current UI culture.
                    gridViewPersonalHistoryExpData.ExportToXlsx(dlg.XslxOptions.File, new XlsxExportOptionsEx(dlg.XslxOptions.TextExportMode){ DocumentCulture = CultureInfoProvider.GetCurrent().CI, SheetName = $"Payroll_PersonalData_Export_{_mandant}_{DateTime.Now:yyyyMMdd_hhmmss}" });
                }
                catch (Exception ex)
                {
                    // Here the exception itself is handed to the notification handler instead of a
                    // formatted message.
                    NotificationHandler.ShowError(MainParent, ex);
                    return;
                }

                // Report öffnen
                if (dlg.XslxOptions.OpenFile)
                {
                    new UIAction(MainParent, "XLSX", args => ProcessAction(dlg.XslxOptions.File))
                        .NoWaitForm()
                        .Execute();
                }
            }
        }
        
        /// <summary>
        /// Opens an exported file with the program that Windows associates with its type.
        /// </summary>
        private void ProcessAction(string exportFilePath)
        {
            // A missing file means the export did not produce it, so the "could not be saved"
            // message is shown instead.
            if (System.IO.File.Exists(exportFilePath))
            {
                try
                {
                    // On .NET Framework Process.Start uses the shell by default, so a file path
                    // opens in the associated program.
                    System.Diagnostics.Process.Start(exportFilePath);
                }
                catch
                {
                    // Any failure to start, such as no program registered for the extension, ends
                    // here and the path is shown.
                    XtraMessageBox.Show(
                        CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_geöffnet_werden_ + Environment.NewLine + Environment.NewLine +
                        CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Pfad__ + exportFilePath,
                        CommonsUI.Properties.Resources.GridViewWithExport_Fehler,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Stop);
                }
            }
            else
            {
                XtraMessageBox.Show(
                    CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_gespeichert_werden_ + Environment.NewLine +
                    Environment.NewLine +
                    CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Pfad__ + exportFilePath,
                    CommonsUI.Properties.Resources.GridViewWithExport_Fehler,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
            }
        }
    }
}
