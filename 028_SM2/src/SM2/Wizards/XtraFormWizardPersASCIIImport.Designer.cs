using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace SM2.Wizards
{
    partial class XtraFormWizardPersASCIIImport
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(XtraFormWizardPersASCIIImport));
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPageVerarbeitung = new DevExpress.XtraWizard.WizardPage();
            this.simpleButtonVerarbeiten = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wizardPageDateiWahl = new DevExpress.XtraWizard.WizardPage();
            this.labelControlFehlerDatei = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditImportDatei = new DevExpress.XtraEditors.ButtonEdit();
            this.wizardPageGrid = new DevExpress.XtraWizard.WizardPage();
            this.checkEditMANeuOldNr = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMANeuNewNr = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlPersExport = new DevExpress.XtraGrid.GridControl();
            this.gridViewExpList = new CommonsUI.GridViewWithExport();
            this.colkey_mitarbeiter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersNr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnrede = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGebDatum1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAHVNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStrasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZusatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdresstyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLZOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLZORTKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEditPLZOrt = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colplz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colland = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGdeNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGdeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFAKKanton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZivilstandGueltigAb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKonkubinat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKonfession = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNationalitaet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeimatort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZivilstand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKorrespondenzsprache = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlleinErziehend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMuttersprache = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZahlungsart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClearing_Nr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKonto_Art = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKonto_Nr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDTA_Art = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaerzahlung = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.wizardPageVerarbeitung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.wizardPageDateiWahl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditImportDatei.Properties)).BeginInit();
            this.wizardPageGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMANeuOldNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMANeuNewNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExpList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditPLZOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            resources.ApplyResources(this.wizardControl1, "wizardControl1");
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageVerarbeitung);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageDateiWahl);
            this.wizardControl1.Controls.Add(this.wizardPageGrid);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPageDateiWahl,
            this.wizardPageGrid,
            this.wizardPageVerarbeitung,
            this.completionWizardPage1});
            this.wizardControl1.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            // 
            // welcomeWizardPage1
            // 
            resources.ApplyResources(this.welcomeWizardPage1, "welcomeWizardPage1");
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            // 
            // wizardPageVerarbeitung
            // 
            this.wizardPageVerarbeitung.Controls.Add(this.simpleButtonVerarbeiten);
            this.wizardPageVerarbeitung.Controls.Add(this.progressBarControl1);
            resources.ApplyResources(this.wizardPageVerarbeitung, "wizardPageVerarbeitung");
            this.wizardPageVerarbeitung.Name = "wizardPageVerarbeitung";
            // 
            // simpleButtonVerarbeiten
            // 
            this.simpleButtonVerarbeiten.ImageOptions.Image = global::SM2.Properties.Resources.download_16x16;
            this.simpleButtonVerarbeiten.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonVerarbeiten.ImageOptions.ImageIndex")));
            this.simpleButtonVerarbeiten.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.simpleButtonVerarbeiten, "simpleButtonVerarbeiten");
            this.simpleButtonVerarbeiten.Name = "simpleButtonVerarbeiten";
            this.simpleButtonVerarbeiten.Click += new System.EventHandler(this.simpleButtonVerarbeiten_Click);
            // 
            // progressBarControl1
            // 
            resources.ApplyResources(this.progressBarControl1, "progressBarControl1");
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.ShowTitle = true;
            // 
            // completionWizardPage1
            // 
            resources.ApplyResources(this.completionWizardPage1, "completionWizardPage1");
            this.completionWizardPage1.Name = "completionWizardPage1";
            // 
            // wizardPageDateiWahl
            // 
            this.wizardPageDateiWahl.Controls.Add(this.labelControlFehlerDatei);
            this.wizardPageDateiWahl.Controls.Add(this.labelControl1);
            this.wizardPageDateiWahl.Controls.Add(this.buttonEditImportDatei);
            resources.ApplyResources(this.wizardPageDateiWahl, "wizardPageDateiWahl");
            this.wizardPageDateiWahl.Name = "wizardPageDateiWahl";
            // 
            // labelControlFehlerDatei
            // 
            resources.ApplyResources(this.labelControlFehlerDatei, "labelControlFehlerDatei");
            this.labelControlFehlerDatei.Name = "labelControlFehlerDatei";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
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
            // wizardPageGrid
            // 
            this.wizardPageGrid.Controls.Add(this.checkEditMANeuOldNr);
            this.wizardPageGrid.Controls.Add(this.checkEditMANeuNewNr);
            this.wizardPageGrid.Controls.Add(this.gridControlPersExport);
            resources.ApplyResources(this.wizardPageGrid, "wizardPageGrid");
            this.wizardPageGrid.Name = "wizardPageGrid";
            // 
            // checkEditMANeuOldNr
            // 
            resources.ApplyResources(this.checkEditMANeuOldNr, "checkEditMANeuOldNr");
            this.checkEditMANeuOldNr.Name = "checkEditMANeuOldNr";
            this.checkEditMANeuOldNr.Properties.AutoWidth = true;
            this.checkEditMANeuOldNr.Properties.Caption = resources.GetString("checkEditMANeuOldNr.Properties.Caption");
            this.checkEditMANeuOldNr.Properties.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(-1);
            this.checkEditMANeuOldNr.Properties.RadioGroupIndex = 4;
            this.checkEditMANeuOldNr.TabStop = false;
            // 
            // checkEditMANeuNewNr
            // 
            resources.ApplyResources(this.checkEditMANeuNewNr, "checkEditMANeuNewNr");
            this.checkEditMANeuNewNr.Name = "checkEditMANeuNewNr";
            this.checkEditMANeuNewNr.Properties.AutoWidth = true;
            this.checkEditMANeuNewNr.Properties.Caption = resources.GetString("checkEditMANeuNewNr.Properties.Caption");
            this.checkEditMANeuNewNr.Properties.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(-1);
            this.checkEditMANeuNewNr.Properties.RadioGroupIndex = 4;
            this.checkEditMANeuNewNr.TabStop = false;
            // 
            // gridControlPersExport
            // 
            resources.ApplyResources(this.gridControlPersExport, "gridControlPersExport");
            this.gridControlPersExport.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPersExport.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPersExport.MainView = this.gridViewExpList;
            this.gridControlPersExport.Name = "gridControlPersExport";
            this.gridControlPersExport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemGridLookUpEditPLZOrt});
            this.gridControlPersExport.UseEmbeddedNavigator = true;
            this.gridControlPersExport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExpList});
            // 
            // gridViewExpList
            // 
            this.gridViewExpList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey_mitarbeiter,
            this.colPersNr1,
            this.colAnrede,
            this.colTitel,
            this.colName1,
            this.colVorname1,
            this.colKuerzel,
            this.colGebDatum1,
            this.colAHVNr,
            this.colStrasse,
            this.colZusatz,
            this.colAdresstyp,
            this.colPLZOrt,
            this.colPLZORTKey,
            this.colTelefon,
            this.colFax,
            this.colMobile,
            this.colFAKKanton,
            this.colZivilstandGueltigAb,
            this.colKonkubinat,
            this.colKonfession,
            this.colNationalitaet,
            this.colHeimatort,
            this.colZivilstand,
            this.colKorrespondenzsprache,
            this.colAlleinErziehend,
            this.colMuttersprache,
            this.colZahlungsart,
            this.colClearing_Nr,
            this.colKonto_Art,
            this.colKonto_Nr,
            this.colDTA_Art,
            this.colSalaerzahlung});
            this.gridViewExpList.GridControl = this.gridControlPersExport;
            this.gridViewExpList.Name = "gridViewExpList";
            resources.ApplyResources(this.gridViewExpList, "gridViewExpList");
            this.gridViewExpList.OptionsCustomization.AllowGroup = false;
            this.gridViewExpList.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewExpList.OptionsSelection.MultiSelect = true;
            this.gridViewExpList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewExpList.OptionsView.ColumnAutoWidth = false;
            this.gridViewExpList.OptionsView.ShowGroupPanel = false;
            this.gridViewExpList.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridViewExpList.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewExpList_RowCellStyle);
            this.gridViewExpList.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewExpList_SelectionChanged);
            this.gridViewExpList.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewExpList_ShowingEditor);
            this.gridViewExpList.HiddenEditor += new System.EventHandler(this.gridViewExpList_HiddenEditor);
            this.gridViewExpList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewExpList_CustomColumnDisplayText);
            // 
            // colkey_mitarbeiter
            // 
            this.colkey_mitarbeiter.FieldName = "key_mitarbeiter";
            this.colkey_mitarbeiter.Name = "colkey_mitarbeiter";
            this.colkey_mitarbeiter.OptionsColumn.AllowEdit = false;
            this.colkey_mitarbeiter.OptionsColumn.AllowShowHide = false;
            // 
            // colPersNr1
            // 
            this.colPersNr1.FieldName = "PersNr";
            resources.ApplyResources(this.colPersNr1, "colPersNr1");
            this.colPersNr1.Name = "colPersNr1";
            this.colPersNr1.OptionsColumn.AllowEdit = false;
            this.colPersNr1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPersNr1.OptionsColumn.AllowMove = false;
            this.colPersNr1.OptionsColumn.AllowShowHide = false;
            // 
            // colAnrede
            // 
            this.colAnrede.FieldName = "Anrede";
            this.colAnrede.Name = "colAnrede";
            this.colAnrede.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colAnrede, "colAnrede");
            // 
            // colTitel
            // 
            this.colTitel.FieldName = "Titel";
            this.colTitel.Name = "colTitel";
            this.colTitel.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colTitel, "colTitel");
            // 
            // colName1
            // 
            this.colName1.FieldName = "Name";
            resources.ApplyResources(this.colName1, "colName1");
            this.colName1.Name = "colName1";
            this.colName1.OptionsColumn.AllowEdit = false;
            this.colName1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colName1.OptionsColumn.AllowShowHide = false;
            // 
            // colVorname1
            // 
            this.colVorname1.FieldName = "Vorname";
            this.colVorname1.Name = "colVorname1";
            this.colVorname1.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colVorname1, "colVorname1");
            // 
            // colKuerzel
            // 
            this.colKuerzel.FieldName = "Kuerzel";
            this.colKuerzel.Name = "colKuerzel";
            this.colKuerzel.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colKuerzel, "colKuerzel");
            // 
            // colGebDatum1
            // 
            this.colGebDatum1.FieldName = "GebDatum";
            this.colGebDatum1.Name = "colGebDatum1";
            this.colGebDatum1.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colGebDatum1, "colGebDatum1");
            // 
            // colAHVNr
            // 
            this.colAHVNr.FieldName = "AHVNr";
            this.colAHVNr.Name = "colAHVNr";
            this.colAHVNr.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colAHVNr, "colAHVNr");
            // 
            // colStrasse
            // 
            this.colStrasse.FieldName = "Strasse";
            this.colStrasse.Name = "colStrasse";
            this.colStrasse.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colStrasse, "colStrasse");
            // 
            // colZusatz
            // 
            this.colZusatz.FieldName = "Zusatz";
            this.colZusatz.Name = "colZusatz";
            this.colZusatz.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colZusatz, "colZusatz");
            // 
            // colAdresstyp
            // 
            this.colAdresstyp.FieldName = "Adresstyp";
            this.colAdresstyp.Name = "colAdresstyp";
            this.colAdresstyp.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colAdresstyp, "colAdresstyp");
            // 
            // colPLZOrt
            // 
            this.colPLZOrt.FieldName = "PLZOrt";
            this.colPLZOrt.Name = "colPLZOrt";
            this.colPLZOrt.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colPLZOrt, "colPLZOrt");
            // 
            // colPLZORTKey
            // 
            resources.ApplyResources(this.colPLZORTKey, "colPLZORTKey");
            this.colPLZORTKey.ColumnEdit = this.repositoryItemGridLookUpEditPLZOrt;
            this.colPLZORTKey.FieldName = "KeyPlzOrt";
            this.colPLZORTKey.Name = "colPLZORTKey";
            // 
            // repositoryItemGridLookUpEditPLZOrt
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEditPLZOrt, "repositoryItemGridLookUpEditPLZOrt");
            this.repositoryItemGridLookUpEditPLZOrt.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEditPLZOrt.Buttons"))))});
            this.repositoryItemGridLookUpEditPLZOrt.DisplayMember = "plz";
            this.repositoryItemGridLookUpEditPLZOrt.Name = "repositoryItemGridLookUpEditPLZOrt";
            this.repositoryItemGridLookUpEditPLZOrt.PopupView = this.gridView8;
            this.repositoryItemGridLookUpEditPLZOrt.ValueMember = "key_plzortnr";
            this.repositoryItemGridLookUpEditPLZOrt.Popup += new System.EventHandler(this.repositoryItemGridLookUpEditPLZOrt_Popup);
            // 
            // gridView8
            // 
            this.gridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colplz,
            this.colort,
            this.colkt,
            this.colland,
            this.colGdeNr,
            this.colGdeName});
            this.gridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView8.OptionsView.ShowAutoFilterRow = true;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            this.gridView8.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colplz, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colplz
            // 
            resources.ApplyResources(this.colplz, "colplz");
            this.colplz.FieldName = "plz";
            this.colplz.Name = "colplz";
            this.colplz.OptionsColumn.AllowEdit = false;
            // 
            // colort
            // 
            resources.ApplyResources(this.colort, "colort");
            this.colort.FieldName = "ort";
            this.colort.Name = "colort";
            this.colort.OptionsColumn.AllowEdit = false;
            // 
            // colkt
            // 
            resources.ApplyResources(this.colkt, "colkt");
            this.colkt.FieldName = "kt";
            this.colkt.Name = "colkt";
            this.colkt.OptionsColumn.AllowEdit = false;
            // 
            // colland
            // 
            resources.ApplyResources(this.colland, "colland");
            this.colland.FieldName = "land";
            this.colland.Name = "colland";
            this.colland.OptionsColumn.AllowEdit = false;
            // 
            // colGdeNr
            // 
            resources.ApplyResources(this.colGdeNr, "colGdeNr");
            this.colGdeNr.FieldName = "GDENr";
            this.colGdeNr.Name = "colGdeNr";
            // 
            // colGdeName
            // 
            resources.ApplyResources(this.colGdeName, "colGdeName");
            this.colGdeName.FieldName = "gemeinde";
            this.colGdeName.Name = "colGdeName";
            // 
            // colTelefon
            // 
            this.colTelefon.FieldName = "Telefon";
            this.colTelefon.Name = "colTelefon";
            this.colTelefon.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colTelefon, "colTelefon");
            // 
            // colFax
            // 
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            this.colFax.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colFax, "colFax");
            // 
            // colMobile
            // 
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colMobile, "colMobile");
            // 
            // colFAKKanton
            // 
            this.colFAKKanton.FieldName = "FAK_Kanton";
            this.colFAKKanton.Name = "colFAKKanton";
            this.colFAKKanton.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colFAKKanton, "colFAKKanton");
            // 
            // colZivilstandGueltigAb
            // 
            resources.ApplyResources(this.colZivilstandGueltigAb, "colZivilstandGueltigAb");
            this.colZivilstandGueltigAb.DisplayFormat.FormatString = "d";
            this.colZivilstandGueltigAb.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colZivilstandGueltigAb.FieldName = "ZivilStandGueltigAb";
            this.colZivilstandGueltigAb.Name = "colZivilstandGueltigAb";
            this.colZivilstandGueltigAb.OptionsColumn.AllowEdit = false;
            // 
            // colKonkubinat
            // 
            this.colKonkubinat.FieldName = "Konkubinat";
            this.colKonkubinat.Name = "colKonkubinat";
            this.colKonkubinat.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colKonkubinat, "colKonkubinat");
            // 
            // colKonfession
            // 
            this.colKonfession.FieldName = "Konfession";
            this.colKonfession.Name = "colKonfession";
            this.colKonfession.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colKonfession, "colKonfession");
            // 
            // colNationalitaet
            // 
            this.colNationalitaet.FieldName = "Nationalitaet";
            this.colNationalitaet.Name = "colNationalitaet";
            this.colNationalitaet.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colNationalitaet, "colNationalitaet");
            // 
            // colHeimatort
            // 
            this.colHeimatort.FieldName = "Heimatort";
            this.colHeimatort.Name = "colHeimatort";
            this.colHeimatort.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colHeimatort, "colHeimatort");
            // 
            // colZivilstand
            // 
            this.colZivilstand.FieldName = "Zivilstand";
            this.colZivilstand.Name = "colZivilstand";
            this.colZivilstand.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colZivilstand, "colZivilstand");
            // 
            // colKorrespondenzsprache
            // 
            this.colKorrespondenzsprache.FieldName = "Korrespondenzsprache";
            this.colKorrespondenzsprache.Name = "colKorrespondenzsprache";
            this.colKorrespondenzsprache.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colKorrespondenzsprache, "colKorrespondenzsprache");
            // 
            // colAlleinErziehend
            // 
            this.colAlleinErziehend.FieldName = "Alleinerziehend";
            this.colAlleinErziehend.Name = "colAlleinErziehend";
            this.colAlleinErziehend.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colAlleinErziehend, "colAlleinErziehend");
            // 
            // colMuttersprache
            // 
            this.colMuttersprache.FieldName = "Muttersprache";
            this.colMuttersprache.Name = "colMuttersprache";
            this.colMuttersprache.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colMuttersprache, "colMuttersprache");
            // 
            // colZahlungsart
            // 
            this.colZahlungsart.FieldName = "Zahlungsart";
            this.colZahlungsart.Name = "colZahlungsart";
            this.colZahlungsart.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colZahlungsart, "colZahlungsart");
            // 
            // colClearing_Nr
            // 
            this.colClearing_Nr.FieldName = "Clearing_Nr";
            this.colClearing_Nr.Name = "colClearing_Nr";
            this.colClearing_Nr.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colClearing_Nr, "colClearing_Nr");
            // 
            // colKonto_Art
            // 
            this.colKonto_Art.FieldName = "Konto_Art";
            this.colKonto_Art.Name = "colKonto_Art";
            this.colKonto_Art.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colKonto_Art, "colKonto_Art");
            // 
            // colKonto_Nr
            // 
            this.colKonto_Nr.FieldName = "Konto_Nr";
            this.colKonto_Nr.Name = "colKonto_Nr";
            this.colKonto_Nr.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colKonto_Nr, "colKonto_Nr");
            // 
            // colDTA_Art
            // 
            this.colDTA_Art.FieldName = "DTA_Art";
            this.colDTA_Art.Name = "colDTA_Art";
            this.colDTA_Art.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colDTA_Art, "colDTA_Art");
            // 
            // colSalaerzahlung
            // 
            resources.ApplyResources(this.colSalaerzahlung, "colSalaerzahlung");
            this.colSalaerzahlung.FieldName = "DTASalaerZahlung";
            this.colSalaerzahlung.Name = "colSalaerzahlung";
            this.colSalaerzahlung.OptionsColumn.AllowEdit = false;
            // 
            // XtraFormWizardPersASCIIImport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizardControl1);
            this.Name = "XtraFormWizardPersASCIIImport";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.XtraFormWizardPersASCIIImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wizardPageVerarbeitung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.wizardPageDateiWahl.ResumeLayout(false);
            this.wizardPageDateiWahl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditImportDatei.Properties)).EndInit();
            this.wizardPageGrid.ResumeLayout(false);
            this.wizardPageGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMANeuOldNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMANeuNewNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExpList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditPLZOrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.WizardPage wizardPageVerarbeitung;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraWizard.WizardPage wizardPageDateiWahl;
        private LabelControl labelControlFehlerDatei;
        private LabelControl labelControl1;
        private ButtonEdit buttonEditImportDatei;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraWizard.WizardPage wizardPageGrid;
        private DevExpress.XtraGrid.GridControl gridControlPersExport;
        private CommonsUI.GridViewWithExport gridViewExpList;
        private GridColumn colkey_mitarbeiter;
        private GridColumn colPersNr1;
        private GridColumn colAnrede;
        private GridColumn colTitel;
        private GridColumn colName1;
        private GridColumn colVorname1;
        private GridColumn colKuerzel;
        private GridColumn colGebDatum1;
        private GridColumn colAHVNr;
        private GridColumn colStrasse;
        private GridColumn colPLZOrt;
        private GridColumn colTelefon;
        private GridColumn colFax;
        private GridColumn colNationalitaet;
        private GridColumn colZivilstand;
        private GridColumn colKorrespondenzsprache;
        private GridColumn colMuttersprache;
        private GridColumn colZahlungsart;
        private GridColumn colClearing_Nr;
        private GridColumn colKonto_Art;
        private GridColumn colKonto_Nr;
        private GridColumn colDTA_Art;
        private GridColumn colZusatz;
        private GridColumn colAdresstyp;
        private GridColumn colMobile;
        private GridColumn colZivilstandGueltigAb;
        private GridColumn colKonkubinat;
        private GridColumn colKonfession;
        private GridColumn colHeimatort;
        private GridColumn colAlleinErziehend;
        private GridColumn colSalaerzahlung;
        private GridColumn colPLZORTKey;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditPLZOrt;
        private GridView gridView8;
        private GridColumn colplz;
        private GridColumn colort;
        private GridColumn colkt;
        private GridColumn colland;
        private GridColumn colFAKKanton;
        private DevExpress.XtraEditors.CheckEdit checkEditMANeuOldNr;
        private DevExpress.XtraEditors.CheckEdit checkEditMANeuNewNr;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVerarbeiten;
        private GridColumn colGdeNr;
        private GridColumn colGdeName;

    }
}
