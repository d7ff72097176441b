/*
 * Shows the rows returned by the FreeData query in a read-only grid and lets the user edit one or
 * reset it. The constructor hands the grid, toolbar buttons, search box, row counter and the
 * refresh and column buttons to a GridWithActionsController, with LoadData as its row source and
 * DoEdit and DoDelete as its row actions. ToUI ignores the model passed in and only asks the
 * controller to refresh. DoDelete keeps the record: it rewrites its description and insert fields
 * and clears its dynamic descriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using Payroll.Model;
using Commons.API.i18n;
using Commons.Exceptions;
using DevExpress.Xpo;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.Dialogs;
using SM2.UIModel;

namespace SM2.Forms.Firma
{
    internal class ReserveLohncodesStelleFreieForm : ModelControlBase<FirmaStruct>
    {
        /// <summary>
        /// Built once in the constructor; every later reload, from ToUI or the refresh button, goes
        /// through it and ends in LoadData.
        /// </summary>
        private readonly GridWithActionsController<FirmaReserveLcStelle> _gridWithActionsController;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung;
        private DevExpress.XtraGrid.GridControl myGridControlLCPerson;
        private DevExpress.XtraGrid.Views.Grid.GridView myGridViewLCPerson;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private GridColumn colCode1;
        private GridColumn colCode2;
        private GridColumn colCode3;
        private GridColumn colCode4;
        private GridColumn colCode5;
        private GridColumn colCode6;
        private GridColumn colCode7;
        private GridColumn colCode8;
        private GridColumn colCode9;
        private GridColumn colCode10;
        private GridColumn colCode11;
        private GridColumn colCode12;
        private GridColumn colCode13;
        private GridColumn colCode14;
        private GridColumn colCode15;
        private GridColumn colCode16;
        private GridColumn colCode17;
        private GridColumn colCode18;
        private GridColumn colCode19;
        private GridColumn colCode20;
        private GridColumn colId;
        private GridColumn colBezeichnung0;
        private GridColumn colBezeichnung1;
        private GridColumn colBezeichnung2;
        private GridColumn colBezeichnung3;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private GridRowCountControl gridRowCountControl1;

        /// <summary>
        /// Both DAOs are resolved when the instance is created, before the constructor body runs.
        /// </summary>
        private readonly Firmareslohncode _firmareslohncodeDao = Bootstrapper.GetInstance<Firmareslohncode>();

        private readonly ResLohncodeDynBezDao _lohncodeDynBezDao = Bootstrapper.GetInstance<ResLohncodeDynBezDao>();

        public ReserveLohncodesStelleFreieForm()
        {
            InitializeComponent();

            // The grid gets its rows only through LoadData, so the form holds no row list of its
            // own.
            _gridWithActionsController = (GridWithActionsController<FirmaReserveLcStelle>)new GridWithActionsController<FirmaReserveLcStelle>(myGridControlLCPerson, SessionManager.Current.LoggedInUser.Loginname)
                .EditAction(barButtonItemEdit, DoEdit)
                .DeleteAction(barButtonItemDelete, DoDelete)
                .DataSourceAction(LoadData)
                .SearchControl(searchControl1)
                .RowCountControl(gridRowCountControl1)
                .RefreshButton(simpleButtonRefresh)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .UseI18nViewDecorator(x => x.UseI18nBezeichnung())
                .Initialize(true);
        }


        public override void ToUI(FirmaStruct model)
        {
            // The model argument is not read; Refresh makes the controller call LoadData again.
            _gridWithActionsController.Refresh();
        }
        

        private List<FirmaReserveLcStelle> LoadData()
        {
            using (var session = new Session())
            {
                // ToList and ConvertAll run inside the using block, so all rows are read before
                // the session is disposed. Each row adds one ByLohncode lookup for its dynamic
                // descriptions.
                return _firmareslohncodeDao.FreeData(session).ToList().ConvertAll(x => new FirmaReserveLcStelle(x, _lohncodeDynBezDao.ByLohncode(x.key.lohncodenr)));
            }
        }

        private void DoEdit(FirmaReserveLcStelle selected)
        {
            // The controller passes null when no row is selected, and then nothing happens.
            if (selected == null)
            {
                return;
            }

            // Model receives a reference to the grid row itself, not a copy.
            var dialog = new FirmaReserveLcStelleEditDialog
            {
                Model = selected
            };

            dialog.ShowDialog(this);
        }
        private void DoDelete(FirmaReserveLcStelle selected)
        {
            if (selected == null)
            {
                return;
            }

            // Every change below runs in one separate transaction. Any exception is wrapped in a
            // ManagedException and rethrown.
            BizHelper.ExecuteInOneSeparateTransaction(session =>
            {
                // The key pairs the row Id with the standard firma data read in this same session.
                var obj = session.GetObjectByKey<sal_firmareslohncode>(new FirmareslohncodeKey {lohncodenr = selected.Id, fk_firma = BIZ.Firma.StandardFirmaData(session)});
                // The description is reset to the resource text filled with Id minus 5500, so Id
                // 5503 gives 3.
                I18nUtils.SetBezeichnung(obj,
                    string.Format(Properties.Resources.ResLcPersonForm_simpleButtonDelete_Click_Reserve_LC__0_,
                                  selected.Id - 5500));
                // The insert fields are overwritten with the current time and the logged-in user's
                // login name.
                obj.insertdate = DateTime.Now;
                obj.insertuser = SessionManager.Current.LoggedInUser.Loginname;
                obj.Save();
                // This runs in the same session as the Save above, so it is part of the same
                // transaction.
                _lohncodeDynBezDao.ClearValues(session, selected.Id);
            }, ex =>
            {
                throw new ManagedException(ex);
            }, true);
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReserveLohncodesStelleFreieForm));
            this.colbezeichnung = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.myGridControlLCPerson = new DevExpress.XtraGrid.GridControl();
            this.myGridViewLCPerson = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            ((System.ComponentModel.ISupportInitialize)(this.myGridControlLCPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridViewLCPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // colbezeichnung
            // 
            resources.ApplyResources(this.colbezeichnung, "colbezeichnung");
            this.colbezeichnung.FieldName = "Bezeichnung";
            this.colbezeichnung.Name = "colbezeichnung";
            this.colbezeichnung.OptionsColumn.AllowSort = false;
            this.colbezeichnung.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colbezeichnung.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            // 
            // myGridControlLCPerson
            // 
            resources.ApplyResources(this.myGridControlLCPerson, "myGridControlLCPerson");
            this.myGridControlLCPerson.DataSource = typeof(SM2.UIModel.FirmaReserveLcPerson);
            this.myGridControlLCPerson.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.myGridControlLCPerson.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.myGridControlLCPerson.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.myGridControlLCPerson.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.myGridControlLCPerson.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.myGridControlLCPerson.MainView = this.myGridViewLCPerson;
            this.myGridControlLCPerson.Name = "myGridControlLCPerson";
            this.myGridControlLCPerson.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.myGridViewLCPerson});
            // 
            // myGridViewLCPerson
            // 
            this.myGridViewLCPerson.ColumnPanelRowHeight = 35;
            this.myGridViewLCPerson.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCode1,
            this.colCode2,
            this.colCode3,
            this.colCode4,
            this.colCode5,
            this.colCode6,
            this.colCode7,
            this.colCode8,
            this.colCode9,
            this.colCode10,
            this.colCode11,
            this.colCode12,
            this.colCode13,
            this.colCode14,
            this.colCode15,
            this.colCode16,
            this.colCode17,
            this.colCode18,
            this.colCode19,
            this.colCode20,
            this.colBezeichnung0,
            this.colBezeichnung1,
            this.colBezeichnung2,
            this.colBezeichnung3});
            this.myGridViewLCPerson.GridControl = this.myGridControlLCPerson;
            this.myGridViewLCPerson.Name = "myGridViewLCPerson";
            this.myGridViewLCPerson.OptionsBehavior.Editable = false;
            this.myGridViewLCPerson.OptionsBehavior.ReadOnly = true;
            this.myGridViewLCPerson.OptionsCustomization.AllowGroup = false;
            this.myGridViewLCPerson.OptionsCustomization.AllowSort = false;
            this.myGridViewLCPerson.OptionsDetail.EnableMasterViewMode = false;
            this.myGridViewLCPerson.OptionsView.ColumnAutoWidth = false;
            this.myGridViewLCPerson.OptionsView.ShowGroupPanel = false;
            this.myGridViewLCPerson.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.myGridViewLCPerson.OptionsView.ShowIndicator = false;
            this.myGridViewLCPerson.RowHeight = 25;
            this.myGridViewLCPerson.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colCode1
            // 
            resources.ApplyResources(this.colCode1, "colCode1");
            this.colCode1.FieldName = "Code1";
            this.colCode1.Name = "colCode1";
            this.colCode1.OptionsColumn.AllowEdit = false;
            this.colCode1.OptionsColumn.ReadOnly = true;
            // 
            // colCode2
            // 
            resources.ApplyResources(this.colCode2, "colCode2");
            this.colCode2.FieldName = "Code2";
            this.colCode2.Name = "colCode2";
            this.colCode2.OptionsColumn.AllowEdit = false;
            this.colCode2.OptionsColumn.ReadOnly = true;
            // 
            // colCode3
            // 
            resources.ApplyResources(this.colCode3, "colCode3");
            this.colCode3.FieldName = "Code3";
            this.colCode3.Name = "colCode3";
            this.colCode3.OptionsColumn.AllowEdit = false;
            this.colCode3.OptionsColumn.ReadOnly = true;
            // 
            // colCode4
            // 
            resources.ApplyResources(this.colCode4, "colCode4");
            this.colCode4.FieldName = "Code4";
            this.colCode4.Name = "colCode4";
            this.colCode4.OptionsColumn.AllowEdit = false;
            this.colCode4.OptionsColumn.ReadOnly = true;
            // 
            // colCode5
            // 
            resources.ApplyResources(this.colCode5, "colCode5");
            this.colCode5.FieldName = "Code5";
            this.colCode5.Name = "colCode5";
            this.colCode5.OptionsColumn.AllowEdit = false;
            this.colCode5.OptionsColumn.ReadOnly = true;
            // 
            // colCode6
            // 
            resources.ApplyResources(this.colCode6, "colCode6");
            this.colCode6.FieldName = "Code6";
            this.colCode6.Name = "colCode6";
            this.colCode6.OptionsColumn.AllowEdit = false;
            this.colCode6.OptionsColumn.ReadOnly = true;
            // 
            // colCode7
            // 
            resources.ApplyResources(this.colCode7, "colCode7");
            this.colCode7.FieldName = "Code7";
            this.colCode7.Name = "colCode7";
            this.colCode7.OptionsColumn.AllowEdit = false;
            this.colCode7.OptionsColumn.ReadOnly = true;
            // 
            // colCode8
            // 
            resources.ApplyResources(this.colCode8, "colCode8");
            this.colCode8.FieldName = "Code8";
            this.colCode8.Name = "colCode8";
            this.colCode8.OptionsColumn.AllowEdit = false;
            this.colCode8.OptionsColumn.ReadOnly = true;
            // 
            // colCode9
            // 
            resources.ApplyResources(this.colCode9, "colCode9");
            this.colCode9.FieldName = "Code9";
            this.colCode9.Name = "colCode9";
            this.colCode9.OptionsColumn.AllowEdit = false;
            this.colCode9.OptionsColumn.ReadOnly = true;
            // 
            // colCode10
            // 
            resources.ApplyResources(this.colCode10, "colCode10");
            this.colCode10.FieldName = "Code10";
            this.colCode10.Name = "colCode10";
            this.colCode10.OptionsColumn.AllowEdit = false;
            this.colCode10.OptionsColumn.ReadOnly = true;
            // 
            // colCode11
            // 
            resources.ApplyResources(this.colCode11, "colCode11");
            this.colCode11.FieldName = "Code11";
            this.colCode11.Name = "colCode11";
            this.colCode11.OptionsColumn.AllowEdit = false;
            this.colCode11.OptionsColumn.ReadOnly = true;
            // 
            // colCode12
            // 
            resources.ApplyResources(this.colCode12, "colCode12");
            this.colCode12.FieldName = "Code12";
            this.colCode12.Name = "colCode12";
            this.colCode12.OptionsColumn.AllowEdit = false;
            this.colCode12.OptionsColumn.ReadOnly = true;
            // 
            // colCode13
            // 
            resources.ApplyResources(this.colCode13, "colCode13");
            this.colCode13.FieldName = "Code13";
            this.colCode13.Name = "colCode13";
            this.colCode13.OptionsColumn.AllowEdit = false;
            this.colCode13.OptionsColumn.ReadOnly = true;
            // 
            // colCode14
            // 
            resources.ApplyResources(this.colCode14, "colCode14");
            this.colCode14.FieldName = "Code14";
            this.colCode14.Name = "colCode14";
            this.colCode14.OptionsColumn.AllowEdit = false;
            this.colCode14.OptionsColumn.ReadOnly = true;
            // 
            // colCode15
            // 
            resources.ApplyResources(this.colCode15, "colCode15");
            this.colCode15.FieldName = "Code15";
            this.colCode15.Name = "colCode15";
            this.colCode15.OptionsColumn.AllowEdit = false;
            this.colCode15.OptionsColumn.ReadOnly = true;
            // 
            // colCode16
            // 
            resources.ApplyResources(this.colCode16, "colCode16");
            this.colCode16.FieldName = "Code16";
            this.colCode16.Name = "colCode16";
            this.colCode16.OptionsColumn.AllowEdit = false;
            this.colCode16.OptionsColumn.ReadOnly = true;
            // 
            // colCode17
            // 
            resources.ApplyResources(this.colCode17, "colCode17");
            this.colCode17.FieldName = "Code17";
            this.colCode17.Name = "colCode17";
            this.colCode17.OptionsColumn.AllowEdit = false;
            this.colCode17.OptionsColumn.ReadOnly = true;
            // 
            // colCode18
            // 
            resources.ApplyResources(this.colCode18, "colCode18");
            this.colCode18.FieldName = "Code18";
            this.colCode18.Name = "colCode18";
            this.colCode18.OptionsColumn.AllowEdit = false;
            this.colCode18.OptionsColumn.ReadOnly = true;
            // 
            // colCode19
            // 
            resources.ApplyResources(this.colCode19, "colCode19");
            this.colCode19.FieldName = "Code19";
            this.colCode19.Name = "colCode19";
            this.colCode19.OptionsColumn.AllowEdit = false;
            this.colCode19.OptionsColumn.ReadOnly = true;
            // 
            // colCode20
            // 
            resources.ApplyResources(this.colCode20, "colCode20");
            this.colCode20.FieldName = "Code20";
            this.colCode20.Name = "colCode20";
            this.colCode20.OptionsColumn.AllowEdit = false;
            this.colCode20.OptionsColumn.ReadOnly = true;
            // 
            // colBezeichnung0
            // 
            this.colBezeichnung0.FieldName = "Bezeichnung0";
            this.colBezeichnung0.Name = "colBezeichnung0";
            this.colBezeichnung0.OptionsColumn.AllowEdit = false;
            this.colBezeichnung0.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colBezeichnung0, "colBezeichnung0");
            // 
            // colBezeichnung1
            // 
            this.colBezeichnung1.FieldName = "Bezeichnung1";
            this.colBezeichnung1.Name = "colBezeichnung1";
            this.colBezeichnung1.OptionsColumn.AllowEdit = false;
            this.colBezeichnung1.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colBezeichnung1, "colBezeichnung1");
            // 
            // colBezeichnung2
            // 
            this.colBezeichnung2.FieldName = "Bezeichnung2";
            this.colBezeichnung2.Name = "colBezeichnung2";
            this.colBezeichnung2.OptionsColumn.AllowEdit = false;
            this.colBezeichnung2.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colBezeichnung2, "colBezeichnung2");
            // 
            // colBezeichnung3
            // 
            this.colBezeichnung3.FieldName = "Bezeichnung3";
            this.colBezeichnung3.Name = "colBezeichnung3";
            this.colBezeichnung3.OptionsColumn.AllowEdit = false;
            this.colBezeichnung3.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colBezeichnung3, "colBezeichnung3");
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.myGridControlLCPerson;
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            // 
            // searchControl1.Properties
            // 
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.myGridControlLCPerson;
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
            this.barButtonItemEdit,
            this.barButtonItemDelete});
            this.barManager1.MaxItemId = 2;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEdit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemEdit
            // 
            resources.ApplyResources(this.barButtonItemEdit, "barButtonItemEdit");
            this.barButtonItemEdit.Id = 0;
            this.barButtonItemEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEdit.ImageOptions.SvgImage")));
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Id = 1;
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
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
            this.simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonCustomizeColums.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage")));
            this.simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(this.gridRowCountControl1, "gridRowCountControl1");
            this.gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // ReserveLohncodesStelleFreieForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonCustomizeColums);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.myGridControlLCPerson);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ReserveLohncodesStelleFreieForm";
            ((System.ComponentModel.ISupportInitialize)(this.myGridControlLCPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridViewLCPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
