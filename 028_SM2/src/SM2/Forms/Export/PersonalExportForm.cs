/*
 * Shows the current client's personnel export records in a read-only grid and writes them to CSV,
 * JSON, XML or XLSX files. The constructor connects a SimpleGridController to the grid.
 * LoadPersonenData is its data source and UpdateCustomSalaryLabels runs after each load, so a
 * refresh from activation or from the active-only checkbox reloads the rows and relabels the
 * salary columns. Each export handler loads the stored options for its format or builds defaults,
 * shows an options dialog, saves the confirmed options, writes the file and opens it through
 * ProcessAction when asked. CSV and XLSX are written from the grid view, while JSON and XML
 * serialize the controller's data list.
 */
using Commons;
using Commons.API.i18n;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using CommonsUI.Dialogs;
using CommonsUI.ExportOptionsOptionsStore;
using DevExpress.Export;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Payroll.Serializers;
using Payroll.Serializers.Enums;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.UIModel;
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SM2.Forms.Export
{
    internal partial class PersonalExportForm : ModelControlBase<ExportModel>
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Builds the controls, the four per-format option stores and the grid controller that
        /// drives loading, display text, highlighting and column captions.
        /// </summary>
        public PersonalExportForm()
        {
            // This must run first because the grid, buttons, row count control, search control and
            // checkbox passed to the controller below are created inside InitializeComponent.
            // Without it they would still be null here.
            this.InitializeComponent();
            // All four stores use the same key string: the client name plus "_PersonalExportData".
            // For a client named "ABC" the key is "ABC_PersonalExportData". The stores differ only
            // in the options type they load and save.
            this._csvStoreController = new ExportOptionsStoreController<CsvOptions>(SessionManager.Current.Credentials.Client.Name + "_PersonalExportData");
            this._jsonStoreController = new ExportOptionsStoreController<JsonOptions>(SessionManager.Current.Credentials.Client.Name + "_PersonalExportData");
            this._xmlStoreController = new ExportOptionsStoreController<XmlOptions>(SessionManager.Current.Credentials.Client.Name + "_PersonalExportData");
            this._xslxStoreController = new ExportOptionsStoreController<XslxOptions>(SessionManager.Current.Credentials.Client.Name + "_PersonalExportData");
            // The client name is kept in a field because the XLSX handler puts it into the
            // worksheet name.
            this._mandant = SessionManager.Current.Credentials.Client.Name;
            // The controller is built from the grid and the logged-in user's login. Each chained
            // call then attaches one control or hook, and Initialize ends the chain.
            this._gridController = new SimpleGridController<PersonDataExportModel>(this.gridControlPersonal, SessionManager.Current.LoggedInUser.User.Login)
                                          .RefreshButton(this.simpleButtonRefresh)
                                          .CustomizeColumnsButton(this.simpleButtonCustomizeColums)
                                          .RowCountControl(this.gridRowCountControl1)
                                          .SearchControl(this.searchControl)
                                          .CustomColumnDisplayText((p, e) =>
                                          {
                                              // Only the marital status column is rewritten, and
                                              // only for values above zero. Zero, negative values
                                              // and null (which Convert.ToInt32 turns into 0) keep
                                              // the grid's default text.
                                              if (e.Column == this.colZivilstand && Convert.ToInt32(e.Value) > 0)
                                              {
                                                  // The raw value is cast to the Zivilstand enum, and
                                                  // its description becomes the cell text, so the
                                                  // column shows a label instead of a number.
                                                  e.DisplayText = Utils.GetDescription((Commons.Zivilstand)e.Value);
                                              }
                                          })
                                          .CustomDrawCellFunction((p, e) =>
                                          {
                                              // A cell gets the highlight color only when its row
                                              // is both the focused row and selected. Other
                                              // selected rows are drawn normally.
                                              if (e.RowHandle == this.gridViewPersonal.FocusedRowHandle && this.gridViewPersonal.IsRowSelected(e.RowHandle))
                                              {
                                                  e.Appearance.BackColor = UIHelper.GetHighlightColor();
                                              }
                                          })
                                          .UseI18nViewDecorator(x =>
                                          {
                                              // The built-in helpers handle the shared column
                                              // groups. Each UseCustom call lists four field names
                                              // in DE, FR, IT, EN order, then the captions in that
                                              // same language order. For example, the KstFR column
                                              // pairs with the caption "CDA".
                                              x.UseI18nBezeichnung()
                                               .UseI18nAbteilung()
                                               .UseI18nLohnstatus()
                                               .UseCustom("EinstufungDE",
                                                          "EinstufungFR",
                                                          "EinstufungIT",
                                                          "EinstufungEN",
                                                          "Einstufung",
                                                          "Position hiérarchique",
                                                          "Classificazione",
                                                          "Classification")
                                               .UseCustom("KstDE",
                                                          "KstFR",
                                                          "KstIT",
                                                          "KstEN",
                                                          "Kostenstelle",
                                                          "CDA",
                                                          "Centro di costo",
                                                          "Cost centre")
                                               .UseCustom("QstAbzugDE",
                                                          "QstAbzugFR",
                                                          "QstAbzugIT",
                                                          "QstAbzugEN",
                                                          "QST Abzug",
                                                          "Déduction I.S.",
                                                          "Deduzione tassa alla sorgente",
                                                          "Deduction tax at source")
                                               .UseCustom("AusweisDE",
                                                          "AusweisFR",
                                                          "AusweisIT",
                                                          "AusweisEN",
                                                          "Aufenthaltsbewilligung",
                                                          "Permis de séjour",
                                                          "Permesso di soggiorno",
                                                          "Residence permit")
                                               .UseCustom("CountryDE",
                                                          "CountryFR",
                                                          "CountryIT",
                                                          "CountryEN",
                                                          "Land",
                                                          "Pays",
                                                          "Nazione",
                                                          "Country")
                                               .UseCustom("FunktionDE",
                                                          "FunktionFR",
                                                          "FunktionIT",
                                                          "FunktionEN",
                                                          "Funktion",
                                                          "Fonction",
                                                          "Funzione",
                                                          "Function")
                                               .UseCustom("AusweisDE",
                                                          "AusweisFR",
                                                          "AusweisIT",
                                                          "AusweisEN",
                                                          "Ausweis",
                                                          "Certificat",
                                                          "Certificato",
                                                          "Certificate")
                                               .UseCustom("CountryDE",
                                                          "CountryFR",
                                                          "CountryIT",
                                                          "CountryEN",
                                                          "Land",
                                                          "Pays",
                                                          "Nazione",
                                                          "Country")
                                               .UseCustom("StelleStatBezDE",
                                                          "StelleStatBezFR",
                                                          "StelleStatBezIT",
                                                          "StelleStatBezEN",
                                                          "Stellenbez. Statistik",
                                                          "Désignation du poste statistiques",
                                                          "Descrizione impiego statistica",
                                                          "Job description statistics")
                                               .UseCustom("StellenBezeichnungDE",
                                                          "StellenBezeichnungFR",
                                                          "StellenBezeichnungIT",
                                                          "StellenBezeichnungEN",
                                                          "Stellenbezeichnung",
                                                          "Désignation du poste",
                                                          "Descrizione impiego",
                                                          "Job description")
                                               .UseCustom("OrgCodeDE",
                                                          "OrgCodeFR",
                                                          "OrgCodeIT",
                                                          "OrgCodeEN",
                                                          "Org.code",
                                                          "Désignation du poste",
                                                          "Descrizione impiego",
                                                          "Job description")
                                               .UseCustom("AusbildungDE",
                                                          "AusbildungFR",
                                                          "AusbildungIT",
                                                          "AusbildungEN",
                                                          "Ausbildung",
                                                          "Formation",
                                                          "Formazione",
                                                          "Education")
                                               .UseCustom("BeruflicheStellungDE",
                                                          "BeruflicheStellungFR",
                                                          "BeruflicheStellungIT",
                                                          "BeruflicheStellungEN",
                                                          "Berufliche Stellung",
                                                          "Position professionnelle",
                                                          "Posizione",
                                                          "Position")
                                               .UseCustom("VertragsartDE",
                                                          "VertragsartFR",
                                                          "VertragsartIT",
                                                          "VertragsartEN",
                                                          "Vertragsart",
                                                          "Type de contrat",
                                                          "Tipo di contratto",
                                                          "Contract type")
                                               .UseCustom("LohnvereinbarungDE",
                                                          "LohnvereinbarungFR",
                                                          "LohnvereinbarungIT",
                                                          "LohnvereinbarungEN",
                                                          "Lohnvereinbarung",
                                                          "Accord salarial",
                                                          "Accordo salariale",
                                                          "Salary agreement")
                                               .UseCustom("LohnartDE",
                                                          "LohnartFR",
                                                          "LohnartIT",
                                                          "LohnartEN",
                                                          "Lohnart",
                                                          "Genre de salaire",
                                                          "Tipo di salario",
                                                          "Salary type");
                                          })
                                          .DataSourceAction(this.LoadPersonenData)
                                          .AfterLoadingDataAction(this.UpdateCustomSalaryLabels)
                                          .DisableExportMenu()
                                          .Initialize(false);
        }

        /// <summary>
        /// Resetting to default only restores the grid layout through the controller. It does not
        /// reload data or change the checkbox.
        /// </summary>
        public override void RestoreDefault()
        {
            this._gridController.RestoreView();
        }

        /// <summary>
        /// Runs after every data load, so salary column captions follow the current label mappings
        /// even if they changed since the last refresh.
        /// </summary>
        private void UpdateCustomSalaryLabels()
        {
            // Each mapping key is a grid field name, such as "SalaerFeld1", and each value is
            // passed to I18nUtils.GetBezeichnung to get the caption.
            var customLabels = this._feldBezDao.GetSalaryLabelMappings();
            foreach (var mapping in customLabels)
            {
                // ColumnByFieldName returns null for a field the view does not have, so a mapping
                // with no matching column is skipped instead of failing.
                var column = this.gridViewPersonal.Columns.ColumnByFieldName(mapping.Key);
                if (column != null)
                {
                    column.Caption = I18nUtils.GetBezeichnung(mapping.Value);
                }
            }
        }

        /// <summary>
        /// The data source for the grid controller: records from the export DAO, copied into a new
        /// List.
        /// </summary>
        private System.Collections.Generic.List<PersonDataExportModel> LoadPersonenData()
        {
            // The checkbox state is passed straight to the DAO, so its Checked value decides which
            // records come back on each load.
            return new System.Collections.Generic.List<PersonDataExportModel>(
                this._exportDataDao.GetPersonalExportData(this.checkEditAktive.Checked));
        }

        /// <summary>
        /// Each time the view is activated, the grid reloads, so returning to this view shows
        /// current data.
        /// </summary>
        public override void OnActivated(ClientAppCtx context)
        {
            this.RefreshUI();
        }

        /// <summary>
        /// Refreshing goes through the grid controller, which holds LoadPersonenData as its data
        /// source action.
        /// </summary>
        public void RefreshUI()
        {
            this._gridController.Refresh();
        }

        private void LohnlaufplanungForm_Load(object sender, EventArgs args)
        {
            if (this.DesignMode)
            {
                return;
            }
        }

        /// <summary>
        /// Runs the load handler directly and returns this same instance so a caller can chain the
        /// call. Both arguments are null because the handler does not use them.
        /// </summary>
        public PersonalExportForm LoadForm()
        {
            this.LohnlaufplanungForm_Load(null, null);
            return this;
        }

        /// <summary>
        /// The model argument is not read. The only effect is to cache the parent as a
        /// MainExportForm, and the cast throws InvalidCastException if MainParent is another type.
        /// </summary>
        public override void ToUI(ExportModel model)
        {
            this._main = (MainExportForm)this.MainParent;
        }

        /// <summary>
        /// Focus is moved onto the warning label so that no input control keeps it.
        /// </summary>
        public override void ClearFocus()
        {
            this.labelControlWarning.Focus();
        }

        /// <summary>
        /// Toggling the checkbox reloads the grid, because LoadPersonenData reads the checkbox
        /// state on every load.
        /// </summary>
        private void checkEditAktive_CheckedChanged(object sender, EventArgs e)
        {
            this._gridController.Refresh();
        }

        /// <summary>
        /// CSV export is written from the grid view, so it reflects the view's columns and rows
        /// rather than the raw data list used for JSON and XML.
        /// </summary>
        private void barButtonItemCSVExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var options = this._csvStoreController.Load();

            // With nothing stored yet, the defaults are: header row included, values exported
            // rather than display text, comma separator, no quoting, and UTF-8 (code page 65001).
            if (options == null)
            {
                options = new CsvOptions()
                {
                    OhneHeader = false,
                    TextExportMode = TextExportMode.Value,
                    Separator = ",",
                    QuoteStringsWithSeparators = false,
                    EncodingCodePage = Encoding.UTF8.CodePage,
                };
            }

            // tempOptions points to the same object as options; no copy is made before it goes to
            // the dialog.
            var tempOptions = options;

            var dlg = new CsvExportOptionsDialog { CsvOptions = tempOptions };

            // Any result other than OK leaves the stored options and the file untouched.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The options are saved before the export runs, so the user's choices persist
                    // even if writing the file then fails.
                    this._csvStoreController.Save(dlg.CsvOptions);

                    var xO = dlg.CsvOptions;

                    // OhneHeader is inverted into the view's PrintHeader setting. OhneHeader set
                    // to true gives PrintHeader false and no header row. The setting stays on the
                    // view after this export.
                    this.gridViewPersonal.OptionsPrint.PrintHeader = !xO.OhneHeader;

                    // The stored code page is turned back into an Encoding. A code page the
                    // platform does not support throws here and is reported by the catch below.
                    this.gridViewPersonal.ExportToCsv(xO.CsvFile, new CsvExportOptions()
                    {
                        Encoding = Encoding.GetEncoding(xO.EncodingCodePage),
                        Separator = xO.Separator,
                        TextExportMode = xO.TextExportMode,
                        QuoteStringsWithSeparators = xO.QuoteStringsWithSeparators,
                    });
                }
                catch (Exception ex)
                {
                    // Any failure in saving or exporting shows an error with the exception message
                    // and returns. This skips the open-file step, so a failed export is never
                    // opened.
                    NotificationHandler.ShowError(this.MainParent, string.Format(Resources.ExportForm_barButtonItemJsonExport_ItemClick_Fehler_beim_Export__0_, ex.Message));
                    return;
                }

                // The file is opened through a UIAction without a wait form, and ProcessAction
                // checks that the file exists first.
                if (dlg.CsvOptions.OpenFile)
                {
                    new UIAction(this.MainParent, "CSV", args =>
                        {
                            this.ProcessAction(dlg.CsvOptions.CsvFile);
                        }).NoWaitForm()
                        .Execute();
                }
            }
        }

        /// <summary>
        /// JSON export serializes the controller's data list, not the grid view, so view column
        /// order and captions do not affect the output.
        /// </summary>
        private void barButtonItemJsonExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When nothing is stored for this client, a new JsonOptions with its own defaults is
            // used.
            var options = this._jsonStoreController.Load() ?? new JsonOptions();

            var tempOptions = options;

            var dlg = new JsonExportOptionsDialog { Options = tempOptions };

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The options are stored before serializing, so a later failure still keeps
                    // the chosen file path and flags.
                    this._jsonStoreController.Save(dlg.Options);
                    // A JSON string serializer for a list of export models is created, and the
                    // controller's current data is serialized in one step.
                    var jsonOutput = PayrollStringSerializerFactory.Create<System.Collections.Generic.List<PersonDataExportModel>>(SerializerType.JSON)
                                                                   .Serialize(this._gridController.GetData());
                    // WriteAllText creates the file or overwrites an existing one at the chosen
                    // path.
                    File.WriteAllText(dlg.Options.File, jsonOutput);
                }
                catch (Exception ex)
                {
                    // Errors are reported with the exception message, and the handler returns
                    // before the open-file step.
                    NotificationHandler.ShowError(this.MainParent, string.Format(Resources.ExportForm_barButtonItemJsonExport_ItemClick_Fehler_beim_Export__0_, ex.Message));
                    return;
                }

                // The file is opened only after a successful write, through ProcessAction.
                if (dlg.Options.OpenFile)
                {
                    new UIAction(this.MainParent, "JSON", args =>
                                                    {
                                                        this.ProcessAction(dlg.Options.File);
                                                    }).NoWaitForm()
                                                    .Execute();
                }
            }
        }

        /// <summary>
        /// XML export follows the same steps as JSON and differs only in the serializer type and
        /// the options store.
        /// </summary>
        private void barButtonItemXmlExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When nothing is stored for this client, a new XmlOptions with its own defaults is
            // used.
            var options = this._xmlStoreController.Load() ?? new XmlOptions();

            var tempOptions = options;

            var dlg = new XmlExportOptionsDialog { Options = tempOptions };

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The options are saved before serializing, so the chosen settings persist
                    // even if the export fails.
                    this._xmlStoreController.Save(dlg.Options);

                    // The same list type is serialized, this time with the XML serializer, and the
                    // result is a string written in one call.
                    var jsonOutput = PayrollStringSerializerFactory.Create<System.Collections.Generic.List<PersonDataExportModel>>(SerializerType.XML)
                                                                   .Serialize(this._gridController.GetData());

                    // WriteAllText creates the file or overwrites an existing one at the chosen
                    // path.
                    File.WriteAllText(dlg.Options.File, jsonOutput);
                }
                catch (Exception ex)
                {
                    NotificationHandler.ShowError(this.MainParent, string.Format(Resources.ExportForm_barButtonItemJsonExport_ItemClick_Fehler_beim_Export__0_, ex.Message));
                    return;
                }

                // The file is opened only when the write succeeded and the dialog asked for it.
                if (dlg.Options.OpenFile)
                {
                    new UIAction(this.MainParent, "XML", args =>
                                                    {
                                                        this.ProcessAction(dlg.Options.File);
                                                    }).NoWaitForm()
                                                    .Execute();
                }
            }
        }

        /// <summary>
        /// XLSX export is written from the grid view, like CSV, so the workbook follows the view's
        /// columns and rows.
        /// </summary>
        private void barButtonItemXlsxExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var options = this._xslxStoreController.Load();

            // With nothing stored, the only preset default is exporting values rather than display
            // text.
            if (options == null)
            {
                options = new XslxOptions()
                {
                    TextExportMode = TextExportMode.Value,
                };
            }

            var tempOptions = options;

            // tempOptions points to the same object as options; no copy is made before it goes to
            // the dialog.
            var dlg = new XslxExportOptionsDialog { XslxOptions = tempOptions };

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The options are persisted before the export runs, so the choices survive a
                    // failed write.
                    this._xslxStoreController.Save(dlg.XslxOptions);

                    // The workbook uses the current culture from CultureInfoProvider. The sheet
                    // name combines a fixed prefix, the client name and a timestamp in the
                    // yyyyMMdd_hhmmss pattern.
                    this.gridViewPersonal.ExportToXlsx(dlg.XslxOptions.File, new XlsxExportOptionsEx(dlg.XslxOptions.TextExportMode)
                    {
                        DocumentCulture = CultureInfoProvider.GetCurrent().CI,
                        SheetName = $"Payroll_PersonalData_Export_{this._mandant}_{DateTime.Now:yyyyMMdd_hhmmss}",
                    });
                }
                catch (Exception ex)
                {
                    // Here the exception object itself is passed to the error handler instead of a
                    // formatted message.
                    NotificationHandler.ShowError(this.MainParent, ex);
                    return;
                }

                // The file is opened only after a successful export, through ProcessAction.
                if (dlg.XslxOptions.OpenFile)
                {
                    new UIAction(this.MainParent, "XLSX", args =>
                    {
                        this.ProcessAction(dlg.XslxOptions.File);
                    }).NoWaitForm()
                      .Execute();
                }
            }
        }

        /// <summary>
        /// Opens an exported file after checking that it exists. Each failure case is shown in a
        /// message box that includes the full path.
        /// </summary>
        private void ProcessAction(string exportFilePath)
        {
            // The export steps above write this path, so a missing file here is reported as a
            // failed save rather than a failed open.
            if (System.IO.File.Exists(exportFilePath))
            {
                try
                {
                    // The path itself is started as a process, so the file opens with whatever the
                    // system associates with it.
                    Process.Start(exportFilePath);
                }
                catch
                {
                    // Any exception from starting the file is caught, and the user gets the
                    // could-not-open message with the path.
                    XtraMessageBox.Show(
                        CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_geöffnet_werden_ + Environment.NewLine +
                        Environment.NewLine + CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Pfad__ + exportFilePath,
                        CommonsUI.Properties.Resources.GridViewWithExport_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // This branch is reached only when no file exists at the path after the export.
                XtraMessageBox.Show(
                    CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_gespeichert_werden_ + Environment.NewLine +
                    Environment.NewLine + CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Pfad__ + exportFilePath,
                    CommonsUI.Properties.Resources.GridViewWithExport_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
