namespace SM2.Wizards {
    partial class XtraFormRWManager {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormRWManager));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControlExport = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit1PluginBeschreibung = new DevExpress.XtraEditors.MemoEdit();
            this.textEditPluginVersion = new DevExpress.XtraEditors.TextEdit();
            this.textEditPluginName = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonPluginSpeichern = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPluginDLL = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControlKontierung = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditNummernKreis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditBeleggruppe = new DevExpress.XtraEditors.TextEdit();
            this.labelControlNrKreis = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBelegGruppe = new DevExpress.XtraEditors.LabelControl();
            this.checkEditAuchFixieren = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEditBuchungstext = new DevExpress.XtraEditors.TextEdit();
            this.dateEditFibudatum = new DevExpress.XtraEditors.DateEdit();
            this.labelControlFixierText = new DevExpress.XtraEditors.LabelControl();
            this.dateEditAbrechnungsdatum = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFreidatum = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlRWError = new DevExpress.XtraGrid.GridControl();
            this.gridViewRWError = new CommonsUI.GridViewWithExport();
            this.colKey_Errors = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFK_PersStelle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFK_Loa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnzahl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorStandardText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZeit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfk_user = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wizardControlRW = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPageAuswahl = new DevExpress.XtraWizard.WizardPage();
            this.labelControlTextExportiertZurueck = new DevExpress.XtraEditors.LabelControl();
            this.checkEditExportFlagZuruecksetzen = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlBereitsFixZuruecksetzten = new DevExpress.XtraEditors.LabelControl();
            this.checkEditFixierungZuruecksetzen = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditLoeschen = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlNachFix = new DevExpress.XtraEditors.LabelControl();
            this.checkEditFixieren = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlBerechLOESCHEN = new DevExpress.XtraEditors.LabelControl();
            this.checkEditLohnlaufKontieren = new DevExpress.XtraEditors.CheckEdit();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wizardPageAuswahlConfig = new DevExpress.XtraWizard.WizardPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new CommonsUI.GridViewWithExport();
            this.gridColumnkey_config = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFCBez = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLLKuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLLBez = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnabrechnungsdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnfibudatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnfixiert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnexportiert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnaktiv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnsortkey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnArt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPicture = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.wizardPagePruefung = new DevExpress.XtraWizard.WizardPage();
            this.gridControlPruefung = new DevExpress.XtraGrid.GridControl();
            this.gridViewPruefung = new CommonsUI.GridViewWithExport();
            this.gridColumnKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMeldung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonPruefung = new DevExpress.XtraEditors.SimpleButton();
            this.wizardPageVerarbeiten = new DevExpress.XtraWizard.WizardPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControlProgressText = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.simpleButtonStop = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonVerarbeiten = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlExport)).BeginInit();
            this.groupControlExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1PluginBeschreibung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPluginVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPluginName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPluginDLL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKontierung)).BeginInit();
            this.groupControlKontierung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditNummernKreis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBeleggruppe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAuchFixieren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBuchungstext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibudatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibudatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAbrechnungsdatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAbrechnungsdatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFreidatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFreidatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRWError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRWError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControlRW)).BeginInit();
            this.wizardControlRW.SuspendLayout();
            this.wizardPageAuswahl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExportFlagZuruecksetzen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFixierungZuruecksetzen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLoeschen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFixieren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLohnlaufKontieren.Properties)).BeginInit();
            this.wizardPageAuswahlConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            this.wizardPagePruefung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPruefung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPruefung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.wizardPageVerarbeiten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControlExport);
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControlKontierung);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlRWError);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 134;
            // 
            // groupControlExport
            // 
            this.groupControlExport.Controls.Add(this.memoEdit1PluginBeschreibung);
            this.groupControlExport.Controls.Add(this.textEditPluginVersion);
            this.groupControlExport.Controls.Add(this.textEditPluginName);
            this.groupControlExport.Controls.Add(this.simpleButtonPluginSpeichern);
            this.groupControlExport.Controls.Add(this.labelControl14);
            this.groupControlExport.Controls.Add(this.labelControl13);
            this.groupControlExport.Controls.Add(this.labelControl12);
            this.groupControlExport.Controls.Add(this.labelControl11);
            this.groupControlExport.Controls.Add(this.comboBoxEditPluginDLL);
            resources.ApplyResources(this.groupControlExport, "groupControlExport");
            this.groupControlExport.Name = "groupControlExport";
            this.groupControlExport.ShowCaption = false;
            // 
            // memoEdit1PluginBeschreibung
            // 
            resources.ApplyResources(this.memoEdit1PluginBeschreibung, "memoEdit1PluginBeschreibung");
            this.memoEdit1PluginBeschreibung.Name = "memoEdit1PluginBeschreibung";
            this.memoEdit1PluginBeschreibung.Properties.NullValuePrompt = resources.GetString("memoEdit1PluginBeschreibung.Properties.NullValuePrompt");
            this.memoEdit1PluginBeschreibung.Properties.ReadOnly = true;
            // 
            // textEditPluginVersion
            // 
            resources.ApplyResources(this.textEditPluginVersion, "textEditPluginVersion");
            this.textEditPluginVersion.Name = "textEditPluginVersion";
            this.textEditPluginVersion.Properties.Mask.EditMask = resources.GetString("textEditPluginVersion.Properties.Mask.EditMask");
            this.textEditPluginVersion.Properties.NullValuePrompt = resources.GetString("textEditPluginVersion.Properties.NullValuePrompt");
            this.textEditPluginVersion.Properties.ReadOnly = true;
            // 
            // textEditPluginName
            // 
            resources.ApplyResources(this.textEditPluginName, "textEditPluginName");
            this.textEditPluginName.Name = "textEditPluginName";
            this.textEditPluginName.Properties.Mask.EditMask = resources.GetString("textEditPluginName.Properties.Mask.EditMask");
            this.textEditPluginName.Properties.NullValuePrompt = resources.GetString("textEditPluginName.Properties.NullValuePrompt");
            this.textEditPluginName.Properties.ReadOnly = true;
            // 
            // simpleButtonPluginSpeichern
            // 
            this.simpleButtonPluginSpeichern.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonPluginSpeichern.ImageOptions.ImageIndex")));
            this.simpleButtonPluginSpeichern.ImageOptions.ImageList = this.imageList1;
            resources.ApplyResources(this.simpleButtonPluginSpeichern, "simpleButtonPluginSpeichern");
            this.simpleButtonPluginSpeichern.Name = "simpleButtonPluginSpeichern";
            this.simpleButtonPluginSpeichern.Click += new System.EventHandler(this.simpleButtonPluginSpeichern_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "flag green_16x16.png");
            this.imageList1.Images.SetKeyName(1, "flag yellow_16x16.png");
            this.imageList1.Images.SetKeyName(2, "flag red_16x16.png");
            this.imageList1.Images.SetKeyName(3, "open_16x16.png");
            this.imageList1.Images.SetKeyName(4, "new_16x16.png");
            this.imageList1.Images.SetKeyName(5, "close_16x16.png");
            this.imageList1.Images.SetKeyName(6, "save 2_16x16.png");
            this.imageList1.Images.SetKeyName(7, "undo_16x16.png");
            this.imageList1.Images.SetKeyName(8, "copy_16x16.png");
            this.imageList1.Images.SetKeyName(9, "padlock closed_16x16.png");
            this.imageList1.Images.SetKeyName(10, "checkmark_16x16.png");
            this.imageList1.Images.SetKeyName(11, "app folder_24x24.png");
            this.imageList1.Images.SetKeyName(12, "stop sign_16x16.png");
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // comboBoxEditPluginDLL
            // 
            resources.ApplyResources(this.comboBoxEditPluginDLL, "comboBoxEditPluginDLL");
            this.comboBoxEditPluginDLL.Name = "comboBoxEditPluginDLL";
            this.comboBoxEditPluginDLL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPluginDLL.Properties.Buttons"))))});
            this.comboBoxEditPluginDLL.Properties.NullValuePrompt = resources.GetString("comboBoxEditPluginDLL.Properties.NullValuePrompt");
            this.comboBoxEditPluginDLL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPluginDLL.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditPluginDLL_SelectedIndexChanged);
            // 
            // groupControlKontierung
            // 
            this.groupControlKontierung.Controls.Add(this.comboBoxEditNummernKreis);
            this.groupControlKontierung.Controls.Add(this.textEditBeleggruppe);
            this.groupControlKontierung.Controls.Add(this.labelControlNrKreis);
            this.groupControlKontierung.Controls.Add(this.labelControlBelegGruppe);
            this.groupControlKontierung.Controls.Add(this.checkEditAuchFixieren);
            this.groupControlKontierung.Controls.Add(this.labelControl7);
            this.groupControlKontierung.Controls.Add(this.textEditBuchungstext);
            this.groupControlKontierung.Controls.Add(this.dateEditFibudatum);
            this.groupControlKontierung.Controls.Add(this.labelControlFixierText);
            this.groupControlKontierung.Controls.Add(this.dateEditAbrechnungsdatum);
            this.groupControlKontierung.Controls.Add(this.labelControl9);
            this.groupControlKontierung.Controls.Add(this.dateEditFreidatum);
            this.groupControlKontierung.Controls.Add(this.labelControl8);
            this.groupControlKontierung.Controls.Add(this.labelControl6);
            resources.ApplyResources(this.groupControlKontierung, "groupControlKontierung");
            this.groupControlKontierung.Name = "groupControlKontierung";
            this.groupControlKontierung.ShowCaption = false;
            // 
            // comboBoxEditNummernKreis
            // 
            resources.ApplyResources(this.comboBoxEditNummernKreis, "comboBoxEditNummernKreis");
            this.comboBoxEditNummernKreis.Name = "comboBoxEditNummernKreis";
            this.comboBoxEditNummernKreis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditNummernKreis.Properties.Buttons"))))});
            this.comboBoxEditNummernKreis.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditNummernKreis.Properties.Items"),
            resources.GetString("comboBoxEditNummernKreis.Properties.Items1"),
            resources.GetString("comboBoxEditNummernKreis.Properties.Items2"),
            resources.GetString("comboBoxEditNummernKreis.Properties.Items3"),
            resources.GetString("comboBoxEditNummernKreis.Properties.Items4"),
            resources.GetString("comboBoxEditNummernKreis.Properties.Items5"),
            resources.GetString("comboBoxEditNummernKreis.Properties.Items6"),
            resources.GetString("comboBoxEditNummernKreis.Properties.Items7"),
            resources.GetString("comboBoxEditNummernKreis.Properties.Items8"),
            resources.GetString("comboBoxEditNummernKreis.Properties.Items9")});
            this.comboBoxEditNummernKreis.Properties.NullValuePrompt = resources.GetString("comboBoxEditNummernKreis.Properties.NullValuePrompt");
            this.comboBoxEditNummernKreis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // textEditBeleggruppe
            // 
            resources.ApplyResources(this.textEditBeleggruppe, "textEditBeleggruppe");
            this.textEditBeleggruppe.Name = "textEditBeleggruppe";
            this.textEditBeleggruppe.Properties.Mask.EditMask = resources.GetString("textEditBeleggruppe.Properties.Mask.EditMask");
            this.textEditBeleggruppe.Properties.NullValuePrompt = resources.GetString("textEditBeleggruppe.Properties.NullValuePrompt");
            // 
            // labelControlNrKreis
            // 
            resources.ApplyResources(this.labelControlNrKreis, "labelControlNrKreis");
            this.labelControlNrKreis.Name = "labelControlNrKreis";
            // 
            // labelControlBelegGruppe
            // 
            resources.ApplyResources(this.labelControlBelegGruppe, "labelControlBelegGruppe");
            this.labelControlBelegGruppe.Name = "labelControlBelegGruppe";
            // 
            // checkEditAuchFixieren
            // 
            resources.ApplyResources(this.checkEditAuchFixieren, "checkEditAuchFixieren");
            this.checkEditAuchFixieren.Name = "checkEditAuchFixieren";
            this.checkEditAuchFixieren.Properties.Caption = resources.GetString("checkEditAuchFixieren.Properties.Caption");
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // textEditBuchungstext
            // 
            resources.ApplyResources(this.textEditBuchungstext, "textEditBuchungstext");
            this.textEditBuchungstext.Name = "textEditBuchungstext";
            this.textEditBuchungstext.Properties.Mask.EditMask = resources.GetString("textEditBuchungstext.Properties.Mask.EditMask");
            this.textEditBuchungstext.Properties.NullValuePrompt = resources.GetString("textEditBuchungstext.Properties.NullValuePrompt");
            // 
            // dateEditFibudatum
            // 
            resources.ApplyResources(this.dateEditFibudatum, "dateEditFibudatum");
            this.dateEditFibudatum.Name = "dateEditFibudatum";
            this.dateEditFibudatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditFibudatum.Properties.Buttons"))))});
            this.dateEditFibudatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFibudatum.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateEditFibudatum.Properties.CalendarTimeProperties.NullValuePrompt");
            this.dateEditFibudatum.Properties.NullValuePrompt = resources.GetString("dateEditFibudatum.Properties.NullValuePrompt");
            this.dateEditFibudatum.Properties.ReadOnly = true;
            // 
            // labelControlFixierText
            // 
            resources.ApplyResources(this.labelControlFixierText, "labelControlFixierText");
            this.labelControlFixierText.Name = "labelControlFixierText";
            // 
            // dateEditAbrechnungsdatum
            // 
            resources.ApplyResources(this.dateEditAbrechnungsdatum, "dateEditAbrechnungsdatum");
            this.dateEditAbrechnungsdatum.Name = "dateEditAbrechnungsdatum";
            this.dateEditAbrechnungsdatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditAbrechnungsdatum.Properties.Buttons"))))});
            this.dateEditAbrechnungsdatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditAbrechnungsdatum.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateEditAbrechnungsdatum.Properties.CalendarTimeProperties.NullValuePrompt");
            this.dateEditAbrechnungsdatum.Properties.NullValuePrompt = resources.GetString("dateEditAbrechnungsdatum.Properties.NullValuePrompt");
            this.dateEditAbrechnungsdatum.Properties.ReadOnly = true;
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // dateEditFreidatum
            // 
            resources.ApplyResources(this.dateEditFreidatum, "dateEditFreidatum");
            this.dateEditFreidatum.Name = "dateEditFreidatum";
            this.dateEditFreidatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditFreidatum.Properties.Buttons"))))});
            this.dateEditFreidatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFreidatum.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateEditFreidatum.Properties.CalendarTimeProperties.NullValuePrompt");
            this.dateEditFreidatum.Properties.NullValuePrompt = resources.GetString("dateEditFreidatum.Properties.NullValuePrompt");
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
            // gridControlRWError
            // 
            resources.ApplyResources(this.gridControlRWError, "gridControlRWError");
            this.gridControlRWError.MainView = this.gridViewRWError;
            this.gridControlRWError.Name = "gridControlRWError";
            this.gridControlRWError.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRWError});
            // 
            // gridViewRWError
            // 
            this.gridViewRWError.ColumnPanelRowHeight = 35;
            this.gridViewRWError.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKey_Errors,
            this.gridColumnFK_PersStelle,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.colFK_Loa,
            this.colAnzahl,
            this.gridColumn7,
            this.gridColumn8,
            this.colErrorStandardText,
            this.colZeit,
            this.colfk_user});
            this.gridViewRWError.GridControl = this.gridControlRWError;
            this.gridViewRWError.Name = "gridViewRWError";
            this.gridViewRWError.OptionsBehavior.Editable = false;
            this.gridViewRWError.OptionsCustomization.AllowGroup = false;
            this.gridViewRWError.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewRWError.OptionsView.ShowGroupPanel = false;
            this.gridViewRWError.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewRWError.OptionsView.ShowIndicator = false;
            this.gridViewRWError.RowHeight = 25;
            this.gridViewRWError.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewRWError_CustomColumnDisplayText);
            // 
            // colKey_Errors
            // 
            this.colKey_Errors.FieldName = "Key_Errors";
            this.colKey_Errors.Name = "colKey_Errors";
            // 
            // gridColumnFK_PersStelle
            // 
            this.gridColumnFK_PersStelle.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnFK_PersStelle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnFK_PersStelle.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnFK_PersStelle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumnFK_PersStelle, "gridColumnFK_PersStelle");
            this.gridColumnFK_PersStelle.FieldName = "FK_PersStelle!Key";
            this.gridColumnFK_PersStelle.Name = "gridColumnFK_PersStelle";
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn2.FieldName = "FK_PersStelle!Key";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "FK_Lohnlauf!";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "FK_Lohnlauf!Key";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "FK_Config!";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = "FK_Config!Key";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // colFK_Loa
            // 
            this.colFK_Loa.AppearanceCell.Options.UseTextOptions = true;
            this.colFK_Loa.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colFK_Loa, "colFK_Loa");
            this.colFK_Loa.FieldName = "FK_Loa";
            this.colFK_Loa.Name = "colFK_Loa";
            // 
            // colAnzahl
            // 
            this.colAnzahl.FieldName = "Anzahl";
            this.colAnzahl.Name = "colAnzahl";
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "ErrorTyp!";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "ErrorTyp!Key";
            this.gridColumn8.Name = "gridColumn8";
            // 
            // colErrorStandardText
            // 
            resources.ApplyResources(this.colErrorStandardText, "colErrorStandardText");
            this.colErrorStandardText.FieldName = "ErrorStandardText";
            this.colErrorStandardText.Name = "colErrorStandardText";
            // 
            // colZeit
            // 
            resources.ApplyResources(this.colZeit, "colZeit");
            this.colZeit.DisplayFormat.FormatString = "G";
            this.colZeit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colZeit.FieldName = "Zeit";
            this.colZeit.Name = "colZeit";
            // 
            // colfk_user
            // 
            this.colfk_user.FieldName = "fk_user";
            this.colfk_user.Name = "colfk_user";
            // 
            // wizardControlRW
            // 
            resources.ApplyResources(this.wizardControlRW, "wizardControlRW");
            this.wizardControlRW.Controls.Add(this.welcomeWizardPage1);
            this.wizardControlRW.Controls.Add(this.wizardPageAuswahl);
            this.wizardControlRW.Controls.Add(this.completionWizardPage1);
            this.wizardControlRW.Controls.Add(this.wizardPageAuswahlConfig);
            this.wizardControlRW.Controls.Add(this.wizardPagePruefung);
            this.wizardControlRW.Controls.Add(this.wizardPageVerarbeiten);
            this.wizardControlRW.Name = "wizardControlRW";
            this.wizardControlRW.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPageAuswahl,
            this.wizardPageAuswahlConfig,
            this.wizardPagePruefung,
            this.wizardPageVerarbeiten,
            this.completionWizardPage1});
            this.wizardControlRW.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControlRW_SelectedPageChanged);
            this.wizardControlRW.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControlRW_SelectedPageChanging);
            this.wizardControlRW.Click += new System.EventHandler(this.wizardControlRW_Click);
            // 
            // welcomeWizardPage1
            // 
            resources.ApplyResources(this.welcomeWizardPage1, "welcomeWizardPage1");
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            // 
            // wizardPageAuswahl
            // 
            this.wizardPageAuswahl.Controls.Add(this.labelControlTextExportiertZurueck);
            this.wizardPageAuswahl.Controls.Add(this.checkEditExportFlagZuruecksetzen);
            this.wizardPageAuswahl.Controls.Add(this.labelControlBereitsFixZuruecksetzten);
            this.wizardPageAuswahl.Controls.Add(this.checkEditFixierungZuruecksetzen);
            this.wizardPageAuswahl.Controls.Add(this.labelControl3);
            this.wizardPageAuswahl.Controls.Add(this.checkEditLoeschen);
            this.wizardPageAuswahl.Controls.Add(this.labelControlNachFix);
            this.wizardPageAuswahl.Controls.Add(this.checkEditFixieren);
            this.wizardPageAuswahl.Controls.Add(this.labelControlBerechLOESCHEN);
            this.wizardPageAuswahl.Controls.Add(this.checkEditLohnlaufKontieren);
            resources.ApplyResources(this.wizardPageAuswahl, "wizardPageAuswahl");
            this.wizardPageAuswahl.Name = "wizardPageAuswahl";
            // 
            // labelControlTextExportiertZurueck
            // 
            resources.ApplyResources(this.labelControlTextExportiertZurueck, "labelControlTextExportiertZurueck");
            this.labelControlTextExportiertZurueck.Name = "labelControlTextExportiertZurueck";
            // 
            // checkEditExportFlagZuruecksetzen
            // 
            resources.ApplyResources(this.checkEditExportFlagZuruecksetzen, "checkEditExportFlagZuruecksetzen");
            this.checkEditExportFlagZuruecksetzen.Name = "checkEditExportFlagZuruecksetzen";
            this.checkEditExportFlagZuruecksetzen.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("checkEditExportFlagZuruecksetzen.Properties.Appearance.Font")));
            this.checkEditExportFlagZuruecksetzen.Properties.Appearance.Options.UseFont = true;
            this.checkEditExportFlagZuruecksetzen.Properties.AutoWidth = true;
            this.checkEditExportFlagZuruecksetzen.Properties.Caption = resources.GetString("checkEditExportFlagZuruecksetzen.Properties.Caption");
            this.checkEditExportFlagZuruecksetzen.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditExportFlagZuruecksetzen.Properties.RadioGroupIndex = 1;
            this.checkEditExportFlagZuruecksetzen.TabStop = false;
            // 
            // labelControlBereitsFixZuruecksetzten
            // 
            resources.ApplyResources(this.labelControlBereitsFixZuruecksetzten, "labelControlBereitsFixZuruecksetzten");
            this.labelControlBereitsFixZuruecksetzten.Name = "labelControlBereitsFixZuruecksetzten";
            // 
            // checkEditFixierungZuruecksetzen
            // 
            resources.ApplyResources(this.checkEditFixierungZuruecksetzen, "checkEditFixierungZuruecksetzen");
            this.checkEditFixierungZuruecksetzen.Name = "checkEditFixierungZuruecksetzen";
            this.checkEditFixierungZuruecksetzen.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("checkEditFixierungZuruecksetzen.Properties.Appearance.Font")));
            this.checkEditFixierungZuruecksetzen.Properties.Appearance.Options.UseFont = true;
            this.checkEditFixierungZuruecksetzen.Properties.AutoWidth = true;
            this.checkEditFixierungZuruecksetzen.Properties.Caption = resources.GetString("checkEditFixierungZuruecksetzen.Properties.Caption");
            this.checkEditFixierungZuruecksetzen.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditFixierungZuruecksetzen.Properties.RadioGroupIndex = 1;
            this.checkEditFixierungZuruecksetzen.TabStop = false;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // checkEditLoeschen
            // 
            resources.ApplyResources(this.checkEditLoeschen, "checkEditLoeschen");
            this.checkEditLoeschen.Name = "checkEditLoeschen";
            this.checkEditLoeschen.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("checkEditLoeschen.Properties.Appearance.Font")));
            this.checkEditLoeschen.Properties.Appearance.Options.UseFont = true;
            this.checkEditLoeschen.Properties.AutoWidth = true;
            this.checkEditLoeschen.Properties.Caption = resources.GetString("checkEditLoeschen.Properties.Caption");
            this.checkEditLoeschen.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditLoeschen.Properties.RadioGroupIndex = 1;
            this.checkEditLoeschen.TabStop = false;
            // 
            // labelControlNachFix
            // 
            resources.ApplyResources(this.labelControlNachFix, "labelControlNachFix");
            this.labelControlNachFix.Name = "labelControlNachFix";
            // 
            // checkEditFixieren
            // 
            resources.ApplyResources(this.checkEditFixieren, "checkEditFixieren");
            this.checkEditFixieren.Name = "checkEditFixieren";
            this.checkEditFixieren.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("checkEditFixieren.Properties.Appearance.Font")));
            this.checkEditFixieren.Properties.Appearance.Options.UseFont = true;
            this.checkEditFixieren.Properties.AutoWidth = true;
            this.checkEditFixieren.Properties.Caption = resources.GetString("checkEditFixieren.Properties.Caption");
            this.checkEditFixieren.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditFixieren.Properties.RadioGroupIndex = 1;
            this.checkEditFixieren.TabStop = false;
            // 
            // labelControlBerechLOESCHEN
            // 
            resources.ApplyResources(this.labelControlBerechLOESCHEN, "labelControlBerechLOESCHEN");
            this.labelControlBerechLOESCHEN.Name = "labelControlBerechLOESCHEN";
            // 
            // checkEditLohnlaufKontieren
            // 
            resources.ApplyResources(this.checkEditLohnlaufKontieren, "checkEditLohnlaufKontieren");
            this.checkEditLohnlaufKontieren.Name = "checkEditLohnlaufKontieren";
            this.checkEditLohnlaufKontieren.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("checkEditLohnlaufKontieren.Properties.Appearance.Font")));
            this.checkEditLohnlaufKontieren.Properties.Appearance.Options.UseFont = true;
            this.checkEditLohnlaufKontieren.Properties.AutoWidth = true;
            this.checkEditLohnlaufKontieren.Properties.Caption = resources.GetString("checkEditLohnlaufKontieren.Properties.Caption");
            this.checkEditLohnlaufKontieren.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditLohnlaufKontieren.Properties.RadioGroupIndex = 1;
            // 
            // completionWizardPage1
            // 
            resources.ApplyResources(this.completionWizardPage1, "completionWizardPage1");
            this.completionWizardPage1.Name = "completionWizardPage1";
            // 
            // wizardPageAuswahlConfig
            // 
            this.wizardPageAuswahlConfig.Controls.Add(this.gridControl1);
            resources.ApplyResources(this.wizardPageAuswahlConfig, "wizardPageAuswahlConfig");
            this.wizardPageAuswahlConfig.Name = "wizardPageAuswahlConfig";
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControl1.EmbeddedNavigator.Buttons.Append.Hint");
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Hint");
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControl1.EmbeddedNavigator.Buttons.Edit.Hint");
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("gridControl1.EmbeddedNavigator.Buttons.EndEdit.Hint");
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControl1.EmbeddedNavigator.Buttons.Remove.Hint");
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemImageComboBox1,
            this.repositoryItemCheckedComboBoxEdit1});
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnkey_config,
            this.gridColumnFCBez,
            this.gridColumnLLKuerzel,
            this.gridColumnLLBez,
            this.gridColumnabrechnungsdatum,
            this.gridColumnfibudatum,
            this.gridColumnfixiert,
            this.gridColumnexportiert,
            this.gridColumnaktiv,
            this.gridColumnsortkey,
            this.gridColumnArt,
            this.gridColumnPicture});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupCount = 1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 25;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnArt, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // gridColumnkey_config
            // 
            this.gridColumnkey_config.FieldName = "key_config";
            this.gridColumnkey_config.Name = "gridColumnkey_config";
            // 
            // gridColumnFCBez
            // 
            resources.ApplyResources(this.gridColumnFCBez, "gridColumnFCBez");
            this.gridColumnFCBez.FieldName = "FCBez";
            this.gridColumnFCBez.Name = "gridColumnFCBez";
            this.gridColumnFCBez.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnLLKuerzel
            // 
            this.gridColumnLLKuerzel.FieldName = "LLKuerzel";
            this.gridColumnLLKuerzel.Name = "gridColumnLLKuerzel";
            // 
            // gridColumnLLBez
            // 
            this.gridColumnLLBez.FieldName = "LLBez";
            this.gridColumnLLBez.Name = "gridColumnLLBez";
            // 
            // gridColumnabrechnungsdatum
            // 
            resources.ApplyResources(this.gridColumnabrechnungsdatum, "gridColumnabrechnungsdatum");
            this.gridColumnabrechnungsdatum.FieldName = "abrechnungsdatum";
            this.gridColumnabrechnungsdatum.Name = "gridColumnabrechnungsdatum";
            // 
            // gridColumnfibudatum
            // 
            this.gridColumnfibudatum.FieldName = "fibudatum";
            this.gridColumnfibudatum.Name = "gridColumnfibudatum";
            // 
            // gridColumnfixiert
            // 
            this.gridColumnfixiert.FieldName = "fixiert";
            this.gridColumnfixiert.Name = "gridColumnfixiert";
            // 
            // gridColumnexportiert
            // 
            this.gridColumnexportiert.FieldName = "exportiert";
            this.gridColumnexportiert.Name = "gridColumnexportiert";
            // 
            // gridColumnaktiv
            // 
            this.gridColumnaktiv.FieldName = "aktiv";
            this.gridColumnaktiv.Name = "gridColumnaktiv";
            // 
            // gridColumnsortkey
            // 
            this.gridColumnsortkey.FieldName = "sortkey";
            this.gridColumnsortkey.Name = "gridColumnsortkey";
            // 
            // gridColumnArt
            // 
            this.gridColumnArt.FieldName = "Art";
            this.gridColumnArt.Name = "gridColumnArt";
            this.gridColumnArt.OptionsColumn.AllowEdit = false;
            this.gridColumnArt.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnPicture
            // 
            this.gridColumnPicture.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumnPicture.FieldName = "gridColumnPicture";
            this.gridColumnPicture.Name = "gridColumnPicture";
            this.gridColumnPicture.OptionsColumn.ShowCaption = false;
            this.gridColumnPicture.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            resources.ApplyResources(this.gridColumnPicture, "gridColumnPicture");
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox1.Buttons"))))});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items"), resources.GetObject("repositoryItemImageComboBox1.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items2"))))});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckedComboBoxEdit1, "repositoryItemCheckedComboBoxEdit1");
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCheckedComboBoxEdit1.Buttons"))))});
            this.repositoryItemCheckedComboBoxEdit1.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetObject("repositoryItemCheckedComboBoxEdit1.Items"), ((System.Windows.Forms.CheckState)(resources.GetObject("repositoryItemCheckedComboBoxEdit1.Items1"))))});
            this.repositoryItemCheckedComboBoxEdit1.Mask.EditMask = resources.GetString("repositoryItemCheckedComboBoxEdit1.Mask.EditMask");
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            this.repositoryItemCheckedComboBoxEdit1.ValueMember = "Art";
            // 
            // wizardPagePruefung
            // 
            this.wizardPagePruefung.Controls.Add(this.gridControlPruefung);
            this.wizardPagePruefung.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.wizardPagePruefung, "wizardPagePruefung");
            this.wizardPagePruefung.Name = "wizardPagePruefung";
            // 
            // gridControlPruefung
            // 
            resources.ApplyResources(this.gridControlPruefung, "gridControlPruefung");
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
            this.gridViewPruefung.ColumnPanelRowHeight = 35;
            this.gridViewPruefung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKey,
            this.gridColumnMeldung,
            this.gridColumnChecked,
            this.gridColumnStatus});
            this.gridViewPruefung.GridControl = this.gridControlPruefung;
            this.gridViewPruefung.Name = "gridViewPruefung";
            this.gridViewPruefung.OptionsCustomization.AllowGroup = false;
            this.gridViewPruefung.OptionsView.ShowGroupPanel = false;
            this.gridViewPruefung.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPruefung.OptionsView.ShowIndicator = false;
            this.gridViewPruefung.OptionsView.ShowViewCaption = true;
            this.gridViewPruefung.RowHeight = 25;
            resources.ApplyResources(this.gridViewPruefung, "gridViewPruefung");
            this.gridViewPruefung.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewPruefung_CustomUnboundColumnData);
            // 
            // gridColumnKey
            // 
            resources.ApplyResources(this.gridColumnKey, "gridColumnKey");
            this.gridColumnKey.FieldName = "Key";
            this.gridColumnKey.Name = "gridColumnKey";
            this.gridColumnKey.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnMeldung
            // 
            resources.ApplyResources(this.gridColumnMeldung, "gridColumnMeldung");
            this.gridColumnMeldung.FieldName = "Bezeichnung";
            this.gridColumnMeldung.Name = "gridColumnMeldung";
            this.gridColumnMeldung.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnChecked
            // 
            this.gridColumnChecked.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumnChecked.FieldName = "Checked";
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
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.OptionsColumn.AllowEdit = false;
            this.gridColumnStatus.UnboundExpression = "[Checked]";
            this.gridColumnStatus.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButtonPruefung);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // simpleButtonPruefung
            // 
            this.simpleButtonPruefung.ImageOptions.Image = global::SM2.Properties.Resources.Apply_16x16;
            this.simpleButtonPruefung.ImageOptions.ImageList = this.imageList1;
            resources.ApplyResources(this.simpleButtonPruefung, "simpleButtonPruefung");
            this.simpleButtonPruefung.Name = "simpleButtonPruefung";
            this.simpleButtonPruefung.Click += new System.EventHandler(this.simpleButtonPruefung_Click);
            // 
            // wizardPageVerarbeiten
            // 
            this.wizardPageVerarbeiten.Controls.Add(this.panelControl2);
            this.wizardPageVerarbeiten.Controls.Add(this.splitContainerControl1);
            resources.ApplyResources(this.wizardPageVerarbeiten, "wizardPageVerarbeiten");
            this.wizardPageVerarbeiten.Name = "wizardPageVerarbeiten";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControlProgressText);
            this.panelControl2.Controls.Add(this.progressBarControl1);
            this.panelControl2.Controls.Add(this.simpleButtonStop);
            this.panelControl2.Controls.Add(this.simpleButtonVerarbeiten);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // labelControlProgressText
            // 
            resources.ApplyResources(this.labelControlProgressText, "labelControlProgressText");
            this.labelControlProgressText.Name = "labelControlProgressText";
            // 
            // progressBarControl1
            // 
            resources.ApplyResources(this.progressBarControl1, "progressBarControl1");
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.ShowTitle = true;
            // 
            // simpleButtonStop
            // 
            this.simpleButtonStop.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonStop.ImageOptions.ImageIndex")));
            this.simpleButtonStop.ImageOptions.ImageList = this.imageList1;
            resources.ApplyResources(this.simpleButtonStop, "simpleButtonStop");
            this.simpleButtonStop.Name = "simpleButtonStop";
            this.simpleButtonStop.Click += new System.EventHandler(this.simpleButtonStop_Click);
            // 
            // simpleButtonVerarbeiten
            // 
            this.simpleButtonVerarbeiten.ImageOptions.Image = global::SM2.Properties.Resources.technology_16x16;
            this.simpleButtonVerarbeiten.ImageOptions.ImageList = this.imageList1;
            resources.ApplyResources(this.simpleButtonVerarbeiten, "simpleButtonVerarbeiten");
            this.simpleButtonVerarbeiten.Name = "simpleButtonVerarbeiten";
            this.simpleButtonVerarbeiten.Click += new System.EventHandler(this.simpleButtonVerarbeiten_Click);
            // 
            // XtraFormRWManager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizardControlRW);
            this.Name = "XtraFormRWManager";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.XtraFormRWManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlExport)).EndInit();
            this.groupControlExport.ResumeLayout(false);
            this.groupControlExport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1PluginBeschreibung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPluginVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPluginName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPluginDLL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKontierung)).EndInit();
            this.groupControlKontierung.ResumeLayout(false);
            this.groupControlKontierung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditNummernKreis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBeleggruppe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAuchFixieren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBuchungstext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibudatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibudatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAbrechnungsdatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAbrechnungsdatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFreidatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFreidatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRWError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRWError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControlRW)).EndInit();
            this.wizardControlRW.ResumeLayout(false);
            this.wizardPageAuswahl.ResumeLayout(false);
            this.wizardPageAuswahl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExportFlagZuruecksetzen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFixierungZuruecksetzen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLoeschen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFixieren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLohnlaufKontieren.Properties)).EndInit();
            this.wizardPageAuswahlConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            this.wizardPagePruefung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPruefung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPruefung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.wizardPageVerarbeiten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControlRW;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.WizardPage wizardPageAuswahl;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraEditors.LabelControl labelControlBerechLOESCHEN;
        private DevExpress.XtraEditors.CheckEdit checkEditLohnlaufKontieren;
        private DevExpress.XtraEditors.LabelControl labelControlTextExportiertZurueck;
        private DevExpress.XtraEditors.CheckEdit checkEditExportFlagZuruecksetzen;
        private DevExpress.XtraEditors.LabelControl labelControlBereitsFixZuruecksetzten;
        private DevExpress.XtraEditors.CheckEdit checkEditFixierungZuruecksetzen;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit checkEditLoeschen;
        private DevExpress.XtraEditors.LabelControl labelControlNachFix;
        private DevExpress.XtraEditors.CheckEdit checkEditFixieren;
        private DevExpress.XtraWizard.WizardPage wizardPageAuswahlConfig;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private CommonsUI.GridViewWithExport gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnkey_config;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFCBez;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLLKuerzel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLLBez;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnabrechnungsdatum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnfibudatum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnfixiert;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnexportiert;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnaktiv;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnsortkey;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnArt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPicture;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraWizard.WizardPage wizardPagePruefung;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPruefung;
        private DevExpress.XtraGrid.GridControl gridControlPruefung;
        private CommonsUI.GridViewWithExport gridViewPruefung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKey;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMeldung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnChecked;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraWizard.WizardPage wizardPageVerarbeiten;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVerarbeiten;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.LabelControl labelControlProgressText;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit checkEditAuchFixieren;
        private DevExpress.XtraEditors.TextEdit textEditBuchungstext;
        private DevExpress.XtraEditors.LabelControl labelControlFixierText;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dateEditFreidatum;
        private DevExpress.XtraEditors.DateEdit dateEditAbrechnungsdatum;
        private DevExpress.XtraEditors.DateEdit dateEditFibudatum;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStop;
        private DevExpress.XtraEditors.GroupControl groupControlKontierung;
        private DevExpress.XtraEditors.GroupControl groupControlExport;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPluginDLL;
        private DevExpress.XtraEditors.TextEdit textEditPluginVersion;
        private DevExpress.XtraEditors.TextEdit textEditPluginName;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPluginSpeichern;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.MemoEdit memoEdit1PluginBeschreibung;
        private DevExpress.XtraGrid.GridControl gridControlRWError;
        private CommonsUI.GridViewWithExport gridViewRWError;
        private DevExpress.XtraGrid.Columns.GridColumn colKey_Errors;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFK_PersStelle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colFK_Loa;
        private DevExpress.XtraGrid.Columns.GridColumn colAnzahl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorStandardText;
        private DevExpress.XtraGrid.Columns.GridColumn colZeit;
        private DevExpress.XtraGrid.Columns.GridColumn colfk_user;
        public DevExpress.XtraEditors.TextEdit textEditBeleggruppe;
        private DevExpress.XtraEditors.LabelControl labelControlNrKreis;
        private DevExpress.XtraEditors.LabelControl labelControlBelegGruppe;
        public DevExpress.XtraEditors.ComboBoxEdit comboBoxEditNummernKreis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
    }
}
