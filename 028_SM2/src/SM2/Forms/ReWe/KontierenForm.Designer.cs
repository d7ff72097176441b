namespace SM2.Forms.ReWe
{
    partial class KontierenForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KontierenForm));
            this.gridControlPruefung = new DevExpress.XtraGrid.GridControl();
            this.gridViewPruefung = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMeldung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.groupControlKontierung = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFibudatum = new DevExpress.XtraEditors.DateEdit();
            this.dateEditAbrechnungsdatum = new DevExpress.XtraEditors.DateEdit();
            this.dateEditFreidatum = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonKontieren = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlRWError = new DevExpress.XtraGrid.GridControl();
            this.gridViewRwError = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMitarbeiter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohnart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colError = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPruefung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPruefung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKontierung)).BeginInit();
            this.groupControlKontierung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibudatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibudatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAbrechnungsdatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAbrechnungsdatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFreidatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFreidatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRWError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRwError)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlPruefung
            // 
            resources.ApplyResources(this.gridControlPruefung, "gridControlPruefung");
            this.gridControlPruefung.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlPruefung.EmbeddedNavigator.Margin")));
            this.gridControlPruefung.MainView = this.gridViewPruefung;
            this.gridControlPruefung.Name = "gridControlPruefung";
            this.gridControlPruefung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControlPruefung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPruefung});
            // 
            // gridViewPruefung
            // 
            this.gridViewPruefung.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("gridViewPruefung.Appearance.ViewCaption.Font")));
            this.gridViewPruefung.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewPruefung.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridViewPruefung.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewPruefung.ColumnPanelRowHeight = 51;
            this.gridViewPruefung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKey,
            this.gridColumnMeldung,
            this.gridColumnChecked,
            this.gridColumnStatus});
            this.gridViewPruefung.DetailHeight = 512;
            this.gridViewPruefung.GridControl = this.gridControlPruefung;
            this.gridViewPruefung.Name = "gridViewPruefung";
            this.gridViewPruefung.OptionsCustomization.AllowGroup = false;
            this.gridViewPruefung.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewPruefung.OptionsView.ShowGroupPanel = false;
            this.gridViewPruefung.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPruefung.OptionsView.ShowIndicator = false;
            this.gridViewPruefung.RowHeight = 37;
            resources.ApplyResources(this.gridViewPruefung, "gridViewPruefung");
            this.gridViewPruefung.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewPruefung_CustomUnboundColumnData);
            // 
            // gridColumnKey
            // 
            resources.ApplyResources(this.gridColumnKey, "gridColumnKey");
            this.gridColumnKey.FieldName = "Key";
            this.gridColumnKey.MinWidth = 26;
            this.gridColumnKey.Name = "gridColumnKey";
            this.gridColumnKey.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnMeldung
            // 
            resources.ApplyResources(this.gridColumnMeldung, "gridColumnMeldung");
            this.gridColumnMeldung.FieldName = "Bezeichnung";
            this.gridColumnMeldung.MinWidth = 26;
            this.gridColumnMeldung.Name = "gridColumnMeldung";
            this.gridColumnMeldung.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnChecked
            // 
            this.gridColumnChecked.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumnChecked.FieldName = "Checked";
            this.gridColumnChecked.MinWidth = 26;
            this.gridColumnChecked.Name = "gridColumnChecked";
            this.gridColumnChecked.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumnChecked, "gridColumnChecked");
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridColumnStatus
            // 
            resources.ApplyResources(this.gridColumnStatus, "gridColumnStatus");
            this.gridColumnStatus.ColumnEdit = this.repositoryItemPictureEdit2;
            this.gridColumnStatus.FieldName = "Status";
            this.gridColumnStatus.MinWidth = 26;
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.OptionsColumn.AllowEdit = false;
            this.gridColumnStatus.UnboundExpression = "[Checked]";
            this.gridColumnStatus.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemPictureEdit2.SvgImageSize = new System.Drawing.Size(20, 20);
            // 
            // groupControlKontierung
            // 
            resources.ApplyResources(this.groupControlKontierung, "groupControlKontierung");
            this.groupControlKontierung.Controls.Add(this.labelControl7);
            this.groupControlKontierung.Controls.Add(this.dateEditFibudatum);
            this.groupControlKontierung.Controls.Add(this.dateEditAbrechnungsdatum);
            this.groupControlKontierung.Controls.Add(this.dateEditFreidatum);
            this.groupControlKontierung.Controls.Add(this.labelControl8);
            this.groupControlKontierung.Controls.Add(this.labelControl6);
            this.groupControlKontierung.Name = "groupControlKontierung";
            this.groupControlKontierung.ShowCaption = false;
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // dateEditFibudatum
            // 
            resources.ApplyResources(this.dateEditFibudatum, "dateEditFibudatum");
            this.dateEditFibudatum.Name = "dateEditFibudatum";
            this.dateEditFibudatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditFibudatum.Properties.Buttons"))))});
            this.dateEditFibudatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.dateEditFibudatum.Properties.CalendarTimeProperties)).NullValuePrompt = resources.GetString("dateEditFibudatum.Properties.CalendarTimeProperties.NullValuePrompt");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.dateEditFibudatum.Properties)).NullValuePrompt = resources.GetString("dateEditFibudatum.Properties.NullValuePrompt");
            this.dateEditFibudatum.Properties.ReadOnly = true;
            // 
            // dateEditAbrechnungsdatum
            // 
            resources.ApplyResources(this.dateEditAbrechnungsdatum, "dateEditAbrechnungsdatum");
            this.dateEditAbrechnungsdatum.Name = "dateEditAbrechnungsdatum";
            this.dateEditAbrechnungsdatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditAbrechnungsdatum.Properties.Buttons"))))});
            this.dateEditAbrechnungsdatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.dateEditAbrechnungsdatum.Properties.CalendarTimeProperties)).NullValuePrompt = resources.GetString("dateEditAbrechnungsdatum.Properties.CalendarTimeProperties.NullValuePrompt");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.dateEditAbrechnungsdatum.Properties)).NullValuePrompt = resources.GetString("dateEditAbrechnungsdatum.Properties.NullValuePrompt");
            this.dateEditAbrechnungsdatum.Properties.ReadOnly = true;
            // 
            // dateEditFreidatum
            // 
            resources.ApplyResources(this.dateEditFreidatum, "dateEditFreidatum");
            this.dateEditFreidatum.Name = "dateEditFreidatum";
            this.dateEditFreidatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditFreidatum.Properties.Buttons"))))});
            this.dateEditFreidatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.dateEditFreidatum.Properties.CalendarTimeProperties)).NullValuePrompt = resources.GetString("dateEditFreidatum.Properties.CalendarTimeProperties.NullValuePrompt");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.dateEditFreidatum.Properties)).NullValuePrompt = resources.GetString("dateEditFreidatum.Properties.NullValuePrompt");
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // simpleButtonKontieren
            // 
            resources.ApplyResources(this.simpleButtonKontieren, "simpleButtonKontieren");
            this.simpleButtonKontieren.Name = "simpleButtonKontieren";
            this.simpleButtonKontieren.Click += new System.EventHandler(this.simpleButtonKontieren_Click);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // gridControlRWError
            // 
            resources.ApplyResources(this.gridControlRWError, "gridControlRWError");
            this.gridControlRWError.DataSource = typeof(SM2.BIZ.RwError);
            this.gridControlRWError.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlRWError.EmbeddedNavigator.Margin")));
            this.gridControlRWError.MainView = this.gridViewRwError;
            this.gridControlRWError.Name = "gridControlRWError";
            this.gridControlRWError.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRwError
            });
            // 
            // gridViewRwError
            // 
            this.gridViewRwError.ColumnPanelRowHeight = 51;
            this.gridViewRwError.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMitarbeiter,
            this.colLohnart,
            this.colError});
            this.gridViewRwError.DetailHeight = 512;
            this.gridViewRwError.GridControl = this.gridControlRWError;
            this.gridViewRwError.Name = "gridViewRwError";
            this.gridViewRwError.OptionsBehavior.Editable = false;
            this.gridViewRwError.OptionsBehavior.ReadOnly = true;
            this.gridViewRwError.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewRwError.OptionsView.ShowGroupPanel = false;
            this.gridViewRwError.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewRwError.OptionsView.ShowIndicator = false;
            this.gridViewRwError.RowHeight = 37;
            this.gridViewRwError.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colError, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colMitarbeiter
            // 
            resources.ApplyResources(this.colMitarbeiter, "colMitarbeiter");
            this.colMitarbeiter.FieldName = "Mitarbeiter";
            this.colMitarbeiter.MinWidth = 26;
            this.colMitarbeiter.Name = "colMitarbeiter";
            // 
            // colLohnart
            // 
            resources.ApplyResources(this.colLohnart, "colLohnart");
            this.colLohnart.FieldName = "Lohnart";
            this.colLohnart.MinWidth = 26;
            this.colLohnart.Name = "colLohnart";
            // 
            // colError
            // 
            resources.ApplyResources(this.colError, "colError");
            this.colError.FieldName = "Error";
            this.colError.MinWidth = 26;
            this.colError.Name = "colError";
            // 
            // KontierenForm
            // 
            this.AcceptButton = this.simpleButtonKontieren;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.gridControlRWError);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonKontieren);
            this.Controls.Add(this.groupControlKontierung);
            this.Controls.Add(this.gridControlPruefung);
            this.IconOptions.ShowIcon = false;
            this.Name = "KontierenForm";
            this.Load += new System.EventHandler(this.KontierenForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPruefung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPruefung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKontierung)).EndInit();
            this.groupControlKontierung.ResumeLayout(false);
            this.groupControlKontierung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibudatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibudatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAbrechnungsdatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAbrechnungsdatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFreidatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFreidatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRWError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRwError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlPruefung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPruefung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKey;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMeldung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnChecked;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.GroupControl groupControlKontierung;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dateEditFibudatum;
        private DevExpress.XtraEditors.DateEdit dateEditAbrechnungsdatum;
        private DevExpress.XtraEditors.DateEdit dateEditFreidatum;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButtonKontieren;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraGrid.GridControl gridControlRWError;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRwError;
        private DevExpress.XtraGrid.Columns.GridColumn colMitarbeiter;
        private DevExpress.XtraGrid.Columns.GridColumn colLohnart;
        private DevExpress.XtraGrid.Columns.GridColumn colError;
        
    }
}
