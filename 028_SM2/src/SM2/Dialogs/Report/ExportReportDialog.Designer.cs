namespace SM2.Dialogs.Report
{
    partial class ExportReportDialog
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
            if (disposing && (components != null))
            {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportReportDialog));
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlBezeichnungen = new DevExpress.XtraGrid.GridControl();
            this.gridViewBezeichnungen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnglishLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFrenchLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGermanLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItalianLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.labelControlFile = new DevExpress.XtraEditors.LabelControl();
            this.fileBrowserControlNoLabel1 = new CommonsUI.UserControls.FileBrowserControlNoLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBezeichnungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBezeichnungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonAbbrechen
            // 
            resources.ApplyResources(this.simpleButtonAbbrechen, "simpleButtonAbbrechen");
            this.simpleButtonAbbrechen.Name = "simpleButtonAbbrechen";
            this.simpleButtonAbbrechen.Click += new System.EventHandler(this.simpleButtonAbbrechen_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // gridControlBezeichnungen
            // 
            resources.ApplyResources(this.gridControlBezeichnungen, "gridControlBezeichnungen");
            // 
            // gridControlBezeichnungen.EmbeddedNavigator
            // 
            this.gridControlBezeichnungen.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlBezeichnungen.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlBezeichnungen.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlBezeichnungen.EmbeddedNavigator.Anchor")));
            this.gridControlBezeichnungen.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlBezeichnungen.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlBezeichnungen.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlBezeichnungen.EmbeddedNavigator.ImeMode")));
            this.gridControlBezeichnungen.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlBezeichnungen.EmbeddedNavigator.Margin")));
            this.gridControlBezeichnungen.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlBezeichnungen.EmbeddedNavigator.TextLocation")));
            this.gridControlBezeichnungen.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlBezeichnungen.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlBezeichnungen.MainView = this.gridViewBezeichnungen;
            this.gridControlBezeichnungen.Name = "gridControlBezeichnungen";
            this.gridControlBezeichnungen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridControlBezeichnungen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBezeichnungen});
            // 
            // gridViewBezeichnungen
            // 
            this.gridViewBezeichnungen.ColumnPanelRowHeight = 44;
            this.gridViewBezeichnungen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKey,
            this.colEnglishLabel,
            this.colFrenchLabel,
            this.colGermanLabel,
            this.colItalianLabel,
            this.colEditable});
            this.gridViewBezeichnungen.DetailHeight = 512;
            this.gridViewBezeichnungen.GridControl = this.gridControlBezeichnungen;
            this.gridViewBezeichnungen.Name = "gridViewBezeichnungen";
            this.gridViewBezeichnungen.OptionsBehavior.Editable = false;
            this.gridViewBezeichnungen.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewBezeichnungen.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewBezeichnungen.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewBezeichnungen.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewBezeichnungen.OptionsSelection.MultiSelect = true;
            this.gridViewBezeichnungen.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewBezeichnungen.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewBezeichnungen.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewBezeichnungen.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewBezeichnungen.OptionsView.ShowGroupPanel = false;
            this.gridViewBezeichnungen.OptionsView.ShowIndicator = false;
            this.gridViewBezeichnungen.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewBezeichnungen.RowHeight = 37;
            // 
            // colKey
            // 
            this.colKey.FieldName = "Key";
            this.colKey.MinWidth = 26;
            this.colKey.Name = "colKey";
            resources.ApplyResources(this.colKey, "colKey");
            // 
            // colEnglishLabel
            // 
            resources.ApplyResources(this.colEnglishLabel, "colEnglishLabel");
            this.colEnglishLabel.FieldName = "EnglishLabel";
            this.colEnglishLabel.MinWidth = 26;
            this.colEnglishLabel.Name = "colEnglishLabel";
            // 
            // colFrenchLabel
            // 
            resources.ApplyResources(this.colFrenchLabel, "colFrenchLabel");
            this.colFrenchLabel.FieldName = "FrenchLabel";
            this.colFrenchLabel.MinWidth = 26;
            this.colFrenchLabel.Name = "colFrenchLabel";
            // 
            // colGermanLabel
            // 
            resources.ApplyResources(this.colGermanLabel, "colGermanLabel");
            this.colGermanLabel.FieldName = "GermanLabel";
            this.colGermanLabel.MinWidth = 26;
            this.colGermanLabel.Name = "colGermanLabel";
            // 
            // colItalianLabel
            // 
            resources.ApplyResources(this.colItalianLabel, "colItalianLabel");
            this.colItalianLabel.FieldName = "ItalianLabel";
            this.colItalianLabel.MinWidth = 26;
            this.colItalianLabel.Name = "colItalianLabel";
            // 
            // colEditable
            // 
            resources.ApplyResources(this.colEditable, "colEditable");
            this.colEditable.ColumnEdit = this.repositoryItemTextEdit1;
            this.colEditable.FieldName = "Editable";
            this.colEditable.MinWidth = 23;
            this.colEditable.Name = "colEditable";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // labelControlFile
            // 
            this.labelControlFile.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlFile, "labelControlFile");
            this.labelControlFile.Name = "labelControlFile";
            // 
            // fileBrowserControlNoLabel1
            // 
            this.fileBrowserControlNoLabel1.ErrorText = "";
            resources.ApplyResources(this.fileBrowserControlNoLabel1, "fileBrowserControlNoLabel1");
            this.fileBrowserControlNoLabel1.Name = "fileBrowserControlNoLabel1";
            // 
            // ExportReportDialog
            // 
            this.AcceptButton = this.simpleButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fileBrowserControlNoLabel1);
            this.Controls.Add(this.labelControlFile);
            this.Controls.Add(this.gridControlBezeichnungen);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.simpleButtonAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ExportReportDialog.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "ExportReportDialog";
            this.Load += new System.EventHandler(this.XtraFormReportBasisDaten_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBezeichnungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBezeichnungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbbrechen;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridControlBezeichnungen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBezeichnungen;
        private DevExpress.XtraGrid.Columns.GridColumn colKey;
        private DevExpress.XtraGrid.Columns.GridColumn colEnglishLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colFrenchLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colGermanLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colItalianLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colEditable;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.LabelControl labelControlFile;
        private CommonsUI.UserControls.FileBrowserControlNoLabel fileBrowserControlNoLabel1;
    }
}
