namespace PayrollAdminUI.Forms.Stammdaten
{
    partial class QstTarifImportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QstTarifImportForm));
            this.labelControlUrl = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
            this.textEditUrl = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridControlImport = new DevExpress.XtraGrid.GridControl();
            this.gridViewImport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFilename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonDel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlYear = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.hyperlinkLabelControl1 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImport)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlUrl
            // 
            resources.ApplyResources(this.labelControlUrl, "labelControlUrl");
            this.labelControlUrl.Name = "labelControlUrl";
            // 
            // simpleButtonImport
            // 
            resources.ApplyResources(this.simpleButtonImport, "simpleButtonImport");
            this.simpleButtonImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonImport.ImageOptions.SvgImage")));
            this.simpleButtonImport.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonImport.Name = "simpleButtonImport";
            this.simpleButtonImport.Click += new System.EventHandler(this.simpleButtonImport_Click);
            // 
            // textEditUrl
            // 
            resources.ApplyResources(this.textEditUrl, "textEditUrl");
            this.textEditUrl.Name = "textEditUrl";
            // 
            // comboBoxEditYear
            // 
            resources.ApplyResources(this.comboBoxEditYear, "comboBoxEditYear");
            this.comboBoxEditYear.Name = "comboBoxEditYear";
            this.comboBoxEditYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditYear.Properties.Buttons"))))});
            this.comboBoxEditYear.EditValueChanged += new System.EventHandler(this.comboBoxEditYear_EditValueChanged);
            this.comboBoxEditYear.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.comboBoxEditYear_CustomDisplayText);
            // 
            // gridControlImport
            // 
            resources.ApplyResources(this.gridControlImport, "gridControlImport");
            this.gridControlImport.DataSource = typeof(Payroll.QstTarifService.BIZ.Model.QstTarifImport);
            this.gridControlImport.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlImport.EmbeddedNavigator.AccessibleDescription");
            this.gridControlImport.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlImport.EmbeddedNavigator.AccessibleName");
            this.gridControlImport.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlImport.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlImport.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlImport.EmbeddedNavigator.Anchor")));
            this.gridControlImport.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlImport.EmbeddedNavigator.BackgroundImage")));
            this.gridControlImport.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlImport.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlImport.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlImport.EmbeddedNavigator.ImeMode")));
            this.gridControlImport.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlImport.EmbeddedNavigator.MaximumSize")));
            this.gridControlImport.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlImport.EmbeddedNavigator.TextLocation")));
            this.gridControlImport.EmbeddedNavigator.ToolTip = resources.GetString("gridControlImport.EmbeddedNavigator.ToolTip");
            this.gridControlImport.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlImport.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlImport.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlImport.EmbeddedNavigator.ToolTipTitle");
            this.gridControlImport.MainView = this.gridViewImport;
            this.gridControlImport.Name = "gridControlImport";
            this.gridControlImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewImport});
            // 
            // gridViewImport
            // 
            resources.ApplyResources(this.gridViewImport, "gridViewImport");
            this.gridViewImport.ColumnPanelRowHeight = 35;
            this.gridViewImport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colYear,
            this.colFilename,
            this.colImportDate});
            this.gridViewImport.GridControl = this.gridControlImport;
            this.gridViewImport.Name = "gridViewImport";
            this.gridViewImport.OptionsBehavior.ReadOnly = true;
            this.gridViewImport.OptionsView.ShowGroupPanel = false;
            this.gridViewImport.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewImport.OptionsView.ShowIndicator = false;
            this.gridViewImport.RowHeight = 25;
            this.gridViewImport.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colImportDate, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewImport.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewImport_FocusedRowChanged);
            // 
            // colYear
            // 
            resources.ApplyResources(this.colYear, "colYear");
            this.colYear.FieldName = "Year";
            this.colYear.Name = "colYear";
            // 
            // colFilename
            // 
            resources.ApplyResources(this.colFilename, "colFilename");
            this.colFilename.FieldName = "Filename";
            this.colFilename.Name = "colFilename";
            this.colFilename.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colImportDate
            // 
            resources.ApplyResources(this.colImportDate, "colImportDate");
            this.colImportDate.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colImportDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colImportDate.FieldName = "ImportDate";
            this.colImportDate.Name = "colImportDate";
            // 
            // simpleButtonDel
            // 
            resources.ApplyResources(this.simpleButtonDel, "simpleButtonDel");
            this.simpleButtonDel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonDel.ImageOptions.SvgImage")));
            this.simpleButtonDel.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonDel.Name = "simpleButtonDel";
            this.simpleButtonDel.Click += new System.EventHandler(this.simpleButtonDel_Click);
            // 
            // labelControlYear
            // 
            resources.ApplyResources(this.labelControlYear, "labelControlYear");
            this.labelControlYear.Name = "labelControlYear";
            // 
            // simpleButtonBrowse
            // 
            resources.ApplyResources(this.simpleButtonBrowse, "simpleButtonBrowse");
            this.simpleButtonBrowse.Name = "simpleButtonBrowse";
            this.simpleButtonBrowse.Click += new System.EventHandler(this.simpleButtonBrowse_Click);
            // 
            // hyperlinkLabelControl1
            // 
            resources.ApplyResources(this.hyperlinkLabelControl1, "hyperlinkLabelControl1");
            this.hyperlinkLabelControl1.Name = "hyperlinkLabelControl1";
            this.hyperlinkLabelControl1.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.hyperlinkLabelControl1_HyperlinkClick);
            // 
            // QstTarifImportForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hyperlinkLabelControl1);
            this.Controls.Add(this.simpleButtonBrowse);
            this.Controls.Add(this.labelControlYear);
            this.Controls.Add(this.simpleButtonDel);
            this.Controls.Add(this.gridControlImport);
            this.Controls.Add(this.comboBoxEditYear);
            this.Controls.Add(this.textEditUrl);
            this.Controls.Add(this.simpleButtonImport);
            this.Controls.Add(this.labelControlUrl);
            this.IconOptions.ShowIcon = false;
            this.Name = "QstTarifImportForm";
            this.Load += new System.EventHandler(this.QstTarifImportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControlUrl;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImport;
        private DevExpress.XtraEditors.TextEdit textEditUrl;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditYear;
        private DevExpress.XtraGrid.GridControl gridControlImport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewImport;
        private DevExpress.XtraGrid.Columns.GridColumn colYear;
        private DevExpress.XtraGrid.Columns.GridColumn colFilename;
        private DevExpress.XtraGrid.Columns.GridColumn colImportDate;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDel;
        private DevExpress.XtraEditors.LabelControl labelControlYear;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBrowse;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControl1;
    }
}
