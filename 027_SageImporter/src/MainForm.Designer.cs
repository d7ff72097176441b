namespace SageImporter
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPageDatenEingabe = new DevExpress.XtraWizard.WizardPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBoxEditMandant = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlMandant = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMdb = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCheck = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditMasterDB = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPW = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditUser = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonPayrollConnect = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonTestWinlohnKomponente = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlMandantDatum = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonWLLogin = new DevExpress.XtraEditors.SimpleButton();
            this.textEditWLPW = new DevExpress.XtraEditors.TextEdit();
            this.textEditWLUSER = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMandantname = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditWLPfad = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.richTextBoxLog = new System.Windows.Forms.RichTextBox();
            this.wizardPageDatenAuswahl = new DevExpress.XtraWizard.WizardPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkEditFirma = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPersonal = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditJahr = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLohnarten = new DevExpress.XtraEditors.CheckEdit();
            this.wizardPagePersonenauswahl = new DevExpress.XtraWizard.WizardPage();
            this.checkBoxNurNeuePersonen = new System.Windows.Forms.CheckBox();
            this.simpleButtonSucheMitarbeiter = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlWLPers = new DevExpress.XtraGrid.GridControl();
            this.gridViewWLPers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMitarbeiterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMitarbeiterVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMitarbeiterStrasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMitarbeiterPlz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMitarbeiterOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonKeine = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.simpleButtonAlle = new DevExpress.XtraEditors.SimpleButton();
            this.wizardPageLohnartenAuswahl = new DevExpress.XtraWizard.WizardPage();
            this.labelControlMarkierungsZaehler = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonSucheLohnarten = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonKeineLoa = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAlleLoa = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlLoa = new DevExpress.XtraGrid.GridControl();
            this.gridViewLoa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLohnart_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheck1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKey_Lohnart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoa_Nr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wizardPageJahresAuswahl = new DevExpress.XtraWizard.WizardPage();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonJahrKeine = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonJahrAlle = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlJahr = new DevExpress.XtraGrid.GridControl();
            this.gridViewJahr = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wizardPageVerarbeitung = new DevExpress.XtraWizard.WizardPage();
            this.labelRalrorioMandant = new System.Windows.Forms.Label();
            this.labelWinlohnMandant = new System.Windows.Forms.Label();
            this.labelControlStatusProgressAnzeige = new DevExpress.XtraEditors.LabelControl();
            this.labelControlInstructionText = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.simpleButtonVerarbeitung = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.wizardPageDatenEingabe.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMandant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMasterDB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUser.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWLPW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWLUSER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditWLPfad.Properties)).BeginInit();
            this.completionWizardPage1.SuspendLayout();
            this.wizardPageDatenAuswahl.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPersonal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditJahr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLohnarten.Properties)).BeginInit();
            this.wizardPagePersonenauswahl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWLPers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWLPers)).BeginInit();
            this.wizardPageLohnartenAuswahl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLoa)).BeginInit();
            this.wizardPageJahresAuswahl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlJahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewJahr)).BeginInit();
            this.wizardPageVerarbeitung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            resources.ApplyResources(this.wizardControl1, "wizardControl1");
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageDatenEingabe);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageDatenAuswahl);
            this.wizardControl1.Controls.Add(this.wizardPagePersonenauswahl);
            this.wizardControl1.Controls.Add(this.wizardPageLohnartenAuswahl);
            this.wizardControl1.Controls.Add(this.wizardPageJahresAuswahl);
            this.wizardControl1.Controls.Add(this.wizardPageVerarbeitung);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPageDatenEingabe,
            this.wizardPageDatenAuswahl,
            this.wizardPagePersonenauswahl,
            this.wizardPageLohnartenAuswahl,
            this.wizardPageJahresAuswahl,
            this.wizardPageVerarbeitung,
            this.completionWizardPage1});
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            this.wizardControl1.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_CancelClick);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            // 
            // welcomeWizardPage1
            // 
            resources.ApplyResources(this.welcomeWizardPage1, "welcomeWizardPage1");
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            // 
            // wizardPageDatenEingabe
            // 
            this.wizardPageDatenEingabe.Controls.Add(this.groupBox2);
            this.wizardPageDatenEingabe.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.wizardPageDatenEingabe, "wizardPageDatenEingabe");
            this.wizardPageDatenEingabe.Name = "wizardPageDatenEingabe";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBoxEditMandant);
            this.groupBox2.Controls.Add(this.labelControlMandant);
            this.groupBox2.Controls.Add(this.labelControlMdb);
            this.groupBox2.Controls.Add(this.simpleButtonCheck);
            this.groupBox2.Controls.Add(this.comboBoxEditMasterDB);
            this.groupBox2.Controls.Add(this.labelControl6);
            this.groupBox2.Controls.Add(this.textEditPW);
            this.groupBox2.Controls.Add(this.labelControl1);
            this.groupBox2.Controls.Add(this.textEditUser);
            this.groupBox2.Controls.Add(this.simpleButtonPayrollConnect);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // comboBoxEditMandant
            // 
            resources.ApplyResources(this.comboBoxEditMandant, "comboBoxEditMandant");
            this.comboBoxEditMandant.Name = "comboBoxEditMandant";
            this.comboBoxEditMandant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMandant.Properties.Buttons"))))});
            this.comboBoxEditMandant.SelectedValueChanged += new System.EventHandler(this.comboBoxEditMandant_SelectedValueChanged);
            // 
            // labelControlMandant
            // 
            resources.ApplyResources(this.labelControlMandant, "labelControlMandant");
            this.labelControlMandant.Name = "labelControlMandant";
            // 
            // labelControlMdb
            // 
            resources.ApplyResources(this.labelControlMdb, "labelControlMdb");
            this.labelControlMdb.Name = "labelControlMdb";
            // 
            // simpleButtonCheck
            // 
            this.simpleButtonCheck.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonCheck.Appearance.ForeColor")));
            this.simpleButtonCheck.Appearance.Options.UseForeColor = true;
            this.simpleButtonCheck.ImageOptions.Image = global::SageImporter.Properties.Resources.conn_uknown_16x16;
            resources.ApplyResources(this.simpleButtonCheck, "simpleButtonCheck");
            this.simpleButtonCheck.Name = "simpleButtonCheck";
            this.simpleButtonCheck.TabStop = false;
            this.simpleButtonCheck.Click += new System.EventHandler(this.simpleButtonCheck_Click);
            // 
            // comboBoxEditMasterDB
            // 
            resources.ApplyResources(this.comboBoxEditMasterDB, "comboBoxEditMasterDB");
            this.comboBoxEditMasterDB.Name = "comboBoxEditMasterDB";
            this.comboBoxEditMasterDB.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("comboBoxEditMasterDB.Properties.Appearance.BackColor")));
            this.comboBoxEditMasterDB.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxEditMasterDB.Properties.Appearance.ForeColor")));
            this.comboBoxEditMasterDB.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEditMasterDB.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditMasterDB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMasterDB.Properties.Buttons"))))});
            this.comboBoxEditMasterDB.TabStop = false;
            this.comboBoxEditMasterDB.SelectedValueChanged += new System.EventHandler(this.comboBoxEditMasterDB_SelectedValueChanged);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // textEditPW
            // 
            resources.ApplyResources(this.textEditPW, "textEditPW");
            this.textEditPW.Name = "textEditPW";
            this.textEditPW.Properties.NullValuePrompt = resources.GetString("textEditPW.Properties.NullValuePrompt");
            this.textEditPW.Properties.UseSystemPasswordChar = true;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // textEditUser
            // 
            resources.ApplyResources(this.textEditUser, "textEditUser");
            this.textEditUser.Name = "textEditUser";
            this.textEditUser.EditValueChanged += new System.EventHandler(this.textEditUser_EditValueChanged);
            // 
            // simpleButtonPayrollConnect
            // 
            this.simpleButtonPayrollConnect.ImageOptions.Image = global::SageImporter.Properties.Resources.OK;
            this.simpleButtonPayrollConnect.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            resources.ApplyResources(this.simpleButtonPayrollConnect, "simpleButtonPayrollConnect");
            this.simpleButtonPayrollConnect.Name = "simpleButtonPayrollConnect";
            this.simpleButtonPayrollConnect.Click += new System.EventHandler(this.simpleButtonPayrollConnect_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.simpleButtonTestWinlohnKomponente);
            this.groupBox1.Controls.Add(this.labelControlMandantDatum);
            this.groupBox1.Controls.Add(this.simpleButtonWLLogin);
            this.groupBox1.Controls.Add(this.textEditWLPW);
            this.groupBox1.Controls.Add(this.textEditWLUSER);
            this.groupBox1.Controls.Add(this.labelControlMandantname);
            this.groupBox1.Controls.Add(this.buttonEditWLPfad);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.labelControl5);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // simpleButtonTestWinlohnKomponente
            // 
            this.simpleButtonTestWinlohnKomponente.ImageOptions.Image = global::SageImporter.Properties.Resources.OK;
            this.simpleButtonTestWinlohnKomponente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            resources.ApplyResources(this.simpleButtonTestWinlohnKomponente, "simpleButtonTestWinlohnKomponente");
            this.simpleButtonTestWinlohnKomponente.Name = "simpleButtonTestWinlohnKomponente";
            this.simpleButtonTestWinlohnKomponente.Click += new System.EventHandler(this.simpleButtonTestWinlohnKomponente_Click);
            // 
            // labelControlMandantDatum
            // 
            resources.ApplyResources(this.labelControlMandantDatum, "labelControlMandantDatum");
            this.labelControlMandantDatum.Name = "labelControlMandantDatum";
            // 
            // simpleButtonWLLogin
            // 
            this.simpleButtonWLLogin.ImageOptions.Image = global::SageImporter.Properties.Resources.OK;
            this.simpleButtonWLLogin.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            resources.ApplyResources(this.simpleButtonWLLogin, "simpleButtonWLLogin");
            this.simpleButtonWLLogin.Name = "simpleButtonWLLogin";
            this.simpleButtonWLLogin.Click += new System.EventHandler(this.simpleButtonWLLogin_Click);
            // 
            // textEditWLPW
            // 
            resources.ApplyResources(this.textEditWLPW, "textEditWLPW");
            this.textEditWLPW.Name = "textEditWLPW";
            this.textEditWLPW.Properties.Mask.EditMask = resources.GetString("textEditWLPW.Properties.Mask.EditMask");
            this.textEditWLPW.Properties.NullValuePrompt = resources.GetString("textEditWLPW.Properties.NullValuePrompt");
            this.textEditWLPW.Properties.UseSystemPasswordChar = true;
            // 
            // textEditWLUSER
            // 
            resources.ApplyResources(this.textEditWLUSER, "textEditWLUSER");
            this.textEditWLUSER.Name = "textEditWLUSER";
            // 
            // labelControlMandantname
            // 
            resources.ApplyResources(this.labelControlMandantname, "labelControlMandantname");
            this.labelControlMandantname.Name = "labelControlMandantname";
            // 
            // buttonEditWLPfad
            // 
            resources.ApplyResources(this.buttonEditWLPfad, "buttonEditWLPfad");
            this.buttonEditWLPfad.Name = "buttonEditWLPfad";
            this.buttonEditWLPfad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditWLPfad.Properties.Mask.EditMask = resources.GetString("buttonEditWLPfad.Properties.Mask.EditMask");
            this.buttonEditWLPfad.Properties.NullValuePrompt = resources.GetString("buttonEditWLPfad.Properties.NullValuePrompt");
            this.buttonEditWLPfad.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditWLPfad_ButtonClick);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Controls.Add(this.richTextBoxLog);
            resources.ApplyResources(this.completionWizardPage1, "completionWizardPage1");
            this.completionWizardPage1.Name = "completionWizardPage1";
            // 
            // richTextBoxLog
            // 
            this.richTextBoxLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.richTextBoxLog, "richTextBoxLog");
            this.richTextBoxLog.Name = "richTextBoxLog";
            // 
            // wizardPageDatenAuswahl
            // 
            this.wizardPageDatenAuswahl.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.wizardPageDatenAuswahl, "wizardPageDatenAuswahl");
            this.wizardPageDatenAuswahl.Name = "wizardPageDatenAuswahl";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkEditFirma);
            this.groupBox3.Controls.Add(this.checkEditPersonal);
            this.groupBox3.Controls.Add(this.checkEditJahr);
            this.groupBox3.Controls.Add(this.checkEditLohnarten);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // checkEditFirma
            // 
            resources.ApplyResources(this.checkEditFirma, "checkEditFirma");
            this.checkEditFirma.Name = "checkEditFirma";
            this.checkEditFirma.Properties.Caption = resources.GetString("checkEditFirma.Properties.Caption");
            // 
            // checkEditPersonal
            // 
            resources.ApplyResources(this.checkEditPersonal, "checkEditPersonal");
            this.checkEditPersonal.Name = "checkEditPersonal";
            this.checkEditPersonal.Properties.Caption = resources.GetString("checkEditPersonal.Properties.Caption");
            // 
            // checkEditJahr
            // 
            resources.ApplyResources(this.checkEditJahr, "checkEditJahr");
            this.checkEditJahr.Name = "checkEditJahr";
            this.checkEditJahr.Properties.Caption = resources.GetString("checkEditJahr.Properties.Caption");
            // 
            // checkEditLohnarten
            // 
            resources.ApplyResources(this.checkEditLohnarten, "checkEditLohnarten");
            this.checkEditLohnarten.Name = "checkEditLohnarten";
            this.checkEditLohnarten.Properties.Caption = resources.GetString("checkEditLohnarten.Properties.Caption");
            // 
            // wizardPagePersonenauswahl
            // 
            this.wizardPagePersonenauswahl.Controls.Add(this.checkBoxNurNeuePersonen);
            this.wizardPagePersonenauswahl.Controls.Add(this.simpleButtonSucheMitarbeiter);
            this.wizardPagePersonenauswahl.Controls.Add(this.gridControlWLPers);
            this.wizardPagePersonenauswahl.Controls.Add(this.simpleButtonKeine);
            this.wizardPagePersonenauswahl.Controls.Add(this.simpleButtonAlle);
            resources.ApplyResources(this.wizardPagePersonenauswahl, "wizardPagePersonenauswahl");
            this.wizardPagePersonenauswahl.Name = "wizardPagePersonenauswahl";
            // 
            // checkBoxNurNeuePersonen
            // 
            resources.ApplyResources(this.checkBoxNurNeuePersonen, "checkBoxNurNeuePersonen");
            this.checkBoxNurNeuePersonen.Name = "checkBoxNurNeuePersonen";
            this.checkBoxNurNeuePersonen.UseVisualStyleBackColor = true;
            // 
            // simpleButtonSucheMitarbeiter
            // 
            resources.ApplyResources(this.simpleButtonSucheMitarbeiter, "simpleButtonSucheMitarbeiter");
            this.simpleButtonSucheMitarbeiter.Name = "simpleButtonSucheMitarbeiter";
            this.simpleButtonSucheMitarbeiter.Click += new System.EventHandler(this.simpleButtonSucheMitarbeiter_Click);
            // 
            // gridControlWLPers
            // 
            resources.ApplyResources(this.gridControlWLPers, "gridControlWLPers");
            this.gridControlWLPers.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlWLPers.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlWLPers.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControlWLPers.EmbeddedNavigator.Buttons.Edit.Hint");
            this.gridControlWLPers.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlWLPers.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("gridControlWLPers.EmbeddedNavigator.Buttons.EndEdit.Hint");
            this.gridControlWLPers.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlWLPers.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControlWLPers.EmbeddedNavigator.Buttons.Remove.Hint");
            this.gridControlWLPers.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlWLPers.MainView = this.gridViewWLPers;
            this.gridControlWLPers.Name = "gridControlWLPers";
            this.gridControlWLPers.UseEmbeddedNavigator = true;
            this.gridControlWLPers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWLPers});
            // 
            // gridViewWLPers
            // 
            this.gridViewWLPers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCheck,
            this.colPersNr,
            this.colMitarbeiterName,
            this.colMitarbeiterVorname,
            this.colMitarbeiterStrasse,
            this.colMitarbeiterPlz,
            this.colMitarbeiterOrt});
            this.gridViewWLPers.GridControl = this.gridControlWLPers;
            this.gridViewWLPers.Name = "gridViewWLPers";
            this.gridViewWLPers.OptionsCustomization.AllowGroup = false;
            this.gridViewWLPers.OptionsView.ShowGroupPanel = false;
            // 
            // colCheck
            // 
            this.colCheck.FieldName = "Check";
            this.colCheck.Name = "colCheck";
            resources.ApplyResources(this.colCheck, "colCheck");
            // 
            // colPersNr
            // 
            this.colPersNr.FieldName = "PersNr";
            this.colPersNr.Name = "colPersNr";
            this.colPersNr.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colPersNr, "colPersNr");
            // 
            // colMitarbeiterName
            // 
            this.colMitarbeiterName.FieldName = "MitarbeiterName";
            this.colMitarbeiterName.Name = "colMitarbeiterName";
            this.colMitarbeiterName.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colMitarbeiterName, "colMitarbeiterName");
            // 
            // colMitarbeiterVorname
            // 
            this.colMitarbeiterVorname.FieldName = "MitarbeiterVorname";
            this.colMitarbeiterVorname.Name = "colMitarbeiterVorname";
            this.colMitarbeiterVorname.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colMitarbeiterVorname, "colMitarbeiterVorname");
            // 
            // colMitarbeiterStrasse
            // 
            this.colMitarbeiterStrasse.FieldName = "MitarbeiterStrasse";
            this.colMitarbeiterStrasse.Name = "colMitarbeiterStrasse";
            this.colMitarbeiterStrasse.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colMitarbeiterStrasse, "colMitarbeiterStrasse");
            // 
            // colMitarbeiterPlz
            // 
            this.colMitarbeiterPlz.FieldName = "MitarbeiterPlz";
            this.colMitarbeiterPlz.Name = "colMitarbeiterPlz";
            this.colMitarbeiterPlz.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colMitarbeiterPlz, "colMitarbeiterPlz");
            // 
            // colMitarbeiterOrt
            // 
            this.colMitarbeiterOrt.FieldName = "MitarbeiterOrt";
            this.colMitarbeiterOrt.Name = "colMitarbeiterOrt";
            this.colMitarbeiterOrt.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colMitarbeiterOrt, "colMitarbeiterOrt");
            // 
            // simpleButtonKeine
            // 
            this.simpleButtonKeine.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButtonKeine.Appearance.BackColor")));
            this.simpleButtonKeine.Appearance.Options.UseBackColor = true;
            this.simpleButtonKeine.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonKeine.ImageOptions.ImageIndex")));
            this.simpleButtonKeine.ImageOptions.ImageList = this.imageList1;
            resources.ApplyResources(this.simpleButtonKeine, "simpleButtonKeine");
            this.simpleButtonKeine.Name = "simpleButtonKeine";
            this.simpleButtonKeine.Click += new System.EventHandler(this.simpleButtonKeine_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "checkmark_24x24.png");
            this.imageList1.Images.SetKeyName(1, "close_24x24.png");
            // 
            // simpleButtonAlle
            // 
            this.simpleButtonAlle.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonAlle.ImageOptions.ImageIndex")));
            this.simpleButtonAlle.ImageOptions.ImageList = this.imageList1;
            resources.ApplyResources(this.simpleButtonAlle, "simpleButtonAlle");
            this.simpleButtonAlle.Name = "simpleButtonAlle";
            this.simpleButtonAlle.Click += new System.EventHandler(this.simpleButtonAlle_Click);
            // 
            // wizardPageLohnartenAuswahl
            // 
            this.wizardPageLohnartenAuswahl.Controls.Add(this.labelControlMarkierungsZaehler);
            this.wizardPageLohnartenAuswahl.Controls.Add(this.simpleButtonSucheLohnarten);
            this.wizardPageLohnartenAuswahl.Controls.Add(this.simpleButtonKeineLoa);
            this.wizardPageLohnartenAuswahl.Controls.Add(this.simpleButtonAlleLoa);
            this.wizardPageLohnartenAuswahl.Controls.Add(this.gridControlLoa);
            resources.ApplyResources(this.wizardPageLohnartenAuswahl, "wizardPageLohnartenAuswahl");
            this.wizardPageLohnartenAuswahl.Name = "wizardPageLohnartenAuswahl";
            // 
            // labelControlMarkierungsZaehler
            // 
            resources.ApplyResources(this.labelControlMarkierungsZaehler, "labelControlMarkierungsZaehler");
            this.labelControlMarkierungsZaehler.Name = "labelControlMarkierungsZaehler";
            // 
            // simpleButtonSucheLohnarten
            // 
            resources.ApplyResources(this.simpleButtonSucheLohnarten, "simpleButtonSucheLohnarten");
            this.simpleButtonSucheLohnarten.Name = "simpleButtonSucheLohnarten";
            this.simpleButtonSucheLohnarten.Click += new System.EventHandler(this.simpleButtonSucheLohnarten_Click);
            // 
            // simpleButtonKeineLoa
            // 
            this.simpleButtonKeineLoa.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonKeineLoa.ImageOptions.ImageIndex")));
            this.simpleButtonKeineLoa.ImageOptions.ImageList = this.imageList1;
            resources.ApplyResources(this.simpleButtonKeineLoa, "simpleButtonKeineLoa");
            this.simpleButtonKeineLoa.Name = "simpleButtonKeineLoa";
            this.simpleButtonKeineLoa.Click += new System.EventHandler(this.simpleButtonKeineLoa_Click);
            // 
            // simpleButtonAlleLoa
            // 
            this.simpleButtonAlleLoa.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonAlleLoa.ImageOptions.ImageIndex")));
            this.simpleButtonAlleLoa.ImageOptions.ImageList = this.imageList1;
            resources.ApplyResources(this.simpleButtonAlleLoa, "simpleButtonAlleLoa");
            this.simpleButtonAlleLoa.Name = "simpleButtonAlleLoa";
            this.simpleButtonAlleLoa.Click += new System.EventHandler(this.simpleButtonAlleLoa_Click);
            // 
            // gridControlLoa
            // 
            resources.ApplyResources(this.gridControlLoa, "gridControlLoa");
            this.gridControlLoa.MainView = this.gridViewLoa;
            this.gridControlLoa.Name = "gridControlLoa";
            this.gridControlLoa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLoa});
            // 
            // gridViewLoa
            // 
            this.gridViewLoa.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLohnart_ID,
            this.colCheck1,
            this.colKey_Lohnart,
            this.colLoa_Nr,
            this.colBezeichnung0});
            this.gridViewLoa.GridControl = this.gridControlLoa;
            this.gridViewLoa.Name = "gridViewLoa";
            this.gridViewLoa.OptionsCustomization.AllowGroup = false;
            this.gridViewLoa.OptionsView.ShowGroupPanel = false;
            this.gridViewLoa.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colKey_Lohnart, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewLoa.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewLoa_RowUpdated);
            // 
            // colLohnart_ID
            // 
            this.colLohnart_ID.FieldName = "Lohnart_ID";
            this.colLohnart_ID.Name = "colLohnart_ID";
            // 
            // colCheck1
            // 
            this.colCheck1.FieldName = "Check";
            this.colCheck1.Name = "colCheck1";
            resources.ApplyResources(this.colCheck1, "colCheck1");
            // 
            // colKey_Lohnart
            // 
            resources.ApplyResources(this.colKey_Lohnart, "colKey_Lohnart");
            this.colKey_Lohnart.FieldName = "Key_Lohnart";
            this.colKey_Lohnart.Name = "colKey_Lohnart";
            this.colKey_Lohnart.OptionsColumn.AllowEdit = false;
            // 
            // colLoa_Nr
            // 
            resources.ApplyResources(this.colLoa_Nr, "colLoa_Nr");
            this.colLoa_Nr.FieldName = "Loa_Nr";
            this.colLoa_Nr.Name = "colLoa_Nr";
            this.colLoa_Nr.OptionsColumn.AllowEdit = false;
            // 
            // colBezeichnung0
            // 
            resources.ApplyResources(this.colBezeichnung0, "colBezeichnung0");
            this.colBezeichnung0.FieldName = "Bezeichnung0";
            this.colBezeichnung0.Name = "colBezeichnung0";
            this.colBezeichnung0.OptionsColumn.AllowEdit = false;
            // 
            // wizardPageJahresAuswahl
            // 
            this.wizardPageJahresAuswahl.Controls.Add(this.labelControl14);
            this.wizardPageJahresAuswahl.Controls.Add(this.simpleButtonJahrKeine);
            this.wizardPageJahresAuswahl.Controls.Add(this.simpleButtonJahrAlle);
            this.wizardPageJahresAuswahl.Controls.Add(this.gridControlJahr);
            resources.ApplyResources(this.wizardPageJahresAuswahl, "wizardPageJahresAuswahl");
            this.wizardPageJahresAuswahl.Name = "wizardPageJahresAuswahl";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl14.Appearance.Font")));
            this.labelControl14.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // simpleButtonJahrKeine
            // 
            this.simpleButtonJahrKeine.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonJahrKeine.ImageOptions.ImageIndex")));
            this.simpleButtonJahrKeine.ImageOptions.ImageList = this.imageList1;
            resources.ApplyResources(this.simpleButtonJahrKeine, "simpleButtonJahrKeine");
            this.simpleButtonJahrKeine.Name = "simpleButtonJahrKeine";
            this.simpleButtonJahrKeine.Click += new System.EventHandler(this.simpleButtonJahrKeine_Click);
            // 
            // simpleButtonJahrAlle
            // 
            this.simpleButtonJahrAlle.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonJahrAlle.ImageOptions.ImageIndex")));
            this.simpleButtonJahrAlle.ImageOptions.ImageList = this.imageList1;
            resources.ApplyResources(this.simpleButtonJahrAlle, "simpleButtonJahrAlle");
            this.simpleButtonJahrAlle.Name = "simpleButtonJahrAlle";
            this.simpleButtonJahrAlle.Click += new System.EventHandler(this.simpleButtonJahrAlle_Click);
            // 
            // gridControlJahr
            // 
            resources.ApplyResources(this.gridControlJahr, "gridControlJahr");
            this.gridControlJahr.MainView = this.gridViewJahr;
            this.gridControlJahr.Name = "gridControlJahr";
            this.gridControlJahr.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewJahr});
            // 
            // gridViewJahr
            // 
            this.gridViewJahr.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.gridViewJahr.GridControl = this.gridControlJahr;
            this.gridViewJahr.Name = "gridViewJahr";
            this.gridViewJahr.OptionsCustomization.AllowGroup = false;
            this.gridViewJahr.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "Check";
            this.gridColumn1.Name = "gridColumn1";
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "PersNr";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "MitarbeiterName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "MitarbeiterVorname";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "MitarbeiterStrasse";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = "MitarbeiterPlz";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "MitarbeiterOrt";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            // 
            // wizardPageVerarbeitung
            // 
            this.wizardPageVerarbeitung.Controls.Add(this.labelRalrorioMandant);
            this.wizardPageVerarbeitung.Controls.Add(this.labelWinlohnMandant);
            this.wizardPageVerarbeitung.Controls.Add(this.labelControlStatusProgressAnzeige);
            this.wizardPageVerarbeitung.Controls.Add(this.labelControlInstructionText);
            this.wizardPageVerarbeitung.Controls.Add(this.progressBarControl1);
            this.wizardPageVerarbeitung.Controls.Add(this.simpleButtonVerarbeitung);
            resources.ApplyResources(this.wizardPageVerarbeitung, "wizardPageVerarbeitung");
            this.wizardPageVerarbeitung.Name = "wizardPageVerarbeitung";
            // 
            // labelRalrorioMandant
            // 
            resources.ApplyResources(this.labelRalrorioMandant, "labelRalrorioMandant");
            this.labelRalrorioMandant.Name = "labelRalrorioMandant";
            // 
            // labelWinlohnMandant
            // 
            resources.ApplyResources(this.labelWinlohnMandant, "labelWinlohnMandant");
            this.labelWinlohnMandant.Name = "labelWinlohnMandant";
            // 
            // labelControlStatusProgressAnzeige
            // 
            this.labelControlStatusProgressAnzeige.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlStatusProgressAnzeige, "labelControlStatusProgressAnzeige");
            this.labelControlStatusProgressAnzeige.Name = "labelControlStatusProgressAnzeige";
            // 
            // labelControlInstructionText
            // 
            this.labelControlInstructionText.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlInstructionText, "labelControlInstructionText");
            this.labelControlInstructionText.Name = "labelControlInstructionText";
            // 
            // progressBarControl1
            // 
            resources.ApplyResources(this.progressBarControl1, "progressBarControl1");
            this.progressBarControl1.Name = "progressBarControl1";
            // 
            // simpleButtonVerarbeitung
            // 
            this.simpleButtonVerarbeitung.ImageOptions.Image = global::SageImporter.Properties.Resources.OK;
            this.simpleButtonVerarbeitung.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonVerarbeitung.ImageOptions.ImageIndex")));
            this.simpleButtonVerarbeitung.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            resources.ApplyResources(this.simpleButtonVerarbeitung, "simpleButtonVerarbeitung");
            this.simpleButtonVerarbeitung.Name = "simpleButtonVerarbeitung";
            this.simpleButtonVerarbeitung.Click += new System.EventHandler(this.simpleButtonVerarbeitung_Click);
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "MainForm";
            this.Tag = "";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wizardPageDatenEingabe.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMandant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMasterDB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUser.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWLPW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWLUSER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditWLPfad.Properties)).EndInit();
            this.completionWizardPage1.ResumeLayout(false);
            this.wizardPageDatenAuswahl.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPersonal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditJahr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLohnarten.Properties)).EndInit();
            this.wizardPagePersonenauswahl.ResumeLayout(false);
            this.wizardPagePersonenauswahl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWLPers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWLPers)).EndInit();
            this.wizardPageLohnartenAuswahl.ResumeLayout(false);
            this.wizardPageLohnartenAuswahl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLoa)).EndInit();
            this.wizardPageJahresAuswahl.ResumeLayout(false);
            this.wizardPageJahresAuswahl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlJahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewJahr)).EndInit();
            this.wizardPageVerarbeitung.ResumeLayout(false);
            this.wizardPageVerarbeitung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.WizardPage wizardPageDatenEingabe;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit buttonEditWLPfad;
        private DevExpress.XtraEditors.TextEdit textEditWLUSER;
        private DevExpress.XtraEditors.SimpleButton simpleButtonWLLogin;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTestWinlohnKomponente;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditUser;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPayrollConnect;
        private DevExpress.XtraEditors.LabelControl labelControlMandantDatum;
        private DevExpress.XtraEditors.LabelControl labelControlMandantname;
        private DevExpress.XtraWizard.WizardPage wizardPageDatenAuswahl;
        private DevExpress.XtraEditors.CheckEdit checkEditJahr;
        private DevExpress.XtraEditors.CheckEdit checkEditLohnarten;
        private DevExpress.XtraEditors.CheckEdit checkEditFirma;
        private DevExpress.XtraEditors.CheckEdit checkEditPersonal;
        private DevExpress.XtraWizard.WizardPage wizardPagePersonenauswahl;
        private DevExpress.XtraGrid.GridControl gridControlWLPers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWLPers;
        private DevExpress.XtraGrid.Columns.GridColumn colCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colMitarbeiterName;
        private DevExpress.XtraGrid.Columns.GridColumn colMitarbeiterVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colMitarbeiterStrasse;
        private DevExpress.XtraGrid.Columns.GridColumn colMitarbeiterPlz;
        private DevExpress.XtraGrid.Columns.GridColumn colMitarbeiterOrt;
        private DevExpress.XtraEditors.SimpleButton simpleButtonKeine;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAlle;
        private DevExpress.XtraWizard.WizardPage wizardPageLohnartenAuswahl;
        private DevExpress.XtraEditors.LabelControl labelControlMarkierungsZaehler;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSucheLohnarten;
        private DevExpress.XtraEditors.SimpleButton simpleButtonKeineLoa;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAlleLoa;
        private DevExpress.XtraGrid.GridControl gridControlLoa;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLoa;
        private DevExpress.XtraGrid.Columns.GridColumn colLohnart_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colCheck1;
        private DevExpress.XtraGrid.Columns.GridColumn colKey_Lohnart;
        private DevExpress.XtraGrid.Columns.GridColumn colLoa_Nr;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung0;
        private DevExpress.XtraWizard.WizardPage wizardPageJahresAuswahl;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SimpleButton simpleButtonJahrKeine;
        private DevExpress.XtraEditors.SimpleButton simpleButtonJahrAlle;
        private DevExpress.XtraGrid.GridControl gridControlJahr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewJahr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraWizard.WizardPage wizardPageVerarbeitung;
        private System.Windows.Forms.Label labelRalrorioMandant;
        private System.Windows.Forms.Label labelWinlohnMandant;
        private DevExpress.XtraEditors.LabelControl labelControlStatusProgressAnzeige;
        private DevExpress.XtraEditors.LabelControl labelControlInstructionText;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVerarbeitung;
        private System.Windows.Forms.RichTextBox richTextBoxLog;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSucheMitarbeiter;
        private System.Windows.Forms.CheckBox checkBoxNurNeuePersonen;
        private DevExpress.XtraEditors.TextEdit textEditWLPW;
        private DevExpress.XtraEditors.TextEdit textEditPW;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCheck;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMasterDB;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMandant;
        private DevExpress.XtraEditors.LabelControl labelControlMandant;
        private DevExpress.XtraEditors.LabelControl labelControlMdb;
    }
}
