namespace SM2.Forms.MandBasisTabelle
{
    partial class ZusatzfelderVorkonfiguriertForm
    {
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

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung;
        private CommonsUI.MyGridControl myGridControlZusatzFelder;
        private CommonsUI.MyGridView myGridViewZusatzFelder;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colWert;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar;
        private DevExpress.XtraGrid.Columns.GridColumn colFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colTo;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZusatzfelderFreieForm));
            this.colbezeichnung = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.myGridControlZusatzFelder = new CommonsUI.MyGridControl();
            this.myGridViewZusatzFelder = new CommonsUI.MyGridView();
            this.colBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKommentar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            ((System.ComponentModel.ISupportInitialize)(this.myGridControlZusatzFelder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridViewZusatzFelder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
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
            // myGridControlZusatzFelder
            // 
            resources.ApplyResources(this.myGridControlZusatzFelder, "myGridControlZusatzFelder");
            this.myGridControlZusatzFelder.DataSource = typeof(UIModel.FirmaZusatzfeldModel);
            this.myGridControlZusatzFelder.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.myGridControlZusatzFelder.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.myGridControlZusatzFelder.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.myGridControlZusatzFelder.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.myGridControlZusatzFelder.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.myGridControlZusatzFelder.MainView = this.myGridViewZusatzFelder;
            this.myGridControlZusatzFelder.Name = "myGridControlZusatzFelder";
            this.myGridControlZusatzFelder.UseEmbeddedNavigator = true;
            this.myGridControlZusatzFelder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.myGridViewZusatzFelder});
            // 
            // myGridViewZusatzFelder
            // 
            this.myGridViewZusatzFelder.ColumnPanelRowHeight = 35;
            this.myGridViewZusatzFelder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBezeichnung1,
            this.colWert,
            this.colKommentar,
            this.colFrom,
            this.colTo});
            this.myGridViewZusatzFelder.GridControl = this.myGridControlZusatzFelder;
            this.myGridViewZusatzFelder.Name = "myGridViewZusatzFelder";
            this.myGridViewZusatzFelder.OptionsBehavior.Editable = false;
            this.myGridViewZusatzFelder.OptionsBehavior.ReadOnly = true;
            this.myGridViewZusatzFelder.OptionsCustomization.AllowGroup = false;
            this.myGridViewZusatzFelder.OptionsCustomization.AllowSort = false;
            this.myGridViewZusatzFelder.OptionsDetail.EnableMasterViewMode = false;
            this.myGridViewZusatzFelder.OptionsView.ColumnAutoWidth = false;
            this.myGridViewZusatzFelder.OptionsView.ShowGroupPanel = false;
            this.myGridViewZusatzFelder.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.myGridViewZusatzFelder.OptionsView.ShowIndicator = false;
            this.myGridViewZusatzFelder.RowHeight = 25;
            this.myGridViewZusatzFelder.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.myGridViewZusatzFelder_RowCellStyle);
            this.myGridViewZusatzFelder.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.myGridViewZusatzFelder_FocusedRowChanged);
            this.myGridViewZusatzFelder.DoubleClick += new System.EventHandler(this.myGridViewZusatzFelder_DoubleClick);
            // 
            // colBezeichnung1
            // 
            resources.ApplyResources(this.colBezeichnung1, "colBezeichnung1");
            this.colBezeichnung1.FieldName = "Bezeichnung";
            this.colBezeichnung1.Name = "colBezeichnung1";
            this.colBezeichnung1.OptionsColumn.AllowEdit = false;
            // 
            // colWert
            // 
            resources.ApplyResources(this.colWert, "colWert");
            this.colWert.FieldName = "Wert";
            this.colWert.Name = "colWert";
            this.colWert.OptionsColumn.AllowEdit = false;
            // 
            // colKommentar
            // 
            resources.ApplyResources(this.colKommentar, "colKommentar");
            this.colKommentar.FieldName = "Kommentar";
            this.colKommentar.Name = "colKommentar";
            this.colKommentar.OptionsColumn.AllowEdit = false;
            // 
            // colFrom
            // 
            resources.ApplyResources(this.colFrom, "colFrom");
            this.colFrom.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colFrom.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFrom.FieldName = "From";
            this.colFrom.Name = "colFrom";
            this.colFrom.OptionsColumn.AllowEdit = false;
            // 
            // colTo
            // 
            resources.ApplyResources(this.colTo, "colTo");
            this.colTo.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colTo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTo.FieldName = "To";
            this.colTo.Name = "colTo";
            this.colTo.OptionsColumn.AllowEdit = false;
            // 
            // simpleButtonEdit
            // 
            this.simpleButtonEdit.ImageOptions.SvgImage = global::SM2.Properties.Resources.actions_edit;
            this.simpleButtonEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonEdit, "simpleButtonEdit");
            this.simpleButtonEdit.Name = "simpleButtonEdit";
            this.simpleButtonEdit.Click += new System.EventHandler(this.simpleButtonEdit_Click);
            // 
            // simpleButtonDelete
            // 
            this.simpleButtonDelete.ImageOptions.SvgImage = global::SM2.Properties.Resources.del;
            this.simpleButtonDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonDelete, "simpleButtonDelete");
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.myGridControlZusatzFelder;
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.myGridControlZusatzFelder;
            // 
            // ZusatzfelderForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.simpleButtonDelete);
            this.Controls.Add(this.simpleButtonEdit);
            this.Controls.Add(this.myGridControlZusatzFelder);
            this.Name = "ZusatzfelderForm";
            this.Load += new System.EventHandler(this.FirmaDocumentsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.myGridControlZusatzFelder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridViewZusatzFelder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraEditors.SearchControl searchControl1;
    }
}
