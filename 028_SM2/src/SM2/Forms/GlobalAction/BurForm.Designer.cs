namespace SM2.Forms.GlobalAction
{
    partial class BurForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BurForm));
            this.gridControlPersonal = new DevExpress.XtraGrid.GridControl();
            this.gridViewPersonal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBurName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBurNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGebdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGeschlecht = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBurStelleVon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.labelControlError = new DevExpress.XtraEditors.LabelControl();
            this.dateEditVon = new DevExpress.XtraEditors.DateEdit();
            this.simpleButtonExecute = new DevExpress.XtraEditors.SimpleButton();
            this.labelBur = new DevExpress.XtraEditors.LabelControl();
            this.labelControlVon = new DevExpress.XtraEditors.LabelControl();
            this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.burSelector1 = new SM2.UserControls.BurSelector();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersonal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlPersonal
            // 
            resources.ApplyResources(this.gridControlPersonal, "gridControlPersonal");
            this.gridControlPersonal.DataSource = typeof(SM2.BIZ.Dao.MitarbeiterMitBur);
            // 
            // gridControlPersonal.EmbeddedNavigator
            // 
            ((DevExpress.XtraEditors.NavigatorButtonBase)(this.gridControlPersonal.EmbeddedNavigator.Buttons.Append)).Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Append.Hint");
            ((DevExpress.XtraEditors.NavigatorButtonBase)(this.gridControlPersonal.EmbeddedNavigator.Buttons.Append)).Visible = false;
            ((DevExpress.XtraEditors.NavigatorButtonBase)(this.gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit)).Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Hint");
            ((DevExpress.XtraEditors.NavigatorButtonBase)(this.gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit)).Visible = false;
            ((DevExpress.XtraEditors.NavigatorButtonBase)(this.gridControlPersonal.EmbeddedNavigator.Buttons.Edit)).Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Hint");
            ((DevExpress.XtraEditors.NavigatorButtonBase)(this.gridControlPersonal.EmbeddedNavigator.Buttons.Edit)).Visible = false;
            ((DevExpress.XtraEditors.NavigatorButtonBase)(this.gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit)).Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Hint");
            ((DevExpress.XtraEditors.NavigatorButtonBase)(this.gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit)).Visible = false;
            ((DevExpress.XtraEditors.NavigatorButtonBase)(this.gridControlPersonal.EmbeddedNavigator.Buttons.Remove)).Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Hint");
            ((DevExpress.XtraEditors.NavigatorButtonBase)(this.gridControlPersonal.EmbeddedNavigator.Buttons.Remove)).Visible = false;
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
            this.colVorname,
            this.colName,
            this.colKuerzel,
            this.colAbteilungDE,
            this.colAbteilungEN,
            this.colAbteilungFR,
            this.colAbteilungIT,
            this.colBurName,
            this.colBurNr,
            this.colGebdatum,
            this.colGeschlecht,
            this.colLohncodeDE,
            this.colLohncodeEN,
            this.colLohncodeFR,
            this.colLohncodeIT,
            this.colOrt,
            this.colPlz,
            this.colBurStelleVon});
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
            // colKuerzel
            // 
            resources.ApplyResources(this.colKuerzel, "colKuerzel");
            this.colKuerzel.FieldName = "Kuerzel";
            this.colKuerzel.Name = "colKuerzel";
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
            // colBurName
            // 
            resources.ApplyResources(this.colBurName, "colBurName");
            this.colBurName.FieldName = "BurName";
            this.colBurName.Name = "colBurName";
            // 
            // colBurNr
            // 
            resources.ApplyResources(this.colBurNr, "colBurNr");
            this.colBurNr.FieldName = "BurNr";
            this.colBurNr.Name = "colBurNr";
            // 
            // colGebdatum
            // 
            resources.ApplyResources(this.colGebdatum, "colGebdatum");
            this.colGebdatum.FieldName = "Gebdatum";
            this.colGebdatum.Name = "colGebdatum";
            // 
            // colGeschlecht
            // 
            resources.ApplyResources(this.colGeschlecht, "colGeschlecht");
            this.colGeschlecht.FieldName = "Geschlecht";
            this.colGeschlecht.Name = "colGeschlecht";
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
            // colOrt
            // 
            resources.ApplyResources(this.colOrt, "colOrt");
            this.colOrt.FieldName = "Ort";
            this.colOrt.Name = "colOrt";
            // 
            // colPlz
            // 
            resources.ApplyResources(this.colPlz, "colPlz");
            this.colPlz.FieldName = "Plz";
            this.colPlz.Name = "colPlz";
            // 
            // colBurStelleVon
            // 
            resources.ApplyResources(this.colBurStelleVon, "colBurStelleVon");
            this.colBurStelleVon.FieldName = "BurStelleVon";
            this.colBurStelleVon.Name = "colBurStelleVon";
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.gridControlPersonal;
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            // 
            // searchControl1.Properties
            // 
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.gridControlPersonal;
            // 
            // labelControlError
            // 
            resources.ApplyResources(this.labelControlError, "labelControlError");
            this.labelControlError.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.labelControlError.Appearance.Options.UseBackColor = true;
            this.labelControlError.AutoEllipsis = true;
            this.labelControlError.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControlError.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlError.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlError.ImageOptions.SvgImage")));
            this.labelControlError.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControlError.IndentBetweenImageAndText = 10;
            this.labelControlError.Name = "labelControlError";
            // 
            // dateEditVon
            // 
            resources.ApplyResources(this.dateEditVon, "dateEditVon");
            this.dateEditVon.Name = "dateEditVon";
            // 
            // dateEditVon.Properties
            // 
            this.dateEditVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.Buttons"))))});
            // 
            // dateEditVon.Properties.CalendarTimeProperties
            // 
            this.dateEditVon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditVon.EditValueChanged += new System.EventHandler(this.dateEditVon_EditValueChanged);
            // 
            // simpleButtonExecute
            // 
            this.simpleButtonExecute.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonExecute.ImageOptions.SvgImage")));
            this.simpleButtonExecute.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonExecute, "simpleButtonExecute");
            this.simpleButtonExecute.Name = "simpleButtonExecute";
            this.simpleButtonExecute.Click += new System.EventHandler(this.simpleButtonExecute_Click);
            // 
            // labelBur
            // 
            resources.ApplyResources(this.labelBur, "labelBur");
            this.labelBur.Name = "labelBur";
            // 
            // labelControlVon
            // 
            resources.ApplyResources(this.labelControlVon, "labelControlVon");
            this.labelControlVon.Name = "labelControlVon";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(this.gridRowCountControl1, "gridRowCountControl1");
            this.gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(this.simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            this.simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonCustomizeColums.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage")));
            this.simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // burSelector1
            // 
            this.burSelector1.ErrorText = "";
            resources.ApplyResources(this.burSelector1, "burSelector1");
            this.burSelector1.Name = "burSelector1";
            this.burSelector1.NotifyEnabled = true;
            this.burSelector1.Selected = null;
            this.burSelector1.SelectedBur = null;
            // 
            // BurForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.burSelector1);
            this.Controls.Add(this.simpleButtonCustomizeColums);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.gridControlPersonal);
            this.Controls.Add(this.dateEditVon);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.labelControlError);
            this.Controls.Add(this.labelControlVon);
            this.Controls.Add(this.labelBur);
            this.Controls.Add(this.simpleButtonExecute);
            this.Name = "BurForm";
            this.Load += new System.EventHandler(this.AhvForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersonal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraGrid.GridControl gridControlPersonal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPersonal;
        private DevExpress.XtraEditors.LabelControl labelControlVon;
        private DevExpress.XtraEditors.LabelControl labelBur;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExecute;
        private DevExpress.XtraEditors.DateEdit dateEditVon;
        private DevExpress.XtraEditors.LabelControl labelControlError;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private UserControls.BurSelector burSelector1;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colKuerzel;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungDE;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungEN;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungFR;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungIT;
        private DevExpress.XtraGrid.Columns.GridColumn colBurName;
        private DevExpress.XtraGrid.Columns.GridColumn colBurNr;
        private DevExpress.XtraGrid.Columns.GridColumn colGebdatum;
        private DevExpress.XtraGrid.Columns.GridColumn colGeschlecht;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeDE;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeEN;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeFR;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeIT;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colPlz;
        private DevExpress.XtraGrid.Columns.GridColumn colBurStelleVon;
    }
}
