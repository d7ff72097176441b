/*
 * A payroll export screen turns the rows of one selected payroll run into booking lines and writes
 * them to CSV, XLSX, JSON or XML. Every grid refresh, whether from the run picker, the refresh
 * button, a text edit or the grouping checkbox, calls LoadData. LoadData fetches the rows,
 * optionally merges them into groups, fills two template texts per row and numbers the rows. ToUI
 * loads the saved options from the config store and SaveModel writes them back. CSV and XLSX
 * export the grid view as displayed, while JSON and XML serialize the row list itself, and each
 * export can then open the written file.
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
using CommonsUI.Controllers.Grid;
using CommonsUI.Dialogs;
using CommonsUI.ExportOptionsOptionsStore;
using CommonsUI.UserControls;
using Commons;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using NLog;
using Payroll.EmailService.API;
using Payroll.EmailService.Models;
using Payroll.EmailService.TemplateEngine;
using Payroll.EmailService.Enums;
using Payroll.Serializers;
using Payroll.Serializers.Enums;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.Forms.Export
{
    /// <summary>
    /// Screen that keeps two row lists: the untouched fetch result and the list currently bound to
    /// the grid, which may be grouped. Toggling grouping rebuilds the bound list from the fetch
    /// result without going back to the data layer.
    /// </summary>
    internal class ReweExportForm : ModelControlBase<UIModel.ExportModel>
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// One stored-options controller per export format, all keyed by the client name, so each
        /// format's dialog reopens with the last choices made for that client.
        /// </summary>
        private readonly ExportOptionsStoreController<CsvOptions> _csvStoreController;
        private readonly ExportOptionsStoreController<JsonOptions> _jsonStoreController;
        private readonly ExportOptionsStoreController<XmlOptions> _xmlStoreController;
        private readonly ExportOptionsStoreController<XslxOptions> _xslxStoreController;

        private readonly ITemplateServiceProvider _templateServiceProvider = new TemplateServiceProvider();
        /// <summary>
        /// Data source for the export rows; LoadData asks it for the rows of the payroll run chosen
        /// in xtraUserControlLL1.
        /// </summary>
        private readonly ReWeExportData _reWeExportData = Bootstrapper.GetInstance<ReWeExportData>();
        /// <summary>
        /// Used by RenderText to load the salary-code data that feeds the template placeholders of
        /// each row.
        /// </summary>
        private readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
        /// <summary>
        /// Current culture, read once in the constructor; its Language picks the placeholder list
        /// and its CI formats rendered texts.
        /// </summary>
        private readonly ISupportedIndexedCulture _ci;

        /// <summary>
        /// Client name copied into each visible row's Mandant cell while checkEditMandant is
        /// checked.
        /// </summary>
        private readonly string _mandant;
        private readonly IConfigDao _configDao = Bootstrapper.GetInstance<IConfigDao>();
        /// <summary>
        /// List handed to the grid. It is replaced on each load and on each grouping change, and
        /// JSON/XML export serialize this list directly.
        /// </summary>
        private List<FibuDataExportModel> _datasource;
        /// <summary>
        /// Shallow copy of the fetch result, so it holds the same row objects. It stays ungrouped
        /// so GroupLohnarten can always start from the full detail rows.
        /// </summary>
        private List<FibuDataExportModel> _originalDatasource;

        /// <summary>
        /// Owns the data grid's layout storage, search, row count, buttons and refresh, and calls
        /// LoadData whenever it needs data.
        /// </summary>
        private readonly SimpleGridController<FibuDataExportModel> _gridController;
        private MainExportForm _main;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarSubItem barSubItemExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCSVExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemJsonExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemXmlExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemXlsxExport;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.LabelControl labelControlOptionen;
        private DevExpress.XtraEditors.SearchControl searchControl;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.LabelControl labelLohnlauf;
        private CommonsUI.UserControls.XtraUserControlLL xtraUserControlLL1;
        private DevExpress.XtraEditors.CheckEdit checkEditLoaGroup;
        private DevExpress.XtraEditors.PanelControl panelControlLaufNr;
        private DevExpress.XtraEditors.SpinEdit spinEditStartNummer;
        private DevExpress.XtraEditors.LabelControl labelControlStartNr;
        private DevExpress.XtraEditors.CheckEdit checkEditMandant;
        private DevExpress.XtraEditors.CheckEdit checkEditLaufnummer;
        private DevExpress.XtraEditors.TextEdit textEditZusatz;
        private DevExpress.XtraEditors.LabelControl labelControlZusatz;
        private DevExpress.XtraEditors.LabelControl labelControlPlaceholders;
        private DevExpress.XtraGrid.GridControl gridControlTokens;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewControlTokens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLabel;
        private DevExpress.XtraEditors.TextEdit textEditBuchung;
        private DevExpress.XtraEditors.LabelControl labelControlBuchungstext;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private DevExpress.XtraGrid.Columns.GridColumn colLaufnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colMandant;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colZusatz;
        private DevExpress.XtraGrid.Columns.GridColumn colLLDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLLShort;
        private DevExpress.XtraGrid.Columns.GridColumn colSalCodeKey;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colEmplNo;
        private DevExpress.XtraGrid.Columns.GridColumn colEmplName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmplFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuHabenNo;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuHabenDE;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuHabenEN;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuHabenFR;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuHabenIT;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuSollNo;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuSollIT;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuSollEN;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuSollFR;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuSollDE;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstIisoHaben;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstCodeHaben;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstBeschreibungHaben;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstKontoHaben;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstlInklusiveHaben;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstVorsteuerHaben;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstSatzHaben;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstQuoteHaben;
        private DevExpress.XtraGrid.Columns.GridColumn colAccDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAccDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAccFixed;
        private DevExpress.XtraGrid.Columns.GridColumn colEmplKey;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuHabenView3Active;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuHabenView4Active;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuSollView3Active;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuSollView4Active;
        private DevExpress.XtraGrid.Columns.GridColumn colJobDepartmentEN;
        private DevExpress.XtraGrid.Columns.GridColumn colJobDepartmentFR;
        private DevExpress.XtraGrid.Columns.GridColumn colJobDepartmentIT;
        private DevExpress.XtraGrid.Columns.GridColumn colJobDepartmentDE;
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
        private DevExpress.XtraGrid.Columns.GridColumn colSalCodeCaptionDE;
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
        private DevExpress.XtraGrid.Columns.GridColumn colMwstIisoSoll;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstCodeSoll;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstBeschreibungSoll;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstKontoSoll;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstlInklusiveSoll;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstVorsteuerSoll;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstSatzSoll;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstQuoteSoll;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;

        public ReweExportForm()
        {
            InitializeComponent();

            _csvStoreController = new ExportOptionsStoreController<CsvOptions>(SessionManager.Current.Credentials.Client.Name);
            _jsonStoreController = new ExportOptionsStoreController<JsonOptions>(SessionManager.Current.Credentials.Client.Name);
            _xmlStoreController = new ExportOptionsStoreController<XmlOptions>(SessionManager.Current.Credentials.Client.Name);
            _xslxStoreController = new ExportOptionsStoreController<XslxOptions>(SessionManager.Current.Credentials.Client.Name);

            // Reloads the grid when another payroll run is picked. Dirty-state notifications are
            // off during the reload so it is not reported as a user edit. The ?. matters because
            // this callback is registered before _gridController is assigned further down.
            xtraUserControlLL1.SelectionChangedAction(ll =>
            {
                DirtyStateController?.NotificationEnabled(false);
                _gridController?.Refresh();
                DirtyStateController?.NotificationEnabled(true);
            });

            _ci = CultureInfoProvider.GetCurrent();
            _mandant = SessionManager.Current.Credentials.Client.Name;

            // Each UseCustom call ties four language-specific fields (DE, FR, IT, EN) to one
            // caption per language, for the decorator's per-language handling of those columns.
            // DataSourceAction(LoadData) means every Refresh on this controller runs the full
            // LoadData pipeline.
            _gridController = new SimpleGridController<FibuDataExportModel>(gridControlData, SessionManager.Current.LoggedInUser.Loginname)
                .UseI18nViewDecorator(x => x
                    .UseCustom(
                        nameof(FibuDataExportModel.SalCodeCaptionDE),
                        nameof(FibuDataExportModel.SalCodeCaptionFR),
                        nameof(FibuDataExportModel.SalCodeCaptionIT),
                        nameof(FibuDataExportModel.SalCodeCaptionEN),
                        "Lohnstatus", "Statut salaire", "Stato Salario", "Salary status")
                    .UseCustom(
                        nameof(FibuDataExportModel.FibuHabenDE),
                        nameof(FibuDataExportModel.FibuHabenFR),
                        nameof(FibuDataExportModel.FibuHabenIT),
                        nameof(FibuDataExportModel.FibuHabenEN),
                        "Fibu Haben", "COFI Crédit", "Accredito", "Fibu credit")
                    .UseCustom(
                        nameof(FibuDataExportModel.FibuSollDE),
                        nameof(FibuDataExportModel.FibuSollFR),
                        nameof(FibuDataExportModel.FibuSollIT),
                        nameof(FibuDataExportModel.FibuSollEN),
                        "Fibu Soll", "COFI Débit", "Addebito", "Fibu debit")
                    .UseCustom(nameof(FibuDataExportModel.JobDepartmentDE),
                        nameof(FibuDataExportModel.JobDepartmentFR), nameof(FibuDataExportModel.JobDepartmentIT),
                        nameof(FibuDataExportModel.JobDepartmentEN), "Abteilung", "Département", "Dipartimento",
                        "Division")
                    .UseCustom(
                        nameof(FibuDataExportModel.KstHabenDE),
                        nameof(FibuDataExportModel.KstHabenFR),
                        nameof(FibuDataExportModel.KstHabenIT),
                        nameof(FibuDataExportModel.KstHabenEN),
                        "Kst Haben", "CDA Crédit", "Centro costo credito", "Cost center credit")
                    .UseCustom(
                        nameof(FibuDataExportModel.KstSollDE),
                        nameof(FibuDataExportModel.KstSollFR),
                        nameof(FibuDataExportModel.KstSollIT),
                        nameof(FibuDataExportModel.KstSollEN),
                        "Kst Soll", "CDA Débit", "Centro costo addebito", "Cost center debit")
                    .UseCustom(
                        nameof(FibuDataExportModel.View3SollDE),
                        nameof(FibuDataExportModel.View3SollFR),
                        nameof(FibuDataExportModel.View3SollIT),
                        nameof(FibuDataExportModel.View3SollEN),
                        "Sicht3 Soll", "Vue 3 Débit", "Vista 3 addebito", "View 3 debit")
                    .UseCustom(
                        nameof(FibuDataExportModel.View3HabenDE),
                        nameof(FibuDataExportModel.View3HabenFR),
                        nameof(FibuDataExportModel.View3HabenIT),
                        nameof(FibuDataExportModel.View3HabenEN),
                        "Sicht3 Haben", "Vue 3 Crédit", "Vista 3 credito", "View 3 credit"))
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .RefreshButton(simpleButtonRefresh)
                .SearchControl(searchControl)
                .RowCountControl(gridRowCountControl1)
                .DataSourceAction(LoadData)
                .Initialize(true);

            // If the view as initialized has ShowGroupedColumns off, it is switched on and saved
            // both as the current and as the default layout, so later restores keep grouped
            // columns visible.
            if (!gridViewData.OptionsView.ShowGroupedColumns)
            {
                gridViewData.OptionsView.ShowGroupedColumns = true;
                _gridController.StoreView();
                _gridController.StoreViewDefault(true);
            }
        }

        /// <summary>
        /// Resets the data grid to the layout kept by the grid controller.
        /// </summary>
        public override void RestoreDefault()
        {
            _gridController.RestoreView();
        }

        public override void OnActivated(ClientAppCtx context)
        {
            RefreshUI();
        }

        public void RefreshUI()
        {
        }

        /// <summary>
        /// Fills the placeholder grid with the tokens for the current language. The DesignMode
        /// guard keeps this lookup from running inside the designer. LoadForm calls this handler
        /// with null arguments, which it never reads.
        /// </summary>
        private void LohnlaufplanungForm_Load(object sender, EventArgs args)
        {
            if (DesignMode) { return; }
            
            gridControlTokens.DataSource = FibuPlaceHoldersData.PlaceholdersByLanguage(_ci.Language);
            gridControlTokens.Update();
        }

        /// <summary>
        /// Order matters here. Grouping replaces _datasource, so both texts are rendered afterwards
        /// onto the rows that will actually be shown, whether grouped or not. The freshly fetched
        /// list is copied first so that grouping can later be undone.
        /// </summary>
        private List<FibuDataExportModel> LoadData()
        {
            var ll = xtraUserControlLL1.GetValue();

            _datasource = _reWeExportData.GetReWeExportData(ll);

            // Copies only the list, not the rows. In ungrouped mode, rendered texts and numbers
            // are therefore written onto the same objects that _originalDatasource holds.
            _originalDatasource = new List<FibuDataExportModel>(_datasource);
            
            GroupLohnarten(checkEditLoaGroup.Checked);

            UpdateGridDataBez(textEditBuchung.Text);
            UpdateGridDataZusatz(textEditZusatz.Text);
            
            UpdateLaufNummer();
            
            return _datasource;
        }

        /// <summary>
        /// Runs the Load handler by hand and returns this so the call can be chained where the form
        /// is created.
        /// </summary>
        public ReweExportForm LoadForm()
        {
            LohnlaufplanungForm_Load(null, null);

            return this;
        }

        /// <summary>
        /// Selects the current payroll run and refreshes before restoring the saved options.
        /// Assigning the two texts raises EditValueChanged, and each of those raises another
        /// refresh. Convert.ToBoolean gives false for a null string, and Convert.ToInt32 gives 0
        /// for one.
        /// </summary>
        public override void ToUI(UIModel.ExportModel model)
        {
            _main = (MainExportForm)MainParent;
            
            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);

            _gridController.Refresh();

            textEditBuchung.Text = _configDao.GetValue(ConfigKeys.FaExportBookingTextKey);
            textEditZusatz.Text = _configDao.GetValue(ConfigKeys.FaExportBookingAdditionalText);
            
            checkEditLaufnummer.Checked = Convert.ToBoolean(_configDao.GetValue(ConfigKeys.FaExportCounterEnabled));
            // CheckedChanged fires only when the value actually changes, so the handler is called
            // directly to apply column visibility and numbering even when the saved value equals
            // the current one.
            checkEditLaufnummer_CheckedChanged(null, null);

            if (checkEditLaufnummer.Checked)
            {
                // The start number is read only when the counter is enabled; otherwise the spin
                // edit keeps whatever value it already had.
                spinEditStartNummer.EditValue = Convert.ToInt32(_configDao.GetValue(ConfigKeys.FaExportCounterStart));
            }
            
            checkEditMandant.Checked = Convert.ToBoolean(_configDao.GetValue(ConfigKeys.FaExportShowClient));
            // Called directly for the same reason as the run-number handler: to set the Mandant
            // column and cells even if the checkbox value did not change.
            checkEditMandant_CheckedChanged(null, null);

            // No direct handler call is needed. A change triggers checkEditLoaGroup_CheckedChanged
            // and a refresh, and when nothing changes the refresh made above already used this
            // value.
            checkEditLoaGroup.Checked = Convert.ToBoolean(_configDao.GetValue(ConfigKeys.FaExportGroupBySalaryPosition));
        }


        /// <summary>
        /// Parks the focus on a label so no editor keeps an uncommitted value.
        /// </summary>
        public override void ClearFocus()
        {
            labelControlOptionen.Focus();
        }

        /// <summary>
        /// Every option is stored as text. bool.ToString gives "True" or "False", which
        /// Convert.ToBoolean in ToUI reads back. The start number is saved even while the counter
        /// is off.
        /// </summary>
        public override void SaveModel(UIModel.ExportModel model)
        {
            _configDao.SetValue(ConfigKeys.FaExportBookingTextKey, textEditBuchung.Text);
            _configDao.SetValue(ConfigKeys.FaExportBookingAdditionalText, textEditZusatz.Text);
            
            _configDao.SetValue(ConfigKeys.FaExportCounterEnabled, checkEditLaufnummer.Checked.ToString());
            _configDao.SetValue(ConfigKeys.FaExportCounterStart, spinEditStartNummer.Value.ToInt32().ToString());
            
            _configDao.SetValue(ConfigKeys.FaExportShowClient, checkEditMandant.Checked.ToString());
            _configDao.SetValue(ConfigKeys.FaExportGroupBySalaryPosition, checkEditLoaGroup.Checked.ToString());
        }

        /// <summary>
        /// Shows each placeholder as its token and label, for example token "A" with label "B"
        /// displays "A: B". The cast assumes the DataSource set in the Load handler is a
        /// List&lt;ILocalizedPlaceHolderItem&gt;, and ListSourceRowIndex indexes that list
        /// directly.
        /// </summary>
        private void gridViewControlTokens_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column != gridColumnLabel) { return; }

            var list = (List<ILocalizedPlaceHolderItem>)gridControlTokens.DataSource;

            var placeholderItem = list[e.ListSourceRowIndex];

            e.DisplayText = placeholderItem.Token + ": " + placeholderItem.Label;
        }

        /// <summary>
        /// Double-clicking a placeholder inserts its token into the booking text at the caret.
        /// Clicks outside a data row, or outside the label column, are ignored.
        /// </summary>
        private void gridViewControlTokens_DoubleClick(object sender, EventArgs e)
        {
            var view = (GridView)sender;
            var pt = view.GridControl.PointToClient(MousePosition);

            var info = view.CalcHitInfo(pt);

            if (!info.InRow && !info.InRowCell) { return; }
            if (info.Column != gridColumnLabel) { return; }

            var list = (List<ILocalizedPlaceHolderItem>)gridControlTokens.DataSource;

            // The row handle is used as the list index, which matches the list position while the
            // token grid keeps the list's own order.
            var placeholderItem = list[info.RowHandle];

            var selectionStart = textEditBuchung.SelectionStart;
            
            var insertString = placeholderItem.Token;

            // A caret at or past the end appends the token; otherwise it is inserted. Example:
            // text "abc", caret 1, token "XY" gives "aXYbc". Changing Text raises
            // EditValueChanged, which re-renders the grid.
            textEditBuchung.Text = selectionStart >= textEditBuchung.Text.Length
                ? textEditBuchung.Text + insertString
                : textEditBuchung.Text.Insert(selectionStart, insertString);

            // Puts the caret right after the inserted token, so in the example above it moves to 3
            // and the next double-click inserts after "XY".
            textEditBuchung.SelectionStart = selectionStart + insertString.Length;
        }

        /// <summary>
        /// Fills a template for one row. Replacement values come from that row's salary code
        /// (SalCodeKey) and payroll run (LLKey), and ci governs the formatting. Both lookups run on
        /// every call, and LoadData makes two calls per row.
        /// </summary>
        private string RenderText(string text, CultureInfo ci, FibuDataExportModel model)
        {
            var fibuModel = new FibuExportModelDataModel
            {
                CurrentLanguage = CultureInfoProvider.GetCurrent().Language,
                Lohnart = _lohnartDao.DataStru(model.SalCodeKey),
                Lohnlauf = Lohnlauf.Data(model.LLKey)
            };

            return _templateServiceProvider.Get(TemplateType.Html).Parse(text, fibuModel.Replacements(), ci);
        }


        /// <summary>
        /// Opens the exported file with the program associated with its type. Any failure to start
        /// it is swallowed and an error box with the path is shown instead. A file that does not
        /// exist gets a different error box, also with the path.
        /// </summary>
        private void ProcessAction(string exportFilePath)
        {
            if (File.Exists(exportFilePath))
            {
                try
                {
                    Process.Start(exportFilePath);
                    return;
                }
                catch
                { }

                XtraMessageBox.Show(CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_geöffnet_werden_ + Environment.NewLine + Environment.NewLine + CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Pfad__ + exportFilePath, CommonsUI.Properties.Resources.GridViewWithExport_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show(CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_gespeichert_werden_ + Environment.NewLine + Environment.NewLine + CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Pfad__ + exportFilePath, CommonsUI.Properties.Resources.GridViewWithExport_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Renumbers the visible rows whenever the start number changes.
        /// </summary>
        private void spinEditStartNummer_EditValueChanged(object sender, EventArgs e)
        {
            UpdateLaufNummer();
        }

        /// <summary>
        /// Shows the run-number column as the first column and enables the start-number panel only
        /// while numbering is on, then renumbers the rows or resets them to 0.
        /// </summary>
        private void checkEditLaufnummer_CheckedChanged(object sender, EventArgs e)
        {
            colLaufnummer.Visible = checkEditLaufnummer.Checked;

            if (colLaufnummer.Visible)
            {
                colLaufnummer.VisibleIndex = 0;
            }

            panelControlLaufNr.Enabled = checkEditLaufnummer.Checked;

            UpdateLaufNummer();
        }

        /// <summary>
        /// Walks the view's data rows in their displayed order and writes numbers through the grid.
        /// Example: start 5 and three visible rows give 5, 6, 7; with numbering off, every row gets
        /// 0. Because the loop uses the view's row count and handles, only rows passing the current
        /// search or filter are touched, in the current sort order. It does nothing before the
        /// first load or when the run has no rows.
        /// </summary>
        private void UpdateLaufNummer()
        {
            if (_datasource.IsNullOrEmpty()) { return; }

            int startValue = Convert.ToInt32(spinEditStartNummer.Value);

            for (int i = 0; i < gridViewData.DataRowCount; i++)
            {
                if (checkEditLaufnummer.Checked)
                {
                    gridViewData.SetRowCellValue(i, nameof(FibuDataExportModel.Laufnummer), startValue);

                    startValue++;
                }
                else
                {
                    gridViewData.SetRowCellValue(i, nameof(FibuDataExportModel.Laufnummer), 0);
                }
            }
        }

        /// <summary>
        /// Shows or hides the client column and writes the client name into, or clears it from,
        /// each visible row. Like the numbering, it acts on the grid rows currently displayed.
        /// </summary>
        private void checkEditMandant_CheckedChanged(object sender, EventArgs e)
        {
            colMandant.Visible = checkEditMandant.Checked;

            for (int i = 0; i < gridViewData.DataRowCount; i++)
            {
                if (checkEditMandant.Checked)
                {
                    gridViewData.SetRowCellValue(i, nameof(FibuDataExportModel.Mandant), _mandant);
                }
                else
                {
                    gridViewData.SetRowCellValue(i, nameof(FibuDataExportModel.Mandant), null);
                }
            }
        }

        /// <summary>
        /// CSV export of the grid view. Defaults apply when nothing is stored for the client:
        /// headers on, comma separator, UTF-8 and value-mode text.
        /// </summary>
        private void barButtonItemCSVExport_ItemClick(object sender, ItemClickEventArgs e)
        {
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
                    // Options are saved before exporting, so the dialog's choices are kept even if
                    // the export then fails.
                    _csvStoreController.Save(dlg.CsvOptions);

                    var options = dlg.CsvOptions;

                    // The header setting is applied to the view's print options before exporting,
                    // and it stays set afterwards.
                    gridViewData.OptionsPrint.PrintHeader = !options.OhneHeader;

                    // WYSIWYG exports what the grid shows: visible columns, current sort and
                    // filter, and formatted values.
                    gridViewData.ExportToCsv(options.CsvFile, new CsvExportOptionsEx
                    {
                        Encoding = Encoding.GetEncoding(options.EncodingCodePage),
                        Separator = options.Separator,
                        TextExportMode = options.TextExportMode,
                        QuoteStringsWithSeparators = options.QuoteStringsWithSeparators,
                        ExportType = ExportType.WYSIWYG
                    });
                }
                catch (Exception error)
                {
                    // On failure the message is shown and the method returns, so no attempt is
                    // made to open a file that may not exist.
                    NotificationHandler.ShowError(MainParent, string.Format(Resources.ExportForm_barButtonItemJsonExport_ItemClick_Fehler_beim_Export__0_, error.Message));

                    return;
                }

                if (dlg.CsvOptions.OpenFile)
                {
                    // Opening runs as a UI action without a wait form; ProcessAction reports a
                    // missing or unopenable file.
                    new UIAction(MainParent, "CSV", args => ProcessAction(dlg.CsvOptions.CsvFile)).NoWaitForm().Execute();
                }
            }
        }

        /// <summary>
        /// JSON export serializes the _datasource list, not the grid. Search filter, column choice
        /// and grid sort have no effect, and rows come out in list order.
        /// </summary>
        private void barButtonItemJsonExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var jsonOptions = _jsonStoreController.Load() ?? new JsonOptions();
            
            var dlg = new JsonExportOptionsDialog { Options = jsonOptions };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    _jsonStoreController.Save(dlg.Options);

                    var serializer = PayrollStringSerializerFactory.Create<List<FibuDataExportModel>>(SerializerType.Json);
                    var stringXml = serializer.Serialize(_datasource);
                    File.WriteAllText(dlg.Options.File, stringXml);
                }
                catch (Exception error)
                {
                    NotificationHandler.ShowError(MainParent, string.Format(Resources.ExportForm_barButtonItemJsonExport_ItemClick_Fehler_beim_Export__0_, error.Message));
                    return;
                }
                
                if (dlg.Options.OpenFile)
                {
                    new UIAction(MainParent, "JSON", args => ProcessAction(dlg.Options.File)).NoWaitForm().Execute();
                }
            }
        }

        /// <summary>
        /// XML export works like JSON export, serializing the whole _datasource list regardless of
        /// what the grid shows.
        /// </summary>
        private void barButtonItemXmlExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var xmlOptions = _xmlStoreController.Load() ?? new XmlOptions();
            
            var dlg = new XmlExportOptionsDialog { Options = xmlOptions };

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    _xmlStoreController.Save(dlg.Options);

                    var serializer = PayrollStringSerializerFactory.Create<List<FibuDataExportModel>>(SerializerType.Xml);
                    var stringXml = serializer.Serialize(_datasource);
                    File.WriteAllText(dlg.Options.File, stringXml);
                }
                catch (Exception error)
                {
                    NotificationHandler.ShowError(MainParent, string.Format(Resources.ExportForm_barButtonItemJsonExport_ItemClick_Fehler_beim_Export__0_, error.Message));
                    return;
                }

                if (dlg.Options.OpenFile)
                {
                    new UIAction(MainParent, "XML", args => ProcessAction(dlg.Options.File)).NoWaitForm().Execute();
                }
            }
        }

        /// <summary>
        /// XLSX export of the grid view. The default, used when nothing is stored, is value-mode
        /// text. The sheet name combines the client name with the local date and time of the
        /// export.
        /// </summary>
        private void barButtonItemXlsxExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var xslxOptions = _xslxStoreController.Load();
            
            if (xslxOptions == null)
            {
                xslxOptions = new XslxOptions {TextExportMode = TextExportMode.Value};
            }
            
            var dlg = new XslxExportOptionsDialog { XslxOptions = xslxOptions };

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    _xslxStoreController.Save(dlg.XslxOptions);

                    gridViewData.ExportToXlsx(dlg.XslxOptions.File, new XlsxExportOptionsEx(dlg.XslxOptions.TextExportMode) { DocumentCulture = CultureInfoProvider.GetCurrent().CI, SheetName = $"Payroll_Export_{_mandant}_{DateTime.Now:yyyyMMdd_hhmmss}" });
                }
                catch (Exception error)
                {
                    // Unlike the other formats, the exception object itself is passed to the error
                    // display.
                    NotificationHandler.ShowError(MainParent, error);
                    return;
                }
                
                if (dlg.XslxOptions.OpenFile)
                {
                    new UIAction(MainParent, "XLSX", args => ProcessAction(dlg.XslxOptions.File)).NoWaitForm().Execute();
                }
            }
        }

        /// <summary>
        /// Any change to the booking template refreshes the grid, which refetches the rows and
        /// re-renders every row. The ?. covers events raised during InitializeComponent, before the
        /// controller exists.
        /// </summary>
        private void textEditBuchung_EditValueChanged(object sender, EventArgs e)
        {
            _gridController?.Refresh();
        }

        /// <summary>
        /// Same as the booking text: a change to the additional-text template triggers a full
        /// reload and re-render of the rows.
        /// </summary>
        private void textEditZusatz_EditValueChanged(object sender, EventArgs e)
        {
            _gridController?.Refresh();
        }

        /// <summary>
        /// Renders the additional-text template separately for each row, so placeholders resolve
        /// against that row's salary code and payroll run. A null list is skipped.
        /// </summary>
        private void UpdateGridDataZusatz(string text)
        {
            _datasource?.ForEach(x => x.Zusatz = RenderText(text, _ci.CI, x));
        }

        /// <summary>
        /// Renders the booking-text template per row into Bezeichnung; a null list is skipped.
        /// </summary>
        private void UpdateGridDataBez(string text)
        {
            _datasource?.ForEach(x => x.Bezeichnung = RenderText(text, _ci.CI, x));
        }

        /// <summary>
        /// LoadData reads this checkbox, so a refresh is enough to regroup or ungroup the rows.
        /// </summary>
        private void checkEditLoaGroup_CheckedChanged(object sender, EventArgs e)
        {
            _gridController?.Refresh();
        }

        /// <summary>
        /// When grouping is on, rows that match in date, salary code and the debit and credit
        /// numbers of the Fibu, Kst and View3 fields become one new row built from the group.
        /// Example: three employees' rows sharing all eight values give one row, while a row with a
        /// different KstSollNo stays separate. Employee fields are cleared because a merged row can
        /// span several employees.
        /// </summary>
        private void GroupLohnarten(bool groupLohnarten)
        {
            if (groupLohnarten)
            {
                _datasource = _originalDatasource
                    .GroupBy(c => new 
                    { 
                        c.LLDate, 
                        c.SalCodeKey, 
                        c.FibuHabenNo, 
                        c.FibuSollNo, 
                        c.KstHabenNo, 
                        c.KstSollNo,
                        c.View3HabenNo,
                        c.View3SollNo
                    })
                    .Select(m => new FibuDataExportModel(m.ToList())).ToList();

                _datasource.ForEach(x =>
                {
                    x.EmplFirstName = null;
                    x.EmplKey = null;
                    x.EmplName = null;
                    x.EmplNo = null;
                });
            }
            else
            {
                // Ungrouped mode binds a new list holding the original row objects, so grouped
                // rows from an earlier pass are dropped.
                _datasource = new List<FibuDataExportModel>(_originalDatasource);
            }
        }

        /// <summary>
        /// Disposes the components container, which holds the bar manager, before the base class
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the event handlers: ItemClick for the four export items,
        /// CheckedChanged for the three checkboxes, EditValueChanged for both texts and the spin
        /// edit, display text and double-click for the token grid, and Load. Data columns bind by
        /// FieldName, which does not always match the column variable, for example colMwstIisoHaben
        /// binds MwstIsoHaben. Every data column is read-only, and the view sorts ascending by
        /// MwstCodeHaben.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReweExportForm));
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            barSubItemExport = new DevExpress.XtraBars.BarSubItem();
            barButtonItemCSVExport = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemJsonExport = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemXmlExport = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemXlsxExport = new DevExpress.XtraBars.BarButtonItem();
            standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            labelControlOptionen = new DevExpress.XtraEditors.LabelControl();
            searchControl = new DevExpress.XtraEditors.SearchControl();
            gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            labelLohnlauf = new DevExpress.XtraEditors.LabelControl();
            xtraUserControlLL1 = new CommonsUI.UserControls.XtraUserControlLL();
            checkEditLoaGroup = new DevExpress.XtraEditors.CheckEdit();
            panelControlLaufNr = new DevExpress.XtraEditors.PanelControl();
            spinEditStartNummer = new DevExpress.XtraEditors.SpinEdit();
            labelControlStartNr = new DevExpress.XtraEditors.LabelControl();
            checkEditMandant = new DevExpress.XtraEditors.CheckEdit();
            checkEditLaufnummer = new DevExpress.XtraEditors.CheckEdit();
            textEditZusatz = new DevExpress.XtraEditors.TextEdit();
            labelControlZusatz = new DevExpress.XtraEditors.LabelControl();
            labelControlPlaceholders = new DevExpress.XtraEditors.LabelControl();
            gridControlTokens = new DevExpress.XtraGrid.GridControl();
            gridViewControlTokens = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            textEditBuchung = new DevExpress.XtraEditors.TextEdit();
            labelControlBuchungstext = new DevExpress.XtraEditors.LabelControl();
            gridControlData = new DevExpress.XtraGrid.GridControl();
            gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            colLaufnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            colMandant = new DevExpress.XtraGrid.Columns.GridColumn();
            colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            colZusatz = new DevExpress.XtraGrid.Columns.GridColumn();
            colLLDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colLLShort = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalCodeKey = new DevExpress.XtraGrid.Columns.GridColumn();
            colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmplNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmplName = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmplFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuHabenNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuHabenDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuHabenEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuHabenFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuHabenIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuSollNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuSollIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuSollEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuSollFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuSollDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colMwstIisoHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            colMwstCodeHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            colMwstBeschreibungHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            colMwstKontoHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            colMwstlInklusiveHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            colMwstVorsteuerHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            colMwstSatzHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            colMwstQuoteHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            colAccDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colAccDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colAccFixed = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmplKey = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuHabenView3Active = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuHabenView4Active = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuSollView3Active = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuSollView4Active = new DevExpress.XtraGrid.Columns.GridColumn();
            colJobDepartmentEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colJobDepartmentFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colJobDepartmentIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colJobDepartmentDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colJobDepartmentNr = new DevExpress.XtraGrid.Columns.GridColumn();
            colKstHabenDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colKstHabenEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colKstHabenFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colKstHabenIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colKstHabenNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colKstSollDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colKstSollEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colKstSollFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colKstSollIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colKstSollNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colLLAccountingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colLLBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            colLLKey = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalCodeCaptionEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalCodeCaptionFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalCodeCaptionDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalCodeCaptionIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalCodeNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colSHFaktor = new DevExpress.XtraGrid.Columns.GridColumn();
            colPelriDorD_FibuHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            colPelriDorD_FibuSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            colPelriDorD_KstHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            colPelriDorD_KstSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            colPelriDorD_Sicht3Haben = new DevExpress.XtraGrid.Columns.GridColumn();
            colPelriDorD_Sicht3Soll = new DevExpress.XtraGrid.Columns.GridColumn();
            colObbenixID_FibuHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            colObbenixID_FibuSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            colObbenixID_KstHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            colObbenixID_KstSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            colObbenixID_Sicht3Haben = new DevExpress.XtraGrid.Columns.GridColumn();
            colObbenixID_Sicht3Soll = new DevExpress.XtraGrid.Columns.GridColumn();
            colView3HabenDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colView3HabenFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colView3HabenIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colView3HabenNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colView3HabenValue = new DevExpress.XtraGrid.Columns.GridColumn();
            colView3SollDE = new DevExpress.XtraGrid.Columns.GridColumn();
            colView3SollEN = new DevExpress.XtraGrid.Columns.GridColumn();
            colView3SollFR = new DevExpress.XtraGrid.Columns.GridColumn();
            colView3SollIT = new DevExpress.XtraGrid.Columns.GridColumn();
            colView3SollNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colMwstIisoSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            colMwstCodeSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            colMwstBeschreibungSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            colMwstKontoSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            colMwstlInklusiveSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            colMwstVorsteuerSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            colMwstSatzSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            colMwstQuoteSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(searchControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEditLoaGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControlLaufNr)).BeginInit();
            panelControlLaufNr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(spinEditStartNummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEditMandant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEditLaufnummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditZusatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlTokens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewControlTokens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditBuchung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewData)).BeginInit();
            SuspendLayout();
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                barButtonItemXlsxExport,
                barButtonItemCSVExport,
                barButtonItemJsonExport,
                barButtonItemXmlExport,
                barSubItemExport,
                barSubItem1});
            barManager1.MaxItemId = 15;
            // 
            // bar1
            // 
            bar1.BarName = "Custom 2";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar1.FloatLocation = new System.Drawing.Point(801, 167);
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barSubItemExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.MultiLine = true;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.StandaloneBarDockControl = standaloneBarDockControl1;
            resources.ApplyResources(bar1, "bar1");
            // 
            // barSubItemExport
            // 
            resources.ApplyResources(barSubItemExport, "barSubItemExport");
            barSubItemExport.Id = 13;
            barSubItemExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemExport.ImageOptions.SvgImage")));
            barSubItemExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemCSVExport, DevExpress.XtraBars.BarItemPaintStyle.Caption),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemJsonExport, DevExpress.XtraBars.BarItemPaintStyle.Caption),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemXmlExport, DevExpress.XtraBars.BarItemPaintStyle.Caption),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemXlsxExport, DevExpress.XtraBars.BarItemPaintStyle.Caption)});
            barSubItemExport.Name = "barSubItemExport";
            // 
            // barButtonItemCSVExport
            // 
            resources.ApplyResources(barButtonItemCSVExport, "barButtonItemCSVExport");
            barButtonItemCSVExport.Id = 9;
            barButtonItemCSVExport.Name = "barButtonItemCSVExport";
            barButtonItemCSVExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCSVExport_ItemClick);
            // 
            // barButtonItemJsonExport
            // 
            resources.ApplyResources(barButtonItemJsonExport, "barButtonItemJsonExport");
            barButtonItemJsonExport.Id = 10;
            barButtonItemJsonExport.Name = "barButtonItemJsonExport";
            barButtonItemJsonExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemJsonExport_ItemClick);
            // 
            // barButtonItemXmlExport
            // 
            resources.ApplyResources(barButtonItemXmlExport, "barButtonItemXmlExport");
            barButtonItemXmlExport.Id = 11;
            barButtonItemXmlExport.Name = "barButtonItemXmlExport";
            barButtonItemXmlExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemXmlExport_ItemClick);
            // 
            // barButtonItemXlsxExport
            // 
            resources.ApplyResources(barButtonItemXlsxExport, "barButtonItemXlsxExport");
            barButtonItemXlsxExport.Id = 8;
            barButtonItemXlsxExport.Name = "barButtonItemXlsxExport";
            barButtonItemXlsxExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemXlsxExport_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(standaloneBarDockControl1, "standaloneBarDockControl1");
            standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            standaloneBarDockControl1.CausesValidation = false;
            standaloneBarDockControl1.Manager = barManager1;
            standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barManager1;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barManager1;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barManager1;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barManager1;
            // 
            // barSubItem1
            // 
            resources.ApplyResources(barSubItem1, "barSubItem1");
            barSubItem1.Id = 14;
            barSubItem1.Name = "barSubItem1";
            // 
            // separatorControl1
            // 
            resources.ApplyResources(separatorControl1, "separatorControl1");
            separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            separatorControl1.Name = "separatorControl1";
            // 
            // labelControlOptionen
            // 
            labelControlOptionen.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlOptionen.Appearance.Font")));
            labelControlOptionen.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlOptionen, "labelControlOptionen");
            labelControlOptionen.Name = "labelControlOptionen";
            // 
            // searchControl
            // 
            resources.ApplyResources(searchControl, "searchControl");
            searchControl.Name = "searchControl";
            searchControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Repository.ClearButton(),
                new DevExpress.XtraEditors.Repository.SearchButton()});
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(gridRowCountControl1, "gridRowCountControl1");
            gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // labelLohnlauf
            // 
            resources.ApplyResources(labelLohnlauf, "labelLohnlauf");
            labelLohnlauf.Name = "labelLohnlauf";
            // 
            // xtraUserControlLL1
            // 
            xtraUserControlLL1.ErrorText = "";
            resources.ApplyResources(xtraUserControlLL1, "xtraUserControlLL1");
            xtraUserControlLL1.Name = "xtraUserControlLL1";
            xtraUserControlLL1.NotifyEnabled = true;
            // 
            // checkEditLoaGroup
            // 
            resources.ApplyResources(checkEditLoaGroup, "checkEditLoaGroup");
            checkEditLoaGroup.Name = "checkEditLoaGroup";
            checkEditLoaGroup.Properties.AutoWidth = true;
            checkEditLoaGroup.Properties.Caption = resources.GetString("checkEditLoaGroup.Properties.Caption");
            checkEditLoaGroup.CheckedChanged += new System.EventHandler(checkEditLoaGroup_CheckedChanged);
            // 
            // panelControlLaufNr
            // 
            panelControlLaufNr.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlLaufNr.Controls.Add(spinEditStartNummer);
            panelControlLaufNr.Controls.Add(labelControlStartNr);
            resources.ApplyResources(panelControlLaufNr, "panelControlLaufNr");
            panelControlLaufNr.Name = "panelControlLaufNr";
            // 
            // spinEditStartNummer
            // 
            resources.ApplyResources(spinEditStartNummer, "spinEditStartNummer");
            spinEditStartNummer.MenuManager = barManager1;
            spinEditStartNummer.Name = "spinEditStartNummer";
            spinEditStartNummer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditStartNummer.Properties.Buttons"))))});
            spinEditStartNummer.Properties.IsFloatValue = false;
            spinEditStartNummer.Properties.MaskSettings.Set("mask", "N00");
            spinEditStartNummer.EditValueChanged += new System.EventHandler(spinEditStartNummer_EditValueChanged);
            // 
            // labelControlStartNr
            // 
            resources.ApplyResources(labelControlStartNr, "labelControlStartNr");
            labelControlStartNr.Name = "labelControlStartNr";
            // 
            // checkEditMandant
            // 
            resources.ApplyResources(checkEditMandant, "checkEditMandant");
            checkEditMandant.Name = "checkEditMandant";
            checkEditMandant.Properties.AutoWidth = true;
            checkEditMandant.Properties.Caption = resources.GetString("checkEditMandant.Properties.Caption");
            checkEditMandant.CheckedChanged += new System.EventHandler(checkEditMandant_CheckedChanged);
            // 
            // checkEditLaufnummer
            // 
            resources.ApplyResources(checkEditLaufnummer, "checkEditLaufnummer");
            checkEditLaufnummer.Name = "checkEditLaufnummer";
            checkEditLaufnummer.Properties.AutoWidth = true;
            checkEditLaufnummer.Properties.Caption = resources.GetString("checkEditLaufnummer.Properties.Caption");
            checkEditLaufnummer.CheckedChanged += new System.EventHandler(checkEditLaufnummer_CheckedChanged);
            // 
            // textEditZusatz
            // 
            resources.ApplyResources(textEditZusatz, "textEditZusatz");
            textEditZusatz.Name = "textEditZusatz";
            textEditZusatz.EditValueChanged += new System.EventHandler(textEditZusatz_EditValueChanged);
            // 
            // labelControlZusatz
            // 
            resources.ApplyResources(labelControlZusatz, "labelControlZusatz");
            labelControlZusatz.Name = "labelControlZusatz";
            // 
            // labelControlPlaceholders
            // 
            resources.ApplyResources(labelControlPlaceholders, "labelControlPlaceholders");
            labelControlPlaceholders.Name = "labelControlPlaceholders";
            // 
            // gridControlTokens
            // 
            resources.ApplyResources(gridControlTokens, "gridControlTokens");
            gridControlTokens.Cursor = System.Windows.Forms.Cursors.Default;
            gridControlTokens.MainView = gridViewControlTokens;
            gridControlTokens.Name = "gridControlTokens";
            gridControlTokens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewControlTokens });
            // 
            // gridViewControlTokens
            // 
            gridViewControlTokens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumnLabel });
            gridViewControlTokens.GridControl = gridControlTokens;
            gridViewControlTokens.Name = "gridViewControlTokens";
            gridViewControlTokens.OptionsDetail.AllowZoomDetail = false;
            gridViewControlTokens.OptionsDetail.EnableMasterViewMode = false;
            gridViewControlTokens.OptionsDetail.ShowDetailTabs = false;
            gridViewControlTokens.OptionsDetail.SmartDetailExpand = false;
            gridViewControlTokens.OptionsFilter.AllowColumnMRUFilterList = false;
            gridViewControlTokens.OptionsFilter.AllowFilterEditor = false;
            gridViewControlTokens.OptionsFilter.AllowFilterIncrementalSearch = false;
            gridViewControlTokens.OptionsFilter.AllowMRUFilterList = false;
            gridViewControlTokens.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            gridViewControlTokens.OptionsFind.AllowFindPanel = false;
            gridViewControlTokens.OptionsFind.ClearFindOnClose = false;
            gridViewControlTokens.OptionsFind.HighlightFindResults = false;
            gridViewControlTokens.OptionsFind.ShowCloseButton = false;
            gridViewControlTokens.OptionsMenu.EnableColumnMenu = false;
            gridViewControlTokens.OptionsMenu.EnableFooterMenu = false;
            gridViewControlTokens.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewControlTokens.OptionsMenu.ShowAutoFilterRowItem = false;
            gridViewControlTokens.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            gridViewControlTokens.OptionsMenu.ShowGroupSortSummaryItems = false;
            gridViewControlTokens.OptionsMenu.ShowGroupSummaryEditorItem = true;
            gridViewControlTokens.OptionsView.ShowColumnHeaders = false;
            gridViewControlTokens.OptionsView.ShowDetailButtons = false;
            gridViewControlTokens.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridViewControlTokens.OptionsView.ShowGroupPanel = false;
            gridViewControlTokens.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewControlTokens.OptionsView.ShowIndicator = false;
            gridViewControlTokens.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewControlTokens.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewControlTokens.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridViewControlTokens_CustomColumnDisplayText);
            gridViewControlTokens.DoubleClick += new System.EventHandler(gridViewControlTokens_DoubleClick);
            // 
            // gridColumnLabel
            // 
            resources.ApplyResources(gridColumnLabel, "gridColumnLabel");
            gridColumnLabel.Name = "gridColumnLabel";
            gridColumnLabel.OptionsColumn.AllowEdit = false;
            gridColumnLabel.OptionsColumn.AllowShowHide = false;
            gridColumnLabel.OptionsColumn.ReadOnly = true;
            gridColumnLabel.OptionsColumn.ShowCaption = false;
            gridColumnLabel.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // textEditBuchung
            // 
            resources.ApplyResources(textEditBuchung, "textEditBuchung");
            textEditBuchung.Name = "textEditBuchung";
            textEditBuchung.EditValueChanged += new System.EventHandler(textEditBuchung_EditValueChanged);
            // 
            // labelControlBuchungstext
            // 
            resources.ApplyResources(labelControlBuchungstext, "labelControlBuchungstext");
            labelControlBuchungstext.Name = "labelControlBuchungstext";
            // 
            // gridControlData
            // 
            resources.ApplyResources(gridControlData, "gridControlData");
            gridControlData.DataSource = typeof(SM2.BIZ.Model.FibuDataExportModel);
            gridControlData.MainView = gridViewData;
            gridControlData.Name = "gridControlData";
            gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewData });
            // 
            // gridViewData
            // 
            gridViewData.ColumnPanelRowHeight = 35;
            gridViewData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colLaufnummer,
                colMandant,
                colBezeichnung,
                colZusatz,
                colLLDate,
                colLLShort,
                colSalCodeKey,
                colAmount,
                colEmplNo,
                colEmplName,
                colEmplFirstName,
                colFibuHabenNo,
                colFibuHabenDE,
                colFibuHabenEN,
                colFibuHabenFR,
                colFibuHabenIT,
                colFibuSollNo,
                colFibuSollIT,
                colFibuSollEN,
                colFibuSollFR,
                colFibuSollDE,
                colMwstIisoHaben,
                colMwstCodeHaben,
                colMwstBeschreibungHaben,
                colMwstKontoHaben,
                colMwstlInklusiveHaben,
                colMwstVorsteuerHaben,
                colMwstSatzHaben,
                colMwstQuoteHaben,
                colAccDate,
                colAccDescription,
                colAccFixed,
                colEmplKey,
                colFibuHabenView3Active,
                colFibuHabenView4Active,
                colFibuSollView3Active,
                colFibuSollView4Active,
                colJobDepartmentEN,
                colJobDepartmentFR,
                colJobDepartmentIT,
                colJobDepartmentDE,
                colJobDepartmentNr,
                colKstHabenDE,
                colKstHabenEN,
                colKstHabenFR,
                colKstHabenIT,
                colKstHabenNo,
                colKstSollDE,
                colKstSollEN,
                colKstSollFR,
                colKstSollIT,
                colKstSollNo,
                colLLAccountingDate,
                colLLBezeichnung,
                colLLKey,
                colSalCodeCaptionEN,
                colSalCodeCaptionFR,
                colSalCodeCaptionDE,
                colSalCodeCaptionIT,
                colSalCodeNo,
                colSHFaktor,
                colPelriDorD_FibuHaben,
                colPelriDorD_FibuSoll,
                colPelriDorD_KstHaben,
                colPelriDorD_KstSoll,
                colPelriDorD_Sicht3Haben,
                colPelriDorD_Sicht3Soll,
                colObbenixID_FibuHaben,
                colObbenixID_FibuSoll,
                colObbenixID_KstHaben,
                colObbenixID_KstSoll,
                colObbenixID_Sicht3Haben,
                colObbenixID_Sicht3Soll,
                colView3HabenDE,
                colView3HabenFR,
                colView3HabenIT,
                colView3HabenNo,
                colView3HabenValue,
                colView3SollDE,
                colView3SollEN,
                colView3SollFR,
                colView3SollIT,
                colView3SollNo,
                colMwstIisoSoll,
                colMwstCodeSoll,
                colMwstBeschreibungSoll,
                colMwstKontoSoll,
                colMwstlInklusiveSoll,
                colMwstVorsteuerSoll,
                colMwstSatzSoll,
                colMwstQuoteSoll});
            gridViewData.GridControl = gridControlData;
            gridViewData.Name = "gridViewData";
            gridViewData.OptionsView.ShowGroupedColumns = true;
            gridViewData.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewData.OptionsView.ShowIndicator = false;
            gridViewData.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colMwstCodeHaben, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colLaufnummer
            // 
            resources.ApplyResources(colLaufnummer, "colLaufnummer");
            colLaufnummer.FieldName = "Laufnummer";
            colLaufnummer.Name = "colLaufnummer";
            colLaufnummer.OptionsColumn.AllowEdit = false;
            // 
            // colMandant
            // 
            resources.ApplyResources(colMandant, "colMandant");
            colMandant.FieldName = "Mandant";
            colMandant.Name = "colMandant";
            colMandant.OptionsColumn.AllowEdit = false;
            // 
            // colBezeichnung
            // 
            resources.ApplyResources(colBezeichnung, "colBezeichnung");
            colBezeichnung.FieldName = "Bezeichnung";
            colBezeichnung.Name = "colBezeichnung";
            colBezeichnung.OptionsColumn.AllowEdit = false;
            // 
            // colZusatz
            // 
            resources.ApplyResources(colZusatz, "colZusatz");
            colZusatz.FieldName = "Zusatz";
            colZusatz.Name = "colZusatz";
            colZusatz.OptionsColumn.AllowEdit = false;
            // 
            // colLLDate
            // 
            resources.ApplyResources(colLLDate, "colLLDate");
            colLLDate.DisplayFormat.FormatString = "dd.MM.yyyy";
            colLLDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colLLDate.FieldName = "LLDate";
            colLLDate.Name = "colLLDate";
            colLLDate.OptionsColumn.AllowEdit = false;
            // 
            // colLLShort
            // 
            resources.ApplyResources(colLLShort, "colLLShort");
            colLLShort.FieldName = "LLShort";
            colLLShort.Name = "colLLShort";
            colLLShort.OptionsColumn.AllowEdit = false;
            // 
            // colSalCodeKey
            // 
            resources.ApplyResources(colSalCodeKey, "colSalCodeKey");
            colSalCodeKey.FieldName = "SalCodeKey";
            colSalCodeKey.Name = "colSalCodeKey";
            colSalCodeKey.OptionsColumn.AllowEdit = false;
            // 
            // colAmount
            // 
            resources.ApplyResources(colAmount, "colAmount");
            colAmount.FieldName = "Amount";
            colAmount.Name = "colAmount";
            colAmount.OptionsColumn.AllowEdit = false;
            // 
            // colEmplNo
            // 
            resources.ApplyResources(colEmplNo, "colEmplNo");
            colEmplNo.FieldName = "EmplNo";
            colEmplNo.Name = "colEmplNo";
            colEmplNo.OptionsColumn.AllowEdit = false;
            // 
            // colEmplName
            // 
            resources.ApplyResources(colEmplName, "colEmplName");
            colEmplName.FieldName = "EmplName";
            colEmplName.Name = "colEmplName";
            colEmplName.OptionsColumn.AllowEdit = false;
            // 
            // colEmplFirstName
            // 
            resources.ApplyResources(colEmplFirstName, "colEmplFirstName");
            colEmplFirstName.FieldName = "EmplFirstName";
            colEmplFirstName.Name = "colEmplFirstName";
            colEmplFirstName.OptionsColumn.AllowEdit = false;
            // 
            // colFibuHabenNo
            // 
            resources.ApplyResources(colFibuHabenNo, "colFibuHabenNo");
            colFibuHabenNo.FieldName = "FibuHabenNo";
            colFibuHabenNo.Name = "colFibuHabenNo";
            colFibuHabenNo.OptionsColumn.AllowEdit = false;
            // 
            // colFibuHabenDE
            // 
            resources.ApplyResources(colFibuHabenDE, "colFibuHabenDE");
            colFibuHabenDE.FieldName = "FibuHabenDE";
            colFibuHabenDE.Name = "colFibuHabenDE";
            colFibuHabenDE.OptionsColumn.AllowEdit = false;
            // 
            // colFibuHabenEN
            // 
            colFibuHabenEN.FieldName = "FibuHabenEN";
            colFibuHabenEN.Name = "colFibuHabenEN";
            colFibuHabenEN.OptionsColumn.AllowEdit = false;
            // 
            // colFibuHabenFR
            // 
            colFibuHabenFR.FieldName = "FibuHabenFR";
            colFibuHabenFR.Name = "colFibuHabenFR";
            colFibuHabenFR.OptionsColumn.AllowEdit = false;
            // 
            // colFibuHabenIT
            // 
            colFibuHabenIT.FieldName = "FibuHabenIT";
            colFibuHabenIT.Name = "colFibuHabenIT";
            colFibuHabenIT.OptionsColumn.AllowEdit = false;
            // 
            // colFibuSollNo
            // 
            resources.ApplyResources(colFibuSollNo, "colFibuSollNo");
            colFibuSollNo.FieldName = "FibuSollNo";
            colFibuSollNo.Name = "colFibuSollNo";
            colFibuSollNo.OptionsColumn.AllowEdit = false;
            // 
            // colFibuSollIT
            // 
            colFibuSollIT.FieldName = "FibuSollIT";
            colFibuSollIT.Name = "colFibuSollIT";
            colFibuSollIT.OptionsColumn.AllowEdit = false;
            // 
            // colFibuSollEN
            // 
            colFibuSollEN.FieldName = "FibuSollEN";
            colFibuSollEN.Name = "colFibuSollEN";
            colFibuSollEN.OptionsColumn.AllowEdit = false;
            // 
            // colFibuSollFR
            // 
            colFibuSollFR.FieldName = "FibuSollFR";
            colFibuSollFR.Name = "colFibuSollFR";
            colFibuSollFR.OptionsColumn.AllowEdit = false;
            // 
            // colFibuSollDE
            // 
            resources.ApplyResources(colFibuSollDE, "colFibuSollDE");
            colFibuSollDE.FieldName = "FibuSollDE";
            colFibuSollDE.Name = "colFibuSollDE";
            colFibuSollDE.OptionsColumn.AllowEdit = false;
            // 
            // colMwstIisoHaben
            // 
            resources.ApplyResources(colMwstIisoHaben, "colMwstIisoHaben");
            colMwstIisoHaben.FieldName = "MwstIsoHaben";
            colMwstIisoHaben.Name = "colMwstIisoHaben";
            colMwstIisoHaben.OptionsColumn.AllowEdit = false;
            // 
            // colMwstCodeHaben
            // 
            resources.ApplyResources(colMwstCodeHaben, "colMwstCodeHaben");
            colMwstCodeHaben.FieldName = "MwstCodeHaben";
            colMwstCodeHaben.Name = "colMwstCodeHaben";
            colMwstCodeHaben.OptionsColumn.AllowEdit = false;
            // 
            // colMwstBeschreibungHaben
            // 
            resources.ApplyResources(colMwstBeschreibungHaben, "colMwstBeschreibungHaben");
            colMwstBeschreibungHaben.FieldName = "MwstBeschreibungHaben";
            colMwstBeschreibungHaben.Name = "colMwstBeschreibungHaben";
            colMwstBeschreibungHaben.OptionsColumn.AllowEdit = false;
            // 
            // colMwstKontoHaben
            // 
            resources.ApplyResources(colMwstKontoHaben, "colMwstKontoHaben");
            colMwstKontoHaben.FieldName = "MwstKontoHaben";
            colMwstKontoHaben.Name = "colMwstKontoHaben";
            colMwstKontoHaben.OptionsColumn.AllowEdit = false;
            // 
            // colMwstlInklusiveHaben
            // 
            resources.ApplyResources(colMwstlInklusiveHaben, "colMwstlInklusiveHaben");
            colMwstlInklusiveHaben.FieldName = "MwstInklusiveHaben";
            colMwstlInklusiveHaben.Name = "colMwstlInklusiveHaben";
            colMwstlInklusiveHaben.OptionsColumn.AllowEdit = false;
            // 
            // colMwstVorsteuerHaben
            // 
            resources.ApplyResources(colMwstVorsteuerHaben, "colMwstVorsteuerHaben");
            colMwstVorsteuerHaben.FieldName = "MwstVorsteuerHaben";
            colMwstVorsteuerHaben.Name = "colMwstVorsteuerHaben";
            colMwstVorsteuerHaben.OptionsColumn.AllowEdit = false;
            // 
            // colMwstSatzHaben
            // 
            resources.ApplyResources(colMwstSatzHaben, "colMwstSatzHaben");
            colMwstSatzHaben.FieldName = "MwstSatzHaben";
            colMwstSatzHaben.Name = "colMwstSatzHaben";
            colMwstSatzHaben.OptionsColumn.AllowEdit = false;
            // 
            // colMwstQuoteHaben
            // 
            resources.ApplyResources(colMwstQuoteHaben, "colMwstQuoteHaben");
            colMwstQuoteHaben.FieldName = "MwstQuoteHaben";
            colMwstQuoteHaben.Name = "colMwstQuoteHaben";
            colMwstQuoteHaben.OptionsColumn.AllowEdit = false;
            // 
            // colAccDate
            // 
            resources.ApplyResources(colAccDate, "colAccDate");
            colAccDate.FieldName = "AccDate";
            colAccDate.Name = "colAccDate";
            colAccDate.OptionsColumn.AllowEdit = false;
            // 
            // colAccDescription
            // 
            resources.ApplyResources(colAccDescription, "colAccDescription");
            colAccDescription.FieldName = "AccDescription";
            colAccDescription.Name = "colAccDescription";
            colAccDescription.OptionsColumn.AllowEdit = false;
            // 
            // colAccFixed
            // 
            resources.ApplyResources(colAccFixed, "colAccFixed");
            colAccFixed.FieldName = "AccFixed";
            colAccFixed.Name = "colAccFixed";
            colAccFixed.OptionsColumn.AllowEdit = false;
            // 
            // colEmplKey
            // 
            resources.ApplyResources(colEmplKey, "colEmplKey");
            colEmplKey.FieldName = "EmplKey";
            colEmplKey.Name = "colEmplKey";
            colEmplKey.OptionsColumn.AllowEdit = false;
            // 
            // colFibuHabenView3Active
            // 
            resources.ApplyResources(colFibuHabenView3Active, "colFibuHabenView3Active");
            colFibuHabenView3Active.FieldName = "FibuHabenView3Active";
            colFibuHabenView3Active.Name = "colFibuHabenView3Active";
            colFibuHabenView3Active.OptionsColumn.AllowEdit = false;
            // 
            // colFibuHabenView4Active
            // 
            resources.ApplyResources(colFibuHabenView4Active, "colFibuHabenView4Active");
            colFibuHabenView4Active.FieldName = "FibuHabenView4Active";
            colFibuHabenView4Active.Name = "colFibuHabenView4Active";
            colFibuHabenView4Active.OptionsColumn.AllowEdit = false;
            // 
            // colFibuSollView3Active
            // 
            resources.ApplyResources(colFibuSollView3Active, "colFibuSollView3Active");
            colFibuSollView3Active.FieldName = "FibuSollView3Active";
            colFibuSollView3Active.Name = "colFibuSollView3Active";
            colFibuSollView3Active.OptionsColumn.AllowEdit = false;
            // 
            // colFibuSollView4Active
            // 
            resources.ApplyResources(colFibuSollView4Active, "colFibuSollView4Active");
            colFibuSollView4Active.FieldName = "FibuSollView4Active";
            colFibuSollView4Active.Name = "colFibuSollView4Active";
            colFibuSollView4Active.OptionsColumn.AllowEdit = false;
            // 
            // colJobDepartmentEN
            // 
            colJobDepartmentEN.FieldName = "JobDepartmentEN";
            colJobDepartmentEN.Name = "colJobDepartmentEN";
            colJobDepartmentEN.OptionsColumn.AllowEdit = false;
            // 
            // colJobDepartmentFR
            // 
            colJobDepartmentFR.FieldName = "JobDepartmentFR";
            colJobDepartmentFR.Name = "colJobDepartmentFR";
            colJobDepartmentFR.OptionsColumn.AllowEdit = false;
            // 
            // colJobDepartmentIT
            // 
            colJobDepartmentIT.FieldName = "JobDepartmentIT";
            colJobDepartmentIT.Name = "colJobDepartmentIT";
            colJobDepartmentIT.OptionsColumn.AllowEdit = false;
            // 
            // colJobDepartmentDE
            // 
            colJobDepartmentDE.FieldName = "JobDepartmentDE";
            colJobDepartmentDE.Name = "colJobDepartmentDE";
            colJobDepartmentDE.OptionsColumn.AllowEdit = false;
            // 
            // colJobDepartmentNr
            // 
            colJobDepartmentNr.FieldName = "JobDepartmentNr";
            colJobDepartmentNr.Name = "colJobDepartmentNr";
            colJobDepartmentNr.OptionsColumn.AllowEdit = false;
            // 
            // colKstHabenDE
            // 
            colKstHabenDE.FieldName = "KstHabenDE";
            colKstHabenDE.Name = "colKstHabenDE";
            colKstHabenDE.OptionsColumn.AllowEdit = false;
            // 
            // colKstHabenEN
            // 
            colKstHabenEN.FieldName = "KstHabenEN";
            colKstHabenEN.Name = "colKstHabenEN";
            colKstHabenEN.OptionsColumn.AllowEdit = false;
            // 
            // colKstHabenFR
            // 
            colKstHabenFR.FieldName = "KstHabenFR";
            colKstHabenFR.Name = "colKstHabenFR";
            colKstHabenFR.OptionsColumn.AllowEdit = false;
            // 
            // colKstHabenIT
            // 
            colKstHabenIT.FieldName = "KstHabenIT";
            colKstHabenIT.Name = "colKstHabenIT";
            colKstHabenIT.OptionsColumn.AllowEdit = false;
            // 
            // colKstHabenNo
            // 
            colKstHabenNo.FieldName = "KstHabenNo";
            colKstHabenNo.Name = "colKstHabenNo";
            colKstHabenNo.OptionsColumn.AllowEdit = false;
            // 
            // colKstSollDE
            // 
            colKstSollDE.FieldName = "KstSollDE";
            colKstSollDE.Name = "colKstSollDE";
            colKstSollDE.OptionsColumn.AllowEdit = false;
            // 
            // colKstSollEN
            // 
            colKstSollEN.FieldName = "KstSollEN";
            colKstSollEN.Name = "colKstSollEN";
            colKstSollEN.OptionsColumn.AllowEdit = false;
            // 
            // colKstSollFR
            // 
            colKstSollFR.FieldName = "KstSollFR";
            colKstSollFR.Name = "colKstSollFR";
            colKstSollFR.OptionsColumn.AllowEdit = false;
            // 
            // colKstSollIT
            // 
            colKstSollIT.FieldName = "KstSollIT";
            colKstSollIT.Name = "colKstSollIT";
            colKstSollIT.OptionsColumn.AllowEdit = false;
            // 
            // colKstSollNo
            // 
            colKstSollNo.FieldName = "KstSollNo";
            colKstSollNo.Name = "colKstSollNo";
            colKstSollNo.OptionsColumn.AllowEdit = false;
            // 
            // colLLAccountingDate
            // 
            resources.ApplyResources(colLLAccountingDate, "colLLAccountingDate");
            colLLAccountingDate.FieldName = "LLAccountingDate";
            colLLAccountingDate.Name = "colLLAccountingDate";
            colLLAccountingDate.OptionsColumn.AllowEdit = false;
            // 
            // colLLBezeichnung
            // 
            resources.ApplyResources(colLLBezeichnung, "colLLBezeichnung");
            colLLBezeichnung.FieldName = "LLBezeichnung";
            colLLBezeichnung.Name = "colLLBezeichnung";
            colLLBezeichnung.OptionsColumn.AllowEdit = false;
            // 
            // colLLKey
            // 
            resources.ApplyResources(colLLKey, "colLLKey");
            colLLKey.FieldName = "LLKey";
            colLLKey.Name = "colLLKey";
            colLLKey.OptionsColumn.AllowEdit = false;
            // 
            // colSalCodeCaptionEN
            // 
            colSalCodeCaptionEN.FieldName = "SalCodeCaptionEN";
            colSalCodeCaptionEN.Name = "colSalCodeCaptionEN";
            colSalCodeCaptionEN.OptionsColumn.AllowEdit = false;
            // 
            // colSalCodeCaptionFR
            // 
            colSalCodeCaptionFR.FieldName = "SalCodeCaptionFR";
            colSalCodeCaptionFR.Name = "colSalCodeCaptionFR";
            colSalCodeCaptionFR.OptionsColumn.AllowEdit = false;
            // 
            // colSalCodeCaptionDE
            // 
            resources.ApplyResources(colSalCodeCaptionDE, "colSalCodeCaptionDE");
            colSalCodeCaptionDE.FieldName = "SalCodeCaptionDE";
            colSalCodeCaptionDE.Name = "colSalCodeCaptionDE";
            colSalCodeCaptionDE.OptionsColumn.AllowEdit = false;
            // 
            // colSalCodeCaptionIT
            // 
            colSalCodeCaptionIT.FieldName = "SalCodeCaptionIT";
            colSalCodeCaptionIT.Name = "colSalCodeCaptionIT";
            colSalCodeCaptionIT.OptionsColumn.AllowEdit = false;
            // 
            // colSalCodeNo
            // 
            resources.ApplyResources(colSalCodeNo, "colSalCodeNo");
            colSalCodeNo.FieldName = "SalCodeNo";
            colSalCodeNo.Name = "colSalCodeNo";
            colSalCodeNo.OptionsColumn.AllowEdit = false;
            // 
            // colSHFaktor
            // 
            resources.ApplyResources(colSHFaktor, "colSHFaktor");
            colSHFaktor.FieldName = "SHFaktor";
            colSHFaktor.Name = "colSHFaktor";
            colSHFaktor.OptionsColumn.AllowEdit = false;
            // 
            // colPelriDorD_FibuHaben
            // 
            resources.ApplyResources(colPelriDorD_FibuHaben, "colPelriDorD_FibuHaben");
            colPelriDorD_FibuHaben.FieldName = "PelriDorD_FibuHaben";
            colPelriDorD_FibuHaben.Name = "colPelriDorD_FibuHaben";
            colPelriDorD_FibuHaben.OptionsColumn.AllowEdit = false;
            // 
            // colPelriDorD_FibuSoll
            // 
            resources.ApplyResources(colPelriDorD_FibuSoll, "colPelriDorD_FibuSoll");
            colPelriDorD_FibuSoll.FieldName = "PelriDorD_FibuSoll";
            colPelriDorD_FibuSoll.Name = "colPelriDorD_FibuSoll";
            colPelriDorD_FibuSoll.OptionsColumn.AllowEdit = false;
            // 
            // colPelriDorD_KstHaben
            // 
            resources.ApplyResources(colPelriDorD_KstHaben, "colPelriDorD_KstHaben");
            colPelriDorD_KstHaben.FieldName = "PelriDorD_KstHaben";
            colPelriDorD_KstHaben.Name = "colPelriDorD_KstHaben";
            colPelriDorD_KstHaben.OptionsColumn.AllowEdit = false;
            // 
            // colPelriDorD_KstSoll
            // 
            resources.ApplyResources(colPelriDorD_KstSoll, "colPelriDorD_KstSoll");
            colPelriDorD_KstSoll.FieldName = "PelriDorD_KstSoll";
            colPelriDorD_KstSoll.Name = "colPelriDorD_KstSoll";
            colPelriDorD_KstSoll.OptionsColumn.AllowEdit = false;
            // 
            // colPelriDorD_Sicht3Haben
            // 
            resources.ApplyResources(colPelriDorD_Sicht3Haben, "colPelriDorD_Sicht3Haben");
            colPelriDorD_Sicht3Haben.FieldName = "PelriDorD_Sicht3Haben";
            colPelriDorD_Sicht3Haben.Name = "colPelriDorD_Sicht3Haben";
            colPelriDorD_Sicht3Haben.OptionsColumn.AllowEdit = false;
            // 
            // colPelriDorD_Sicht3Soll
            // 
            resources.ApplyResources(colPelriDorD_Sicht3Soll, "colPelriDorD_Sicht3Soll");
            colPelriDorD_Sicht3Soll.FieldName = "PelriDorD_Sicht3Soll";
            colPelriDorD_Sicht3Soll.Name = "colPelriDorD_Sicht3Soll";
            colPelriDorD_Sicht3Soll.OptionsColumn.AllowEdit = false;
            // 
            // colObbenixID_FibuHaben
            // 
            resources.ApplyResources(colObbenixID_FibuHaben, "colObbenixID_FibuHaben");
            colObbenixID_FibuHaben.FieldName = "ObbenixID_FibuHaben";
            colObbenixID_FibuHaben.Name = "colObbenixID_FibuHaben";
            colObbenixID_FibuHaben.OptionsColumn.AllowEdit = false;
            // 
            // colObbenixID_FibuSoll
            // 
            resources.ApplyResources(colObbenixID_FibuSoll, "colObbenixID_FibuSoll");
            colObbenixID_FibuSoll.FieldName = "ObbenixID_FibuSoll";
            colObbenixID_FibuSoll.Name = "colObbenixID_FibuSoll";
            colObbenixID_FibuSoll.OptionsColumn.AllowEdit = false;
            // 
            // colObbenixID_KstHaben
            // 
            resources.ApplyResources(colObbenixID_KstHaben, "colObbenixID_KstHaben");
            colObbenixID_KstHaben.FieldName = "ObbenixID_KstHaben";
            colObbenixID_KstHaben.Name = "colObbenixID_KstHaben";
            colObbenixID_KstHaben.OptionsColumn.AllowEdit = false;
            // 
            // colObbenixID_KstSoll
            // 
            resources.ApplyResources(colObbenixID_KstSoll, "colObbenixID_KstSoll");
            colObbenixID_KstSoll.FieldName = "ObbenixID_KstSoll";
            colObbenixID_KstSoll.Name = "colObbenixID_KstSoll";
            colObbenixID_KstSoll.OptionsColumn.AllowEdit = false;
            // 
            // colObbenixID_Sicht3Haben
            // 
            resources.ApplyResources(colObbenixID_Sicht3Haben, "colObbenixID_Sicht3Haben");
            colObbenixID_Sicht3Haben.FieldName = "ObbenixID_Sicht3Haben";
            colObbenixID_Sicht3Haben.Name = "colObbenixID_Sicht3Haben";
            colObbenixID_Sicht3Haben.OptionsColumn.AllowEdit = false;
            // 
            // colObbenixID_Sicht3Soll
            // 
            resources.ApplyResources(colObbenixID_Sicht3Soll, "colObbenixID_Sicht3Soll");
            colObbenixID_Sicht3Soll.FieldName = "ObbenixID_Sicht3Soll";
            colObbenixID_Sicht3Soll.Name = "colObbenixID_Sicht3Soll";
            colObbenixID_Sicht3Soll.OptionsColumn.AllowEdit = false;
            // 
            // colView3HabenDE
            // 
            colView3HabenDE.FieldName = "View3HabenDE";
            colView3HabenDE.Name = "colView3HabenDE";
            colView3HabenDE.OptionsColumn.AllowEdit = false;
            // 
            // colView3HabenFR
            // 
            colView3HabenFR.FieldName = "View3HabenFR";
            colView3HabenFR.Name = "colView3HabenFR";
            colView3HabenFR.OptionsColumn.AllowEdit = false;
            // 
            // colView3HabenIT
            // 
            colView3HabenIT.FieldName = "View3HabenIT";
            colView3HabenIT.Name = "colView3HabenIT";
            colView3HabenIT.OptionsColumn.AllowEdit = false;
            // 
            // colView3HabenNo
            // 
            colView3HabenNo.FieldName = "View3HabenNo";
            colView3HabenNo.Name = "colView3HabenNo";
            colView3HabenNo.OptionsColumn.AllowEdit = false;
            // 
            // colView3HabenValue
            // 
            resources.ApplyResources(colView3HabenValue, "colView3HabenValue");
            colView3HabenValue.FieldName = "View3HabenValue";
            colView3HabenValue.Name = "colView3HabenValue";
            colView3HabenValue.OptionsColumn.AllowEdit = false;
            // 
            // colView3SollDE
            // 
            colView3SollDE.FieldName = "View3SollDE";
            colView3SollDE.Name = "colView3SollDE";
            colView3SollDE.OptionsColumn.AllowEdit = false;
            // 
            // colView3SollEN
            // 
            colView3SollEN.FieldName = "View3SollEN";
            colView3SollEN.Name = "colView3SollEN";
            colView3SollEN.OptionsColumn.AllowEdit = false;
            // 
            // colView3SollFR
            // 
            colView3SollFR.FieldName = "View3SollFR";
            colView3SollFR.Name = "colView3SollFR";
            colView3SollFR.OptionsColumn.AllowEdit = false;
            // 
            // colView3SollIT
            // 
            colView3SollIT.FieldName = "View3SollIT";
            colView3SollIT.Name = "colView3SollIT";
            colView3SollIT.OptionsColumn.AllowEdit = false;
            // 
            // colView3SollNo
            // 
            resources.ApplyResources(colView3SollNo, "colView3SollNo");
            colView3SollNo.FieldName = "View3SollNo";
            colView3SollNo.Name = "colView3SollNo";
            colView3SollNo.OptionsColumn.AllowEdit = false;
            // 
            // colMwstIisoSoll
            // 
            resources.ApplyResources(colMwstIisoSoll, "colMwstIisoSoll");
            colMwstIisoSoll.FieldName = "MwstIsoSoll";
            colMwstIisoSoll.Name = "colMwstIisoSoll";
            colMwstIisoSoll.OptionsColumn.AllowEdit = false;
            // 
            // colMwstCodeSoll
            // 
            resources.ApplyResources(colMwstCodeSoll, "colMwstCodeSoll");
            colMwstCodeSoll.FieldName = "MwstCodeSoll";
            colMwstCodeSoll.Name = "colMwstCodeSoll";
            colMwstCodeSoll.OptionsColumn.AllowEdit = false;
            // 
            // colMwstBeschreibungSoll
            // 
            resources.ApplyResources(colMwstBeschreibungSoll, "colMwstBeschreibungSoll");
            colMwstBeschreibungSoll.FieldName = "MwstBeschreibungSoll";
            colMwstBeschreibungSoll.Name = "colMwstBeschreibungSoll";
            colMwstBeschreibungSoll.OptionsColumn.AllowEdit = false;
            // 
            // colMwstKontoSoll
            // 
            resources.ApplyResources(colMwstKontoSoll, "colMwstKontoSoll");
            colMwstKontoSoll.FieldName = "MwstKontoSoll";
            colMwstKontoSoll.Name = "colMwstKontoSoll";
            colMwstKontoSoll.OptionsColumn.AllowEdit = false;
            // 
            // colMwstlInklusiveSoll
            // 
            resources.ApplyResources(colMwstlInklusiveSoll, "colMwstlInklusiveSoll");
            colMwstlInklusiveSoll.FieldName = "MwstInklusiveSoll";
            colMwstlInklusiveSoll.Name = "colMwstlInklusiveSoll";
            colMwstlInklusiveSoll.OptionsColumn.AllowEdit = false;
            // 
            // colMwstVorsteuerSoll
            // 
            resources.ApplyResources(colMwstVorsteuerSoll, "colMwstVorsteuerSoll");
            colMwstVorsteuerSoll.FieldName = "MwstVorsteuerSoll";
            colMwstVorsteuerSoll.Name = "colMwstVorsteuerSoll";
            colMwstVorsteuerSoll.OptionsColumn.AllowEdit = false;
            // 
            // colMwstSatzSoll
            // 
            resources.ApplyResources(colMwstSatzSoll, "colMwstSatzSoll");
            colMwstSatzSoll.FieldName = "MwstSatzSoll";
            colMwstSatzSoll.Name = "colMwstSatzSoll";
            colMwstSatzSoll.OptionsColumn.AllowEdit = false;
            // 
            // colMwstQuoteSoll
            // 
            resources.ApplyResources(colMwstQuoteSoll, "colMwstQuoteSoll");
            colMwstQuoteSoll.FieldName = "MwstQuoteSoll";
            colMwstQuoteSoll.Name = "colMwstQuoteSoll";
            colMwstQuoteSoll.OptionsColumn.AllowEdit = false;
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            simpleButtonCustomizeColums.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage")));
            simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(simpleButtonRefresh, "simpleButtonRefresh");
            simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            simpleButtonRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage")));
            simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // ReweExportForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(simpleButtonCustomizeColums);
            Controls.Add(simpleButtonRefresh);
            Controls.Add(labelControlOptionen);
            Controls.Add(searchControl);
            Controls.Add(gridRowCountControl1);
            Controls.Add(labelLohnlauf);
            Controls.Add(xtraUserControlLL1);
            Controls.Add(checkEditLoaGroup);
            Controls.Add(panelControlLaufNr);
            Controls.Add(checkEditMandant);
            Controls.Add(checkEditLaufnummer);
            Controls.Add(textEditZusatz);
            Controls.Add(labelControlZusatz);
            Controls.Add(labelControlPlaceholders);
            Controls.Add(gridControlTokens);
            Controls.Add(textEditBuchung);
            Controls.Add(labelControlBuchungstext);
            Controls.Add(gridControlData);
            Controls.Add(separatorControl1);
            Controls.Add(standaloneBarDockControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "ReweExportForm";
            Load += new System.EventHandler(LohnlaufplanungForm_Load);
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(searchControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEditLoaGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControlLaufNr)).EndInit();
            panelControlLaufNr.ResumeLayout(false);
            panelControlLaufNr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(spinEditStartNummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEditMandant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEditLaufnummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditZusatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlTokens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewControlTokens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditBuchung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewData)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
