namespace SM2.Forms.GlobalAction {
    partial class FakForm {
        private global::CommonsUI.Controllers.Grid.GridWithMultiSelectionController<global::SM2.BIZ.Dao.MitarbeiterFak> _gridController;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FakForm));
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.simpleButtonExecute = new DevExpress.XtraEditors.SimpleButton();
            this.labelCanton = new DevExpress.XtraEditors.LabelControl();
            this.gridRowCountControl1 = new global::CommonsUI.Controllers.Grid.GridRowCountControl();
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.imageComboBoxEditFAKKanton = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.gridControlPersonal = new DevExpress.XtraGrid.GridControl();
            this.gridViewPersonal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFAKCanton = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditFAKKanton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersonal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonal)).BeginInit();
            this.SuspendLayout();
            // 
            // searchControl1
            // 
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            // 
            // simpleButtonExecute
            // 
            this.simpleButtonExecute.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonExecute.ImageOptions.SvgImage")));
            this.simpleButtonExecute.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonExecute, "simpleButtonExecute");
            this.simpleButtonExecute.Name = "simpleButtonExecute";
            this.simpleButtonExecute.Click += new System.EventHandler(this.simpleButtonExecute_Click);
            // 
            // labelCanton
            // 
            resources.ApplyResources(this.labelCanton, "labelCanton");
            this.labelCanton.Name = "labelCanton";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(this.gridRowCountControl1, "gridRowCountControl1");
            this.gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(this.simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            this.simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.simpleButtonCustomizeColums.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.simpleButtonRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage")));
            this.simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // imageComboBoxEditFAKKanton
            // 
            resources.ApplyResources(this.imageComboBoxEditFAKKanton, "imageComboBoxEditFAKKanton");
            this.imageComboBoxEditFAKKanton.Name = "imageComboBoxEditFAKKanton";
            this.imageComboBoxEditFAKKanton.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.imageComboBoxEditFAKKanton.Properties.Appearance.Options.UseBackColor = true;
            this.imageComboBoxEditFAKKanton.Properties.Appearance.Options.UseTextOptions = true;
            this.imageComboBoxEditFAKKanton.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.imageComboBoxEditFAKKanton.Properties.AutoComplete = false;
            this.imageComboBoxEditFAKKanton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Buttons"))))});
            this.imageComboBoxEditFAKKanton.Properties.ImmediatePopup = true;
            this.imageComboBoxEditFAKKanton.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items"), ((object)(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items1"))), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items3"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items4"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items6"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items7"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items9"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items10"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items12"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items13"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items15"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items16"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items18"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items19"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items21"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items22"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items24"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items25"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items26")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items27"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items28"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items29")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items30"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items31"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items32")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items33"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items34"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items35")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items36"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items37"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items38")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items39"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items40"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items41")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items42"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items43"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items44")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items45"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items46"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items47")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items48"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items49"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items50")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items51"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items52"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items53")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items54"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items55"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items56")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items57"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items58"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items59")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items60"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items61"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items62")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items63"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items64"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items65")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items66"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items67"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items68")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items69"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items70"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items71")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items72"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items73"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items74")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items75"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items76"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items77")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items78"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items79"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items80"))))});
            // 
            // gridControlPersonal
            // 
            resources.ApplyResources(this.gridControlPersonal, "gridControlPersonal");
            this.gridControlPersonal.DataSource = typeof(global::SM2.BIZ.Dao.MitarbeiterFak);
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Append.Hint");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Hint");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Hint");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Hint");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Hint");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPersonal.MainView = this.gridViewPersonal;
            this.gridControlPersonal.Name = "gridControlPersonal";
            this.gridControlPersonal.ShowOnlyPredefinedDetails = true;
            this.gridControlPersonal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPersonal});
            // 
            // gridViewPersonal
            // 
            this.gridViewPersonal.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewPersonal.Appearance.HeaderPanel.Font")));
            this.gridViewPersonal.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewPersonal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridViewPersonal.ColumnPanelRowHeight = 40;
            this.gridViewPersonal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPersNr,
            this.colKuerzel,
            this.colVorname,
            this.colName,
            this.colPlz,
            this.colOrt,
            this.colLohncodeDE,
            this.colLohncodeEN,
            this.colLohncodeFR,
            this.colLohncodeIT,
            this.colAbteilungDE,
            this.colAbteilungEN,
            this.colAbteilungFR,
            this.colAbteilungIT,
            this.colFAKCanton});
            this.gridViewPersonal.GridControl = this.gridControlPersonal;
            this.gridViewPersonal.Name = "gridViewPersonal";
            this.gridViewPersonal.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPersonal.OptionsBehavior.Editable = false;
            this.gridViewPersonal.OptionsDetail.AllowZoomDetail = false;
            this.gridViewPersonal.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewPersonal.OptionsDetail.ShowDetailTabs = false;
            this.gridViewPersonal.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPersonal.OptionsSelection.MultiSelect = true;
            this.gridViewPersonal.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewPersonal.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewPersonal.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewPersonal.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPersonal.OptionsView.ShowDetailButtons = false;
            this.gridViewPersonal.OptionsView.ShowGroupedColumns = true;
            this.gridViewPersonal.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPersonal.OptionsView.ShowIndicator = false;
            this.gridViewPersonal.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPersonal.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPersonal.RowHeight = 25;
            this.gridViewPersonal.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridViewPersonal.SynchronizeClones = false;
            // 
            // colPersNr
            // 
            resources.ApplyResources(this.colPersNr, "colPersNr");
            this.colPersNr.FieldName = "PersNr";
            this.colPersNr.Name = "colPersNr";
            // 
            // colKuerzel
            // 
            resources.ApplyResources(this.colKuerzel, "colKuerzel");
            this.colKuerzel.FieldName = "Kuerzel";
            this.colKuerzel.Name = "colKuerzel";
            // 
            // colVorname
            // 
            resources.ApplyResources(this.colVorname, "colVorname");
            this.colVorname.FieldName = "Vorname";
            this.colVorname.Name = "colVorname";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            // 
            // colPlz
            // 
            resources.ApplyResources(this.colPlz, "colPlz");
            this.colPlz.FieldName = "Plz";
            this.colPlz.Name = "colPlz";
            // 
            // colOrt
            // 
            resources.ApplyResources(this.colOrt, "colOrt");
            this.colOrt.FieldName = "Ort";
            this.colOrt.Name = "colOrt";
            // 
            // colLohncodeDE
            // 
            resources.ApplyResources(this.colLohncodeDE, "colLohncodeDE");
            this.colLohncodeDE.FieldName = "LohncodeDE";
            this.colLohncodeDE.Name = "colLohncodeDE";
            // 
            // colLohncodeEN
            // 
            resources.ApplyResources(this.colLohncodeEN, "colLohncodeEN");
            this.colLohncodeEN.FieldName = "LohncodeEN";
            this.colLohncodeEN.Name = "colLohncodeEN";
            // 
            // colLohncodeFR
            // 
            resources.ApplyResources(this.colLohncodeFR, "colLohncodeFR");
            this.colLohncodeFR.FieldName = "LohncodeFR";
            this.colLohncodeFR.Name = "colLohncodeFR";
            // 
            // colLohncodeIT
            // 
            resources.ApplyResources(this.colLohncodeIT, "colLohncodeIT");
            this.colLohncodeIT.FieldName = "LohncodeIT";
            this.colLohncodeIT.Name = "colLohncodeIT";
            // 
            // colAbteilungDE
            // 
            resources.ApplyResources(this.colAbteilungDE, "colAbteilungDE");
            this.colAbteilungDE.FieldName = "AbteilungDE";
            this.colAbteilungDE.Name = "colAbteilungDE";
            // 
            // colAbteilungEN
            // 
            resources.ApplyResources(this.colAbteilungEN, "colAbteilungEN");
            this.colAbteilungEN.FieldName = "AbteilungEN";
            this.colAbteilungEN.Name = "colAbteilungEN";
            // 
            // colAbteilungFR
            // 
            resources.ApplyResources(this.colAbteilungFR, "colAbteilungFR");
            this.colAbteilungFR.FieldName = "AbteilungFR";
            this.colAbteilungFR.Name = "colAbteilungFR";
            // 
            // colAbteilungIT
            // 
            resources.ApplyResources(this.colAbteilungIT, "colAbteilungIT");
            this.colAbteilungIT.FieldName = "AbteilungIT";
            this.colAbteilungIT.Name = "colAbteilungIT";
            // 
            // colFAKCanton
            // 
            resources.ApplyResources(this.colFAKCanton, "colFAKCanton");
            this.colFAKCanton.FieldName = "FAKCanton";
            this.colFAKCanton.Name = "colFAKCanton";
            // 
            // FakForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlPersonal);
            this.Controls.Add(this.imageComboBoxEditFAKKanton);
            this.Controls.Add(this.simpleButtonCustomizeColums);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.labelCanton);
            this.Controls.Add(this.simpleButtonExecute);
            this.Name = "FakForm";
            this.Load += new System.EventHandler(this.AhvForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditFAKKanton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersonal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraEditors.LabelControl labelCanton;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExecute;
        private global::CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditFAKKanton;
        private DevExpress.XtraGrid.GridControl gridControlPersonal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPersonal;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colKuerzel;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colPlz;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeDE;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeEN;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeFR;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeIT;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungDE;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungEN;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungFR;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungIT;
        private DevExpress.XtraGrid.Columns.GridColumn colFAKCanton;
    }
}
