namespace SM2.Forms.GlobalAction
{
    partial class FirmakontoForm
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmakontoForm));
            searchControl1 = new DevExpress.XtraEditors.SearchControl();
            simpleButtonExecute = new DevExpress.XtraEditors.SimpleButton();
            gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            gridControlPersonalFirmaKonto = new DevExpress.XtraGrid.GridControl();
            gridViewPersonalFirmaKonto = new DevExpress.XtraGrid.Views.Grid.GridView();
            colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            colMitarbeiterKontoNr = new DevExpress.XtraGrid.Columns.GridColumn();
            colMitarbeiterBankInstitut = new DevExpress.XtraGrid.Columns.GridColumn();
            colMitarbeiterBankPlz = new DevExpress.XtraGrid.Columns.GridColumn();
            colMitarbeiterBankOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            colFirmaKontoNr = new DevExpress.XtraGrid.Columns.GridColumn();
            colFirmaBankInstitut = new DevExpress.XtraGrid.Columns.GridColumn();
            colFirmaBankPlz = new DevExpress.XtraGrid.Columns.GridColumn();
            colFirmaBankOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            labelControlAccountFrom = new DevExpress.XtraEditors.LabelControl();
            companyAccountSelectorFrom = new UserControls.CompanyAccountSelector();
            companyAccountSelectorTo = new UserControls.CompanyAccountSelector();
            labelControlAccountTo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)searchControl1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlPersonalFirmaKonto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPersonalFirmaKonto).BeginInit();
            SuspendLayout();
            // 
            // searchControl1
            // 
            resources.ApplyResources(searchControl1, "searchControl1");
            searchControl1.Name = "searchControl1";
            searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton() });
            // 
            // simpleButtonExecute
            // 
            simpleButtonExecute.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonExecute.ImageOptions.SvgImage");
            simpleButtonExecute.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(simpleButtonExecute, "simpleButtonExecute");
            simpleButtonExecute.Name = "simpleButtonExecute";
            simpleButtonExecute.Click += simpleButtonExecute_Click;
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(gridRowCountControl1, "gridRowCountControl1");
            gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            simpleButtonCustomizeColums.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage");
            simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(simpleButtonRefresh, "simpleButtonRefresh");
            simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            simpleButtonRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage");
            simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // gridControlPersonalFirmaKonto
            // 
            resources.ApplyResources(gridControlPersonalFirmaKonto, "gridControlPersonalFirmaKonto");
            gridControlPersonalFirmaKonto.DataSource = typeof(UIModel.MitarbeiterAuszahlungModel);
            gridControlPersonalFirmaKonto.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Append.Hint");            
            gridControlPersonalFirmaKonto.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControlPersonalFirmaKonto.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Hint");      
            gridControlPersonalFirmaKonto.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControlPersonalFirmaKonto.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Hint");
            gridControlPersonalFirmaKonto.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControlPersonalFirmaKonto.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Hint");     
            gridControlPersonalFirmaKonto.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControlPersonalFirmaKonto.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Hint");
            gridControlPersonalFirmaKonto.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControlPersonalFirmaKonto.MainView = gridViewPersonalFirmaKonto;
            gridControlPersonalFirmaKonto.Name = "gridControlPersonalFirmaKonto";
            gridControlPersonalFirmaKonto.ShowOnlyPredefinedDetails = true;
            gridControlPersonalFirmaKonto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewPersonalFirmaKonto });
            // 
            // gridViewPersonalFirmaKonto
            // 
            gridViewPersonalFirmaKonto.Appearance.HeaderPanel.Font = (System.Drawing.Font)resources.GetObject("gridViewPersonal.Appearance.HeaderPanel.Font");
            gridViewPersonalFirmaKonto.Appearance.HeaderPanel.Options.UseFont = true;
            gridViewPersonalFirmaKonto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridViewPersonalFirmaKonto.ColumnPanelRowHeight = 40;
            gridViewPersonalFirmaKonto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colPersNr, colName, colVorname, colMitarbeiterKontoNr, colMitarbeiterBankInstitut, colMitarbeiterBankPlz, colMitarbeiterBankOrt, colFirmaKontoNr, colFirmaBankInstitut, colFirmaBankPlz, colFirmaBankOrt });
            gridViewPersonalFirmaKonto.GridControl = gridControlPersonalFirmaKonto;
            gridViewPersonalFirmaKonto.Name = "gridViewPersonalFirmaKonto";
            gridViewPersonalFirmaKonto.OptionsBehavior.AllowIncrementalSearch = true;
            gridViewPersonalFirmaKonto.OptionsBehavior.Editable = false;
            gridViewPersonalFirmaKonto.OptionsDetail.AllowZoomDetail = false;
            gridViewPersonalFirmaKonto.OptionsDetail.EnableMasterViewMode = false;
            gridViewPersonalFirmaKonto.OptionsDetail.ShowDetailTabs = false;
            gridViewPersonalFirmaKonto.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewPersonalFirmaKonto.OptionsSelection.MultiSelect = true;
            gridViewPersonalFirmaKonto.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridViewPersonalFirmaKonto.OptionsSelection.UseIndicatorForSelection = false;
            gridViewPersonalFirmaKonto.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            gridViewPersonalFirmaKonto.OptionsView.ShowAutoFilterRow = true;
            gridViewPersonalFirmaKonto.OptionsView.ShowDetailButtons = false;
            gridViewPersonalFirmaKonto.OptionsView.ShowGroupedColumns = true;
            gridViewPersonalFirmaKonto.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewPersonalFirmaKonto.OptionsView.ShowIndicator = false;
            gridViewPersonalFirmaKonto.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewPersonalFirmaKonto.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewPersonalFirmaKonto.RowHeight = 25;
            gridViewPersonalFirmaKonto.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            gridViewPersonalFirmaKonto.SynchronizeClones = false;
            // 
            // colPersNr
            // 
            resources.ApplyResources(colPersNr, "colPersNr");
            colPersNr.FieldName = "PersNr";
            colPersNr.Name = "colPersNr";
            // 
            // colName
            // 
            resources.ApplyResources(colName, "colName");
            colName.FieldName = "Name";
            colName.Name = "colName";
            // 
            // colVorname
            // 
            resources.ApplyResources(colVorname, "colVorname");
            colVorname.FieldName = "Vorname";
            colVorname.Name = "colVorname";
            // 
            // colMitarbeiterKontoNr
            // 
            resources.ApplyResources(colMitarbeiterKontoNr, "colMitarbeiterKontoNr");
            colMitarbeiterKontoNr.FieldName = "MitarbeiterKontoNr";
            colMitarbeiterKontoNr.Name = "colMitarbeiterKontoNr";
            // 
            // colMitarbeiterBankInstitut
            // 
            resources.ApplyResources(colMitarbeiterBankInstitut, "colMitarbeiterBankInstitut");
            colMitarbeiterBankInstitut.FieldName = "MitarbeiterBankInstitut";
            colMitarbeiterBankInstitut.Name = "colMitarbeiterBankInstitut";
            // 
            // colMitarbeiterBankPlz
            // 
            resources.ApplyResources(colMitarbeiterBankPlz, "colMitarbeiterBankPlz");
            colMitarbeiterBankPlz.FieldName = "MitarbeiterBankPlz";
            colMitarbeiterBankPlz.Name = "colMitarbeiterBankPlz";
            // 
            // colMitarbeiterBankOrt
            // 
            resources.ApplyResources(colMitarbeiterBankOrt, "colMitarbeiterBankOrt");
            colMitarbeiterBankOrt.FieldName = "MitarbeiterBankOrt";
            colMitarbeiterBankOrt.Name = "colMitarbeiterBankOrt";
            // 
            // colFirmaKontoNr
            // 
            colFirmaKontoNr.FieldName = "FirmaKontoNr";
            colFirmaKontoNr.Name = "colFirmaKontoNr";
            resources.ApplyResources(colFirmaKontoNr, "colFirmaKontoNr");
            // 
            // colFirmaBankInstitut
            // 
            resources.ApplyResources(colFirmaBankInstitut, "colFirmaBankInstitut");
            colFirmaBankInstitut.FieldName = "FirmaBankInstitut";
            colFirmaBankInstitut.Name = "colFirmaBankInstitut";
            // 
            // colFirmaBankPlz
            // 
            resources.ApplyResources(colFirmaBankPlz, "colFirmaBankPlz");
            colFirmaBankPlz.FieldName = "FirmaBankPlz";
            colFirmaBankPlz.Name = "colFirmaBankPlz";
            // 
            // colFirmaBankOrt
            // 
            resources.ApplyResources(colFirmaBankOrt, "colFirmaBankOrt");
            colFirmaBankOrt.FieldName = "FirmaBankOrt";
            colFirmaBankOrt.Name = "colFirmaBankOrt";
            // 
            // labelControlAccountFrom
            // 
            resources.ApplyResources(labelControlAccountFrom, "labelControlAccountFrom");
            labelControlAccountFrom.Name = "labelControlAccountFrom";
            // 
            // companyAccountSelectorFrom
            // 
            companyAccountSelectorFrom.ErrorText = "";
            resources.ApplyResources(companyAccountSelectorFrom, "companyAccountSelectorFrom");
            companyAccountSelectorFrom.Name = "companyAccountSelectorFrom";
            companyAccountSelectorFrom.ReadOnly = false;
            companyAccountSelectorFrom.Selected = null;
            //
            // companyAccountSelectorTo
            //
            companyAccountSelectorTo.ErrorText = "";
            resources.ApplyResources(companyAccountSelectorTo, "companyAccountSelectorTo");
            companyAccountSelectorTo.Name = "companyAccountSelectorTo";
            companyAccountSelectorTo.ReadOnly = false;
            companyAccountSelectorTo.Selected = null;
            // 
            // labelControlAccountTo
            // 
            resources.ApplyResources(labelControlAccountTo, "labelControlAccountTo");
            labelControlAccountTo.Name = "labelControlAccountTo";
            // 
            // FirmakontoForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(labelControlAccountTo);
            Controls.Add(companyAccountSelectorTo);
            Controls.Add(companyAccountSelectorFrom);
            Controls.Add(labelControlAccountFrom);
            Controls.Add(gridControlPersonalFirmaKonto);
            Controls.Add(simpleButtonCustomizeColums);
            Controls.Add(simpleButtonRefresh);
            Controls.Add(gridRowCountControl1);
            Controls.Add(searchControl1);
            Controls.Add(simpleButtonExecute);
            Name = "FirmakontoForm";
            Load += AhvForm_Load;
            ((System.ComponentModel.ISupportInitialize)searchControl1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlPersonalFirmaKonto).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPersonalFirmaKonto).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExecute;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private DevExpress.XtraGrid.GridControl gridControlPersonalFirmaKonto;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPersonalFirmaKonto;
        private DevExpress.XtraEditors.LabelControl labelControlAccountFrom;
        private UserControls.CompanyAccountSelector companyAccountSelectorFrom;
        private UserControls.CompanyAccountSelector companyAccountSelectorTo;
        private DevExpress.XtraEditors.LabelControl labelControlAccountTo;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colMitarbeiterKontoNr;
        private DevExpress.XtraGrid.Columns.GridColumn colMitarbeiterBankInstitut;
        private DevExpress.XtraGrid.Columns.GridColumn colMitarbeiterBankPlz;
        private DevExpress.XtraGrid.Columns.GridColumn colMitarbeiterBankOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colFirmaKontoNr;
        private DevExpress.XtraGrid.Columns.GridColumn colFirmaBankInstitut;
        private DevExpress.XtraGrid.Columns.GridColumn colFirmaBankPlz;
        private DevExpress.XtraGrid.Columns.GridColumn colFirmaBankOrt;
    }
}
