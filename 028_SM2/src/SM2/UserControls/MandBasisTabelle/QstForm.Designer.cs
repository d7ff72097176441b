namespace SM2.UserControls.MandBasisTabelle
{
    partial class QstForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QstForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.standaloneBarDockControlVersData = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAddVersData = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditVersData = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteVersData = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.simpleButtonAddColVersData = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefreshVersData = new DevExpress.XtraEditors.SimpleButton();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.gridControlVersData = new DevExpress.XtraGrid.GridControl();
            this.gridViewVersData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBezeichnung01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKommentar0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKommentar1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKommentar2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKommentar3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditHistory = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlFrom = new DevExpress.XtraEditors.LabelControl();
            this.bar4 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVersData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditHistory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.standaloneBarDockControlVersData);
            this.panelControl1.Controls.Add(this.simpleButtonAddColVersData);
            this.panelControl1.Controls.Add(this.simpleButtonRefreshVersData);
            this.panelControl1.Controls.Add(this.separatorControl1);
            this.panelControl1.Controls.Add(this.gridControlVersData);
            this.panelControl1.Controls.Add(this.simpleButtonEdit);
            this.panelControl1.Controls.Add(this.lookUpEditHistory);
            this.panelControl1.Controls.Add(this.labelControlFrom);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // standaloneBarDockControlVersData
            // 
            resources.ApplyResources(this.standaloneBarDockControlVersData, "standaloneBarDockControlVersData");
            this.standaloneBarDockControlVersData.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.standaloneBarDockControlVersData.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControlVersData.CausesValidation = false;
            this.standaloneBarDockControlVersData.Manager = this.barManager1;
            this.standaloneBarDockControlVersData.Name = "standaloneBarDockControlVersData";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControlVersData);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemAddVersData,
            this.barButtonItemEditVersData,
            this.barButtonItemDeleteVersData});
            this.barManager1.MaxItemId = 6;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(407, 187);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAddVersData, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEditVersData, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDeleteVersData, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControlVersData;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemAddVersData
            // 
            resources.ApplyResources(this.barButtonItemAddVersData, "barButtonItemAddVersData");
            this.barButtonItemAddVersData.Id = 0;
            this.barButtonItemAddVersData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAddVersData.ImageOptions.SvgImage")));
            this.barButtonItemAddVersData.Name = "barButtonItemAddVersData";
            // 
            // barButtonItemEditVersData
            // 
            resources.ApplyResources(this.barButtonItemEditVersData, "barButtonItemEditVersData");
            this.barButtonItemEditVersData.Id = 1;
            this.barButtonItemEditVersData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEditVersData.ImageOptions.SvgImage")));
            this.barButtonItemEditVersData.Name = "barButtonItemEditVersData";
            // 
            // barButtonItemDeleteVersData
            // 
            resources.ApplyResources(this.barButtonItemDeleteVersData, "barButtonItemDeleteVersData");
            this.barButtonItemDeleteVersData.Id = 2;
            this.barButtonItemDeleteVersData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDeleteVersData.ImageOptions.SvgImage")));
            this.barButtonItemDeleteVersData.Name = "barButtonItemDeleteVersData";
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
            // simpleButtonAddColVersData
            // 
            resources.ApplyResources(this.simpleButtonAddColVersData, "simpleButtonAddColVersData");
            this.simpleButtonAddColVersData.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonAddColVersData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAddColVersData.ImageOptions.SvgImage")));
            this.simpleButtonAddColVersData.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonAddColVersData.Name = "simpleButtonAddColVersData";
            // 
            // simpleButtonRefreshVersData
            // 
            resources.ApplyResources(this.simpleButtonRefreshVersData, "simpleButtonRefreshVersData");
            this.simpleButtonRefreshVersData.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonRefreshVersData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefreshVersData.ImageOptions.SvgImage")));
            this.simpleButtonRefreshVersData.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefreshVersData.Name = "simpleButtonRefreshVersData";
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl1.Name = "separatorControl1";
            // 
            // gridControlVersData
            // 
            resources.ApplyResources(this.gridControlVersData, "gridControlVersData");
            this.gridControlVersData.DataSource = typeof(SM2.BIZ.Model.FirmaVersicherungData);
            this.gridControlVersData.MainView = this.gridViewVersData;
            this.gridControlVersData.Name = "gridControlVersData";
            this.gridControlVersData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVersData,
            this.gridView1});
            // 
            // gridViewVersData
            // 
            this.gridViewVersData.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridViewVersData.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewVersData.ColumnPanelRowHeight = 35;
            this.gridViewVersData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBezeichnung01,
            this.colBezeichnung11,
            this.colBezeichnung21,
            this.colBezeichnung31,
            this.colKommentar0,
            this.colKommentar1,
            this.colKommentar2,
            this.colKommentar3,
            this.colWert,
            this.colId});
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
            resources.ApplyResources(this.gridViewVersData, "gridViewVersData");
            // 
            // colBezeichnung01
            // 
            this.colBezeichnung01.FieldName = "Bezeichnung0";
            this.colBezeichnung01.Name = "colBezeichnung01";
            resources.ApplyResources(this.colBezeichnung01, "colBezeichnung01");
            // 
            // colBezeichnung11
            // 
            this.colBezeichnung11.FieldName = "Bezeichnung1";
            this.colBezeichnung11.Name = "colBezeichnung11";
            resources.ApplyResources(this.colBezeichnung11, "colBezeichnung11");
            // 
            // colBezeichnung21
            // 
            this.colBezeichnung21.FieldName = "Bezeichnung2";
            this.colBezeichnung21.Name = "colBezeichnung21";
            resources.ApplyResources(this.colBezeichnung21, "colBezeichnung21");
            // 
            // colBezeichnung31
            // 
            this.colBezeichnung31.FieldName = "Bezeichnung3";
            this.colBezeichnung31.Name = "colBezeichnung31";
            resources.ApplyResources(this.colBezeichnung31, "colBezeichnung31");
            // 
            // colKommentar0
            // 
            this.colKommentar0.FieldName = "Kommentar0";
            this.colKommentar0.Name = "colKommentar0";
            resources.ApplyResources(this.colKommentar0, "colKommentar0");
            // 
            // colKommentar1
            // 
            this.colKommentar1.FieldName = "Kommentar1";
            this.colKommentar1.Name = "colKommentar1";
            resources.ApplyResources(this.colKommentar1, "colKommentar1");
            // 
            // colKommentar2
            // 
            this.colKommentar2.FieldName = "Kommentar2";
            this.colKommentar2.Name = "colKommentar2";
            resources.ApplyResources(this.colKommentar2, "colKommentar2");
            // 
            // colKommentar3
            // 
            this.colKommentar3.FieldName = "Kommentar3";
            this.colKommentar3.Name = "colKommentar3";
            resources.ApplyResources(this.colKommentar3, "colKommentar3");
            // 
            // colWert
            // 
            resources.ApplyResources(this.colWert, "colWert");
            this.colWert.FieldName = "Wert";
            this.colWert.Name = "colWert";
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "CodeNr";
            this.colId.Name = "colId";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlVersData;
            this.gridView1.Name = "gridView1";
            // 
            // simpleButtonEdit
            // 
            this.simpleButtonEdit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButtonEdit.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButtonEdit.Appearance.Options.UseBackColor = true;
            this.simpleButtonEdit.Appearance.Options.UseBorderColor = true;
            this.simpleButtonEdit.AppearancePressed.BackColor = System.Drawing.Color.Transparent;
            this.simpleButtonEdit.AppearancePressed.BorderColor = System.Drawing.Color.Transparent;
            this.simpleButtonEdit.AppearancePressed.Options.UseBackColor = true;
            this.simpleButtonEdit.AppearancePressed.Options.UseBorderColor = true;
            this.simpleButtonEdit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonEdit.ImageOptions.SvgImage")));
            this.simpleButtonEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(this.simpleButtonEdit, "simpleButtonEdit");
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
            // bar4
            // 
            this.bar4.BarName = "Custom 3";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar4.FloatLocation = new System.Drawing.Point(1902, 528);
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DisableClose = true;
            this.bar4.OptionsBar.DisableCustomization = true;
            this.bar4.OptionsBar.DrawBorder = false;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar4, "bar4");
            // 
            // QstForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "QstForm";
            this.Load += new System.EventHandler(this.AhvForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVersData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVersData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditHistory.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlFrom;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditHistory;
        private DevExpress.XtraGrid.GridControl gridControlVersData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVersData;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung01;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung11;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung21;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung31;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar0;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar1;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar2;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar3;
        private DevExpress.XtraGrid.Columns.GridColumn colWert;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddColVersData;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefreshVersData;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControlVersData;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddVersData;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditVersData;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteVersData;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar4;
    }
}
