namespace PayrollAdminUI.Forms.Tools
{
    partial class DatabaseUsageForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseUsageForm));
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDatabase = new DevExpress.XtraGrid.Columns.GridColumn();
            colVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            colEdition = new DevExpress.XtraGrid.Columns.GridColumn();
            colUsage = new DevExpress.XtraGrid.Columns.GridColumn();
            serverSelector1 = new UserControls.ServerSelector();
            simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            pageTitleControl1 = new CommonsUI.UserControls.PageTitleControl();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            resources.ApplyResources(gridControl1, "gridControl1");
            gridControl1.DataSource = typeof(PayrollAdminBIZ.BIZ.Model.DatabaseSpaceUsage);
            gridControl1.EmbeddedNavigator.Margin = (System.Windows.Forms.Padding)resources.GetObject("gridControl1.EmbeddedNavigator.Margin");
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.ColumnPanelRowHeight = 51;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colDatabase, colVersion, colEdition, colUsage });
            gridView1.DetailHeight = 512;
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsEditForm.PopupEditFormWidth = 914;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsSelection.UseIndicatorForSelection = false;
            gridView1.OptionsView.ShowDetailButtons = false;
            gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.RowHeight = 37;
            // 
            // colDatabase
            // 
            resources.ApplyResources(colDatabase, "colDatabase");
            colDatabase.FieldName = "Database";
            colDatabase.MinWidth = 26;
            colDatabase.Name = "colDatabase";
            colDatabase.OptionsColumn.AllowEdit = false;
            // 
            // colVersion
            // 
            resources.ApplyResources(colVersion, "colVersion");
            colVersion.FieldName = "Version";
            colVersion.MinWidth = 26;
            colVersion.Name = "colVersion";
            colVersion.OptionsColumn.AllowEdit = false;
            // 
            // colEdition
            // 
            resources.ApplyResources(colEdition, "colEdition");
            colEdition.FieldName = "Edition";
            colEdition.MinWidth = 26;
            colEdition.Name = "colEdition";
            colEdition.OptionsColumn.AllowEdit = false;
            // 
            // colUsage
            // 
            resources.ApplyResources(colUsage, "colUsage");
            colUsage.DisplayFormat.FormatString = "N2";
            colUsage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colUsage.FieldName = "Usage";
            colUsage.MinWidth = 26;
            colUsage.Name = "colUsage";
            colUsage.OptionsColumn.AllowEdit = false;
            // 
            // serverSelector1
            // 
            serverSelector1.ErrorText = "";
            resources.ApplyResources(serverSelector1, "serverSelector1");
            serverSelector1.Name = "serverSelector1";
            serverSelector1.ReadOnly = false;
            serverSelector1.Selected = null;
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(simpleButtonRefresh, "simpleButtonRefresh");
            simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            simpleButtonRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage");
            simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonRefresh.Name = "simpleButtonRefresh";
            simpleButtonRefresh.Click += simpleButtonRefresh_Click;
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(gridRowCountControl1, "gridRowCountControl1");
            gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // pageTitleControl1
            // 
            pageTitleControl1.Appearance.Font = (System.Drawing.Font)resources.GetObject("pageTitleControl1.Appearance.Font");
            pageTitleControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(pageTitleControl1, "pageTitleControl1");
            pageTitleControl1.Name = "pageTitleControl1";
            // 
            // DatabaseUsageForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pageTitleControl1);
            Controls.Add(labelControl1);
            Controls.Add(gridRowCountControl1);
            Controls.Add(simpleButtonRefresh);
            Controls.Add(serverSelector1);
            Controls.Add(gridControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            IconOptions.ShowIcon = false;
            Name = "DatabaseUsageForm";
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDatabase;
        private DevExpress.XtraGrid.Columns.GridColumn colVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colEdition;
        private DevExpress.XtraGrid.Columns.GridColumn colUsage;
        private UserControls.ServerSelector serverSelector1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CommonsUI.UserControls.PageTitleControl pageTitleControl1;
    }
}
