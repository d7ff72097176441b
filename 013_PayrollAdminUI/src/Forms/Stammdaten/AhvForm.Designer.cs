namespace PayrollAdminUI.Forms.Stammdaten
{
    partial class AhvForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AhvForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.simpleButtonVersDataAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlVersData = new DevExpress.XtraGrid.GridControl();
            this.gridViewVersData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonVersDataDel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonVersDataEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDynFakAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlDynAhv = new DevExpress.XtraGrid.GridControl();
            this.gridViewDynAhv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohnAb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohnBis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBemerkung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBemerkung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBemerkung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBemerkung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZeile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonDynFakDel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDynFakEdit = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditHistory = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlFrom = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVersData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDynAhv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDynAhv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditHistory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonVersDataAdd);
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlVersData);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonVersDataDel);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonVersDataEdit);
            // 
            // splitContainerControl1.Panel2
            // 
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonDynFakAdd);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlDynAhv);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonDynFakDel);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonDynFakEdit);
            this.splitContainerControl1.SplitterPosition = 222;
            // 
            // simpleButtonVersDataAdd
            // 
            resources.ApplyResources(this.simpleButtonVersDataAdd, "simpleButtonVersDataAdd");
            this.simpleButtonVersDataAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonVersDataAdd.ImageOptions.SvgImage")));
            this.simpleButtonVersDataAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonVersDataAdd.Name = "simpleButtonVersDataAdd";
            this.simpleButtonVersDataAdd.Click += new System.EventHandler(this.simpleButtonVersDataAdd_Click);
            // 
            // gridControlVersData
            // 
            resources.ApplyResources(this.gridControlVersData, "gridControlVersData");
            this.gridControlVersData.DataSource = typeof(PayrollAdminBIZ.API.Model.IVersicherungData);
            this.gridControlVersData.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlVersData.EmbeddedNavigator.AccessibleDescription");
            this.gridControlVersData.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlVersData.EmbeddedNavigator.AccessibleName");
            this.gridControlVersData.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlVersData.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlVersData.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlVersData.EmbeddedNavigator.Anchor")));
            this.gridControlVersData.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlVersData.EmbeddedNavigator.BackgroundImage")));
            this.gridControlVersData.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlVersData.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlVersData.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlVersData.EmbeddedNavigator.ImeMode")));
            this.gridControlVersData.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlVersData.EmbeddedNavigator.MaximumSize")));
            this.gridControlVersData.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlVersData.EmbeddedNavigator.TextLocation")));
            this.gridControlVersData.EmbeddedNavigator.ToolTip = resources.GetString("gridControlVersData.EmbeddedNavigator.ToolTip");
            this.gridControlVersData.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlVersData.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlVersData.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlVersData.EmbeddedNavigator.ToolTipTitle");
            this.gridControlVersData.MainView = this.gridViewVersData;
            this.gridControlVersData.Name = "gridControlVersData";
            this.gridControlVersData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVersData});
            // 
            // gridViewVersData
            // 
            this.gridViewVersData.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridViewVersData.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridViewVersData, "gridViewVersData");
            this.gridViewVersData.ColumnPanelRowHeight = 35;
            this.gridViewVersData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription0,
            this.colValue,
            this.colComment0,
            this.colCodeNr,
            this.colDescription1,
            this.colDescription2,
            this.colDescription3,
            this.colComment1,
            this.colComment2,
            this.colComment3});
            this.gridViewVersData.GridControl = this.gridControlVersData;
            this.gridViewVersData.Name = "gridViewVersData";
            this.gridViewVersData.OptionsBehavior.Editable = false;
            this.gridViewVersData.OptionsBehavior.ReadOnly = true;
            this.gridViewVersData.OptionsCustomization.AllowGroup = false;
            this.gridViewVersData.OptionsCustomization.AllowSort = false;
            this.gridViewVersData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewVersData.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewVersData.OptionsView.ShowGroupPanel = false;
            this.gridViewVersData.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewVersData.OptionsView.ShowIndicator = false;
            this.gridViewVersData.RowHeight = 25;
            this.gridViewVersData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewVersData_FocusedRowChanged);
            this.gridViewVersData.DoubleClick += new System.EventHandler(this.gridViewVersData_DoubleClick);
            // 
            // colDescription0
            // 
            resources.ApplyResources(this.colDescription0, "colDescription0");
            this.colDescription0.FieldName = "Description0";
            this.colDescription0.Name = "colDescription0";
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            // 
            // colComment0
            // 
            resources.ApplyResources(this.colComment0, "colComment0");
            this.colComment0.FieldName = "Comment0";
            this.colComment0.Name = "colComment0";
            // 
            // colCodeNr
            // 
            resources.ApplyResources(this.colCodeNr, "colCodeNr");
            this.colCodeNr.FieldName = "CodeNr";
            this.colCodeNr.Name = "colCodeNr";
            // 
            // colDescription1
            // 
            resources.ApplyResources(this.colDescription1, "colDescription1");
            this.colDescription1.FieldName = "Description1";
            this.colDescription1.Name = "colDescription1";
            // 
            // colDescription2
            // 
            resources.ApplyResources(this.colDescription2, "colDescription2");
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            // 
            // colDescription3
            // 
            resources.ApplyResources(this.colDescription3, "colDescription3");
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Name = "colDescription3";
            // 
            // colComment1
            // 
            resources.ApplyResources(this.colComment1, "colComment1");
            this.colComment1.FieldName = "Comment1";
            this.colComment1.Name = "colComment1";
            // 
            // colComment2
            // 
            resources.ApplyResources(this.colComment2, "colComment2");
            this.colComment2.FieldName = "Comment2";
            this.colComment2.Name = "colComment2";
            // 
            // colComment3
            // 
            resources.ApplyResources(this.colComment3, "colComment3");
            this.colComment3.FieldName = "Comment3";
            this.colComment3.Name = "colComment3";
            // 
            // simpleButtonVersDataDel
            // 
            resources.ApplyResources(this.simpleButtonVersDataDel, "simpleButtonVersDataDel");
            this.simpleButtonVersDataDel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonVersDataDel.ImageOptions.SvgImage")));
            this.simpleButtonVersDataDel.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonVersDataDel.Name = "simpleButtonVersDataDel";
            this.simpleButtonVersDataDel.Click += new System.EventHandler(this.simpleButtonVersDataDel_Click);
            // 
            // simpleButtonVersDataEdit
            // 
            resources.ApplyResources(this.simpleButtonVersDataEdit, "simpleButtonVersDataEdit");
            this.simpleButtonVersDataEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonVersDataEdit.ImageOptions.SvgImage")));
            this.simpleButtonVersDataEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonVersDataEdit.Name = "simpleButtonVersDataEdit";
            this.simpleButtonVersDataEdit.Click += new System.EventHandler(this.simpleButtonVersDataEdit_Click);
            // 
            // simpleButtonDynFakAdd
            // 
            resources.ApplyResources(this.simpleButtonDynFakAdd, "simpleButtonDynFakAdd");
            this.simpleButtonDynFakAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonDynFakAdd.ImageOptions.SvgImage")));
            this.simpleButtonDynFakAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonDynFakAdd.Name = "simpleButtonDynFakAdd";
            this.simpleButtonDynFakAdd.Click += new System.EventHandler(this.simpleButtonDynFakAdd_Click);
            // 
            // gridControlDynAhv
            // 
            resources.ApplyResources(this.gridControlDynAhv, "gridControlDynAhv");
            this.gridControlDynAhv.DataSource = typeof(PayrollAdminBIZ.API.Model.IDynAhv);
            this.gridControlDynAhv.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlDynAhv.EmbeddedNavigator.AccessibleDescription");
            this.gridControlDynAhv.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlDynAhv.EmbeddedNavigator.AccessibleName");
            this.gridControlDynAhv.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlDynAhv.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlDynAhv.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlDynAhv.EmbeddedNavigator.Anchor")));
            this.gridControlDynAhv.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlDynAhv.EmbeddedNavigator.BackgroundImage")));
            this.gridControlDynAhv.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlDynAhv.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlDynAhv.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlDynAhv.EmbeddedNavigator.ImeMode")));
            this.gridControlDynAhv.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlDynAhv.EmbeddedNavigator.MaximumSize")));
            this.gridControlDynAhv.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlDynAhv.EmbeddedNavigator.TextLocation")));
            this.gridControlDynAhv.EmbeddedNavigator.ToolTip = resources.GetString("gridControlDynAhv.EmbeddedNavigator.ToolTip");
            this.gridControlDynAhv.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlDynAhv.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlDynAhv.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlDynAhv.EmbeddedNavigator.ToolTipTitle");
            this.gridControlDynAhv.MainView = this.gridViewDynAhv;
            this.gridControlDynAhv.Name = "gridControlDynAhv";
            this.gridControlDynAhv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDynAhv});
            // 
            // gridViewDynAhv
            // 
            this.gridViewDynAhv.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridViewDynAhv.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridViewDynAhv, "gridViewDynAhv");
            this.gridViewDynAhv.ColumnPanelRowHeight = 35;
            this.gridViewDynAhv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colBezeichnung0,
            this.colBezeichnung1,
            this.colBezeichnung2,
            this.colBezeichnung3,
            this.colLohnAb,
            this.colLohnBis,
            this.colAnM,
            this.colAnW,
            this.colAgM,
            this.colAgW,
            this.colBemerkung0,
            this.colBemerkung1,
            this.colBemerkung2,
            this.colBemerkung3,
            this.colZeile});
            this.gridViewDynAhv.GridControl = this.gridControlDynAhv;
            this.gridViewDynAhv.Name = "gridViewDynAhv";
            this.gridViewDynAhv.OptionsBehavior.Editable = false;
            this.gridViewDynAhv.OptionsBehavior.ReadOnly = true;
            this.gridViewDynAhv.OptionsCustomization.AllowGroup = false;
            this.gridViewDynAhv.OptionsCustomization.AllowSort = false;
            this.gridViewDynAhv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDynAhv.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewDynAhv.OptionsView.ShowGroupPanel = false;
            this.gridViewDynAhv.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDynAhv.OptionsView.ShowIndicator = false;
            this.gridViewDynAhv.RowHeight = 25;
            this.gridViewDynAhv.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewDynAhv_RowCellStyle);
            this.gridViewDynAhv.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewdynFak_FocusedRowChanged);
            this.gridViewDynAhv.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewdynFak_CustomColumnDisplayText);
            this.gridViewDynAhv.DoubleClick += new System.EventHandler(this.gridViewdynFak_DoubleClick);
            // 
            // colCode
            // 
            resources.ApplyResources(this.colCode, "colCode");
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            // 
            // colBezeichnung0
            // 
            resources.ApplyResources(this.colBezeichnung0, "colBezeichnung0");
            this.colBezeichnung0.FieldName = "Bezeichnung0";
            this.colBezeichnung0.Name = "colBezeichnung0";
            // 
            // colBezeichnung1
            // 
            resources.ApplyResources(this.colBezeichnung1, "colBezeichnung1");
            this.colBezeichnung1.FieldName = "Bezeichnung1";
            this.colBezeichnung1.Name = "colBezeichnung1";
            // 
            // colBezeichnung2
            // 
            resources.ApplyResources(this.colBezeichnung2, "colBezeichnung2");
            this.colBezeichnung2.FieldName = "Bezeichnung2";
            this.colBezeichnung2.Name = "colBezeichnung2";
            // 
            // colBezeichnung3
            // 
            resources.ApplyResources(this.colBezeichnung3, "colBezeichnung3");
            this.colBezeichnung3.FieldName = "Bezeichnung3";
            this.colBezeichnung3.Name = "colBezeichnung3";
            // 
            // colLohnAb
            // 
            resources.ApplyResources(this.colLohnAb, "colLohnAb");
            this.colLohnAb.FieldName = "LohnAb";
            this.colLohnAb.Name = "colLohnAb";
            // 
            // colLohnBis
            // 
            resources.ApplyResources(this.colLohnBis, "colLohnBis");
            this.colLohnBis.FieldName = "LohnBis";
            this.colLohnBis.Name = "colLohnBis";
            // 
            // colAnM
            // 
            resources.ApplyResources(this.colAnM, "colAnM");
            this.colAnM.FieldName = "AnM";
            this.colAnM.Name = "colAnM";
            // 
            // colAnW
            // 
            resources.ApplyResources(this.colAnW, "colAnW");
            this.colAnW.FieldName = "AnW";
            this.colAnW.Name = "colAnW";
            // 
            // colAgM
            // 
            resources.ApplyResources(this.colAgM, "colAgM");
            this.colAgM.FieldName = "AgM";
            this.colAgM.Name = "colAgM";
            // 
            // colAgW
            // 
            resources.ApplyResources(this.colAgW, "colAgW");
            this.colAgW.FieldName = "AgW";
            this.colAgW.Name = "colAgW";
            // 
            // colBemerkung0
            // 
            resources.ApplyResources(this.colBemerkung0, "colBemerkung0");
            this.colBemerkung0.FieldName = "Bemerkung0";
            this.colBemerkung0.Name = "colBemerkung0";
            // 
            // colBemerkung1
            // 
            resources.ApplyResources(this.colBemerkung1, "colBemerkung1");
            this.colBemerkung1.FieldName = "Bemerkung1";
            this.colBemerkung1.Name = "colBemerkung1";
            // 
            // colBemerkung2
            // 
            resources.ApplyResources(this.colBemerkung2, "colBemerkung2");
            this.colBemerkung2.FieldName = "Bemerkung2";
            this.colBemerkung2.Name = "colBemerkung2";
            // 
            // colBemerkung3
            // 
            resources.ApplyResources(this.colBemerkung3, "colBemerkung3");
            this.colBemerkung3.FieldName = "Bemerkung3";
            this.colBemerkung3.Name = "colBemerkung3";
            // 
            // colZeile
            // 
            resources.ApplyResources(this.colZeile, "colZeile");
            this.colZeile.FieldName = "Zeile";
            this.colZeile.Name = "colZeile";
            // 
            // simpleButtonDynFakDel
            // 
            resources.ApplyResources(this.simpleButtonDynFakDel, "simpleButtonDynFakDel");
            this.simpleButtonDynFakDel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonDynFakDel.ImageOptions.SvgImage")));
            this.simpleButtonDynFakDel.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonDynFakDel.Name = "simpleButtonDynFakDel";
            this.simpleButtonDynFakDel.Click += new System.EventHandler(this.simpleButtonDynFakDel_Click);
            // 
            // simpleButtonDynFakEdit
            // 
            resources.ApplyResources(this.simpleButtonDynFakEdit, "simpleButtonDynFakEdit");
            this.simpleButtonDynFakEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonDynFakEdit.ImageOptions.SvgImage")));
            this.simpleButtonDynFakEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonDynFakEdit.Name = "simpleButtonDynFakEdit";
            this.simpleButtonDynFakEdit.Click += new System.EventHandler(this.simpleButtonDynFakEdit_Click);
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.splitContainerControl1);
            this.panelControl1.Controls.Add(this.simpleButtonEdit);
            this.panelControl1.Controls.Add(this.lookUpEditHistory);
            this.panelControl1.Controls.Add(this.labelControlFrom);
            this.panelControl1.Name = "panelControl1";
            // 
            // simpleButtonEdit
            // 
            resources.ApplyResources(this.simpleButtonEdit, "simpleButtonEdit");
            this.simpleButtonEdit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButtonEdit.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButtonEdit.Appearance.Options.UseBackColor = true;
            this.simpleButtonEdit.Appearance.Options.UseBorderColor = true;
            this.simpleButtonEdit.AppearancePressed.BackColor = System.Drawing.Color.Transparent;
            this.simpleButtonEdit.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButtonEdit.AppearancePressed.Options.UseBackColor = true;
            this.simpleButtonEdit.AppearancePressed.Options.UseBorderColor = true;
            this.simpleButtonEdit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonEdit.ImageOptions.SvgImage")));
            this.simpleButtonEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonEdit.Name = "simpleButtonEdit";
            this.simpleButtonEdit.Click += new System.EventHandler(this.simpleButtonEdit_Click);
            // 
            // lookUpEditHistory
            // 
            resources.ApplyResources(this.lookUpEditHistory, "lookUpEditHistory");
            this.lookUpEditHistory.Name = "lookUpEditHistory";
            this.lookUpEditHistory.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lookUpEditHistory.Properties.Appearance.Options.UseBackColor = true;
            this.lookUpEditHistory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditHistory.Properties.Buttons"))))});
            this.lookUpEditHistory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditHistory.Properties.Columns"), resources.GetString("lookUpEditHistory.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditHistory.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditHistory.Properties.Columns3"))), resources.GetString("lookUpEditHistory.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditHistory.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditHistory.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditHistory.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditHistory.Properties.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditHistory.Properties.Columns9"), resources.GetString("lookUpEditHistory.Properties.Columns10"))});
            this.lookUpEditHistory.Properties.DropDownRows = 5;
            this.lookUpEditHistory.Properties.NullText = resources.GetString("lookUpEditHistory.Properties.NullText");
            this.lookUpEditHistory.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.lookUpEditHistory.Properties.ShowFooter = false;
            this.lookUpEditHistory.Properties.ShowHeader = false;
            this.lookUpEditHistory.Properties.ShowLines = false;
            this.lookUpEditHistory.EditValueChanged += new System.EventHandler(this.lookUpEditHistory_EditValueChanged);
            this.lookUpEditHistory.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEditHistory_CustomDisplayText);
            // 
            // labelControlFrom
            // 
            resources.ApplyResources(this.labelControlFrom, "labelControlFrom");
            this.labelControlFrom.Name = "labelControlFrom";
            // 
            // AhvForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.IconOptions.ShowIcon = false;
            this.Name = "AhvForm";
            this.Load += new System.EventHandler(this.AhvForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVersData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDynAhv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDynAhv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditHistory.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlFrom;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditHistory;
        private DevExpress.XtraGrid.GridControl gridControlVersData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVersData;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription0;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colComment0;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVersDataDel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVersDataEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVersDataAdd;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDynFakAdd;
        private DevExpress.XtraGrid.GridControl gridControlDynAhv;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDynAhv;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDynFakDel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDynFakEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeNr;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colComment1;
        private DevExpress.XtraGrid.Columns.GridColumn colComment2;
        private DevExpress.XtraGrid.Columns.GridColumn colComment3;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung3;
        private DevExpress.XtraGrid.Columns.GridColumn colLohnAb;
        private DevExpress.XtraGrid.Columns.GridColumn colLohnBis;
        private DevExpress.XtraGrid.Columns.GridColumn colAnM;
        private DevExpress.XtraGrid.Columns.GridColumn colAnW;
        private DevExpress.XtraGrid.Columns.GridColumn colAgM;
        private DevExpress.XtraGrid.Columns.GridColumn colAgW;
        private DevExpress.XtraGrid.Columns.GridColumn colBemerkung0;
        private DevExpress.XtraGrid.Columns.GridColumn colBemerkung1;
        private DevExpress.XtraGrid.Columns.GridColumn colBemerkung2;
        private DevExpress.XtraGrid.Columns.GridColumn colBemerkung3;
        private DevExpress.XtraGrid.Columns.GridColumn colZeile;
    }
}
