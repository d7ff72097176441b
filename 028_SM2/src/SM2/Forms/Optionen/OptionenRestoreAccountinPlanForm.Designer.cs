namespace SM2.Forms.Optionen
{
    partial class OptionenRestoreAccountinPlanForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.LabelControl labelControlText;
        private CommonsUI.UserControls.XtraUserControlLL xtraUserControlLL1;
        private DevExpress.XtraEditors.LabelControl labelControlVonLL;
        private DevExpress.XtraEditors.LabelControl labelControlZuLLs;
        private DevExpress.XtraGrid.GridControl gridControlLL;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLL;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colKürzel0;
        private DevExpress.XtraGrid.Columns.GridColumn colKürzel1;
        private DevExpress.XtraGrid.Columns.GridColumn colKürzel2;
        private DevExpress.XtraGrid.Columns.GridColumn colKürzel3;
        private DevExpress.XtraGrid.Columns.GridColumn colabrechnungsdatum;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung3;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRun;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionenRestoreAccountinPlanForm));
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlText = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlLL1 = new CommonsUI.UserControls.XtraUserControlLL();
            this.labelControlVonLL = new DevExpress.XtraEditors.LabelControl();
            this.labelControlZuLLs = new DevExpress.XtraEditors.LabelControl();
            this.gridControlLL = new DevExpress.XtraGrid.GridControl();
            this.gridViewLL = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKürzel0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKürzel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKürzel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKürzel3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colabrechnungsdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemRun = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // labelControlText
            // 
            resources.ApplyResources(this.labelControlText, "labelControlText");
            this.labelControlText.Name = "labelControlText";
            // 
            // xtraUserControlLL1
            // 
            this.xtraUserControlLL1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlLL1, "xtraUserControlLL1");
            this.xtraUserControlLL1.Name = "xtraUserControlLL1";
            this.xtraUserControlLL1.NotifyEnabled = true;
            // 
            // labelControlVonLL
            // 
            resources.ApplyResources(this.labelControlVonLL, "labelControlVonLL");
            this.labelControlVonLL.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlVonLL.Appearance.Font")));
            this.labelControlVonLL.Appearance.Options.UseFont = true;
            this.labelControlVonLL.Name = "labelControlVonLL";
            // 
            // labelControlZuLLs
            // 
            resources.ApplyResources(this.labelControlZuLLs, "labelControlZuLLs");
            this.labelControlZuLLs.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlZuLLs.Appearance.Font")));
            this.labelControlZuLLs.Appearance.Options.UseFont = true;
            this.labelControlZuLLs.Name = "labelControlZuLLs";
            // 
            // gridControlLL
            // 
            resources.ApplyResources(this.gridControlLL, "gridControlLL");
            this.gridControlLL.DataSource = typeof(BIZ.Model.LohnLaufStruct);
            this.gridControlLL.MainView = this.gridViewLL;
            this.gridControlLL.Name = "gridControlLL";
            this.gridControlLL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLL});
            // 
            // gridViewLL
            // 
            this.gridViewLL.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colKürzel0,
            this.colKürzel1,
            this.colKürzel2,
            this.colKürzel3,
            this.colabrechnungsdatum,
            this.colBezeichnung0,
            this.colBezeichnung1,
            this.colBezeichnung2,
            this.colBezeichnung3});
            this.gridViewLL.GridControl = this.gridControlLL;
            this.gridViewLL.Name = "gridViewLL";
            this.gridViewLL.OptionsSelection.MultiSelect = true;
            this.gridViewLL.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewLL.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewLL.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colKürzel0
            // 
            resources.ApplyResources(this.colKürzel0, "colKürzel0");
            this.colKürzel0.FieldName = "Kürzel0";
            this.colKürzel0.Name = "colKürzel0";
            // 
            // colKürzel1
            // 
            resources.ApplyResources(this.colKürzel1, "colKürzel1");
            this.colKürzel1.FieldName = "Kürzel1";
            this.colKürzel1.Name = "colKürzel1";
            // 
            // colKürzel2
            // 
            resources.ApplyResources(this.colKürzel2, "colKürzel2");
            this.colKürzel2.FieldName = "Kürzel2";
            this.colKürzel2.Name = "colKürzel2";
            // 
            // colKürzel3
            // 
            resources.ApplyResources(this.colKürzel3, "colKürzel3");
            this.colKürzel3.FieldName = "Kürzel3";
            this.colKürzel3.Name = "colKürzel3";
            // 
            // colabrechnungsdatum
            // 
            resources.ApplyResources(this.colabrechnungsdatum, "colabrechnungsdatum");
            this.colabrechnungsdatum.FieldName = "abrechnungsdatum";
            this.colabrechnungsdatum.Name = "colabrechnungsdatum";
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
            // gridRowCountControl1
            // 
            resources.ApplyResources(this.gridRowCountControl1, "gridRowCountControl1");
            this.gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage")));
            this.simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // searchControl1
            // 
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(this.simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            this.simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonCustomizeColums.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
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
            this.barButtonItemRun});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 10;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(415, 242);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemRun, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemRun
            // 
            resources.ApplyResources(this.barButtonItemRun, "barButtonItemRun");
            this.barButtonItemRun.Id = 9;
            this.barButtonItemRun.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRun.ImageOptions.SvgImage")));
            this.barButtonItemRun.Name = "barButtonItemRun";
            this.barButtonItemRun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRun_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControl1.AutoSizeInLayoutControl = false;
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
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.separatorControl1.Name = "separatorControl1";
            // 
            // OptionenRestoreAccountinPlanForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.simpleButtonCustomizeColums);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.gridControlLL);
            this.Controls.Add(this.labelControlZuLLs);
            this.Controls.Add(this.labelControlVonLL);
            this.Controls.Add(this.xtraUserControlLL1);
            this.Controls.Add(this.labelControlText);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "OptionenRestoreAccountinPlanForm";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
