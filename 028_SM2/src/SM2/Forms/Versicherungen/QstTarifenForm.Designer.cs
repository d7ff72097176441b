using System.Windows.Forms;
using Commons.API.i18n;
using DevExpress.XtraTreeList.Columns;

namespace SM2.Forms.Versicherungen
{
    partial class QstTarifenForm : ModelControlBase<UIModel.MandBasisTabelleModel>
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QstTarifenForm));
            this.colbezeichnung = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.gridControlQstTarif = new DevExpress.XtraGrid.GridControl();
            this.gridViewQstTarif = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQstcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEinkommenab = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSchritt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSteuerfr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSteuerpr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridViewWithExport1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQstTarif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQstTarif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWithExport1)).BeginInit();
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
            // searchControl1
            // 
            this.searchControl1.Client = this.gridControlQstTarif;
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.gridControlQstTarif;
            // 
            // gridControlQstTarif
            // 
            resources.ApplyResources(this.gridControlQstTarif, "gridControlQstTarif");
            this.gridControlQstTarif.DataSource = typeof(QstTarifService.API.Model.IQstTarif);
            this.gridControlQstTarif.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlQstTarif.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlQstTarif.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlQstTarif.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlQstTarif.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlQstTarif.MainView = this.gridViewQstTarif;
            this.gridControlQstTarif.Name = "gridControlQstTarif";
            this.gridControlQstTarif.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemGridLookUpEdit1});
            this.gridControlQstTarif.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewQstTarif});
            // 
            // gridViewQstTarif
            // 
            this.gridViewQstTarif.ColumnPanelRowHeight = 35;
            this.gridViewQstTarif.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQstcode,
            this.colEinkommenab,
            this.colSchritt,
            this.colSteuerfr,
            this.colSteuerpr});
            this.gridViewQstTarif.GridControl = this.gridControlQstTarif;
            this.gridViewQstTarif.GroupCount = 1;
            this.gridViewQstTarif.Name = "gridViewQstTarif";
            this.gridViewQstTarif.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewQstTarif.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewQstTarif.OptionsBehavior.Editable = false;
            this.gridViewQstTarif.OptionsBehavior.ReadOnly = true;
            this.gridViewQstTarif.OptionsCustomization.AllowGroup = false;
            this.gridViewQstTarif.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewQstTarif.OptionsDetail.SmartDetailExpand = false;
            this.gridViewQstTarif.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewQstTarif.OptionsView.ColumnAutoWidth = false;
            this.gridViewQstTarif.OptionsView.ShowGroupPanel = false;
            this.gridViewQstTarif.OptionsView.ShowIndicator = false;
            this.gridViewQstTarif.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewQstTarif.RowHeight = 25;
            this.gridViewQstTarif.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridViewQstTarif.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colQstcode, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colEinkommenab, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colQstcode
            // 
            resources.ApplyResources(this.colQstcode, "colQstcode");
            this.colQstcode.FieldName = "Qstcode";
            this.colQstcode.Name = "colQstcode";
            // 
            // colEinkommenab
            // 
            resources.ApplyResources(this.colEinkommenab, "colEinkommenab");
            this.colEinkommenab.FieldName = "Einkommenab";
            this.colEinkommenab.Name = "colEinkommenab";
            // 
            // colSchritt
            // 
            resources.ApplyResources(this.colSchritt, "colSchritt");
            this.colSchritt.FieldName = "Schritt";
            this.colSchritt.Name = "colSchritt";
            // 
            // colSteuerfr
            // 
            resources.ApplyResources(this.colSteuerfr, "colSteuerfr");
            this.colSteuerfr.FieldName = "Steuerfr";
            this.colSteuerfr.Name = "colSteuerfr";
            // 
            // colSteuerpr
            // 
            resources.ApplyResources(this.colSteuerpr, "colSteuerpr");
            this.colSteuerpr.FieldName = "Steuerpr";
            this.colSteuerpr.Name = "colSteuerpr";
            // 
            // repositoryItemGridLookUpEdit1
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEdit1, "repositoryItemGridLookUpEdit1");
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEdit1.Buttons"))))});
            this.repositoryItemGridLookUpEdit1.DisplayMember = "bezeichnung";
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.PopupView = this.gridViewWithExport1;
            this.repositoryItemGridLookUpEdit1.ValueMember = "key_qst";
            // 
            // gridViewWithExport1
            // 
            this.gridViewWithExport1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridViewWithExport1.Name = "gridViewWithExport1";
            this.gridViewWithExport1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewWithExport1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // QstTarifenForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlQstTarif);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.searchControl1);
            this.Name = "QstTarifenForm";
            this.Load += new System.EventHandler(this.FirmaDocumentsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQstTarif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQstTarif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWithExport1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TreeListColumn colbezeichnung;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraGrid.GridControl gridControlQstTarif;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewQstTarif;
        private DevExpress.XtraGrid.Columns.GridColumn colQstcode;
        private DevExpress.XtraGrid.Columns.GridColumn colEinkommenab;
        private DevExpress.XtraGrid.Columns.GridColumn colSchritt;
        private DevExpress.XtraGrid.Columns.GridColumn colSteuerfr;
        private DevExpress.XtraGrid.Columns.GridColumn colSteuerpr;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWithExport1;
    }
}
