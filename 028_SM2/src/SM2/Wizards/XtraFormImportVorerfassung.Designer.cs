namespace SM2.Wizards
{
    partial class XtraFormImportVorerfassung
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormImportVorerfassung));
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wizardPageGridRecords = new DevExpress.XtraWizard.WizardPage();
            this.simpleButtonCheckAllStelle = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.simpleButtonUnCheckAllStelle = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.importStructBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewVorImport = new CommonsUI.GridViewWithExport();
            this.colCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkey_import = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfk_Stelle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfk_loa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coleinheit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colansatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibu_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFibu_H = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKSTNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSicht_3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSicht_4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZusatzzeile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgueltig_von = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgueltig_bis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvortragen_bis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colansatznull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coleinheitnull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZusatzzeilenull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstatus_text = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colerror_nr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStelleSortierung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.wizardPageDTA = new DevExpress.XtraWizard.WizardPage();
            this.progressBarControl2 = new DevExpress.XtraEditors.ProgressBarControl();
            this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
            this.wizardPageDateiWahl = new DevExpress.XtraWizard.WizardPage();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditImportDatei = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.wizardPageGridRecords.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importStructBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVorImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.wizardPageDTA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl2.Properties)).BeginInit();
            this.wizardPageDateiWahl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditImportDatei.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            resources.ApplyResources(this.wizardControl1, "wizardControl1");
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageGridRecords);
            this.wizardControl1.Controls.Add(this.wizardPageDTA);
            this.wizardControl1.Controls.Add(this.wizardPageDateiWahl);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPageDateiWahl,
            this.wizardPageGridRecords,
            this.wizardPageDTA,
            this.completionWizardPage1});
            this.wizardControl1.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            // 
            // welcomeWizardPage1
            // 
            resources.ApplyResources(this.welcomeWizardPage1, "welcomeWizardPage1");
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            // 
            // completionWizardPage1
            // 
            resources.ApplyResources(this.completionWizardPage1, "completionWizardPage1");
            this.completionWizardPage1.Name = "completionWizardPage1";
            // 
            // wizardPageGridRecords
            // 
            this.wizardPageGridRecords.Controls.Add(this.simpleButtonCheckAllStelle);
            this.wizardPageGridRecords.Controls.Add(this.simpleButtonUnCheckAllStelle);
            this.wizardPageGridRecords.Controls.Add(this.progressBarControl1);
            this.wizardPageGridRecords.Controls.Add(this.gridControl1);
            resources.ApplyResources(this.wizardPageGridRecords, "wizardPageGridRecords");
            this.wizardPageGridRecords.Name = "wizardPageGridRecords";
            // 
            // simpleButtonCheckAllStelle
            // 
            this.simpleButtonCheckAllStelle.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonCheckAllStelle.ImageOptions.ImageIndex")));
            this.simpleButtonCheckAllStelle.ImageOptions.ImageList = this.imageList1;
            resources.ApplyResources(this.simpleButtonCheckAllStelle, "simpleButtonCheckAllStelle");
            this.simpleButtonCheckAllStelle.Name = "simpleButtonCheckAllStelle";
            this.simpleButtonCheckAllStelle.Click += new System.EventHandler(this.simpleButtonCheckAllStelle_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "checkmark_24x24.png");
            this.imageList1.Images.SetKeyName(1, "close_24x24.png");
            this.imageList1.Images.SetKeyName(2, "Redo_32x32x32.png");
            this.imageList1.Images.SetKeyName(3, "Undo_32x32x32(2).png");
            this.imageList1.Images.SetKeyName(4, "Save_32x32x32.png");
            // 
            // simpleButtonUnCheckAllStelle
            // 
            this.simpleButtonUnCheckAllStelle.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonUnCheckAllStelle.ImageOptions.ImageIndex")));
            this.simpleButtonUnCheckAllStelle.ImageOptions.ImageList = this.imageList1;
            resources.ApplyResources(this.simpleButtonUnCheckAllStelle, "simpleButtonUnCheckAllStelle");
            this.simpleButtonUnCheckAllStelle.Name = "simpleButtonUnCheckAllStelle";
            this.simpleButtonUnCheckAllStelle.Click += new System.EventHandler(this.simpleButtonUnCheckAllStelle_Click);
            // 
            // progressBarControl1
            // 
            resources.ApplyResources(this.progressBarControl1, "progressBarControl1");
            this.progressBarControl1.Name = "progressBarControl1";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.importStructBindingSource;
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.MainView = this.gridViewVorImport;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVorImport});
            // 
            // importStructBindingSource
            // 
            this.importStructBindingSource.DataSource = typeof(SM2.BIZ.VorerfassungImport.ImportStruct);
            // 
            // gridViewVorImport
            // 
            this.gridViewVorImport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCheck,
            this.colkey_import,
            this.colPersNr,
            this.colfk_Stelle,
            this.colfk_loa,
            this.coleinheit,
            this.colansatz,
            this.colFibu_S,
            this.colFibu_H,
            this.colKSTNr,
            this.colSicht_3,
            this.colSicht_4,
            this.colZusatzzeile,
            this.colBezeichnung,
            this.colgueltig_von,
            this.colgueltig_bis,
            this.colvortragen_bis,
            this.colansatznull,
            this.coleinheitnull,
            this.colZusatzzeilenull,
            this.colstatus_text,
            this.colerror_nr,
            this.colStelleSortierung});
            this.gridViewVorImport.GridControl = this.gridControl1;
            this.gridViewVorImport.Name = "gridViewVorImport";
            this.gridViewVorImport.OptionsCustomization.AllowGroup = false;
            this.gridViewVorImport.OptionsView.ColumnAutoWidth = false;
            this.gridViewVorImport.OptionsView.ShowAutoFilterRow = true;
            this.gridViewVorImport.OptionsView.ShowFooter = true;
            this.gridViewVorImport.OptionsView.ShowGroupPanel = false;
            this.gridViewVorImport.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveHorzScroll;
            this.gridViewVorImport.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridViewVorImport.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // colCheck
            // 
            this.colCheck.FieldName = "Check";
            this.colCheck.Name = "colCheck";
            this.colCheck.OptionsColumn.AllowShowHide = false;
            resources.ApplyResources(this.colCheck, "colCheck");
            // 
            // colkey_import
            // 
            this.colkey_import.FieldName = "key_import";
            this.colkey_import.Name = "colkey_import";
            this.colkey_import.OptionsColumn.AllowEdit = false;
            this.colkey_import.OptionsColumn.AllowShowHide = false;
            // 
            // colPersNr
            // 
            this.colPersNr.FieldName = "PersNr";
            this.colPersNr.Name = "colPersNr";
            this.colPersNr.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colPersNr, "colPersNr");
            // 
            // colfk_Stelle
            // 
            this.colfk_Stelle.FieldName = "fk_Stelle";
            this.colfk_Stelle.Name = "colfk_Stelle";
            this.colfk_Stelle.OptionsColumn.AllowEdit = false;
            this.colfk_Stelle.OptionsColumn.AllowShowHide = false;
            // 
            // colfk_loa
            // 
            resources.ApplyResources(this.colfk_loa, "colfk_loa");
            this.colfk_loa.FieldName = "fk_loa";
            this.colfk_loa.Name = "colfk_loa";
            this.colfk_loa.OptionsColumn.AllowEdit = false;
            // 
            // coleinheit
            // 
            this.coleinheit.FieldName = "einheit";
            this.coleinheit.Name = "coleinheit";
            this.coleinheit.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.coleinheit, "coleinheit");
            // 
            // colansatz
            // 
            this.colansatz.FieldName = "ansatz";
            this.colansatz.Name = "colansatz";
            this.colansatz.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colansatz, "colansatz");
            // 
            // colFibu_S
            // 
            this.colFibu_S.FieldName = "Fibu_S";
            this.colFibu_S.Name = "colFibu_S";
            this.colFibu_S.OptionsColumn.AllowEdit = false;
            // 
            // colFibu_H
            // 
            this.colFibu_H.FieldName = "Fibu_H";
            this.colFibu_H.Name = "colFibu_H";
            this.colFibu_H.OptionsColumn.AllowEdit = false;
            // 
            // colKSTNr
            // 
            this.colKSTNr.FieldName = "KSTNr";
            this.colKSTNr.Name = "colKSTNr";
            this.colKSTNr.OptionsColumn.AllowEdit = false;
            // 
            // colSicht_3
            // 
            this.colSicht_3.FieldName = "Sicht_3";
            this.colSicht_3.Name = "colSicht_3";
            this.colSicht_3.OptionsColumn.AllowEdit = false;
            // 
            // colSicht_4
            // 
            this.colSicht_4.FieldName = "Sicht_4";
            this.colSicht_4.Name = "colSicht_4";
            this.colSicht_4.OptionsColumn.AllowEdit = false;
            // 
            // colZusatzzeile
            // 
            resources.ApplyResources(this.colZusatzzeile, "colZusatzzeile");
            this.colZusatzzeile.FieldName = "Zusatzzeile";
            this.colZusatzzeile.Name = "colZusatzzeile";
            this.colZusatzzeile.OptionsColumn.AllowEdit = false;
            // 
            // colBezeichnung
            // 
            this.colBezeichnung.FieldName = "Bezeichnung";
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colBezeichnung, "colBezeichnung");
            // 
            // colgueltig_von
            // 
            this.colgueltig_von.FieldName = "gueltig_von";
            this.colgueltig_von.Name = "colgueltig_von";
            this.colgueltig_von.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colgueltig_von, "colgueltig_von");
            // 
            // colgueltig_bis
            // 
            this.colgueltig_bis.FieldName = "gueltig_bis";
            this.colgueltig_bis.Name = "colgueltig_bis";
            this.colgueltig_bis.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colgueltig_bis, "colgueltig_bis");
            // 
            // colvortragen_bis
            // 
            this.colvortragen_bis.FieldName = "vortragen_bis";
            this.colvortragen_bis.Name = "colvortragen_bis";
            this.colvortragen_bis.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colvortragen_bis, "colvortragen_bis");
            // 
            // colansatznull
            // 
            this.colansatznull.FieldName = "ansatznull";
            this.colansatznull.Name = "colansatznull";
            this.colansatznull.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colansatznull, "colansatznull");
            // 
            // coleinheitnull
            // 
            this.coleinheitnull.FieldName = "einheitnull";
            this.coleinheitnull.Name = "coleinheitnull";
            this.coleinheitnull.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.coleinheitnull, "coleinheitnull");
            // 
            // colZusatzzeilenull
            // 
            this.colZusatzzeilenull.FieldName = "zusatzzeilenull";
            this.colZusatzzeilenull.Name = "colZusatzzeilenull";
            this.colZusatzzeilenull.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colZusatzzeilenull, "colZusatzzeilenull");
            // 
            // colstatus_text
            // 
            this.colstatus_text.FieldName = "status_text";
            this.colstatus_text.Name = "colstatus_text";
            this.colstatus_text.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colstatus_text, "colstatus_text");
            // 
            // colerror_nr
            // 
            this.colerror_nr.FieldName = "error_nr";
            this.colerror_nr.Name = "colerror_nr";
            this.colerror_nr.OptionsColumn.AllowEdit = false;
            // 
            // colStelleSortierung
            // 
            this.colStelleSortierung.FieldName = "StelleSortierung";
            this.colStelleSortierung.Name = "colStelleSortierung";
            this.colStelleSortierung.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colStelleSortierung, "colStelleSortierung");
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // wizardPageDTA
            // 
            this.wizardPageDTA.Controls.Add(this.progressBarControl2);
            this.wizardPageDTA.Controls.Add(this.simpleButtonImport);
            resources.ApplyResources(this.wizardPageDTA, "wizardPageDTA");
            this.wizardPageDTA.Name = "wizardPageDTA";
            // 
            // progressBarControl2
            // 
            resources.ApplyResources(this.progressBarControl2, "progressBarControl2");
            this.progressBarControl2.Name = "progressBarControl2";
            // 
            // simpleButtonImport
            // 
            this.simpleButtonImport.ImageOptions.Image = global::SM2.Properties.Resources.Add_16x16;
            this.simpleButtonImport.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonImport.ImageOptions.ImageIndex")));
            this.simpleButtonImport.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.simpleButtonImport, "simpleButtonImport");
            this.simpleButtonImport.Name = "simpleButtonImport";
            this.simpleButtonImport.Click += new System.EventHandler(this.simpleButtonImport_Click);
            // 
            // wizardPageDateiWahl
            // 
            this.wizardPageDateiWahl.AllowNext = false;
            this.wizardPageDateiWahl.Controls.Add(this.labelControl2);
            this.wizardPageDateiWahl.Controls.Add(this.buttonEditImportDatei);
            resources.ApplyResources(this.wizardPageDateiWahl, "wizardPageDateiWahl");
            this.wizardPageDateiWahl.Name = "wizardPageDateiWahl";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // buttonEditImportDatei
            // 
            resources.ApplyResources(this.buttonEditImportDatei, "buttonEditImportDatei");
            this.buttonEditImportDatei.Name = "buttonEditImportDatei";
            this.buttonEditImportDatei.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditImportDatei.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditImportDatei_ButtonClick);
            this.buttonEditImportDatei.EditValueChanged += new System.EventHandler(this.buttonEditImportDatei_EditValueChanged);
            // 
            // XtraFormImportVorerfassung
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizardControl1);
            this.Name = "XtraFormImportVorerfassung";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.XtraFormImportVorerfassung_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wizardPageGridRecords.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importStructBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVorImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.wizardPageDTA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl2.Properties)).EndInit();
            this.wizardPageDateiWahl.ResumeLayout(false);
            this.wizardPageDateiWahl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditImportDatei.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraWizard.WizardPage wizardPageGridRecords;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private CommonsUI.GridViewWithExport gridViewVorImport;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraWizard.WizardPage wizardPageDTA;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImport;
        private DevExpress.XtraWizard.WizardPage wizardPageDateiWahl;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit buttonEditImportDatei;
        private System.Windows.Forms.BindingSource importStructBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_import;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colfk_Stelle;
        private DevExpress.XtraGrid.Columns.GridColumn colfk_loa;
        private DevExpress.XtraGrid.Columns.GridColumn coleinheit;
        private DevExpress.XtraGrid.Columns.GridColumn colansatz;
        private DevExpress.XtraGrid.Columns.GridColumn colFibu_S;
        private DevExpress.XtraGrid.Columns.GridColumn colFibu_H;
        private DevExpress.XtraGrid.Columns.GridColumn colKSTNr;
        private DevExpress.XtraGrid.Columns.GridColumn colSicht_3;
        private DevExpress.XtraGrid.Columns.GridColumn colSicht_4;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colgueltig_von;
        private DevExpress.XtraGrid.Columns.GridColumn colgueltig_bis;
        private DevExpress.XtraGrid.Columns.GridColumn colvortragen_bis;
        private DevExpress.XtraGrid.Columns.GridColumn colansatznull;
        private DevExpress.XtraGrid.Columns.GridColumn coleinheitnull;
        private DevExpress.XtraGrid.Columns.GridColumn colstatus_text;
        private DevExpress.XtraGrid.Columns.GridColumn colerror_nr;
        private DevExpress.XtraGrid.Columns.GridColumn colStelleSortierung;
        private DevExpress.XtraGrid.Columns.GridColumn colZusatzzeile;
        private DevExpress.XtraGrid.Columns.GridColumn colZusatzzeilenull;
        private DevExpress.XtraGrid.Columns.GridColumn colCheck;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCheckAllStelle;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUnCheckAllStelle;
    }
}
