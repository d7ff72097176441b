/*
 * Shows the accounting postings of one payroll run in a grid, lets the user shape them, and writes
 * them out. A run picked in the run selector goes through LoadData into _originalDatasource.
 * GroupLohnarten may collapse it, and the result becomes _datasource, the list bound to the grid
 * and serialized for JSON and XML. Booking and additional texts are templates that RenderText
 * renders per row whenever their editors change. Running numbers and the client name are written
 * into the bound rows through the grid view. ToUI selects the current run and syncs the check
 * boxes; each export stores its chosen options per client before writing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Decorators;
using CommonsUI.Dialogs;
using CommonsUI.ExportOptionsOptionsStore;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Payroll.EmailService.API;
using Payroll.EmailService.Enums;
using Payroll.EmailService.Models;
using Payroll.EmailService.TemplateEngine;
using Payroll.Serializers;
using Payroll.Serializers.Enums;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using Commons;
using SM2.BIZ.ioc;
using SM2.UIModel;

namespace SM2.Forms.ReWe {
    /// <summary>
    /// Screen control bound to a ReWeModel through its base, although ToUI reads nothing from the
    /// model it receives and takes all data from the selected payroll run.
    /// </summary>
    internal class ExportForm: ModelControlBase<ReWeModel> {
        /// <summary>
        /// One options store per export format, each created with the client name, so a dialog
        /// reopens with the options last saved for that client and format.
        /// </summary>
        private readonly ExportOptionsStoreController<CsvOptions>        _csvStoreController;
        private readonly ExportOptionsStoreController<JsonOptions>       _jsonStoreController;
        private readonly ExportOptionsStoreController<XmlOptions>        _xmlStoreController;
        private readonly ExportOptionsStoreController<XslxOptions>       _xslxStoreController;
        /// <summary>
        /// Supplies the text template engine that RenderText uses to replace placeholders in the
        /// booking and additional texts.
        /// </summary>
        private readonly ITemplateServiceProvider                        _templateServiceProvider;
        /// <summary>
        /// Current UI culture wrapper; its Language picks the placeholder list and its CI is the
        /// culture used to render texts.
        /// </summary>
        private readonly ISupportedIndexedCulture                        _ci;
        private readonly ReWeExportData                                  _reWeExportData;
        /// <summary>
        /// Wage type data access; RenderText looks up the wage type of each row through it by
        /// SalCodeKey.
        /// </summary>
        private readonly Lohnart                                         _lohnartDao;
        /// <summary>
        /// Client name of the session, written into the Mandant cell of every row while the client
        /// check box is ticked, and also used in the XLSX sheet name.
        /// </summary>
        private readonly string                                          _mandant;
        /// <summary>
        /// The list currently bound to the grid and serialized by the JSON and XML exports. It is
        /// either a copy of _originalDatasource or a new grouped list, so rendered texts and
        /// numbers live on whichever rows it holds.
        /// </summary>
        private          List<FibuDataExportModel>                       _datasource;
        /// <summary>
        /// Ungrouped snapshot of the last load; grouping is always computed from it, so toggling
        /// grouping never groups already grouped rows.
        /// </summary>
        private          List<FibuDataExportModel>                       _originalDatasource;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private DevExpress.XtraEditors.LabelControl labelControlBuchungstext;
        private DevExpress.XtraEditors.TextEdit textEditBuchung;
        private DevExpress.XtraGrid.GridControl gridControlTokens;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewControlTokens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLabel;
        private DevExpress.XtraEditors.LabelControl labelControlPlaceholders;
        private DevExpress.XtraEditors.LabelControl labelControlZusatz;
        private DevExpress.XtraEditors.TextEdit textEditZusatz;
        private DevExpress.XtraEditors.CheckEdit checkEditLaufnummer;
        private DevExpress.XtraEditors.CheckEdit checkEditMandant;
        private DevExpress.XtraEditors.DropDownButton dropDownButtonExport;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControlLaufNr;
        private DevExpress.XtraEditors.SpinEdit spinEditStartNummer;
        private DevExpress.XtraEditors.LabelControl labelControlStartNr;
        private DevExpress.XtraBars.PopupMenu popupMenuExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemXlsxExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCSVExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemJsonExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemXmlExport;
        private DevExpress.XtraGrid.Columns.GridColumn colLaufnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colMandant;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colZusatz;
        private DevExpress.XtraGrid.Columns.GridColumn colLLDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLLShort;
        private DevExpress.XtraGrid.Columns.GridColumn colSalCodeKey;
        private DevExpress.XtraGrid.Columns.GridColumn colSalCodeCaptionDE;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colEmplNo;
        private DevExpress.XtraGrid.Columns.GridColumn colEmplName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmplFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuHabenDE;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuHabenNo;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuSollDE;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuSollNo;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstKontoHaben;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstCodeHaben;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstIisoHaben;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstSatzHaben;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstQuoteHaben;
        private DevExpress.XtraGrid.Columns.GridColumn colAccDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAccDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAccFixed;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstBeschreibungHaben;
        private DevExpress.XtraGrid.Columns.GridColumn colEmplKey;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuHabenEN;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuHabenFR;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuHabenIT;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuHabenView3Active;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuHabenView4Active;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuSollEN;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuSollFR;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuSollView3Active;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuSollView4Active;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstlInklusiveHaben;
        private DevExpress.XtraGrid.Columns.GridColumn colJobDepartmentEN;
        private DevExpress.XtraGrid.Columns.GridColumn colJobDepartmentFR;
        private DevExpress.XtraGrid.Columns.GridColumn colJobDepartmentIT;
        private DevExpress.XtraGrid.Columns.GridColumn colJobDepartmentNr;
        private DevExpress.XtraGrid.Columns.GridColumn colKstHabenDE;
        private DevExpress.XtraGrid.Columns.GridColumn colKstHabenEN;
        private DevExpress.XtraGrid.Columns.GridColumn colKstHabenFR;
        private DevExpress.XtraGrid.Columns.GridColumn colKstHabenIT;
        private DevExpress.XtraGrid.Columns.GridColumn colKstHabenNo;
        private DevExpress.XtraGrid.Columns.GridColumn colKstSollDE;
        private DevExpress.XtraGrid.Columns.GridColumn colKstSollEN;
        private DevExpress.XtraGrid.Columns.GridColumn colKstSollFR;
        private DevExpress.XtraGrid.Columns.GridColumn colKstSollIT;
        private DevExpress.XtraGrid.Columns.GridColumn colKstSollNo;
        private DevExpress.XtraGrid.Columns.GridColumn colLLAccountingDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLLBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colLLKey;
        private DevExpress.XtraGrid.Columns.GridColumn colSalCodeCaptionEN;
        private DevExpress.XtraGrid.Columns.GridColumn colSalCodeCaptionFR;
        private DevExpress.XtraGrid.Columns.GridColumn colSalCodeCaptionIT;
        private DevExpress.XtraGrid.Columns.GridColumn colSalCodeNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSHFaktor;
        private DevExpress.XtraGrid.Columns.GridColumn colPelriDorD_FibuHaben;
        private DevExpress.XtraGrid.Columns.GridColumn colPelriDorD_FibuSoll;
        private DevExpress.XtraGrid.Columns.GridColumn colPelriDorD_KstHaben;
        private DevExpress.XtraGrid.Columns.GridColumn colPelriDorD_KstSoll;
        private DevExpress.XtraGrid.Columns.GridColumn colPelriDorD_Sicht3Haben;
        private DevExpress.XtraGrid.Columns.GridColumn colPelriDorD_Sicht3Soll;
        private DevExpress.XtraGrid.Columns.GridColumn colObbenixID_FibuHaben;
        private DevExpress.XtraGrid.Columns.GridColumn colObbenixID_FibuSoll;
        private DevExpress.XtraGrid.Columns.GridColumn colObbenixID_KstHaben;
        private DevExpress.XtraGrid.Columns.GridColumn colObbenixID_KstSoll;
        private DevExpress.XtraGrid.Columns.GridColumn colObbenixID_Sicht3Haben;
        private DevExpress.XtraGrid.Columns.GridColumn colObbenixID_Sicht3Soll;
        private DevExpress.XtraGrid.Columns.GridColumn colView3HabenDE;
        private DevExpress.XtraGrid.Columns.GridColumn colView3HabenFR;
        private DevExpress.XtraGrid.Columns.GridColumn colView3HabenIT;
        private DevExpress.XtraGrid.Columns.GridColumn colView3HabenNo;
        private DevExpress.XtraGrid.Columns.GridColumn colView3HabenValue;
        private DevExpress.XtraGrid.Columns.GridColumn colView3SollDE;
        private DevExpress.XtraGrid.Columns.GridColumn colView3SollEN;
        private DevExpress.XtraGrid.Columns.GridColumn colView3SollFR;
        private DevExpress.XtraGrid.Columns.GridColumn colView3SollIT;
        private DevExpress.XtraGrid.Columns.GridColumn colView3SollNo;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstVorsteuerHaben;
        private DevExpress.XtraEditors.SimpleButton simpleButtonColumnAuswahlVorerf;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstIisoSoll;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstCodeSoll;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstBeschreibungSoll;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstKontoSoll;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstlInklusiveSoll;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstVorsteuerSoll;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstSatzSoll;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstQuoteSoll;
        private DevExpress.XtraEditors.CheckEdit checkEditLoaGroup;
        private DevExpress.XtraEditors.LabelControl labelLohnlauf;
        private CommonsUI.UserControls.XtraUserControlLL xtraUserControlLL1;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuSollIT;
        private DevExpress.XtraGrid.Columns.GridColumn colJobDepartmentDE;


        /// <summary>
        /// Services are resolved before InitializeComponent, and everything that touches designer
        /// controls (run selector, persisted editors, grid decorator) comes after it, because those
        /// controls exist only once it has run.
        /// </summary>
        public ExportForm() {
            _templateServiceProvider = new TemplateServiceProvider();
            _reWeExportData          = Bootstrapper.GetInstance<ReWeExportData>();
            _lohnartDao              = Bootstrapper.GetInstance<Lohnart>();

            InitializeComponent();
            // The store controllers are keyed by the session's client name, so saved export
            // options are kept apart per client.
            _csvStoreController  = new ExportOptionsStoreController<CsvOptions>(SessionManager.Current.Credentials.Client.Name);
            _jsonStoreController = new ExportOptionsStoreController<JsonOptions>(SessionManager.Current.Credentials.Client.Name);
            _xmlStoreController  = new ExportOptionsStoreController<XmlOptions>(SessionManager.Current.Credentials.Client.Name);
            _xslxStoreController = new ExportOptionsStoreController<XslxOptions>(SessionManager.Current.Credentials.Client.Name);
            // Whenever the user picks another payroll run, the rows are reloaded and both text
            // templates are rendered again, because LoadData replaces every row object and the new
            // rows carry no rendered text.
            xtraUserControlLL1.SelectionChangedAction(
                ll => {
                    this.LoadData();
                    this.UpdateGridDataBez(textEditBuchung.Text);
                    this.UpdateGridDataZusatz(textEditZusatz.Text);
                });
            // These editors are registered with the base for persistence: booking text, additional
            // text, both check boxes, start number and grouping.
            this.AddControlsToBePersisted(
                new List<BaseEdit> {
                                       textEditBuchung, textEditZusatz, checkEditLaufnummer,
                                       spinEditStartNummer, checkEditMandant, checkEditLoaGroup
                                   });
            _ci       = CultureInfoProvider.GetCurrent();
            _mandant  = SessionManager.Current.Credentials.Client.Name;
            // Each call hands the decorator four language-specific field names together with their
            // captions in German, French, Italian and English, for the wage type, account,
            // department, cost center and view 3 columns.
            new I18nGridViewDecorator(gridViewData)
                .UseCustom("SalCodeCaptionDE", "SalCodeCaptionFR", "SalCodeCaptionIT", "SalCodeCaptionEN",
                           "Lohnstatus", "Statut salaire", "Stato Salario", "Salary status")
                .UseCustom("FibuHabenDE", "FibuHabenFR", "FibuHabenIT", "FibuHabenEN",
                           "Fibu Haben", "COFI Crédit", "Accredito", "Fibu credit")
                .UseCustom("FibuSollDE", "FibuSollFR", "FibuSollIT", "FibuSollEN",
                           "Fibu Soll", "COFI Débit", "Addebito", "Fibu debit")
                .UseCustom("JobDepartmentDE", "JobDepartmentFR", "JobDepartmentIT", "JobDepartmentEN",
                           "Abteilung", "Département", "Dipartimento", "Division")
                .UseCustom("KstHabenDE", "KstHabenFR", "KstHabenIT", "KstHabenEN",
                           "Kst Haben", "CDA Crédit", "Centro costo credito", "Cost center credit")
                .UseCustom("KstSollDE", "KstSollFR", "KstSollIT", "KstSollEN",
                           "Kst Soll", "CDA Débit", "Centro costo addebito", "Cost center debit")
                .UseCustom("View3SollDE", "View3SollFR", "View3SollIT", "View3SollEN",
                           "Sicht3 Soll", "Vue 3 Débit", "Vista 3 addebito", "View 3 debit")
                .UseCustom("View3HabenDE", "View3HabenFR", "View3HabenIT", "View3HabenEN",
                           "Sicht3 Haben", "Vue 3 Crédit", "Vista 3 credito", "View 3 credit");
        }

        /// <summary>
        /// Fetches the postings of the selected run, keeps an ungrouped copy, applies the grouping
        /// choice and rebinds the grid. The wait cursor covers both the data fetch and the
        /// rebinding.
        /// </summary>
        private void LoadData() {
              using (new WaitCursor()) {
                _datasource = _reWeExportData.GetReWeExportData(xtraUserControlLL1.GetValue());
                // The copy constructor copies references, so both lists share the same row objects
                // until GroupLohnarten builds a grouped list.
                _originalDatasource = new List<FibuDataExportModel>(_datasource);
                // Must run before binding because it replaces _datasource; binding first would
                // leave the grid showing the ungrouped list.
                GroupLohnarten(checkEditLoaGroup.Checked);
                gridControlData.BeginUpdate();
                // Clearing the source first makes the grid drop its old binding and pick up the
                // new list, even when the new list has the same type.
                gridControlData.DataSource = null;
                gridControlData.DataSource = _datasource;
                gridControlData.EndUpdate();
              }
        }

        /// <summary>
        /// Fills the placeholder list for the current language once the control loads; it is
        /// skipped in the designer, where no session or culture is available.
        /// </summary>
        private void FirmaBurForm_Load(object sender, EventArgs e) {
            if (DesignMode) {
                return;
            }

            // The tokens grid's display text and double-click handlers cast this source to List of
            // ILocalizedPlaceHolderItem, so it must stay a list of that type.
            gridControlTokens.DataSource = FibuPlaceHoldersData.PlaceholdersByLanguage(_ci.Language);
            gridControlTokens.Update();
        }

        /// <summary>
        /// Entry point when the screen is shown. It selects the current payroll run and loads its
        /// postings, then brings the grid in line with the persisted editor values.
        /// </summary>
        public override void ToUI(ReWeModel model) {
            // Detaches dirty tracking, so the programmatic changes below are not seen as user
            // edits.
            this.DirtyStateController = null;
            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
            this.LoadData();
            // The check box handlers are called directly with null arguments. They only read the
            // check boxes, and calling them here applies the persisted states to the freshly
            // loaded rows and to column visibility.
            this.checkEditLaufnummer_CheckedChanged(null, null);
            this.checkEditMandant_CheckedChanged(null, null);
            // Texts are rendered last, after the rows have been loaded.
            this.UpdateGridDataBez(textEditBuchung.Text);
            this.UpdateGridDataZusatz(textEditZusatz.Text);
        }

        /// <summary>
        /// The label column has no field name, so its text is built here from the placeholder item
        /// at the row's source index, as token, then a colon, then the label.
        /// </summary>
        private void gridViewControlTokens_CustomColumnDisplayText(object                       sender,
                                                                   CustomColumnDisplayTextEventArgs e) {
            if (e.Column != this.gridColumnLabel) {
                return;
            }

            var placeholderItem = ((List<ILocalizedPlaceHolderItem>) gridControlTokens.DataSource)[e.ListSourceRowIndex];
            e.DisplayText = placeholderItem.Token + ": " + placeholderItem.Label;
        }

        /// <summary>
        /// Double-clicking a placeholder inserts its token into the booking text at the caret.
        /// Clicks outside a row or outside the label column do nothing.
        /// </summary>
        private void gridViewControlTokens_DoubleClick(object sender, EventArgs e) {
            var gridView = (GridView) sender;
            // Mouse position is taken from the screen and converted to grid coordinates, because
            // the plain EventArgs carries no location.
            var pt       = gridView.GridControl.PointToClient(Control.MousePosition);
            var info     = gridView.CalcHitInfo(pt);

            if ((!info.InRow && !info.InRowCell) || info.Column != gridColumnLabel) {
                return;
            }

            // The row handle is used directly as the list index, which holds while the rows stay
            // in source order. The token view hides headers and column menus, so the user cannot
            // re-sort it.
            var placeholderItem = ((List<ILocalizedPlaceHolderItem>) gridControlTokens.DataSource)[info.RowHandle];

            var currentSelectionStart = textEditBuchung.SelectionStart;
            var addString             = placeholderItem.Token;

            // When the caret is at or past the end, the token is appended; otherwise it is
            // inserted. With the text "Lohn " and the caret at 5, a token "{A}" gives "Lohn {A}".
            // Assigning Text raises EditValueChanged, which renders the grid again.
            textEditBuchung.Text = currentSelectionStart >= textEditBuchung.Text.Length
                                       ? textEditBuchung.Text + addString
                                       : textEditBuchung.Text.Insert(currentSelectionStart, addString);

            // Puts the caret right after the inserted token, at 8 in the example, so further
            // double-clicks keep adding in order.
            textEditBuchung.SelectionStart = currentSelectionStart + addString.Length;
        }

        /// <summary>
        /// Renders one template for one row. The replacement values come from a model holding the
        /// current language, the wage type data for the row's SalCodeKey and the payroll run data
        /// for its LLKey, and the ci argument formats the result. Both lookups are made again on
        /// every call, once per row and per template.
        /// </summary>
        private string RenderText(string text, CultureInfo ci, FibuDataExportModel model) {
            var fibuExportModelDataModel = new FibuExportModelDataModel {
                                                                            CurrentLanguage =
                                                                                CultureInfoProvider
                                                                                   .GetCurrent()
                                                                                   .Language,
                                                                            Lohnart  = _lohnartDao.DataStru(model.SalCodeKey),
                                                                            Lohnlauf = Lohnlauf.Data(model.LLKey)
                                                                        };
            // Parse replaces the tokens in the text with the model's replacements; text without
            // tokens comes back as typed.
            return _templateServiceProvider.Get(TemplateType.Text)
                                          .Parse(text, fibuExportModelDataModel.Replacements(), ci);
        }

        /// <summary>
        /// Runs after a successful export when the user asked to open the file. A missing file is
        /// reported as a save failure, and an existing file that cannot be started is reported as
        /// an open failure; both messages include the path.
        /// </summary>
        private void ProcessAction(string exportFilePath) {
            if (File.Exists(exportFilePath)) {
                try {
                    // Starts the file with the program that Windows associates with its extension;
                    // any exception from this is caught and shown in a message box.
                    Process.Start(exportFilePath);
                }
                catch {
                    XtraMessageBox.Show(
                        CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_geöffnet_werden_ +
                        Environment.NewLine +
                        Environment.NewLine + CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Pfad__ +
                        exportFilePath,
                        CommonsUI.Properties.Resources.GridViewWithExport_Fehler, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
            else {
                XtraMessageBox.Show(
                    CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_gespeichert_werden_ +
                    Environment.NewLine + Environment.NewLine +
                    CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Pfad__ +
                    exportFilePath, CommonsUI.Properties.Resources.GridViewWithExport_Fehler, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Changing the start number renumbers all rows straight away.
        /// </summary>
        private void spinEditStartNummer_EditValueChanged(object sender, EventArgs e) {
            this.UpdateLaufNummer();
        }

        /// <summary>
        /// Shows or hides the running number column and its start number panel together, then
        /// renumbers or clears the numbers. When the column is shown it is moved to the first
        /// position.
        /// </summary>
        private void checkEditLaufnummer_CheckedChanged(object sender, EventArgs e) {
            colLaufnummer.Visible = checkEditLaufnummer.Checked;
            if (colLaufnummer.Visible) {
                colLaufnummer.VisibleIndex = 0;
            }

            panelControlLaufNr.Visible = checkEditLaufnummer.Checked;
            this.UpdateLaufNummer();
        }

        /// <summary>
        /// Writes running numbers into the bound rows in view order, which includes the view's sort
        /// (by VAT code credit by default). With a start of 100 and three rows this gives 100, 101
        /// and 102; when the check box is unticked every row gets 0.
        /// </summary>
        private void UpdateLaufNummer() {
            // No rows means nothing to number; this also covers the call from ToUI before any data
            // exists.
            if (_datasource.IsNullOrEmpty()) {
                return;
            }

            // The spin editor is set to integer values, so the conversion keeps the number the
            // user typed.
            var currentLaufnummer = Convert.ToInt32(spinEditStartNummer.Value);
            // The loop goes over data row handles, so rows filtered out of the view keep their old
            // numbers.
            for (var rowIndex = 0; rowIndex < gridViewData.DataRowCount; rowIndex++) {
                if (checkEditLaufnummer.Checked) {
                    gridViewData.SetRowCellValue(rowIndex, "Laufnummer", currentLaufnummer);
                    currentLaufnummer++;
                }
                else {
                    gridViewData.SetRowCellValue(rowIndex, "Laufnummer", 0);
                }
            }

            // SetRowCellValue writes into the row objects; the refresh repaints the grid with the
            // new values.
            gridControlData.RefreshDataSource();
        }

        /// <summary>
        /// Shows or hides the client column and writes the session client name, or null, into every
        /// visible data row, so exports carry the client only while the check box is ticked.
        /// </summary>
        private void checkEditMandant_CheckedChanged(object sender, EventArgs e) {
            colMandant.Visible = checkEditMandant.Checked;
            for (var rowIndex = 0; rowIndex < gridViewData.DataRowCount; rowIndex++) {
                if (checkEditMandant.Checked) {
                    gridViewData.SetRowCellValue(rowIndex, "Mandant", _mandant);
                }
                else {
                    gridViewData.SetRowCellValue(rowIndex, "Mandant", null);
                }
            }
        }

        /// <summary>
        /// XLSX export from the grid view, so the file follows the visible columns, their order and
        /// the view sort. The saved options, or text export mode Value as the default, fill the
        /// dialog.
        /// </summary>
        private void barButtonItemXlsxExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var xslxOptions = _xslxStoreController.Load() ??
                              new XslxOptions {TextExportMode = TextExportMode.Value};
            var dlg = new XslxExportOptionsDialog {XslxOptions = xslxOptions};

            if (dlg.ShowDialog() == DialogResult.OK) {
                try {
                    // Options are saved before the export runs, so they are kept even when writing
                    // the file fails.
                    _xslxStoreController.Save(dlg.XslxOptions);
                    // The sheet name joins the client name with a yyyyMMdd_hhmmss timestamp, where
                    // hh is the 12-hour clock hour.
                    gridViewData.ExportToXlsx(dlg.XslxOptions.File,
                                              new XlsxExportOptionsEx(dlg.XslxOptions.TextExportMode) {
                                                  DocumentCulture = CultureInfoProvider.GetCurrent().CI,
                                                  SheetName       = $"Payroll_Export_{_mandant}_{DateTime.Now:yyyyMMdd_hhmmss}"
                                              });
                }
                catch (Exception ex) {
                    // On failure the method returns, so no attempt is made to open a file that was
                    // not written.
                    NotificationHandler.ShowError(MainParent, ex);
                    return;
                }

                // Opening runs through a UIAction without a wait form and uses ProcessAction,
                // which first checks that the file exists.
                if (dlg.XslxOptions.OpenFile) {
                    new UIAction(MainParent, "XLSX", args => ProcessAction(dlg.XslxOptions.File)).NoWaitForm()
                        .Execute();
                }
            }
        }

        /// <summary>
        /// JSON export serializes _datasource itself rather than the grid view. Every property of
        /// every row is written in list order, whatever columns are visible or how the view is
        /// sorted.
        /// </summary>
        private void barButtonItemJsonExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var jsonOptions = _jsonStoreController.Load() ?? new JsonOptions();
            var dlg         = new JsonExportOptionsDialog {Options = jsonOptions};

            if (dlg.ShowDialog() == DialogResult.OK) {
                try {
                    _jsonStoreController.Save(dlg.Options);
                    // The list holds grouped rows when grouping is on, and it includes the
                    // rendered texts, running numbers and client name already written into the
                    // rows.
                    var jsonResult = PayrollStringSerializerFactory.Create<List<FibuDataExportModel>>(SerializerType.Json)
                        .Serialize(_datasource);
                    File.WriteAllText(dlg.Options.File, jsonResult);
                }
                catch (Exception ex) {
                    // The error text is built from a shared resource with the exception message as
                    // its only argument; the XML and CSV exports use the same resource.
                    NotificationHandler.ShowError(MainParent,
                                                  string.Format(Properties.Resources
                                                         .ExportForm_barButtonItemJsonExport_ItemClick_Fehler_beim_Export__0_,
                                                     ex.Message));
                    return;
                }

                if (dlg.Options.OpenFile) {
                    new UIAction(MainParent, "JSON", args => ProcessAction(dlg.Options.File)).NoWaitForm().Execute();
                }
            }
        }

        /// <summary>
        /// XML export works like the JSON export: it serializes _datasource directly, so column
        /// visibility and sorting do not affect the file.
        /// </summary>
        private void barButtonItemXmlExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var xmlOptions = _xmlStoreController.Load() ?? new XmlOptions();
            var dlg        = new XmlExportOptionsDialog {Options = xmlOptions};
            if (dlg.ShowDialog() == DialogResult.OK) {
                try {
                    _xmlStoreController.Save(dlg.Options);
                    var xmlResult = PayrollStringSerializerFactory.Create<List<FibuDataExportModel>>(SerializerType.Xml)
                        .Serialize(_datasource);
                    File.WriteAllText(dlg.Options.File, xmlResult);
                }
                catch (Exception ex) {
                    NotificationHandler.ShowError(MainParent,
                                                  string.Format(Properties.Resources
                                                         .ExportForm_barButtonItemJsonExport_ItemClick_Fehler_beim_Export__0_,
                                                     ex.Message));
                    return;
                }

                if (dlg.Options.OpenFile) {
                    new UIAction(MainParent, "XML", args => ProcessAction(dlg.Options.File)).NoWaitForm().Execute();
                }
            }
        }

        /// <summary>
        /// CSV export from the grid view. The defaults are a header row, comma separator, text
        /// export mode Value, no extra quoting, and the UTF-8 code page.
        /// </summary>
        private void barButtonItemCSVExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var csvOptions = _csvStoreController.Load() ?? new CsvOptions {
                                                                               OhneHeader                = false,
                                                                               TextExportMode            = TextExportMode.Value,
                                                                               Separator                 = ",",
                                                                               QuoteStringsWithSeparators = false,
                                                                               EncodingCodePage          = Encoding.UTF8.CodePage
                                                                           };
            var dlg = new CsvExportOptionsDialog {CsvOptions = csvOptions};
            if (dlg.ShowDialog() == DialogResult.OK) {
                try {
                    _csvStoreController.Save(dlg.CsvOptions);
                    var csvOptionsLocal = dlg.CsvOptions;
                    // The header setting is written onto the grid view's print options and stays
                    // set there after the export.
                    gridViewData.OptionsPrint.PrintHeader = !csvOptionsLocal.OhneHeader;
                    // The encoding is resolved from the stored code page number; an unknown code
                    // page throws and goes to the error message below.
                    gridViewData.ExportToCsv(csvOptionsLocal.CsvFile, new CsvExportOptions {
                                                                                               Encoding =
                                                                                                   Encoding.GetEncoding(csvOptionsLocal.EncodingCodePage),
                                                                                               Separator =
                                                                                                   csvOptionsLocal.Separator,
                                                                                               TextExportMode =
                                                                                                   csvOptionsLocal.TextExportMode,
                                                                                               QuoteStringsWithSeparators =
                                                                                                   csvOptionsLocal.QuoteStringsWithSeparators
                                                                                           });
                }
                catch (Exception ex) {
                    NotificationHandler.ShowError(MainParent,
                                                  string.Format(Properties.Resources
                                                         .ExportForm_barButtonItemJsonExport_ItemClick_Fehler_beim_Export__0_,
                                                     ex.Message));
                    return;
                }

                if (dlg.CsvOptions.OpenFile) {
                    new UIAction(MainParent, "CSV", args => ProcessAction(dlg.CsvOptions.CsvFile)).NoWaitForm()
                        .Execute();
                }
            }
        }

        /// <summary>
        /// Each edit renders the booking text again for every row, since rows hold only rendered
        /// results and not the template.
        /// </summary>
        private void textEditBuchung_EditValueChanged(object sender, EventArgs e) {
            this.UpdateGridDataBez(textEditBuchung.Text);
        }

        private void textEditZusatz_EditValueChanged(object sender, EventArgs e) {
            this.UpdateGridDataZusatz(textEditZusatz.Text);
        }

        /// <summary>
        /// Renders the additional text template into Zusatz of every row. The null check covers
        /// edits made before the first load, and BeginUpdate and EndUpdate keep the grid from
        /// repainting once per row.
        /// </summary>
        private void UpdateGridDataZusatz(string text) {
            gridControlData.BeginUpdate();
            _datasource?.ForEach(x => x.Zusatz = this.RenderText(text, _ci.CI, x));
            gridControlData.RefreshDataSource();
            gridControlData.EndUpdate();
        }

        /// <summary>
        /// Same as UpdateGridDataZusatz, but writes the rendered booking text into Bezeichnung.
        /// </summary>
        private void UpdateGridDataBez(string text) {
            gridControlData.BeginUpdate();
            _datasource?.ForEach(x => x.Bezeichnung = this.RenderText(text, _ci.CI, x));
            gridControlData.RefreshDataSource();
            gridControlData.EndUpdate();
        }

        /// <summary>
        /// Opens the grid's column chooser, where the many hidden columns can be made visible and
        /// so included in the XLSX and CSV exports.
        /// </summary>
        private void simpleButtonColumnAuswahlVorerf_Click(object sender, EventArgs e) {
            this.gridViewData.ShowCustomization();
        }

        /// <summary>
        /// Toggling grouping reloads from the data source instead of reshaping the current list,
        /// and it only calls LoadData.
        /// </summary>
        private void checkEditLoaGroup_CheckedChanged(object sender, EventArgs e) {
            LoadData();
        }

        /// <summary>
        /// Chooses what _datasource holds. With grouping on, postings that share date, wage type
        /// and all six account numbers (credit and debit for financial accounting, cost center and
        /// view 3) become one new row built from the group. For example, three employees with the
        /// same wage type and accounts give a single row.
        /// </summary>
        private void GroupLohnarten(bool groupLohnarten) {
            if (groupLohnarten) {
                // The anonymous type compares its members by value, so each distinct combination
                // of the eight keys forms exactly one group.
                _datasource = _originalDatasource.GroupBy(
                                                     c => new {
                                                                  c.LLDate,
                                                                  c.SalCodeKey,
                                                                  c.FibuHabenNo,
                                                                  c.FibuSollNo,
                                                                  c.KstHabenNo,
                                                                  c.KstSollNo,
                                                                  c.View3HabenNo,
                                                                  c.View3SollNo
                                                              })
                                                 .Select(m => new FibuDataExportModel(m.ToList()))
                                                 .ToList();

                // A grouped row stands for several employees, so the per-employee fields are
                // cleared and do not show or export a single person's data.
                _datasource.ForEach(x => {
                                        x.EmplFirstName = null;
                                        x.EmplKey       = null;
                                        x.EmplName      = null;
                                        x.EmplNo        = null;
                                    });
            }
            else {
                // Ungrouped mode binds a fresh list over the same row objects as
                // _originalDatasource, so texts rendered into them stay on those objects.
                _datasource = new List<FibuDataExportModel>(_originalDatasource);
            }
        }

        /// <summary>
        /// Disposes the components container, which owns the popup menu and bar manager created
        /// with it, then lets the base dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Every data column is bound by FieldName to a FibuDataExportModel
        /// property and is read-only in the grid, so values change only through code. Numbering
        /// follows the default ascending sort on the VAT code credit column. Columns without
        /// resources get no visible default here, and the I18n decorator supplies captions for the
        /// language variants.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportForm));
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLaufnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMandant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZusatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLLDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLLShort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalCodeKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmplNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmplName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmplFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuHabenNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuHabenDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuHabenEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuHabenFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuHabenIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuSollNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuSollIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuSollEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuSollFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuSollDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMwstIisoHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMwstCodeHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMwstBeschreibungHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMwstKontoHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMwstlInklusiveHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMwstVorsteuerHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMwstSatzHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMwstQuoteHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccFixed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmplKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuHabenView3Active = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuHabenView4Active = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuSollView3Active = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibuSollView4Active = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobDepartmentEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobDepartmentFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobDepartmentIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobDepartmentDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobDepartmentNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstHabenDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstHabenEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstHabenFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstHabenIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstHabenNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstSollDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstSollEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstSollFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstSollIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstSollNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLLAccountingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLLBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLLKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalCodeCaptionEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalCodeCaptionFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalCodeCaptionDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalCodeCaptionIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalCodeNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSHFaktor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPelriDorD_FibuHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPelriDorD_FibuSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPelriDorD_KstHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPelriDorD_KstSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPelriDorD_Sicht3Haben = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPelriDorD_Sicht3Soll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObbenixID_FibuHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObbenixID_FibuSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObbenixID_KstHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObbenixID_KstSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObbenixID_Sicht3Haben = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObbenixID_Sicht3Soll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colView3HabenDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colView3HabenFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colView3HabenIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colView3HabenNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colView3HabenValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colView3SollDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colView3SollEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colView3SollFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colView3SollIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colView3SollNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMwstIisoSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMwstCodeSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMwstBeschreibungSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMwstKontoSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMwstlInklusiveSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMwstVorsteuerSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMwstSatzSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMwstQuoteSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlBuchungstext = new DevExpress.XtraEditors.LabelControl();
            this.textEditBuchung = new DevExpress.XtraEditors.TextEdit();
            this.gridControlTokens = new DevExpress.XtraGrid.GridControl();
            this.gridViewControlTokens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlPlaceholders = new DevExpress.XtraEditors.LabelControl();
            this.labelControlZusatz = new DevExpress.XtraEditors.LabelControl();
            this.textEditZusatz = new DevExpress.XtraEditors.TextEdit();
            this.checkEditLaufnummer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMandant = new DevExpress.XtraEditors.CheckEdit();
            this.dropDownButtonExport = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuExport = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemXlsxExport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCSVExport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemJsonExport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemXmlExport = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControlStartNr = new DevExpress.XtraEditors.LabelControl();
            this.spinEditStartNummer = new DevExpress.XtraEditors.SpinEdit();
            this.panelControlLaufNr = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonColumnAuswahlVorerf = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditLoaGroup = new DevExpress.XtraEditors.CheckEdit();
            this.xtraUserControlLL1 = new CommonsUI.UserControls.XtraUserControlLL();
            this.labelLohnlauf = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBuchung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTokens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControlTokens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLaufnummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMandant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartNummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLaufNr)).BeginInit();
            this.panelControlLaufNr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLoaGroup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlData
            // 
            resources.ApplyResources(this.gridControlData, "gridControlData");
            this.gridControlData.DataSource = typeof(SM2.BIZ.Model.FibuDataExportModel);
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            // 
            // gridViewData
            // 
            this.gridViewData.ColumnPanelRowHeight = 35;
            this.gridViewData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLaufnummer,
            this.colMandant,
            this.colBezeichnung,
            this.colZusatz,
            this.colLLDate,
            this.colLLShort,
            this.colSalCodeKey,
            this.colAmount,
            this.colEmplNo,
            this.colEmplName,
            this.colEmplFirstName,
            this.colFibuHabenNo,
            this.colFibuHabenDE,
            this.colFibuHabenEN,
            this.colFibuHabenFR,
            this.colFibuHabenIT,
            this.colFibuSollNo,
            this.colFibuSollIT,
            this.colFibuSollEN,
            this.colFibuSollFR,
            this.colFibuSollDE,
            this.colMwstIisoHaben,
            this.colMwstCodeHaben,
            this.colMwstBeschreibungHaben,
            this.colMwstKontoHaben,
            this.colMwstlInklusiveHaben,
            this.colMwstVorsteuerHaben,
            this.colMwstSatzHaben,
            this.colMwstQuoteHaben,
            this.colAccDate,
            this.colAccDescription,
            this.colAccFixed,
            this.colEmplKey,
            this.colFibuHabenView3Active,
            this.colFibuHabenView4Active,
            this.colFibuSollView3Active,
            this.colFibuSollView4Active,
            this.colJobDepartmentEN,
            this.colJobDepartmentFR,
            this.colJobDepartmentIT,
            this.colJobDepartmentDE,
            this.colJobDepartmentNr,
            this.colKstHabenDE,
            this.colKstHabenEN,
            this.colKstHabenFR,
            this.colKstHabenIT,
            this.colKstHabenNo,
            this.colKstSollDE,
            this.colKstSollEN,
            this.colKstSollFR,
            this.colKstSollIT,
            this.colKstSollNo,
            this.colLLAccountingDate,
            this.colLLBezeichnung,
            this.colLLKey,
            this.colSalCodeCaptionEN,
            this.colSalCodeCaptionFR,
            this.colSalCodeCaptionDE,
            this.colSalCodeCaptionIT,
            this.colSalCodeNo,
            this.colSHFaktor,
            this.colPelriDorD_FibuHaben,
            this.colPelriDorD_FibuSoll,
            this.colPelriDorD_KstHaben,
            this.colPelriDorD_KstSoll,
            this.colPelriDorD_Sicht3Haben,
            this.colPelriDorD_Sicht3Soll,
            this.colObbenixID_FibuHaben,
            this.colObbenixID_FibuSoll,
            this.colObbenixID_KstHaben,
            this.colObbenixID_KstSoll,
            this.colObbenixID_Sicht3Haben,
            this.colObbenixID_Sicht3Soll,
            this.colView3HabenDE,
            this.colView3HabenFR,
            this.colView3HabenIT,
            this.colView3HabenNo,
            this.colView3HabenValue,
            this.colView3SollDE,
            this.colView3SollEN,
            this.colView3SollFR,
            this.colView3SollIT,
            this.colView3SollNo,
            this.colMwstIisoSoll,
            this.colMwstCodeSoll,
            this.colMwstBeschreibungSoll,
            this.colMwstKontoSoll,
            this.colMwstlInklusiveSoll,
            this.colMwstVorsteuerSoll,
            this.colMwstSatzSoll,
            this.colMwstQuoteSoll});
            this.gridViewData.GridControl = this.gridControlData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewData.OptionsView.ShowIndicator = false;
            this.gridViewData.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colMwstCodeHaben, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colLaufnummer
            // 
            resources.ApplyResources(this.colLaufnummer, "colLaufnummer");
            this.colLaufnummer.FieldName = "Laufnummer";
            this.colLaufnummer.Name = "colLaufnummer";
            this.colLaufnummer.OptionsColumn.AllowEdit = false;
            // 
            // colMandant
            // 
            resources.ApplyResources(this.colMandant, "colMandant");
            this.colMandant.FieldName = "Mandant";
            this.colMandant.Name = "colMandant";
            this.colMandant.OptionsColumn.AllowEdit = false;
            // 
            // colBezeichnung
            // 
            resources.ApplyResources(this.colBezeichnung, "colBezeichnung");
            this.colBezeichnung.FieldName = "Bezeichnung";
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.OptionsColumn.AllowEdit = false;
            // 
            // colZusatz
            // 
            resources.ApplyResources(this.colZusatz, "colZusatz");
            this.colZusatz.FieldName = "Zusatz";
            this.colZusatz.Name = "colZusatz";
            this.colZusatz.OptionsColumn.AllowEdit = false;
            // 
            // colLLDate
            // 
            resources.ApplyResources(this.colLLDate, "colLLDate");
            this.colLLDate.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colLLDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLLDate.FieldName = "LLDate";
            this.colLLDate.Name = "colLLDate";
            this.colLLDate.OptionsColumn.AllowEdit = false;
            // 
            // colLLShort
            // 
            resources.ApplyResources(this.colLLShort, "colLLShort");
            this.colLLShort.FieldName = "LLShort";
            this.colLLShort.Name = "colLLShort";
            this.colLLShort.OptionsColumn.AllowEdit = false;
            // 
            // colSalCodeKey
            // 
            resources.ApplyResources(this.colSalCodeKey, "colSalCodeKey");
            this.colSalCodeKey.FieldName = "SalCodeKey";
            this.colSalCodeKey.Name = "colSalCodeKey";
            this.colSalCodeKey.OptionsColumn.AllowEdit = false;
            // 
            // colAmount
            // 
            resources.ApplyResources(this.colAmount, "colAmount");
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            // 
            // colEmplNo
            // 
            resources.ApplyResources(this.colEmplNo, "colEmplNo");
            this.colEmplNo.FieldName = "EmplNo";
            this.colEmplNo.Name = "colEmplNo";
            this.colEmplNo.OptionsColumn.AllowEdit = false;
            // 
            // colEmplName
            // 
            resources.ApplyResources(this.colEmplName, "colEmplName");
            this.colEmplName.FieldName = "EmplName";
            this.colEmplName.Name = "colEmplName";
            this.colEmplName.OptionsColumn.AllowEdit = false;
            // 
            // colEmplFirstName
            // 
            resources.ApplyResources(this.colEmplFirstName, "colEmplFirstName");
            this.colEmplFirstName.FieldName = "EmplFirstName";
            this.colEmplFirstName.Name = "colEmplFirstName";
            this.colEmplFirstName.OptionsColumn.AllowEdit = false;
            // 
            // colFibuHabenNo
            // 
            resources.ApplyResources(this.colFibuHabenNo, "colFibuHabenNo");
            this.colFibuHabenNo.FieldName = "FibuHabenNo";
            this.colFibuHabenNo.Name = "colFibuHabenNo";
            this.colFibuHabenNo.OptionsColumn.AllowEdit = false;
            // 
            // colFibuHabenDE
            // 
            resources.ApplyResources(this.colFibuHabenDE, "colFibuHabenDE");
            this.colFibuHabenDE.FieldName = "FibuHabenDE";
            this.colFibuHabenDE.Name = "colFibuHabenDE";
            this.colFibuHabenDE.OptionsColumn.AllowEdit = false;
            // 
            // colFibuHabenEN
            // 
            this.colFibuHabenEN.FieldName = "FibuHabenEN";
            this.colFibuHabenEN.Name = "colFibuHabenEN";
            this.colFibuHabenEN.OptionsColumn.AllowEdit = false;
            // 
            // colFibuHabenFR
            // 
            this.colFibuHabenFR.FieldName = "FibuHabenFR";
            this.colFibuHabenFR.Name = "colFibuHabenFR";
            this.colFibuHabenFR.OptionsColumn.AllowEdit = false;
            // 
            // colFibuHabenIT
            // 
            this.colFibuHabenIT.FieldName = "FibuHabenIT";
            this.colFibuHabenIT.Name = "colFibuHabenIT";
            this.colFibuHabenIT.OptionsColumn.AllowEdit = false;
            // 
            // colFibuSollNo
            // 
            resources.ApplyResources(this.colFibuSollNo, "colFibuSollNo");
            this.colFibuSollNo.FieldName = "FibuSollNo";
            this.colFibuSollNo.Name = "colFibuSollNo";
            this.colFibuSollNo.OptionsColumn.AllowEdit = false;
            // 
            // colFibuSollIT
            // 
            this.colFibuSollIT.FieldName = "FibuSollIT";
            this.colFibuSollIT.Name = "colFibuSollIT";
            this.colFibuSollIT.OptionsColumn.AllowEdit = false;
            // 
            // colFibuSollEN
            // 
            this.colFibuSollEN.FieldName = "FibuSollEN";
            this.colFibuSollEN.Name = "colFibuSollEN";
            this.colFibuSollEN.OptionsColumn.AllowEdit = false;
            // 
            // colFibuSollFR
            // 
            this.colFibuSollFR.FieldName = "FibuSollFR";
            this.colFibuSollFR.Name = "colFibuSollFR";
            this.colFibuSollFR.OptionsColumn.AllowEdit = false;
            // 
            // colFibuSollDE
            // 
            resources.ApplyResources(this.colFibuSollDE, "colFibuSollDE");
            this.colFibuSollDE.FieldName = "FibuSollDE";
            this.colFibuSollDE.Name = "colFibuSollDE";
            this.colFibuSollDE.OptionsColumn.AllowEdit = false;
            // 
            // colMwstIisoHaben
            // 
            resources.ApplyResources(this.colMwstIisoHaben, "colMwstIisoHaben");
            this.colMwstIisoHaben.FieldName = "MwstIsoHaben";
            this.colMwstIisoHaben.Name = "colMwstIisoHaben";
            this.colMwstIisoHaben.OptionsColumn.AllowEdit = false;
            // 
            // colMwstCodeHaben
            // 
            resources.ApplyResources(this.colMwstCodeHaben, "colMwstCodeHaben");
            this.colMwstCodeHaben.FieldName = "MwstCodeHaben";
            this.colMwstCodeHaben.Name = "colMwstCodeHaben";
            this.colMwstCodeHaben.OptionsColumn.AllowEdit = false;
            // 
            // colMwstBeschreibungHaben
            // 
            resources.ApplyResources(this.colMwstBeschreibungHaben, "colMwstBeschreibungHaben");
            this.colMwstBeschreibungHaben.FieldName = "MwstBeschreibungHaben";
            this.colMwstBeschreibungHaben.Name = "colMwstBeschreibungHaben";
            this.colMwstBeschreibungHaben.OptionsColumn.AllowEdit = false;
            // 
            // colMwstKontoHaben
            // 
            resources.ApplyResources(this.colMwstKontoHaben, "colMwstKontoHaben");
            this.colMwstKontoHaben.FieldName = "MwstKontoHaben";
            this.colMwstKontoHaben.Name = "colMwstKontoHaben";
            this.colMwstKontoHaben.OptionsColumn.AllowEdit = false;
            // 
            // colMwstlInklusiveHaben
            // 
            resources.ApplyResources(this.colMwstlInklusiveHaben, "colMwstlInklusiveHaben");
            this.colMwstlInklusiveHaben.FieldName = "MwstInklusiveHaben";
            this.colMwstlInklusiveHaben.Name = "colMwstlInklusiveHaben";
            this.colMwstlInklusiveHaben.OptionsColumn.AllowEdit = false;
            // 
            // colMwstVorsteuerHaben
            // 
            resources.ApplyResources(this.colMwstVorsteuerHaben, "colMwstVorsteuerHaben");
            this.colMwstVorsteuerHaben.FieldName = "MwstVorsteuerHaben";
            this.colMwstVorsteuerHaben.Name = "colMwstVorsteuerHaben";
            this.colMwstVorsteuerHaben.OptionsColumn.AllowEdit = false;
            // 
            // colMwstSatzHaben
            // 
            resources.ApplyResources(this.colMwstSatzHaben, "colMwstSatzHaben");
            this.colMwstSatzHaben.FieldName = "MwstSatzHaben";
            this.colMwstSatzHaben.Name = "colMwstSatzHaben";
            this.colMwstSatzHaben.OptionsColumn.AllowEdit = false;
            // 
            // colMwstQuoteHaben
            // 
            resources.ApplyResources(this.colMwstQuoteHaben, "colMwstQuoteHaben");
            this.colMwstQuoteHaben.FieldName = "MwstQuoteHaben";
            this.colMwstQuoteHaben.Name = "colMwstQuoteHaben";
            this.colMwstQuoteHaben.OptionsColumn.AllowEdit = false;
            // 
            // colAccDate
            // 
            resources.ApplyResources(this.colAccDate, "colAccDate");
            this.colAccDate.FieldName = "AccDate";
            this.colAccDate.Name = "colAccDate";
            this.colAccDate.OptionsColumn.AllowEdit = false;
            // 
            // colAccDescription
            // 
            resources.ApplyResources(this.colAccDescription, "colAccDescription");
            this.colAccDescription.FieldName = "AccDescription";
            this.colAccDescription.Name = "colAccDescription";
            this.colAccDescription.OptionsColumn.AllowEdit = false;
            // 
            // colAccFixed
            // 
            resources.ApplyResources(this.colAccFixed, "colAccFixed");
            this.colAccFixed.FieldName = "AccFixed";
            this.colAccFixed.Name = "colAccFixed";
            this.colAccFixed.OptionsColumn.AllowEdit = false;
            // 
            // colEmplKey
            // 
            resources.ApplyResources(this.colEmplKey, "colEmplKey");
            this.colEmplKey.FieldName = "EmplKey";
            this.colEmplKey.Name = "colEmplKey";
            this.colEmplKey.OptionsColumn.AllowEdit = false;
            // 
            // colFibuHabenView3Active
            // 
            resources.ApplyResources(this.colFibuHabenView3Active, "colFibuHabenView3Active");
            this.colFibuHabenView3Active.FieldName = "FibuHabenView3Active";
            this.colFibuHabenView3Active.Name = "colFibuHabenView3Active";
            this.colFibuHabenView3Active.OptionsColumn.AllowEdit = false;
            // 
            // colFibuHabenView4Active
            // 
            resources.ApplyResources(this.colFibuHabenView4Active, "colFibuHabenView4Active");
            this.colFibuHabenView4Active.FieldName = "FibuHabenView4Active";
            this.colFibuHabenView4Active.Name = "colFibuHabenView4Active";
            this.colFibuHabenView4Active.OptionsColumn.AllowEdit = false;
            // 
            // colFibuSollView3Active
            // 
            resources.ApplyResources(this.colFibuSollView3Active, "colFibuSollView3Active");
            this.colFibuSollView3Active.FieldName = "FibuSollView3Active";
            this.colFibuSollView3Active.Name = "colFibuSollView3Active";
            this.colFibuSollView3Active.OptionsColumn.AllowEdit = false;
            // 
            // colFibuSollView4Active
            // 
            resources.ApplyResources(this.colFibuSollView4Active, "colFibuSollView4Active");
            this.colFibuSollView4Active.FieldName = "FibuSollView4Active";
            this.colFibuSollView4Active.Name = "colFibuSollView4Active";
            this.colFibuSollView4Active.OptionsColumn.AllowEdit = false;
            // 
            // colJobDepartmentEN
            // 
            this.colJobDepartmentEN.FieldName = "JobDepartmentEN";
            this.colJobDepartmentEN.Name = "colJobDepartmentEN";
            this.colJobDepartmentEN.OptionsColumn.AllowEdit = false;
            // 
            // colJobDepartmentFR
            // 
            this.colJobDepartmentFR.FieldName = "JobDepartmentFR";
            this.colJobDepartmentFR.Name = "colJobDepartmentFR";
            this.colJobDepartmentFR.OptionsColumn.AllowEdit = false;
            // 
            // colJobDepartmentIT
            // 
            this.colJobDepartmentIT.FieldName = "JobDepartmentIT";
            this.colJobDepartmentIT.Name = "colJobDepartmentIT";
            this.colJobDepartmentIT.OptionsColumn.AllowEdit = false;
            // 
            // colJobDepartmentDE
            // 
            this.colJobDepartmentDE.FieldName = "JobDepartmentDE";
            this.colJobDepartmentDE.Name = "colJobDepartmentDE";
            this.colJobDepartmentDE.OptionsColumn.AllowEdit = false;
            // 
            // colJobDepartmentNr
            // 
            this.colJobDepartmentNr.FieldName = "JobDepartmentNr";
            this.colJobDepartmentNr.Name = "colJobDepartmentNr";
            this.colJobDepartmentNr.OptionsColumn.AllowEdit = false;
            // 
            // colKstHabenDE
            // 
            this.colKstHabenDE.FieldName = "KstHabenDE";
            this.colKstHabenDE.Name = "colKstHabenDE";
            this.colKstHabenDE.OptionsColumn.AllowEdit = false;
            // 
            // colKstHabenEN
            // 
            this.colKstHabenEN.FieldName = "KstHabenEN";
            this.colKstHabenEN.Name = "colKstHabenEN";
            this.colKstHabenEN.OptionsColumn.AllowEdit = false;
            // 
            // colKstHabenFR
            // 
            this.colKstHabenFR.FieldName = "KstHabenFR";
            this.colKstHabenFR.Name = "colKstHabenFR";
            this.colKstHabenFR.OptionsColumn.AllowEdit = false;
            // 
            // colKstHabenIT
            // 
            this.colKstHabenIT.FieldName = "KstHabenIT";
            this.colKstHabenIT.Name = "colKstHabenIT";
            this.colKstHabenIT.OptionsColumn.AllowEdit = false;
            // 
            // colKstHabenNo
            // 
            this.colKstHabenNo.FieldName = "KstHabenNo";
            this.colKstHabenNo.Name = "colKstHabenNo";
            this.colKstHabenNo.OptionsColumn.AllowEdit = false;
            // 
            // colKstSollDE
            // 
            this.colKstSollDE.FieldName = "KstSollDE";
            this.colKstSollDE.Name = "colKstSollDE";
            this.colKstSollDE.OptionsColumn.AllowEdit = false;
            // 
            // colKstSollEN
            // 
            this.colKstSollEN.FieldName = "KstSollEN";
            this.colKstSollEN.Name = "colKstSollEN";
            this.colKstSollEN.OptionsColumn.AllowEdit = false;
            // 
            // colKstSollFR
            // 
            this.colKstSollFR.FieldName = "KstSollFR";
            this.colKstSollFR.Name = "colKstSollFR";
            this.colKstSollFR.OptionsColumn.AllowEdit = false;
            // 
            // colKstSollIT
            // 
            this.colKstSollIT.FieldName = "KstSollIT";
            this.colKstSollIT.Name = "colKstSollIT";
            this.colKstSollIT.OptionsColumn.AllowEdit = false;
            // 
            // colKstSollNo
            // 
            this.colKstSollNo.FieldName = "KstSollNo";
            this.colKstSollNo.Name = "colKstSollNo";
            this.colKstSollNo.OptionsColumn.AllowEdit = false;
            // 
            // colLLAccountingDate
            // 
            resources.ApplyResources(this.colLLAccountingDate, "colLLAccountingDate");
            this.colLLAccountingDate.FieldName = "LLAccountingDate";
            this.colLLAccountingDate.Name = "colLLAccountingDate";
            this.colLLAccountingDate.OptionsColumn.AllowEdit = false;
            // 
            // colLLBezeichnung
            // 
            resources.ApplyResources(this.colLLBezeichnung, "colLLBezeichnung");
            this.colLLBezeichnung.FieldName = "LLBezeichnung";
            this.colLLBezeichnung.Name = "colLLBezeichnung";
            this.colLLBezeichnung.OptionsColumn.AllowEdit = false;
            // 
            // colLLKey
            // 
            resources.ApplyResources(this.colLLKey, "colLLKey");
            this.colLLKey.FieldName = "LLKey";
            this.colLLKey.Name = "colLLKey";
            this.colLLKey.OptionsColumn.AllowEdit = false;
            // 
            // colSalCodeCaptionEN
            // 
            this.colSalCodeCaptionEN.FieldName = "SalCodeCaptionEN";
            this.colSalCodeCaptionEN.Name = "colSalCodeCaptionEN";
            this.colSalCodeCaptionEN.OptionsColumn.AllowEdit = false;
            // 
            // colSalCodeCaptionFR
            // 
            this.colSalCodeCaptionFR.FieldName = "SalCodeCaptionFR";
            this.colSalCodeCaptionFR.Name = "colSalCodeCaptionFR";
            this.colSalCodeCaptionFR.OptionsColumn.AllowEdit = false;
            // 
            // colSalCodeCaptionDE
            // 
            resources.ApplyResources(this.colSalCodeCaptionDE, "colSalCodeCaptionDE");
            this.colSalCodeCaptionDE.FieldName = "SalCodeCaptionDE";
            this.colSalCodeCaptionDE.Name = "colSalCodeCaptionDE";
            this.colSalCodeCaptionDE.OptionsColumn.AllowEdit = false;
            // 
            // colSalCodeCaptionIT
            // 
            this.colSalCodeCaptionIT.FieldName = "SalCodeCaptionIT";
            this.colSalCodeCaptionIT.Name = "colSalCodeCaptionIT";
            this.colSalCodeCaptionIT.OptionsColumn.AllowEdit = false;
            // 
            // colSalCodeNo
            // 
            resources.ApplyResources(this.colSalCodeNo, "colSalCodeNo");
            this.colSalCodeNo.FieldName = "SalCodeNo";
            this.colSalCodeNo.Name = "colSalCodeNo";
            this.colSalCodeNo.OptionsColumn.AllowEdit = false;
            // 
            // colSHFaktor
            // 
            resources.ApplyResources(this.colSHFaktor, "colSHFaktor");
            this.colSHFaktor.FieldName = "SHFaktor";
            this.colSHFaktor.Name = "colSHFaktor";
            this.colSHFaktor.OptionsColumn.AllowEdit = false;
            // 
            // colPelriDorD_FibuHaben
            // 
            resources.ApplyResources(this.colPelriDorD_FibuHaben, "colPelriDorD_FibuHaben");
            this.colPelriDorD_FibuHaben.FieldName = "PelriDorD_FibuHaben";
            this.colPelriDorD_FibuHaben.Name = "colPelriDorD_FibuHaben";
            this.colPelriDorD_FibuHaben.OptionsColumn.AllowEdit = false;
            // 
            // colPelriDorD_FibuSoll
            // 
            resources.ApplyResources(this.colPelriDorD_FibuSoll, "colPelriDorD_FibuSoll");
            this.colPelriDorD_FibuSoll.FieldName = "PelriDorD_FibuSoll";
            this.colPelriDorD_FibuSoll.Name = "colPelriDorD_FibuSoll";
            this.colPelriDorD_FibuSoll.OptionsColumn.AllowEdit = false;
            // 
            // colPelriDorD_KstHaben
            // 
            resources.ApplyResources(this.colPelriDorD_KstHaben, "colPelriDorD_KstHaben");
            this.colPelriDorD_KstHaben.FieldName = "PelriDorD_KstHaben";
            this.colPelriDorD_KstHaben.Name = "colPelriDorD_KstHaben";
            this.colPelriDorD_KstHaben.OptionsColumn.AllowEdit = false;
            // 
            // colPelriDorD_KstSoll
            // 
            resources.ApplyResources(this.colPelriDorD_KstSoll, "colPelriDorD_KstSoll");
            this.colPelriDorD_KstSoll.FieldName = "PelriDorD_KstSoll";
            this.colPelriDorD_KstSoll.Name = "colPelriDorD_KstSoll";
            this.colPelriDorD_KstSoll.OptionsColumn.AllowEdit = false;
            // 
            // colPelriDorD_Sicht3Haben
            // 
            resources.ApplyResources(this.colPelriDorD_Sicht3Haben, "colPelriDorD_Sicht3Haben");
            this.colPelriDorD_Sicht3Haben.FieldName = "PelriDorD_Sicht3Haben";
            this.colPelriDorD_Sicht3Haben.Name = "colPelriDorD_Sicht3Haben";
            this.colPelriDorD_Sicht3Haben.OptionsColumn.AllowEdit = false;
            // 
            // colPelriDorD_Sicht3Soll
            // 
            resources.ApplyResources(this.colPelriDorD_Sicht3Soll, "colPelriDorD_Sicht3Soll");
            this.colPelriDorD_Sicht3Soll.FieldName = "PelriDorD_Sicht3Soll";
            this.colPelriDorD_Sicht3Soll.Name = "colPelriDorD_Sicht3Soll";
            this.colPelriDorD_Sicht3Soll.OptionsColumn.AllowEdit = false;
            // 
            // colObbenixID_FibuHaben
            // 
            resources.ApplyResources(this.colObbenixID_FibuHaben, "colObbenixID_FibuHaben");
            this.colObbenixID_FibuHaben.FieldName = "ObbenixID_FibuHaben";
            this.colObbenixID_FibuHaben.Name = "colObbenixID_FibuHaben";
            this.colObbenixID_FibuHaben.OptionsColumn.AllowEdit = false;
            // 
            // colObbenixID_FibuSoll
            // 
            resources.ApplyResources(this.colObbenixID_FibuSoll, "colObbenixID_FibuSoll");
            this.colObbenixID_FibuSoll.FieldName = "ObbenixID_FibuSoll";
            this.colObbenixID_FibuSoll.Name = "colObbenixID_FibuSoll";
            this.colObbenixID_FibuSoll.OptionsColumn.AllowEdit = false;
            // 
            // colObbenixID_KstHaben
            // 
            resources.ApplyResources(this.colObbenixID_KstHaben, "colObbenixID_KstHaben");
            this.colObbenixID_KstHaben.FieldName = "ObbenixID_KstHaben";
            this.colObbenixID_KstHaben.Name = "colObbenixID_KstHaben";
            this.colObbenixID_KstHaben.OptionsColumn.AllowEdit = false;
            // 
            // colObbenixID_KstSoll
            // 
            resources.ApplyResources(this.colObbenixID_KstSoll, "colObbenixID_KstSoll");
            this.colObbenixID_KstSoll.FieldName = "ObbenixID_KstSoll";
            this.colObbenixID_KstSoll.Name = "colObbenixID_KstSoll";
            this.colObbenixID_KstSoll.OptionsColumn.AllowEdit = false;
            // 
            // colObbenixID_Sicht3Haben
            // 
            resources.ApplyResources(this.colObbenixID_Sicht3Haben, "colObbenixID_Sicht3Haben");
            this.colObbenixID_Sicht3Haben.FieldName = "ObbenixID_Sicht3Haben";
            this.colObbenixID_Sicht3Haben.Name = "colObbenixID_Sicht3Haben";
            this.colObbenixID_Sicht3Haben.OptionsColumn.AllowEdit = false;
            // 
            // colObbenixID_Sicht3Soll
            // 
            resources.ApplyResources(this.colObbenixID_Sicht3Soll, "colObbenixID_Sicht3Soll");
            this.colObbenixID_Sicht3Soll.FieldName = "ObbenixID_Sicht3Soll";
            this.colObbenixID_Sicht3Soll.Name = "colObbenixID_Sicht3Soll";
            this.colObbenixID_Sicht3Soll.OptionsColumn.AllowEdit = false;
            // 
            // colView3HabenDE
            // 
            this.colView3HabenDE.FieldName = "View3HabenDE";
            this.colView3HabenDE.Name = "colView3HabenDE";
            this.colView3HabenDE.OptionsColumn.AllowEdit = false;
            // 
            // colView3HabenFR
            // 
            this.colView3HabenFR.FieldName = "View3HabenFR";
            this.colView3HabenFR.Name = "colView3HabenFR";
            this.colView3HabenFR.OptionsColumn.AllowEdit = false;
            // 
            // colView3HabenIT
            // 
            this.colView3HabenIT.FieldName = "View3HabenIT";
            this.colView3HabenIT.Name = "colView3HabenIT";
            this.colView3HabenIT.OptionsColumn.AllowEdit = false;
            // 
            // colView3HabenNo
            // 
            this.colView3HabenNo.FieldName = "View3HabenNo";
            this.colView3HabenNo.Name = "colView3HabenNo";
            this.colView3HabenNo.OptionsColumn.AllowEdit = false;
            // 
            // colView3HabenValue
            // 
            resources.ApplyResources(this.colView3HabenValue, "colView3HabenValue");
            this.colView3HabenValue.FieldName = "View3HabenValue";
            this.colView3HabenValue.Name = "colView3HabenValue";
            this.colView3HabenValue.OptionsColumn.AllowEdit = false;
            // 
            // colView3SollDE
            // 
            this.colView3SollDE.FieldName = "View3SollDE";
            this.colView3SollDE.Name = "colView3SollDE";
            this.colView3SollDE.OptionsColumn.AllowEdit = false;
            // 
            // colView3SollEN
            // 
            this.colView3SollEN.FieldName = "View3SollEN";
            this.colView3SollEN.Name = "colView3SollEN";
            this.colView3SollEN.OptionsColumn.AllowEdit = false;
            // 
            // colView3SollFR
            // 
            this.colView3SollFR.FieldName = "View3SollFR";
            this.colView3SollFR.Name = "colView3SollFR";
            this.colView3SollFR.OptionsColumn.AllowEdit = false;
            // 
            // colView3SollIT
            // 
            this.colView3SollIT.FieldName = "View3SollIT";
            this.colView3SollIT.Name = "colView3SollIT";
            this.colView3SollIT.OptionsColumn.AllowEdit = false;
            // 
            // colView3SollNo
            // 
            resources.ApplyResources(this.colView3SollNo, "colView3SollNo");
            this.colView3SollNo.FieldName = "View3SollNo";
            this.colView3SollNo.Name = "colView3SollNo";
            this.colView3SollNo.OptionsColumn.AllowEdit = false;
            // 
            // colMwstIisoSoll
            // 
            resources.ApplyResources(this.colMwstIisoSoll, "colMwstIisoSoll");
            this.colMwstIisoSoll.FieldName = "MwstIsoSoll";
            this.colMwstIisoSoll.Name = "colMwstIisoSoll";
            this.colMwstIisoSoll.OptionsColumn.AllowEdit = false;
            // 
            // colMwstCodeSoll
            // 
            resources.ApplyResources(this.colMwstCodeSoll, "colMwstCodeSoll");
            this.colMwstCodeSoll.FieldName = "MwstCodeSoll";
            this.colMwstCodeSoll.Name = "colMwstCodeSoll";
            this.colMwstCodeSoll.OptionsColumn.AllowEdit = false;
            // 
            // colMwstBeschreibungSoll
            // 
            resources.ApplyResources(this.colMwstBeschreibungSoll, "colMwstBeschreibungSoll");
            this.colMwstBeschreibungSoll.FieldName = "MwstBeschreibungSoll";
            this.colMwstBeschreibungSoll.Name = "colMwstBeschreibungSoll";
            this.colMwstBeschreibungSoll.OptionsColumn.AllowEdit = false;
            // 
            // colMwstKontoSoll
            // 
            resources.ApplyResources(this.colMwstKontoSoll, "colMwstKontoSoll");
            this.colMwstKontoSoll.FieldName = "MwstKontoSoll";
            this.colMwstKontoSoll.Name = "colMwstKontoSoll";
            this.colMwstKontoSoll.OptionsColumn.AllowEdit = false;
            // 
            // colMwstlInklusiveSoll
            // 
            resources.ApplyResources(this.colMwstlInklusiveSoll, "colMwstlInklusiveSoll");
            this.colMwstlInklusiveSoll.FieldName = "MwstInklusiveSoll";
            this.colMwstlInklusiveSoll.Name = "colMwstlInklusiveSoll";
            this.colMwstlInklusiveSoll.OptionsColumn.AllowEdit = false;
            // 
            // colMwstVorsteuerSoll
            // 
            resources.ApplyResources(this.colMwstVorsteuerSoll, "colMwstVorsteuerSoll");
            this.colMwstVorsteuerSoll.FieldName = "MwstVorsteuerSoll";
            this.colMwstVorsteuerSoll.Name = "colMwstVorsteuerSoll";
            this.colMwstVorsteuerSoll.OptionsColumn.AllowEdit = false;
            // 
            // colMwstSatzSoll
            // 
            resources.ApplyResources(this.colMwstSatzSoll, "colMwstSatzSoll");
            this.colMwstSatzSoll.FieldName = "MwstSatzSoll";
            this.colMwstSatzSoll.Name = "colMwstSatzSoll";
            this.colMwstSatzSoll.OptionsColumn.AllowEdit = false;
            // 
            // colMwstQuoteSoll
            // 
            resources.ApplyResources(this.colMwstQuoteSoll, "colMwstQuoteSoll");
            this.colMwstQuoteSoll.FieldName = "MwstQuoteSoll";
            this.colMwstQuoteSoll.Name = "colMwstQuoteSoll";
            this.colMwstQuoteSoll.OptionsColumn.AllowEdit = false;
            // 
            // labelControlBuchungstext
            // 
            resources.ApplyResources(this.labelControlBuchungstext, "labelControlBuchungstext");
            this.labelControlBuchungstext.Name = "labelControlBuchungstext";
            // 
            // textEditBuchung
            // 
            resources.ApplyResources(this.textEditBuchung, "textEditBuchung");
            this.textEditBuchung.Name = "textEditBuchung";
            this.textEditBuchung.EditValueChanged += new System.EventHandler(this.textEditBuchung_EditValueChanged);
            // 
            // gridControlTokens
            // 
            resources.ApplyResources(this.gridControlTokens, "gridControlTokens");
            this.gridControlTokens.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlTokens.MainView = this.gridViewControlTokens;
            this.gridControlTokens.Name = "gridControlTokens";
            this.gridControlTokens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewControlTokens});
            // 
            // gridViewControlTokens
            // 
            this.gridViewControlTokens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLabel});
            this.gridViewControlTokens.GridControl = this.gridControlTokens;
            this.gridViewControlTokens.Name = "gridViewControlTokens";
            this.gridViewControlTokens.OptionsDetail.AllowZoomDetail = false;
            this.gridViewControlTokens.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewControlTokens.OptionsDetail.ShowDetailTabs = false;
            this.gridViewControlTokens.OptionsDetail.SmartDetailExpand = false;
            this.gridViewControlTokens.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewControlTokens.OptionsFilter.AllowFilterEditor = false;
            this.gridViewControlTokens.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridViewControlTokens.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewControlTokens.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridViewControlTokens.OptionsFind.AllowFindPanel = false;
            this.gridViewControlTokens.OptionsFind.ClearFindOnClose = false;
            this.gridViewControlTokens.OptionsFind.HighlightFindResults = false;
            this.gridViewControlTokens.OptionsFind.ShowCloseButton = false;
            this.gridViewControlTokens.OptionsMenu.EnableColumnMenu = false;
            this.gridViewControlTokens.OptionsMenu.EnableFooterMenu = false;
            this.gridViewControlTokens.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewControlTokens.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewControlTokens.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewControlTokens.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewControlTokens.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridViewControlTokens.OptionsView.ShowColumnHeaders = false;
            this.gridViewControlTokens.OptionsView.ShowDetailButtons = false;
            this.gridViewControlTokens.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewControlTokens.OptionsView.ShowGroupPanel = false;
            this.gridViewControlTokens.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewControlTokens.OptionsView.ShowIndicator = false;
            this.gridViewControlTokens.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewControlTokens.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewControlTokens.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewControlTokens_CustomColumnDisplayText);
            this.gridViewControlTokens.DoubleClick += new System.EventHandler(this.gridViewControlTokens_DoubleClick);
            // 
            // gridColumnLabel
            // 
            resources.ApplyResources(this.gridColumnLabel, "gridColumnLabel");
            this.gridColumnLabel.Name = "gridColumnLabel";
            this.gridColumnLabel.OptionsColumn.AllowEdit = false;
            this.gridColumnLabel.OptionsColumn.AllowShowHide = false;
            this.gridColumnLabel.OptionsColumn.ReadOnly = true;
            this.gridColumnLabel.OptionsColumn.ShowCaption = false;
            this.gridColumnLabel.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // labelControlPlaceholders
            // 
            resources.ApplyResources(this.labelControlPlaceholders, "labelControlPlaceholders");
            this.labelControlPlaceholders.Name = "labelControlPlaceholders";
            // 
            // labelControlZusatz
            // 
            resources.ApplyResources(this.labelControlZusatz, "labelControlZusatz");
            this.labelControlZusatz.Name = "labelControlZusatz";
            // 
            // textEditZusatz
            // 
            resources.ApplyResources(this.textEditZusatz, "textEditZusatz");
            this.textEditZusatz.Name = "textEditZusatz";
            this.textEditZusatz.EditValueChanged += new System.EventHandler(this.textEditZusatz_EditValueChanged);
            // 
            // checkEditLaufnummer
            // 
            resources.ApplyResources(this.checkEditLaufnummer, "checkEditLaufnummer");
            this.checkEditLaufnummer.Name = "checkEditLaufnummer";
            this.checkEditLaufnummer.Properties.Caption = resources.GetString("checkEditLaufnummer.Properties.Caption");
            this.checkEditLaufnummer.CheckedChanged += new System.EventHandler(this.checkEditLaufnummer_CheckedChanged);
            // 
            // checkEditMandant
            // 
            resources.ApplyResources(this.checkEditMandant, "checkEditMandant");
            this.checkEditMandant.Name = "checkEditMandant";
            this.checkEditMandant.Properties.Caption = resources.GetString("checkEditMandant.Properties.Caption");
            this.checkEditMandant.CheckedChanged += new System.EventHandler(this.checkEditMandant_CheckedChanged);
            // 
            // dropDownButtonExport
            // 
            this.dropDownButtonExport.DropDownControl = this.popupMenuExport;
            this.dropDownButtonExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("dropDownButtonExport.ImageOptions.SvgImage")));
            this.dropDownButtonExport.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.dropDownButtonExport, "dropDownButtonExport");
            this.dropDownButtonExport.Name = "dropDownButtonExport";
            // 
            // popupMenuExport
            // 
            this.popupMenuExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemXlsxExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCSVExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemJsonExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemXmlExport)});
            this.popupMenuExport.Manager = this.barManager1;
            this.popupMenuExport.Name = "popupMenuExport";
            // 
            // barButtonItemXlsxExport
            // 
            resources.ApplyResources(this.barButtonItemXlsxExport, "barButtonItemXlsxExport");
            this.barButtonItemXlsxExport.Id = 8;
            this.barButtonItemXlsxExport.Name = "barButtonItemXlsxExport";
            this.barButtonItemXlsxExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemXlsxExport_ItemClick);
            // 
            // barButtonItemCSVExport
            // 
            resources.ApplyResources(this.barButtonItemCSVExport, "barButtonItemCSVExport");
            this.barButtonItemCSVExport.Id = 9;
            this.barButtonItemCSVExport.Name = "barButtonItemCSVExport";
            this.barButtonItemCSVExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCSVExport_ItemClick);
            // 
            // barButtonItemJsonExport
            // 
            resources.ApplyResources(this.barButtonItemJsonExport, "barButtonItemJsonExport");
            this.barButtonItemJsonExport.Id = 10;
            this.barButtonItemJsonExport.Name = "barButtonItemJsonExport";
            this.barButtonItemJsonExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemJsonExport_ItemClick);
            // 
            // barButtonItemXmlExport
            // 
            resources.ApplyResources(this.barButtonItemXmlExport, "barButtonItemXmlExport");
            this.barButtonItemXmlExport.Id = 11;
            this.barButtonItemXmlExport.Name = "barButtonItemXmlExport";
            this.barButtonItemXmlExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemXmlExport_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemXlsxExport,
            this.barButtonItemCSVExport,
            this.barButtonItemJsonExport,
            this.barButtonItemXmlExport});
            this.barManager1.MaxItemId = 12;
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
            // labelControlStartNr
            // 
            resources.ApplyResources(this.labelControlStartNr, "labelControlStartNr");
            this.labelControlStartNr.Name = "labelControlStartNr";
            // 
            // spinEditStartNummer
            // 
            resources.ApplyResources(this.spinEditStartNummer, "spinEditStartNummer");
            this.spinEditStartNummer.MenuManager = this.barManager1;
            this.spinEditStartNummer.Name = "spinEditStartNummer";
            this.spinEditStartNummer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditStartNummer.Properties.Buttons"))))});
            this.spinEditStartNummer.Properties.IsFloatValue = false;
            this.spinEditStartNummer.Properties.Mask.EditMask = resources.GetString("spinEditStartNummer.Properties.Mask.EditMask");
            this.spinEditStartNummer.EditValueChanged += new System.EventHandler(this.spinEditStartNummer_EditValueChanged);
            // 
            // panelControlLaufNr
            // 
            this.panelControlLaufNr.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLaufNr.Controls.Add(this.spinEditStartNummer);
            this.panelControlLaufNr.Controls.Add(this.labelControlStartNr);
            resources.ApplyResources(this.panelControlLaufNr, "panelControlLaufNr");
            this.panelControlLaufNr.Name = "panelControlLaufNr";
            // 
            // simpleButtonColumnAuswahlVorerf
            // 
            resources.ApplyResources(this.simpleButtonColumnAuswahlVorerf, "simpleButtonColumnAuswahlVorerf");
            this.simpleButtonColumnAuswahlVorerf.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonColumnAuswahlVorerf.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonColumnAuswahlVorerf.ImageOptions.SvgImage")));
            this.simpleButtonColumnAuswahlVorerf.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonColumnAuswahlVorerf.Name = "simpleButtonColumnAuswahlVorerf";
            this.simpleButtonColumnAuswahlVorerf.Click += new System.EventHandler(this.simpleButtonColumnAuswahlVorerf_Click);
            // 
            // checkEditLoaGroup
            // 
            resources.ApplyResources(this.checkEditLoaGroup, "checkEditLoaGroup");
            this.checkEditLoaGroup.Name = "checkEditLoaGroup";
            this.checkEditLoaGroup.Properties.Caption = resources.GetString("checkEditLoaGroup.Properties.Caption");
            this.checkEditLoaGroup.CheckedChanged += new System.EventHandler(this.checkEditLoaGroup_CheckedChanged);
            // 
            // xtraUserControlLL1
            // 
            resources.ApplyResources(this.xtraUserControlLL1, "xtraUserControlLL1");
            this.xtraUserControlLL1.Name = "xtraUserControlLL1";
            this.xtraUserControlLL1.NotifyEnabled = true;
            // 
            // labelLohnlauf
            // 
            resources.ApplyResources(this.labelLohnlauf, "labelLohnlauf");
            this.labelLohnlauf.Name = "labelLohnlauf";
            // 
            // ExportForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelLohnlauf);
            this.Controls.Add(this.xtraUserControlLL1);
            this.Controls.Add(this.checkEditLoaGroup);
            this.Controls.Add(this.simpleButtonColumnAuswahlVorerf);
            this.Controls.Add(this.panelControlLaufNr);
            this.Controls.Add(this.dropDownButtonExport);
            this.Controls.Add(this.checkEditMandant);
            this.Controls.Add(this.checkEditLaufnummer);
            this.Controls.Add(this.textEditZusatz);
            this.Controls.Add(this.labelControlZusatz);
            this.Controls.Add(this.labelControlPlaceholders);
            this.Controls.Add(this.gridControlTokens);
            this.Controls.Add(this.textEditBuchung);
            this.Controls.Add(this.labelControlBuchungstext);
            this.Controls.Add(this.gridControlData);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ExportForm";
            this.Load += new System.EventHandler(this.FirmaBurForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBuchung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTokens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewControlTokens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLaufnummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMandant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartNummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLaufNr)).EndInit();
            this.panelControlLaufNr.ResumeLayout(false);
            this.panelControlLaufNr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLoaGroup.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
