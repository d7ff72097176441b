namespace PayrollAdminUI.Forms.Services
{
    partial class SageImporter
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SageImporter));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControlConnection = new DevExpress.XtraEditors.GroupControl();
            this.groupControlPayroll = new DevExpress.XtraEditors.GroupControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditMandant = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditMasterDB = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditUser = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonCheck = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlMandant = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMdb = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPW = new DevExpress.XtraEditors.TextEdit();
            this.groupControlSage = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditWLPfad = new DevExpress.XtraEditors.ButtonEdit();
            this.textEditWLPW = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditWLUSER = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonVerbinden = new DevExpress.XtraEditors.SimpleButton();
            this.checkBoxNurNeuePersonen = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlWLPers = new DevExpress.XtraGrid.GridControl();
            this.gridViewWLPers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStrasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrors = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImported = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditImported = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.simpleButtonSucheMitarbeiter = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlConnection)).BeginInit();
            this.groupControlConnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPayroll)).BeginInit();
            this.groupControlPayroll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMandant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMasterDB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSage)).BeginInit();
            this.groupControlSage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditWLPfad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWLPW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWLUSER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxNurNeuePersonen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWLPers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWLPers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditImported)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Name = "splitContainerControl1";
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControlConnection);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.Panel2.Controls.Add(this.checkBoxNurNeuePersonen);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonImport);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlWLPers);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButtonSucheMitarbeiter);
            this.splitContainerControl1.SplitterPosition = 287;
            // 
            // groupControlConnection
            // 
            resources.ApplyResources(this.groupControlConnection, "groupControlConnection");
            this.groupControlConnection.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlConnection.Controls.Add(this.groupControlPayroll);
            this.groupControlConnection.Controls.Add(this.groupControlSage);
            this.groupControlConnection.Controls.Add(this.simpleButtonVerbinden);
            this.groupControlConnection.Name = "groupControlConnection";
            this.groupControlConnection.ShowCaption = false;
            // 
            // groupControlPayroll
            // 
            resources.ApplyResources(this.groupControlPayroll, "groupControlPayroll");
            this.groupControlPayroll.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlPayroll.AppearanceCaption.Font")));
            this.groupControlPayroll.AppearanceCaption.Options.UseFont = true;
            this.groupControlPayroll.Controls.Add(this.labelControl6);
            this.groupControlPayroll.Controls.Add(this.comboBoxEditMandant);
            this.groupControlPayroll.Controls.Add(this.comboBoxEditMasterDB);
            this.groupControlPayroll.Controls.Add(this.textEditUser);
            this.groupControlPayroll.Controls.Add(this.simpleButtonCheck);
            this.groupControlPayroll.Controls.Add(this.labelControlMandant);
            this.groupControlPayroll.Controls.Add(this.labelControlMdb);
            this.groupControlPayroll.Controls.Add(this.labelControl1);
            this.groupControlPayroll.Controls.Add(this.textEditPW);
            this.groupControlPayroll.Name = "groupControlPayroll";
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // comboBoxEditMandant
            // 
            resources.ApplyResources(this.comboBoxEditMandant, "comboBoxEditMandant");
            this.comboBoxEditMandant.Name = "comboBoxEditMandant";
            this.comboBoxEditMandant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMandant.Properties.Buttons"))))});
            // 
            // comboBoxEditMasterDB
            // 
            resources.ApplyResources(this.comboBoxEditMasterDB, "comboBoxEditMasterDB");
            this.comboBoxEditMasterDB.Name = "comboBoxEditMasterDB";
            this.comboBoxEditMasterDB.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.comboBoxEditMasterDB.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.comboBoxEditMasterDB.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEditMasterDB.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditMasterDB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMasterDB.Properties.Buttons"))))});
            this.comboBoxEditMasterDB.TabStop = false;
            this.comboBoxEditMasterDB.SelectedValueChanged += new System.EventHandler(this.comboBoxEditMasterDB_SelectedValueChanged);
            // 
            // textEditUser
            // 
            resources.ApplyResources(this.textEditUser, "textEditUser");
            this.textEditUser.Name = "textEditUser";
            // 
            // simpleButtonCheck
            // 
            resources.ApplyResources(this.simpleButtonCheck, "simpleButtonCheck");
            this.simpleButtonCheck.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButtonCheck.Appearance.Options.UseForeColor = true;
            this.simpleButtonCheck.ImageOptions.Image = global::PayrollAdminUI.Properties.Resources.conn_uknown_16x16;
            this.simpleButtonCheck.Name = "simpleButtonCheck";
            this.simpleButtonCheck.TabStop = false;
            this.simpleButtonCheck.Click += new System.EventHandler(this.simpleButtonCheck_Click);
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
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // textEditPW
            // 
            resources.ApplyResources(this.textEditPW, "textEditPW");
            this.textEditPW.Name = "textEditPW";
            this.textEditPW.Properties.NullValuePrompt = resources.GetString("textEditPW.Properties.NullValuePrompt");
            this.textEditPW.Properties.UseSystemPasswordChar = true;
            // 
            // groupControlSage
            // 
            resources.ApplyResources(this.groupControlSage, "groupControlSage");
            this.groupControlSage.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlSage.AppearanceCaption.Font")));
            this.groupControlSage.AppearanceCaption.Options.UseFont = true;
            this.groupControlSage.Controls.Add(this.labelControl5);
            this.groupControlSage.Controls.Add(this.labelControl3);
            this.groupControlSage.Controls.Add(this.labelControl7);
            this.groupControlSage.Controls.Add(this.buttonEditWLPfad);
            this.groupControlSage.Controls.Add(this.textEditWLPW);
            this.groupControlSage.Controls.Add(this.labelControl4);
            this.groupControlSage.Controls.Add(this.textEditWLUSER);
            this.groupControlSage.Name = "groupControlSage";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl7.Name = "labelControl7";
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
            // textEditWLPW
            // 
            resources.ApplyResources(this.textEditWLPW, "textEditWLPW");
            this.textEditWLPW.Name = "textEditWLPW";
            this.textEditWLPW.Properties.Mask.EditMask = resources.GetString("textEditWLPW.Properties.Mask.EditMask");
            this.textEditWLPW.Properties.NullValuePrompt = resources.GetString("textEditWLPW.Properties.NullValuePrompt");
            this.textEditWLPW.Properties.UseSystemPasswordChar = true;
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // textEditWLUSER
            // 
            resources.ApplyResources(this.textEditWLUSER, "textEditWLUSER");
            this.textEditWLUSER.Name = "textEditWLUSER";
            // 
            // simpleButtonVerbinden
            // 
            resources.ApplyResources(this.simpleButtonVerbinden, "simpleButtonVerbinden");
            this.simpleButtonVerbinden.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonVerbinden.ImageOptions.SvgImage")));
            this.simpleButtonVerbinden.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonVerbinden.Name = "simpleButtonVerbinden";
            this.simpleButtonVerbinden.Click += new System.EventHandler(this.simpleButtonVerbinden_Click);
            // 
            // checkBoxNurNeuePersonen
            // 
            resources.ApplyResources(this.checkBoxNurNeuePersonen, "checkBoxNurNeuePersonen");
            this.checkBoxNurNeuePersonen.Name = "checkBoxNurNeuePersonen";
            this.checkBoxNurNeuePersonen.Properties.Caption = resources.GetString("checkBoxNurNeuePersonen.Properties.Caption");
            this.checkBoxNurNeuePersonen.Properties.DisplayValueChecked = resources.GetString("checkBoxNurNeuePersonen.Properties.DisplayValueChecked");
            this.checkBoxNurNeuePersonen.Properties.DisplayValueGrayed = resources.GetString("checkBoxNurNeuePersonen.Properties.DisplayValueGrayed");
            this.checkBoxNurNeuePersonen.Properties.DisplayValueUnchecked = resources.GetString("checkBoxNurNeuePersonen.Properties.DisplayValueUnchecked");
            this.checkBoxNurNeuePersonen.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkBoxNurNeuePersonen.Properties.GlyphVerticalAlignment")));
            // 
            // simpleButtonImport
            // 
            resources.ApplyResources(this.simpleButtonImport, "simpleButtonImport");
            this.simpleButtonImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonImport.ImageOptions.SvgImage")));
            this.simpleButtonImport.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonImport.Name = "simpleButtonImport";
            this.simpleButtonImport.Click += new System.EventHandler(this.simpleButtonImport_Click);
            // 
            // gridControlWLPers
            // 
            resources.ApplyResources(this.gridControlWLPers, "gridControlWLPers");
            this.gridControlWLPers.DataSource = typeof(ImportExportService.API.Model.ImportExportDataItem);
            this.gridControlWLPers.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlWLPers.EmbeddedNavigator.AccessibleDescription");
            this.gridControlWLPers.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlWLPers.EmbeddedNavigator.AccessibleName");
            this.gridControlWLPers.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlWLPers.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlWLPers.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlWLPers.EmbeddedNavigator.Anchor")));
            this.gridControlWLPers.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlWLPers.EmbeddedNavigator.BackgroundImage")));
            this.gridControlWLPers.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlWLPers.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlWLPers.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControlWLPers.EmbeddedNavigator.Buttons.Append.Hint");
            this.gridControlWLPers.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlWLPers.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("gridControlWLPers.EmbeddedNavigator.Buttons.CancelEdit.Hint");
            this.gridControlWLPers.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlWLPers.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControlWLPers.EmbeddedNavigator.Buttons.Edit.Hint");
            this.gridControlWLPers.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlWLPers.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("gridControlWLPers.EmbeddedNavigator.Buttons.EndEdit.Hint");
            this.gridControlWLPers.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlWLPers.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControlWLPers.EmbeddedNavigator.Buttons.Remove.Hint");
            this.gridControlWLPers.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlWLPers.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlWLPers.EmbeddedNavigator.ImeMode")));
            this.gridControlWLPers.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlWLPers.EmbeddedNavigator.MaximumSize")));
            this.gridControlWLPers.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlWLPers.EmbeddedNavigator.TextLocation")));
            this.gridControlWLPers.EmbeddedNavigator.ToolTip = resources.GetString("gridControlWLPers.EmbeddedNavigator.ToolTip");
            this.gridControlWLPers.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlWLPers.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlWLPers.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlWLPers.EmbeddedNavigator.ToolTipTitle");
            this.gridControlWLPers.MainView = this.gridViewWLPers;
            this.gridControlWLPers.Name = "gridControlWLPers";
            this.gridControlWLPers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditImported});
            this.gridControlWLPers.UseEmbeddedNavigator = true;
            this.gridControlWLPers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWLPers});
            // 
            // gridViewWLPers
            // 
            resources.ApplyResources(this.gridViewWLPers, "gridViewWLPers");
            this.gridViewWLPers.ColumnPanelRowHeight = 35;
            this.gridViewWLPers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPersNr,
            this.colPersName,
            this.colPersVorname,
            this.colStrasse,
            this.colPlz,
            this.colOrt,
            this.colErrors,
            this.colImported});
            this.gridViewWLPers.GridControl = this.gridControlWLPers;
            this.gridViewWLPers.Name = "gridViewWLPers";
            this.gridViewWLPers.OptionsBehavior.Editable = false;
            this.gridViewWLPers.OptionsCustomization.AllowGroup = false;
            this.gridViewWLPers.OptionsSelection.MultiSelect = true;
            this.gridViewWLPers.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewWLPers.OptionsView.ShowGroupPanel = false;
            this.gridViewWLPers.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewWLPers.OptionsView.ShowIndicator = false;
            this.gridViewWLPers.RowHeight = 25;
            this.gridViewWLPers.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewWLPers_RowStyle);
            this.gridViewWLPers.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewWLPers_SelectionChanged);
            this.gridViewWLPers.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewWLPers_CustomUnboundColumnData);
            // 
            // colPersNr
            // 
            resources.ApplyResources(this.colPersNr, "colPersNr");
            this.colPersNr.FieldName = "Person.PersNr";
            this.colPersNr.Name = "colPersNr";
            // 
            // colPersName
            // 
            resources.ApplyResources(this.colPersName, "colPersName");
            this.colPersName.FieldName = "Person.Name";
            this.colPersName.Name = "colPersName";
            // 
            // colPersVorname
            // 
            resources.ApplyResources(this.colPersVorname, "colPersVorname");
            this.colPersVorname.FieldName = "Person.Vorname";
            this.colPersVorname.Name = "colPersVorname";
            // 
            // colStrasse
            // 
            resources.ApplyResources(this.colStrasse, "colStrasse");
            this.colStrasse.FieldName = "Person.Lohnblattadresse.Strasse";
            this.colStrasse.Name = "colStrasse";
            // 
            // colPlz
            // 
            resources.ApplyResources(this.colPlz, "colPlz");
            this.colPlz.FieldName = "Person.Lohnblattadresse.Plz";
            this.colPlz.Name = "colPlz";
            // 
            // colOrt
            // 
            resources.ApplyResources(this.colOrt, "colOrt");
            this.colOrt.FieldName = "Person.Lohnblattadresse.Ortschaft";
            this.colOrt.Name = "colOrt";
            // 
            // colErrors
            // 
            resources.ApplyResources(this.colErrors, "colErrors");
            this.colErrors.FieldName = "colErrors";
            this.colErrors.Name = "colErrors";
            this.colErrors.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colImported
            // 
            resources.ApplyResources(this.colImported, "colImported");
            this.colImported.ColumnEdit = this.repositoryItemCheckEditImported;
            this.colImported.FieldName = "colImported";
            this.colImported.Name = "colImported";
            this.colImported.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // repositoryItemCheckEditImported
            // 
            resources.ApplyResources(this.repositoryItemCheckEditImported, "repositoryItemCheckEditImported");
            this.repositoryItemCheckEditImported.Name = "repositoryItemCheckEditImported";
            // 
            // simpleButtonSucheMitarbeiter
            // 
            resources.ApplyResources(this.simpleButtonSucheMitarbeiter, "simpleButtonSucheMitarbeiter");
            this.simpleButtonSucheMitarbeiter.Name = "simpleButtonSucheMitarbeiter";
            this.simpleButtonSucheMitarbeiter.Click += new System.EventHandler(this.simpleButtonSucheMitarbeiter_Click);
            // 
            // labelControlTitle
            // 
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Appearance.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.labelControlTitle.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("labelControlTitle.Appearance.BackColor2")));
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseBackColor = true;
            this.labelControlTitle.Appearance.Options.UseFont = true;
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // SageImporter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "SageImporterMain";
            this.Load += new System.EventHandler(this.SageImporterMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlConnection)).EndInit();
            this.groupControlConnection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPayroll)).EndInit();
            this.groupControlPayroll.ResumeLayout(false);
            this.groupControlPayroll.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMandant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMasterDB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSage)).EndInit();
            this.groupControlSage.ResumeLayout(false);
            this.groupControlSage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditWLPfad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWLPW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWLUSER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxNurNeuePersonen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWLPers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWLPers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditImported)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit textEditWLPW;
        private DevExpress.XtraEditors.TextEdit textEditWLUSER;
        private DevExpress.XtraEditors.ButtonEdit buttonEditWLPfad;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMandant;
        private DevExpress.XtraEditors.LabelControl labelControlMandant;
        private DevExpress.XtraEditors.LabelControl labelControlMdb;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCheck;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMasterDB;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEditPW;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditUser;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVerbinden;
        private DevExpress.XtraEditors.GroupControl groupControlConnection;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.GridControl gridControlWLPers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWLPers;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colPersName;
        private DevExpress.XtraGrid.Columns.GridColumn colPersVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colStrasse;
        private DevExpress.XtraGrid.Columns.GridColumn colPlz;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colErrors;
        private DevExpress.XtraEditors.CheckEdit checkBoxNurNeuePersonen;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSucheMitarbeiter;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImport;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.GroupControl groupControlPayroll;
        private DevExpress.XtraEditors.GroupControl groupControlSage;
        private DevExpress.XtraGrid.Columns.GridColumn colImported;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditImported;
    }
}
