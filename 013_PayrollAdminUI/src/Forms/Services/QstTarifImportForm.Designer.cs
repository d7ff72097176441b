namespace PayrollAdminUI.Forms.Services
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

        #region Windows Form Designer generated code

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
            this.simpleButtonImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonImport.ImageOptions.SvgImage")));
            this.simpleButtonImport.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonImport, "simpleButtonImport");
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
            this.gridControlImport.DataSource = typeof(QstTarifService.BIZ.Model.QstTarifImport);
            this.gridControlImport.MainView = this.gridViewImport;
            this.gridControlImport.Name = "gridControlImport";
            this.gridControlImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewImport});
            // 
            // gridViewImport
            // 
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
            this.colFilename.FieldName = "Filename";
            this.colFilename.Name = "colFilename";
            resources.ApplyResources(this.colFilename, "colFilename");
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
            this.Name = "QstTarifImportForm";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.QstTarifImportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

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
