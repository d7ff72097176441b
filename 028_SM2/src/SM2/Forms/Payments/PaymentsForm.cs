/*
 * Lists the payouts of the current pay run in a checkbox multi-select grid that is grouped and
 * sorted by company account. Every refresh runs LoadPayments, which reads the payouts from the
 * database and drops paid ones unless the show-paid box is checked. A custom group summary fills
 * one GroupedTotal per group, and the group-row draw handler reads it back to write the caption
 * with total, currency and employee count. Selection changes turn the delete and file buttons on
 * or off. Each action ends with a grid refresh, and some wrap it in StoreState/RestoreState.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using CommonsUI.UserControls;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SM2.BIZ;
using SM2.BIZ.Connection;
using SM2.BIZ.ioc;
using SM2.Forms.Main;
using SM2.UIModel;

#pragma warning disable 252,253

namespace SM2.Forms.Payments
{
    internal class PaymentsForm : XtraForm, IMdiFormItem
    {
        /// <summary>
        /// Drives loading, selection, summaries, row styling and display text through the handlers
        /// chained in the constructor.
        /// </summary>
        private readonly GridWithMultiSelectionController<Auszahlung> _gridControllerPayments;
        private readonly GridStateProvider _gridStateProvider;
        private readonly MouseScrollController _mouseController;
        private readonly Jahrauszahlung _jahrauszahlungDao = Bootstrapper.GetInstance<Jahrauszahlung>();
        /// <summary>
        /// Replaced at each summary Start, filled per row at Calculate and handed to the grid at
        /// Finalize, so each group gets its own instance for the draw handler to find.
        /// </summary>
        private GroupedTotal _groupedTotal;
        /// <summary>
        /// Holds the full unfiltered result of the last load; LoadPayments returns new lists built
        /// from it.
        /// </summary>
        private List<Auszahlung> _originalManualSingleDataSource = new List<Auszahlung>();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNew;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SearchControl searchControl;
        private DevExpress.XtraEditors.CheckEdit checkEditShowBezahlte;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFile;
        private CommonsUI.UserControls.PageTitleControl pageTitleControl1;
        private DevExpress.XtraGrid.GridControl gridControlPayments;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPayments;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colBetrag;
        private DevExpress.XtraGrid.Columns.GridColumn colKontoNr;
        private DevExpress.XtraGrid.Columns.GridColumn colErrors;
        private DevExpress.XtraGrid.Columns.GridColumn colFirmaKontoForGrouping;
        private DevExpress.XtraGrid.Columns.GridColumn colFirmaKontoNr;
        private DevExpress.XtraGrid.Columns.GridColumn colAuszahlungsart;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelectValid;

        public PaymentsForm()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // Disabled up front because nothing is selected yet; the selection handler takes over
            // afterwards.
            barButtonItemFile.Enabled = false;
            barButtonItemDelete.Enabled = false;
            // Removes this user's stored default layout files for the payments grid before the
            // grid state provider and controller are created.
            DeleteStoredLayouts();
            InitIcons();
            // Used as StoreState, then Refresh, then RestoreState around reloads that the user
            // starts.
            _gridStateProvider = new GridStateProvider(gridViewPayments, colFirmaKontoForGrouping);

            _gridControllerPayments = (GridWithMultiSelectionController<Auszahlung>)new GridWithMultiSelectionController<Auszahlung>(gridControlPayments, new GridControllerSettings { StoreViewEnabled = false }, SessionManager.Current)
                .SelectionChangedAction((list, e) =>
                {
                    // Enabled only with at least one row selected and no selected row that has
                    // error text or is a cash payout, so selecting three rows with one
                    // KontoArt.BAR payout disables it. Delete needs only a non-empty selection,
                    // faulty rows included.
                    barButtonItemFile.Enabled = !list.Any(x => x.Errors.IsNotNullOrEmpty() || IsBarAuszahlung(x)) && list.Count > 0;
                    barButtonItemDelete.Enabled = list.Any();
                })
                .SelectionChangingAction((item, e) => true)
                .DisableGrouping()
                .CustomCustomSummaryCalculate((p, e) =>
                {
                    // The grid calls this in three phases for each group summary, and the phases
                    // depend on each other: Calculate adds to the object that Start created.
                    switch (e.SummaryProcess)
                    {
                        case CustomSummaryProcess.Start:
                            _groupedTotal = new GroupedTotal();
                            break;
                        case CustomSummaryProcess.Calculate:
                            _groupedTotal.Add(p);
                            break;
                        case CustomSummaryProcess.Finalize:
                            e.TotalValue = _groupedTotal;
                            break;
                    }
                })
                .CustomDrawGroupRow((p, args) =>
                {
                    try
                    {
                        var groupRow = args.Info as GridGroupRowInfo;
                        // Only groups on colFirmaKontoForGrouping get the custom caption; other
                        // group rows keep their default text.
                        if (groupRow == null || groupRow.Column != colFirmaKontoForGrouping) return;

                        // to find this groups header summary or header value
                        string groupStr = "";
                        // Looks for this group's GroupedTotal among its summary values. If none is
                        // found, groupStr stays empty and the caption is just the grouping key.
                        foreach (DictionaryEntry smr in gridViewPayments.GetGroupSummaryValues(args.RowHandle))
                        {
                            var val = smr.Value as GroupedTotal;
                            if (val != null)
                            {
                                // Total and employee count come from the group's accumulator. The
                                // currency is taken from the item passed for this group row.
                                groupStr = string.Format(Properties.Resources.PaymentsForm_PaymentsForm___Total___1___0_n2_, val.Total, p.Währung, val.NrEmployees);
                                break;
                            }
                        }
                        groupRow.GroupText = p.FirmaKontoForGrouping + " " + groupStr;
                    }
                    catch (Exception exc)
                    {
                        // An error while building the caption is shown as a notification and does
                        // not escape the draw event.
                        NotificationHandler.ShowError(this, string.Format(Properties.Resources.XtraFormZahlungsmanager_gridView1_CustomDrawGroupRow_Fehler_beim_Erstellen_des_DTA_EZAG___0_, exc.Message));
                    }
                })
                .RowStyleFunction((p, e) =>
                {
                    // Convert.ToBoolean turns a null Bezahlt into false, so a missing flag counts
                    // as unpaid and any non-zero value as paid.
                    if (Convert.ToBoolean(p?.Bezahlt))
                    {
                        e.Appearance.BackColor = Color.FromArgb(20, Color.Green);
                        e.Appearance.Options.UseBackColor = true;
                    }

                    // Runs after the paid check, so a row that is both paid and faulty ends up
                    // red.
                    if (!string.IsNullOrWhiteSpace(p?.Errors))
                    {
                        e.Appearance.BackColor = Color.FromArgb(20, Color.Red);
                        e.Appearance.Options.UseBackColor = true;
                    }
                })
                .CustomColumnDisplayText((p, e) =>
                {
                    if (e == null) return;
                    if (e.Column.Equals(colAuszahlungsart))
                    {
                        // The stored value is cast to a nullable ZahlungsArt and shown through its
                        // Description.
                        e.DisplayText = ((ZahlungsArt?)p.Auszahlungsart).Description();
                    }
                })
                .DataSourceAction(LoadPayments)
                .DisableGrouping()
                .RefreshButton(simpleButtonRefresh)
                .Initialize(false);
        }


        /// <summary>
        /// Each delete has its own try block, so if one file fails the other is still attempted.
        /// Failures are ignored.
        /// </summary>
        private void DeleteStoredLayouts()
        {
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Obbenix Solutions AG\\Payroll\\Layouts\\" + SessionManager.Current.User;
            try
            {
                string xmlPath = Path.Combine(folder, "PaymentsForm_gridControlPayments_DEFAULT.xml");
                if (File.Exists(xmlPath))
                    File.Delete(xmlPath);
            }
            catch (Exception)
            {
                // ignored
            }
            try
            {
                string jsonFile = Path.Combine(folder, "PaymentsForm_gridControlPayments_GridProps_DEFAULT.json");
                if (File.Exists(jsonFile))
                    File.Delete(jsonFile);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void InitIcons()
        {
            // Image indices 0 and 1 match the items' values true and false. colStatus supplies
            // that bool from Len([Errors]) = 0, so rows without errors show the first image.
            repositoryItemImageComboBox1.SmallImages = new SvgImageCollection { SM2.Properties.Resources.Completed, SM2.Properties.Resources.AlertSolid };
            repositoryItemImageComboBox1.GlyphAlignment = HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("Ok", true, 0));
            repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("Error", false, 1));
        }

        /// <summary>
        /// Opens a new session on every call and wraps each loaded record in an Auszahlung. The
        /// session is disposed before the lists are returned.
        /// </summary>
        private List<Auszahlung> LoadPayments()
        {
            using (var session = ConnectionFactory.GetSession())
            {
                _originalManualSingleDataSource = _jahrauszahlungDao.GetAuszahlungen(Lohnlauf.AktuellerKey, session).ConvertAll(x => new Auszahlung(x));
            }

            // The filter keeps anything whose Bezahlt is not exactly 1, so null and 0 both count
            // as unpaid.
            return checkEditShowBezahlte.Checked ? _originalManualSingleDataSource.ToList() : _originalManualSingleDataSource.Where(x => x.Bezahlt != 1).ToList();
        }

        public MainFormPageController.MDIPages MDIType => MainFormPageController.MDIPages.PaymentForm;

        /// <summary>
        /// Ignores the callback because the form never reports changes; it returns itself so calls
        /// can be chained.
        /// </summary>
        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            return this;
        }

        public object CurrentControl => null;

        public MdiFormItemValidationType MdiFormItemValidationType { get; }
        public string MdiId { get; set; }
        public void NewData()
        {
        }

        public void SaveData()
        {
        }

        public void LoadData()
        {
        }

        public void UndoData()
        {
        }

        public void DeleteData()
        {
        }

        /// <summary>
        /// Always passes; the MDI lifecycle members around it do nothing, since this page edits no
        /// record itself.
        /// </summary>
        public bool ValidateData()
        {
            return true;
        }

        public XtraForm Form => this;

        public bool IsDirty => false;

        public bool ReadOnly { get; set; }

        /// <summary>
        /// Reloads on every activation, then expands the groups so the group rows show their detail
        /// rows.
        /// </summary>
        public void OnActivated(IClientCtx context)
        {
            pageTitleControl1.Title(Text).Image(IconOptions.SvgImage).Decorate();
            _gridControllerPayments.Refresh();
            gridViewPayments.ExpandAllGroups();
        }

        public FluentDesignFormControl FluentFormControl => null;

        /// <summary>
        /// A payout is cash when its AuszahlungsTyp equals KontoArt.BAR. Both the file button rule
        /// and the select-valid button exclude such payouts.
        /// </summary>
        private bool IsBarAuszahlung(Auszahlung auszahlung)
        {
            return KontoArt.BAR.Equals(auszahlung.AuszahlungsTyp);
        }

        private void barButtonItemNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Asks for confirmation only when prepared payouts already exist for the current key.
            // Answering No stops here without opening the dialog.
            if (_jahrauszahlungDao.HasAufbereiteteAuszahlungen(Lohnlauf.AktuellerKey))
                    if (XtraMessageBox.Show(Properties.Resources.XtraFormZahlungsmanager_simpleButtonNeuAufbereiten_Click_, null, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;

            // The session stays open while the modal dialog runs, because the Lohnlauf passed in
            // was loaded through it.
            using (Session session = ConnectionFactory.GetSession())
            {
                var lohnlauf = Lohnlauf.GetAktuellerLohnlauf(session: session);
                new CreatePaymentDialog {Lohnlauf = lohnlauf}.ShowDialog(this);
            }

            // Refresh inside StoreState/RestoreState so the grid keeps its grouping view state
            // across the reload.
            _gridStateProvider.StoreState();
            _gridControllerPayments.Refresh();
            _gridStateProvider.RestoreState();
        }

        private void checkEditShowBezahlte_CheckedChanged(object sender, EventArgs e)
        {
            // Filtering happens in LoadPayments, not in the grid, so toggling the box needs a full
            // reload.
            _gridStateProvider.StoreState();
            _gridControllerPayments.Refresh();
            _gridStateProvider.RestoreState();
        }

        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletes by the Ids of the current selection. The grid refresh runs in PostProcess,
            // after the delete action.
            new UIAction(FormUtils.MainForm, "Selektierte auszahlungen löschen", args => _jahrauszahlungDao.Delete(_gridControllerPayments.GetSelectedItems().Select(x => x.Id).ToList()))
                .NoWaitForm()
                .PostProcess(args =>
                {
                    _gridControllerPayments.Refresh();
                }).Execute();
        }

        private void barButtonItemFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shown modally with no owner. The refresh afterwards reloads the payouts, which also
            // brings back or hides paid rows according to the checkbox.
            new PaymentFileDialog { Payments = _gridControllerPayments.GetSelectedItems() }.ShowDialog();
            _gridControllerPayments.Refresh();
        }

        private void barButtonItemSelectValid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the same rule as the file button, so after a selection is made here the file
            // button becomes enabled. Only rows currently loaded take part, which excludes paid
            // rows unless the checkbox is on.
            var list = _gridControllerPayments.GetData().Where(x => !x.Errors.IsNotNullOrEmpty() && !IsBarAuszahlung(x)).ToList();
            // With no valid rows the existing selection is left as it was.
            if (list.IsNotNullOrEmpty())
            {
                _gridControllerPayments.SetSelectedItems(list);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up one grid view grouped on a single column and sorted ascending by
        /// colFirmaKontoForGrouping, with checkboxes for selection on rows, the column header and
        /// group rows.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentsForm));
            bar1 = new DevExpress.XtraBars.Bar();
            separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar2 = new DevExpress.XtraBars.Bar();
            barButtonItemNew = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemSelectValid = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemFile = new DevExpress.XtraBars.BarButtonItem();
            standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            searchControl = new DevExpress.XtraEditors.SearchControl();
            checkEditShowBezahlte = new DevExpress.XtraEditors.CheckEdit();
            pageTitleControl1 = new CommonsUI.UserControls.PageTitleControl();
            gridControlPayments = new DevExpress.XtraGrid.GridControl();
            gridViewPayments = new DevExpress.XtraGrid.Views.Grid.GridView();
            colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            colBetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            colKontoNr = new DevExpress.XtraGrid.Columns.GridColumn();
            colErrors = new DevExpress.XtraGrid.Columns.GridColumn();
            colAuszahlungsart = new DevExpress.XtraGrid.Columns.GridColumn();
            colFirmaKontoForGrouping = new DevExpress.XtraGrid.Columns.GridColumn();
            colFirmaKontoNr = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchControl.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditShowBezahlte.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlPayments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPayments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            SuspendLayout();
            // 
            // bar1
            // 
            bar1.BarName = "Custom 2";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar1.FloatLocation = new System.Drawing.Point(407, 187);
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(bar1, "bar1");
            // 
            // separatorControl1
            // 
            resources.ApplyResources(separatorControl1, "separatorControl1");
            separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            separatorControl1.Name = "separatorControl1";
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
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemNew, barButtonItemFile, barButtonItemDelete, barButtonItemSelectValid });
            barManager1.MaxItemId = 8;
            // 
            // bar2
            // 
            bar2.BarName = "Custom 2";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar2.FloatLocation = new System.Drawing.Point(407, 187);
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemNew, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemSelectValid, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemFile, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.DisableClose = true;
            bar2.OptionsBar.DisableCustomization = true;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.MinHeight = 32;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.StandaloneBarDockControl = standaloneBarDockControl1;
            resources.ApplyResources(bar2, "bar2");
            // 
            // barButtonItemNew
            // 
            resources.ApplyResources(barButtonItemNew, "barButtonItemNew");
            barButtonItemNew.Id = 3;
            barButtonItemNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemNew.ImageOptions.SvgImage");
            barButtonItemNew.Name = "barButtonItemNew";
            barButtonItemNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemNew_ItemClick);
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(barButtonItemDelete, "barButtonItemDelete");
            barButtonItemDelete.Id = 6;
            barButtonItemDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage");
            barButtonItemDelete.Name = "barButtonItemDelete";
            barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemDelete_ItemClick);
            // 
            // barButtonItemSelectValid
            // 
            resources.ApplyResources(barButtonItemSelectValid, "barButtonItemSelectValid");
            barButtonItemSelectValid.Id = 7;
            barButtonItemSelectValid.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemSelectValid.ImageOptions.SvgImage");
            barButtonItemSelectValid.Name = "barButtonItemSelectValid";
            barButtonItemSelectValid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemSelectValid_ItemClick);
            // 
            // barButtonItemFile
            // 
            resources.ApplyResources(barButtonItemFile, "barButtonItemFile");
            barButtonItemFile.Id = 5;
            barButtonItemFile.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemFile.ImageOptions.SvgImage");
            barButtonItemFile.Name = "barButtonItemFile";
            barButtonItemFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemFile_ItemClick);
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
            // simpleButtonRefresh
            // 
            resources.ApplyResources(simpleButtonRefresh, "simpleButtonRefresh");
            simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            simpleButtonRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage");
            simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(gridRowCountControl1, "gridRowCountControl1");
            gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // searchControl
            // 
            resources.ApplyResources(searchControl, "searchControl");
            searchControl.Name = "searchControl";
            searchControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Repository.ClearButton(),
                new DevExpress.XtraEditors.Repository.SearchButton()});
            // 
            // checkEditShowBezahlte
            // 
            resources.ApplyResources(checkEditShowBezahlte, "checkEditShowBezahlte");
            checkEditShowBezahlte.Name = "checkEditShowBezahlte";
            checkEditShowBezahlte.Properties.AutoWidth = true;
            checkEditShowBezahlte.Properties.Caption = resources.GetString("checkEditShowBezahlte.Properties.Caption");
            checkEditShowBezahlte.CheckedChanged += new System.EventHandler(checkEditShowBezahlte_CheckedChanged);
            // 
            // pageTitleControl1
            // 
            resources.ApplyResources(pageTitleControl1, "pageTitleControl1");
            pageTitleControl1.Appearance.Font = (System.Drawing.Font)resources.GetObject("pageTitleControl1.Appearance.Font");
            pageTitleControl1.Appearance.Options.UseFont = true;
            pageTitleControl1.Name = "pageTitleControl1";
            // 
            // gridControlPayments
            // 
            resources.ApplyResources(gridControlPayments, "gridControlPayments");
            gridControlPayments.DataSource = typeof(SM2.UIModel.Auszahlung);
            gridControlPayments.MainView = gridViewPayments;
            gridControlPayments.MenuManager = barManager1;
            gridControlPayments.Name = "gridControlPayments";
            gridControlPayments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageComboBox1 });
            gridControlPayments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewPayments });
            // 
            // gridViewPayments
            // 
            gridViewPayments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colStatus,
                colPersNr,
                colName,
                colVorname,
                colBetrag,
                colKontoNr,
                colErrors,
                colAuszahlungsart,
                colFirmaKontoForGrouping,
                colFirmaKontoNr});
            gridViewPayments.GridControl = gridControlPayments;
            gridViewPayments.GroupCount = 1;
            gridViewPayments.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridGroupSummaryItem((DevExpress.Data.SummaryItemType)resources.GetObject("gridViewPayments.GroupSummary"), resources.GetString("gridViewPayments.GroupSummary1"), (DevExpress.XtraGrid.Columns.GridColumn)resources.GetObject("gridViewPayments.GroupSummary2"), resources.GetString("gridViewPayments.GroupSummary3"))});
            gridViewPayments.Name = "gridViewPayments";
            gridViewPayments.OptionsSelection.MultiSelect = true;
            gridViewPayments.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridViewPayments.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            gridViewPayments.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            gridViewPayments.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colFirmaKontoForGrouping, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colStatus
            // 
            resources.ApplyResources(colStatus, "colStatus");
            colStatus.ColumnEdit = repositoryItemImageComboBox1;
            colStatus.FieldName = "colStatus";
            colStatus.Name = "colStatus";
            colStatus.UnboundDataType = typeof(bool);
            colStatus.UnboundExpression = "Len([Errors]) = 0";
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemImageComboBox1.Buttons"))});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // colPersNr
            // 
            resources.ApplyResources(colPersNr, "colPersNr");
            colPersNr.FieldName = "PersNr";
            colPersNr.Name = "colPersNr";
            colPersNr.OptionsColumn.ReadOnly = true;
            // 
            // colName
            // 
            resources.ApplyResources(colName, "colName");
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.OptionsColumn.ReadOnly = true;
            // 
            // colVorname
            // 
            resources.ApplyResources(colVorname, "colVorname");
            colVorname.FieldName = "Vorname";
            colVorname.Name = "colVorname";
            colVorname.OptionsColumn.ReadOnly = true;
            // 
            // colBetrag
            // 
            colBetrag.AppearanceHeader.Options.UseTextOptions = true;
            colBetrag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(colBetrag, "colBetrag");
            colBetrag.DisplayFormat.FormatString = "N2";
            colBetrag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBetrag.FieldName = "Betrag";
            colBetrag.Name = "colBetrag";
            colBetrag.OptionsColumn.ReadOnly = true;
            // 
            // colKontoNr
            // 
            resources.ApplyResources(colKontoNr, "colKontoNr");
            colKontoNr.FieldName = "KontoNr";
            colKontoNr.Name = "colKontoNr";
            colKontoNr.OptionsColumn.ReadOnly = true;
            // 
            // colErrors
            // 
            resources.ApplyResources(colErrors, "colErrors");
            colErrors.FieldName = "Errors";
            colErrors.Name = "colErrors";
            colErrors.OptionsColumn.ReadOnly = true;
            // 
            // colAuszahlungsart
            // 
            resources.ApplyResources(colAuszahlungsart, "colAuszahlungsart");
            colAuszahlungsart.FieldName = "Auszahlungsart";
            colAuszahlungsart.Name = "colAuszahlungsart";
            // 
            // colFirmaKontoForGrouping
            // 
            colFirmaKontoForGrouping.FieldName = "FirmaKontoForGrouping";
            colFirmaKontoForGrouping.Name = "colFirmaKontoForGrouping";
            colFirmaKontoForGrouping.OptionsColumn.ReadOnly = true;
            colFirmaKontoForGrouping.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colFirmaKontoNr
            // 
            colFirmaKontoNr.FieldName = "FirmaKontoNr";
            colFirmaKontoNr.Name = "colFirmaKontoNr";
            colFirmaKontoNr.OptionsColumn.ReadOnly = true;
            colFirmaKontoNr.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // PaymentsForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gridControlPayments);
            Controls.Add(pageTitleControl1);
            Controls.Add(checkEditShowBezahlte);
            Controls.Add(simpleButtonRefresh);
            Controls.Add(gridRowCountControl1);
            Controls.Add(searchControl);
            Controls.Add(standaloneBarDockControl1);
            Controls.Add(separatorControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            IconOptions.ShowIcon = false;
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("PaymentsForm.IconOptions.SvgImage");
            Name = "PaymentsForm";
            ((System.ComponentModel.ISupportInitialize)separatorControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchControl.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditShowBezahlte.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlPayments).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPayments).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Accumulates a group's amount total and its count of distinct employees while the summary
        /// is calculated.
        /// </summary>
        private class GroupedTotal
        {
            /// <summary>
            /// Records the employees already counted, so several payouts for one employee count
            /// once.
            /// </summary>
            private readonly List<int> _employeeIds = new List<int>();

            public void Add(Auszahlung auszahlung)
            {
                // A null Betrag adds 0. For example, 100 and 50 for employee 7 plus 20 for
                // employee 9 give a Total of 170 and an NrEmployees of 2.
                Total = Total + auszahlung.Betrag.GetValueOrDefault(0);
                if (!_employeeIds.Contains(auszahlung.EmployeeId))
                {
                    _employeeIds.Add(auszahlung.EmployeeId);
                    NrEmployees++;
                }
            }

            public double Total { get; set; }
            public int NrEmployees { get; set; }
            public string AccountNr { get; set; }
            public string Currency { get; set; }
        }
    }
}
