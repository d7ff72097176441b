/*
 * Shows payroll accounting booking rows for one selected Lohnlauf in a DevExpress grid and exports
 * the grid as a CSV file. The constructor builds a SimpleGridController whose data source action
 * is LoadData, so each refresh of the grid loads data again. A refresh can come from the refresh
 * button, from ToUI, or from a selection change in the Lohnlauf control. LoadData passes the
 * selected Lohnlauf and the current culture's language to the data provider and converts its rows
 * into the grid list. The export button loads this client's saved CSV options, lets the user edit
 * them, saves them, writes the grid to the chosen file and can then open that file.
 */
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using CommonsUI.Dialogs;
using CommonsUI.ExportOptionsOptionsStore;
using CommonsUI.Forms;
using CommonsUI.UserControls;
using DevExpress.Export;
using DevExpress.XtraEditors;
using Payroll.DataAccess.Reports.DataProviders.FibuCytarel50;
using Payroll.DataAccess.Reports.DataProviders.FibuCytarel50.Model;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.UIModel;
using Commons;
using NLog;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommonsUI.ExportOptionsOptionsStore;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using SM2.Properties;
using Payroll.DataAccess.Reports.DataProviders;

namespace SM2.Forms.Export
{
    internal class Cytarel50ExportForm : ModelControlBase<ExportModel>
    {
        #region members

        private MainExportForm _main;
        /// <summary>
        /// Resolved from the IoC container when the field is initialized, before the constructor
        /// body runs, so LoadData can use it on any refresh.
        /// </summary>
        private readonly FibuCytarel50ExportModelDataProvider _dataProvider = Bootstrapper.GetInstance<FibuCytarel50ExportModelDataProvider>();
        private readonly ExportOptionsStoreController<CsvOptions> _csvStoreController;
        /// <summary>
        /// Holds the list from the latest LoadData call and is replaced on every load.
        /// </summary>
        private List<FibuCytarel50ExportModel> _datasource = null;
        private readonly SimpleGridController<FibuCytarel50ExportModel> _gridController;
        
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        #endregion

        #region designer members

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExport;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.LabelControl labelLohnlauf;
        private XtraUserControlLL xtraUserControlLL1;
        private DevExpress.XtraEditors.SearchControl searchControl;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private DevExpress.XtraGrid.Columns.GridColumn colBlgNr;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAccID;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colGrp;
        private DevExpress.XtraGrid.Columns.GridColumn colCAcc;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxID;
        private DevExpress.XtraGrid.Columns.GridColumn colTIdx;
        private DevExpress.XtraGrid.Columns.GridColumn colCIdx;
        private DevExpress.XtraGrid.Columns.GridColumn colBType;
        private DevExpress.XtraGrid.Columns.GridColumn colMType;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colValNt;
        private DevExpress.XtraGrid.Columns.GridColumn colValTx;
        private DevExpress.XtraGrid.Columns.GridColumn colValFW;
        private DevExpress.XtraGrid.Columns.GridColumn colText;

        #endregion

        #region constructor

        public Cytarel50ExportForm()
        {
            InitializeComponent();

            // Keyed by the current client's name, so each client keeps its own saved CSV options.
            _csvStoreController = new ExportOptionsStoreController<CsvOptions>(SessionManager.Current.Credentials.Client.Name);

            // The null-conditional is needed because _gridController is assigned only below; a
            // selection change raised before that assignment would otherwise throw a
            // NullReferenceException.
            xtraUserControlLL1.SelectionChangedAction(ll => _gridController?.Refresh());

            // Each Refresh on this controller calls LoadData and binds the returned list; the
            // buttons, search box and row counter are wired to the grid here.
            _gridController = new SimpleGridController<FibuCytarel50ExportModel>(gridControlData, SessionManager.Current.LoggedInUser.Loginname)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .RefreshButton(simpleButtonRefresh)
                .SearchControl(searchControl)
                .RowCountControl(gridRowCountControl1)
                .DataSourceAction(LoadData)
                .DisableGrouping()
                .Initialize(true);
        }

        public void RefreshUI()
        {
            //nothing to do here
        }

        /// <summary>
        /// Called when form loads.
        /// </summary>
        private void LohnlaufplanungForm_Load(object sender, EventArgs args)
        {
            // In the designer the handler returns at once; at runtime it has no further steps
            // either.
            if (DesignMode) return;
        }

        public Cytarel50ExportForm LoadForm()
        {
            // Runs the Load handler directly with null arguments and returns this form so calls
            // can be chained.
            LohnlaufplanungForm_Load(null, null);

            return this;
        }

        #endregion

        #region ModelControlBase Implementation

        /// <summary>
        /// Called when the form loads
        /// </summary>
        /// <inheritdoc/>
        public override void ToUI(ExportModel model)
        {
            // Throws InvalidCastException if the hosting parent is not a MainExportForm.
            _main = (MainExportForm)MainParent;
            DirtyStateController = null;

            // Preselects the current Lohnlauf before the refresh, so the first load queries that
            // run.
            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
            _gridController.Refresh();
        }


        #endregion ModelControlBase Implementation

        private List<FibuCytarel50ExportModel> LoadData()
        {
            // Task.Run moves the async provider call onto a thread-pool thread and
            // GetAwaiter().GetResult() blocks until it finishes. This avoids a deadlock on the UI
            // synchronization context and rethrows the original exception rather than an
            // AggregateException.
            var ( data, parameters) = Task.Run(() =>
                            _dataProvider
                            .AddParameters(xtraUserControlLL1.GetValue(), CultureInfoProvider.GetCurrent().Language)
                            .GetDataAsync())
                            .GetAwaiter().GetResult();


            // The raw rows are materialized with ToList and mapped by the converter into the
            // models bound to the grid columns.
            _datasource = new FibuCytarel50ExportModelConverter().Get(data.ToList());

            return _datasource;


        }

        /// <summary>
        /// A missing file is reported as a save failure because it means the export did not write
        /// it; an existing file that cannot be opened gets the open-failure message.
        /// </summary>
        private void ProcessAction(string exportFilePath)
        {
            if (File.Exists(exportFilePath))
            {
                try
                {
                    // Opens the file with whatever program the shell associates with its
                    // extension.
                    Process.Start(exportFilePath);
                }
                catch
                {
                    XtraMessageBox.Show(CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_geöffnet_werden_ + Environment.NewLine +
                        Environment.NewLine + CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Pfad__ + exportFilePath, CommonsUI.Properties.Resources.GridViewWithExport_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                XtraMessageBox.Show(CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_gespeichert_werden_ + Environment.NewLine +
                     Environment.NewLine + CommonsUI.Properties.Resources.GridViewWithExport_ProcessAction_Pfad__ + exportFilePath, CommonsUI.Properties.Resources.GridViewWithExport_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void SetControlsReadonly(bool readonlyFlag)
        {
            base.SetControlsReadonly(readonlyFlag);
        }

        public override void ClearFocus()
        {
            //nothing to do here
        }

        private void barButtonItemExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Load yields null when this client has no saved options, which triggers the defaults
            // below.
            var optionsStore = _csvStoreController.Load();

            if (optionsStore == null)
            {
                optionsStore = new CsvOptions();
                optionsStore.OhneHeader = false;
                optionsStore.TextExportMode = TextExportMode.Value;
                optionsStore.Separator = ",";
                optionsStore.QuoteStringsWithSeparators = false;
                // Encoding.Unicode is UTF-16 little-endian, so the default file is written with
                // code page 1200.
                optionsStore.EncodingCodePage = System.Text.Encoding.Unicode.CodePage;
            }

            var csvOptions = optionsStore;
            var dlg = new CsvExportOptionsDialog() { CsvOptions = csvOptions };

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Options are saved before exporting, so the user's choices persist even if
                    // the export then fails.
                    _csvStoreController.Save(dlg.CsvOptions);

                    var o = dlg.CsvOptions;   

                    // The header row is left out when OhneHeader is set; the setting stays on the
                    // view after the export.
                    gridViewData.OptionsPrint.PrintHeader = !o.OhneHeader;
                    // WYSIWYG exports the view as currently shown, so the active search filter,
                    // column visibility and display formats such as N2 on ValNt carry into the
                    // file.
                    gridViewData.ExportToCsv(o.CsvFile, new CsvExportOptionsEx()
                    {
                        Encoding = System.Text.Encoding.GetEncoding(o.EncodingCodePage),
                        Separator = o.Separator,
                        TextExportMode = o.TextExportMode,
                        QuoteStringsWithSeparators = o.QuoteStringsWithSeparators,
                        ExportType = DevExpress.Export.ExportType.WYSIWYG
                    });
                }
                catch (Exception ex)
                {
                    NotificationHandler.ShowError(MainParent, string.Format(Resources.ExportForm_barButtonItemJsonExport_ItemClick_Fehler_beim_Export__0_, ex.Message));
                    // Returning here keeps a failed export from trying to open the file.
                    return;
                }

                if (dlg.CsvOptions.OpenFile)
                {
                    // The file is opened through UIAction without a wait form; a missing file or
                    // an open failure is reported by ProcessAction.
                    new UIAction(MainParent, "CSV", args =>
                    {
                        ProcessAction(dlg.CsvOptions.CsvFile);
                    }).NoWaitForm().Execute();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the BarManager and any other designer components registered with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: each column's FieldName binds it to a FibuCytarel50ExportModel property
        /// of the same name, and the export button's ItemClick is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cytarel50ExportForm));
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar2 = new DevExpress.XtraBars.Bar();
            barButtonItemExport = new DevExpress.XtraBars.BarButtonItem();
            standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            labelLohnlauf = new DevExpress.XtraEditors.LabelControl();
            xtraUserControlLL1 = new XtraUserControlLL();
            searchControl = new DevExpress.XtraEditors.SearchControl();
            gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            gridControlData = new DevExpress.XtraGrid.GridControl();
            gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            colBlgNr = new DevExpress.XtraGrid.Columns.GridColumn();
            colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colAccID = new DevExpress.XtraGrid.Columns.GridColumn();
            colType = new DevExpress.XtraGrid.Columns.GridColumn();
            colGrp = new DevExpress.XtraGrid.Columns.GridColumn();
            colCAcc = new DevExpress.XtraGrid.Columns.GridColumn();
            colTaxID = new DevExpress.XtraGrid.Columns.GridColumn();
            colTIdx = new DevExpress.XtraGrid.Columns.GridColumn();
            colCIdx = new DevExpress.XtraGrid.Columns.GridColumn();
            colBType = new DevExpress.XtraGrid.Columns.GridColumn();
            colMType = new DevExpress.XtraGrid.Columns.GridColumn();
            colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colValNt = new DevExpress.XtraGrid.Columns.GridColumn();
            colValTx = new DevExpress.XtraGrid.Columns.GridColumn();
            colValFW = new DevExpress.XtraGrid.Columns.GridColumn();
            colText = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchControl.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlData).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewData).BeginInit();
            SuspendLayout();
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar2 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemExport });
            barManager1.MaxItemId = 16;
            // 
            // bar2
            // 
            bar2.BarName = "Custom 2";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar2.FloatLocation = new System.Drawing.Point(1904, 160);
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.DisableClose = true;
            bar2.OptionsBar.DisableCustomization = true;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.StandaloneBarDockControl = standaloneBarDockControl1;
            resources.ApplyResources(bar2, "bar2");
            // 
            // barButtonItemExport
            // 
            resources.ApplyResources(barButtonItemExport, "barButtonItemExport");
            barButtonItemExport.Id = 15;
            barButtonItemExport.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemExport.ImageOptions.SvgImage");
            barButtonItemExport.Name = "barButtonItemExport";
            barButtonItemExport.ItemClick += barButtonItemExport_ItemClick;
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
            // separatorControl1
            // 
            resources.ApplyResources(separatorControl1, "separatorControl1");
            separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            separatorControl1.Name = "separatorControl1";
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
            // searchControl
            // 
            resources.ApplyResources(searchControl, "searchControl");
            searchControl.Name = "searchControl";
            searchControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton() });
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(gridRowCountControl1, "gridRowCountControl1");
            gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            simpleButtonCustomizeColums.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage");
            simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(simpleButtonRefresh, "simpleButtonRefresh");
            simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            simpleButtonRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage");
            simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // gridControlData
            // 
            resources.ApplyResources(gridControlData, "gridControlData");
            gridControlData.DataSource = typeof(Payroll.DataAccess.Reports.DataProviders.FibuCytarel50.Model.FibuCytarel50ExportModel);
            gridControlData.MainView = gridViewData;
            gridControlData.Name = "gridControlData";
            gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewData });
            // 
            // gridViewData
            // 
            gridViewData.ColumnPanelRowHeight = 35;
            gridViewData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colBlgNr, colDate, colAccID, colType, colGrp, colCAcc, colTaxID, colTIdx, colCIdx, colBType, colMType, colCode, colValNt, colValTx, colValFW, colText });
            gridViewData.GridControl = gridControlData;
            gridViewData.Name = "gridViewData";
            gridViewData.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewData.OptionsView.ShowIndicator = false;
            // 
            // colBlgNr
            // 
            resources.ApplyResources(colBlgNr, "colBlgNr");
            colBlgNr.FieldName = "BlgNr";
            colBlgNr.Name = "colBlgNr";
            // 
            // colDate
            // 
            resources.ApplyResources(colDate, "colDate");
            colDate.FieldName = "Date";
            colDate.Name = "colDate";
            // 
            // colAccID
            // 
            resources.ApplyResources(colAccID, "colAccID");
            colAccID.FieldName = "AccID";
            colAccID.Name = "colAccID";
            // 
            // colType
            // 
            resources.ApplyResources(colType, "colType");
            colType.FieldName = "Type";
            colType.Name = "colType";
            // 
            // colGrp
            // 
            resources.ApplyResources(colGrp, "colGrp");
            colGrp.FieldName = "Grp";
            colGrp.Name = "colGrp";
            // 
            // colCAcc
            // 
            resources.ApplyResources(colCAcc, "colCAcc");
            colCAcc.FieldName = "CAcc";
            colCAcc.Name = "colCAcc";
            // 
            // colTaxID
            // 
            resources.ApplyResources(colTaxID, "colTaxID");
            colTaxID.FieldName = "TaxID";
            colTaxID.Name = "colTaxID";
            // 
            // colTIdx
            // 
            resources.ApplyResources(colTIdx, "colTIdx");
            colTIdx.FieldName = "TIdx";
            colTIdx.Name = "colTIdx";
            // 
            // colCIdx
            // 
            resources.ApplyResources(colCIdx, "colCIdx");
            colCIdx.FieldName = "CIdx";
            colCIdx.Name = "colCIdx";
            // 
            // colBType
            // 
            resources.ApplyResources(colBType, "colBType");
            colBType.FieldName = "BType";
            colBType.Name = "colBType";
            // 
            // colMType
            // 
            resources.ApplyResources(colMType, "colMType");
            colMType.FieldName = "MType";
            colMType.Name = "colMType";
            // 
            // colCode
            // 
            resources.ApplyResources(colCode, "colCode");
            colCode.FieldName = "Code";
            colCode.Name = "colCode";
            // 
            // colValNt
            // 
            resources.ApplyResources(colValNt, "colValNt");
            colValNt.DisplayFormat.FormatString = "N2";
            colValNt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colValNt.FieldName = "ValNt";
            colValNt.Name = "colValNt";
            // 
            // colValTx
            // 
            resources.ApplyResources(colValTx, "colValTx");
            colValTx.FieldName = "ValTx";
            colValTx.Name = "colValTx";
            // 
            // colValFW
            // 
            resources.ApplyResources(colValFW, "colValFW");
            colValFW.FieldName = "ValFW";
            colValFW.Name = "colValFW";
            // 
            // colText
            // 
            resources.ApplyResources(colText, "colText");
            colText.FieldName = "Text";
            colText.Name = "colText";
            // 
            // Cytarel50ExportForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(labelLohnlauf);
            Controls.Add(xtraUserControlLL1);
            Controls.Add(searchControl);
            Controls.Add(gridRowCountControl1);
            Controls.Add(simpleButtonCustomizeColums);
            Controls.Add(simpleButtonRefresh);
            Controls.Add(gridControlData);
            Controls.Add(separatorControl1);
            Controls.Add(standaloneBarDockControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "Cytarel50ExportForm";
            Load += LohnlaufplanungForm_Load;
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)separatorControl1).EndInit();
            ((ISupportInitialize)searchControl.Properties).EndInit();
            ((ISupportInitialize)gridControlData).EndInit();
            ((ISupportInitialize)gridViewData).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
