namespace SM2.Forms
{
    partial class XtraFormRWKopieren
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormRWKopieren));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEditVon = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colkey_config = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlKontenPlan = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonKStelle = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditStelle = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIndiBuchKreis = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonKIndiv = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditLohnart = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonKLoa = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditEinstellungen = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridLookUpEditNach = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControlStammdaten = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonSBuchungskreis = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSKst = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSIndiv = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSS3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSS2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSS1 = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditS7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditS6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditS5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditS3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditS2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditS1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlError = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKontenPlan)).BeginInit();
            this.groupControlKontenPlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIndiBuchKreis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLohnart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEinstellungen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditNach.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlStammdaten)).BeginInit();
            this.groupControlStammdaten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditS7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditS6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditS5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditS3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditS2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditS1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // gridLookUpEditVon
            // 
            resources.ApplyResources(this.gridLookUpEditVon, "gridLookUpEditVon");
            this.gridLookUpEditVon.Name = "gridLookUpEditVon";
            this.gridLookUpEditVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEditVon.Properties.Buttons"))))});
            this.gridLookUpEditVon.Properties.DisplayMember = "FCBez";
            this.gridLookUpEditVon.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookUpEditVon.Properties.ValueMember = "key_config";
            this.gridLookUpEditVon.EditValueChanged += new System.EventHandler(this.gridLookUpEditVon_EditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey_config,
            this.colBezeichnung});
            this.gridLookUpEdit1View.DetailHeight = 512;
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colkey_config
            // 
            this.colkey_config.FieldName = "key_config";
            this.colkey_config.MinWidth = 26;
            this.colkey_config.Name = "colkey_config";
            resources.ApplyResources(this.colkey_config, "colkey_config");
            // 
            // colBezeichnung
            // 
            this.colBezeichnung.FieldName = "FCBez";
            this.colBezeichnung.MinWidth = 26;
            this.colBezeichnung.Name = "colBezeichnung";
            resources.ApplyResources(this.colBezeichnung, "colBezeichnung");
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // groupControlKontenPlan
            // 
            this.groupControlKontenPlan.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlKontenPlan.AppearanceCaption.Font")));
            this.groupControlKontenPlan.AppearanceCaption.Options.UseFont = true;
            this.groupControlKontenPlan.Controls.Add(this.simpleButtonKStelle);
            this.groupControlKontenPlan.Controls.Add(this.checkEditStelle);
            this.groupControlKontenPlan.Controls.Add(this.checkEditIndiBuchKreis);
            this.groupControlKontenPlan.Controls.Add(this.simpleButtonKIndiv);
            this.groupControlKontenPlan.Controls.Add(this.checkEditLohnart);
            this.groupControlKontenPlan.Controls.Add(this.simpleButtonKLoa);
            this.groupControlKontenPlan.Controls.Add(this.checkEditEinstellungen);
            resources.ApplyResources(this.groupControlKontenPlan, "groupControlKontenPlan");
            this.groupControlKontenPlan.Name = "groupControlKontenPlan";
            // 
            // simpleButtonKStelle
            // 
            this.simpleButtonKStelle.Appearance.ForeColor = System.Drawing.Color.Red;
            this.simpleButtonKStelle.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.simpleButtonKStelle, "simpleButtonKStelle");
            this.simpleButtonKStelle.Name = "simpleButtonKStelle";
            this.simpleButtonKStelle.Click += new System.EventHandler(this.simpleButtonKStelle_Click);
            // 
            // checkEditStelle
            // 
            resources.ApplyResources(this.checkEditStelle, "checkEditStelle");
            this.checkEditStelle.Name = "checkEditStelle";
            this.checkEditStelle.Properties.AutoWidth = true;
            this.checkEditStelle.Properties.Caption = resources.GetString("checkEditStelle.Properties.Caption");
            this.checkEditStelle.CheckedChanged += new System.EventHandler(this.checkEditEinstellungen_CheckedChanged);
            // 
            // checkEditIndiBuchKreis
            // 
            resources.ApplyResources(this.checkEditIndiBuchKreis, "checkEditIndiBuchKreis");
            this.checkEditIndiBuchKreis.Name = "checkEditIndiBuchKreis";
            this.checkEditIndiBuchKreis.Properties.AutoWidth = true;
            this.checkEditIndiBuchKreis.Properties.Caption = resources.GetString("checkEditIndiBuchKreis.Properties.Caption");
            this.checkEditIndiBuchKreis.CheckedChanged += new System.EventHandler(this.checkEditEinstellungen_CheckedChanged);
            // 
            // simpleButtonKIndiv
            // 
            this.simpleButtonKIndiv.Appearance.ForeColor = System.Drawing.Color.Red;
            this.simpleButtonKIndiv.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.simpleButtonKIndiv, "simpleButtonKIndiv");
            this.simpleButtonKIndiv.Name = "simpleButtonKIndiv";
            this.simpleButtonKIndiv.Click += new System.EventHandler(this.simpleButtonKIndiv_Click);
            // 
            // checkEditLohnart
            // 
            resources.ApplyResources(this.checkEditLohnart, "checkEditLohnart");
            this.checkEditLohnart.Name = "checkEditLohnart";
            this.checkEditLohnart.Properties.AutoWidth = true;
            this.checkEditLohnart.Properties.Caption = resources.GetString("checkEditLohnart.Properties.Caption");
            this.checkEditLohnart.CheckedChanged += new System.EventHandler(this.checkEditEinstellungen_CheckedChanged);
            // 
            // simpleButtonKLoa
            // 
            this.simpleButtonKLoa.Appearance.ForeColor = System.Drawing.Color.Red;
            this.simpleButtonKLoa.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.simpleButtonKLoa, "simpleButtonKLoa");
            this.simpleButtonKLoa.Name = "simpleButtonKLoa";
            this.simpleButtonKLoa.Click += new System.EventHandler(this.simpleButtonKLoa_Click);
            // 
            // checkEditEinstellungen
            // 
            resources.ApplyResources(this.checkEditEinstellungen, "checkEditEinstellungen");
            this.checkEditEinstellungen.Name = "checkEditEinstellungen";
            this.checkEditEinstellungen.Properties.AutoWidth = true;
            this.checkEditEinstellungen.Properties.Caption = resources.GetString("checkEditEinstellungen.Properties.Caption");
            this.checkEditEinstellungen.CheckedChanged += new System.EventHandler(this.checkEditEinstellungen_CheckedChanged);
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // gridLookUpEditNach
            // 
            resources.ApplyResources(this.gridLookUpEditNach, "gridLookUpEditNach");
            this.gridLookUpEditNach.Name = "gridLookUpEditNach";
            this.gridLookUpEditNach.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEditNach.Properties.Buttons"))))});
            this.gridLookUpEditNach.Properties.DisplayMember = "FCBez";
            this.gridLookUpEditNach.Properties.PopupView = this.gridView1;
            this.gridLookUpEditNach.Properties.ValueMember = "key_config";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView1.DetailHeight = 512;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "key_config";
            this.gridColumn1.MinWidth = 26;
            this.gridColumn1.Name = "gridColumn1";
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "FCBez";
            this.gridColumn2.MinWidth = 26;
            this.gridColumn2.Name = "gridColumn2";
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            // 
            // groupControlStammdaten
            // 
            this.groupControlStammdaten.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlStammdaten.AppearanceCaption.Font")));
            this.groupControlStammdaten.AppearanceCaption.Options.UseFont = true;
            this.groupControlStammdaten.Controls.Add(this.simpleButtonSBuchungskreis);
            this.groupControlStammdaten.Controls.Add(this.simpleButtonSKst);
            this.groupControlStammdaten.Controls.Add(this.simpleButtonSIndiv);
            this.groupControlStammdaten.Controls.Add(this.simpleButtonSS3);
            this.groupControlStammdaten.Controls.Add(this.simpleButtonSS2);
            this.groupControlStammdaten.Controls.Add(this.simpleButtonSS1);
            this.groupControlStammdaten.Controls.Add(this.checkEditS7);
            this.groupControlStammdaten.Controls.Add(this.checkEditS6);
            this.groupControlStammdaten.Controls.Add(this.checkEditS5);
            this.groupControlStammdaten.Controls.Add(this.checkEditS3);
            this.groupControlStammdaten.Controls.Add(this.checkEditS2);
            this.groupControlStammdaten.Controls.Add(this.checkEditS1);
            resources.ApplyResources(this.groupControlStammdaten, "groupControlStammdaten");
            this.groupControlStammdaten.Name = "groupControlStammdaten";
            // 
            // simpleButtonSBuchungskreis
            // 
            this.simpleButtonSBuchungskreis.Appearance.ForeColor = System.Drawing.Color.Red;
            this.simpleButtonSBuchungskreis.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.simpleButtonSBuchungskreis, "simpleButtonSBuchungskreis");
            this.simpleButtonSBuchungskreis.Name = "simpleButtonSBuchungskreis";
            this.simpleButtonSBuchungskreis.Click += new System.EventHandler(this.simpleButtonSBuchungskreis_Click);
            // 
            // simpleButtonSKst
            // 
            this.simpleButtonSKst.Appearance.ForeColor = System.Drawing.Color.Red;
            this.simpleButtonSKst.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.simpleButtonSKst, "simpleButtonSKst");
            this.simpleButtonSKst.Name = "simpleButtonSKst";
            this.simpleButtonSKst.Click += new System.EventHandler(this.simpleButtonSKst_Click);
            // 
            // simpleButtonSIndiv
            // 
            this.simpleButtonSIndiv.Appearance.ForeColor = System.Drawing.Color.Red;
            this.simpleButtonSIndiv.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.simpleButtonSIndiv, "simpleButtonSIndiv");
            this.simpleButtonSIndiv.Name = "simpleButtonSIndiv";
            this.simpleButtonSIndiv.Click += new System.EventHandler(this.simpleButtonSIndiv_Click);
            // 
            // simpleButtonSS3
            // 
            this.simpleButtonSS3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.simpleButtonSS3.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.simpleButtonSS3, "simpleButtonSS3");
            this.simpleButtonSS3.Name = "simpleButtonSS3";
            this.simpleButtonSS3.Click += new System.EventHandler(this.simpleButtonSS3_Click);
            // 
            // simpleButtonSS2
            // 
            this.simpleButtonSS2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.simpleButtonSS2.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.simpleButtonSS2, "simpleButtonSS2");
            this.simpleButtonSS2.Name = "simpleButtonSS2";
            this.simpleButtonSS2.Click += new System.EventHandler(this.simpleButtonSS2_Click);
            // 
            // simpleButtonSS1
            // 
            this.simpleButtonSS1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.simpleButtonSS1.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.simpleButtonSS1, "simpleButtonSS1");
            this.simpleButtonSS1.Name = "simpleButtonSS1";
            this.simpleButtonSS1.Click += new System.EventHandler(this.simpleButtonSS1_Click);
            // 
            // checkEditS7
            // 
            resources.ApplyResources(this.checkEditS7, "checkEditS7");
            this.checkEditS7.Name = "checkEditS7";
            this.checkEditS7.Properties.AutoWidth = true;
            this.checkEditS7.Properties.Caption = resources.GetString("checkEditS7.Properties.Caption");
            this.checkEditS7.CheckedChanged += new System.EventHandler(this.checkEditS1_CheckedChanged);
            // 
            // checkEditS6
            // 
            resources.ApplyResources(this.checkEditS6, "checkEditS6");
            this.checkEditS6.Name = "checkEditS6";
            this.checkEditS6.Properties.AutoWidth = true;
            this.checkEditS6.Properties.Caption = resources.GetString("checkEditS6.Properties.Caption");
            this.checkEditS6.CheckedChanged += new System.EventHandler(this.checkEditS1_CheckedChanged);
            // 
            // checkEditS5
            // 
            resources.ApplyResources(this.checkEditS5, "checkEditS5");
            this.checkEditS5.Name = "checkEditS5";
            this.checkEditS5.Properties.AutoWidth = true;
            this.checkEditS5.Properties.Caption = resources.GetString("checkEditS5.Properties.Caption");
            this.checkEditS5.CheckedChanged += new System.EventHandler(this.checkEditS1_CheckedChanged);
            // 
            // checkEditS3
            // 
            resources.ApplyResources(this.checkEditS3, "checkEditS3");
            this.checkEditS3.Name = "checkEditS3";
            this.checkEditS3.Properties.AutoWidth = true;
            this.checkEditS3.Properties.Caption = resources.GetString("checkEditS3.Properties.Caption");
            this.checkEditS3.CheckedChanged += new System.EventHandler(this.checkEditS1_CheckedChanged);
            // 
            // checkEditS2
            // 
            resources.ApplyResources(this.checkEditS2, "checkEditS2");
            this.checkEditS2.Name = "checkEditS2";
            this.checkEditS2.Properties.AutoWidth = true;
            this.checkEditS2.Properties.Caption = resources.GetString("checkEditS2.Properties.Caption");
            this.checkEditS2.CheckedChanged += new System.EventHandler(this.checkEditS1_CheckedChanged);
            // 
            // checkEditS1
            // 
            resources.ApplyResources(this.checkEditS1, "checkEditS1");
            this.checkEditS1.Name = "checkEditS1";
            this.checkEditS1.Properties.AutoWidth = true;
            this.checkEditS1.Properties.Caption = resources.GetString("checkEditS1.Properties.Caption");
            this.checkEditS1.CheckedChanged += new System.EventHandler(this.checkEditS1_CheckedChanged);
            // 
            // labelControlError
            // 
            this.labelControlError.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlError.Appearance.Font")));
            this.labelControlError.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlError, "labelControlError");
            this.labelControlError.Name = "labelControlError";
            // 
            // XtraFormRWKopieren
            // 
            this.AcceptButton = this.simpleButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.labelControlError);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.groupControlStammdaten);
            this.Controls.Add(this.groupControlKontenPlan);
            this.Controls.Add(this.gridLookUpEditNach);
            this.Controls.Add(this.gridLookUpEditVon);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "XtraFormRWKopieren";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.XtraFormRWKopieren_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKontenPlan)).EndInit();
            this.groupControlKontenPlan.ResumeLayout(false);
            this.groupControlKontenPlan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStelle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIndiBuchKreis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLohnart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEinstellungen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditNach.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlStammdaten)).EndInit();
            this.groupControlStammdaten.ResumeLayout(false);
            this.groupControlStammdaten.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditS7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditS6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditS5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditS3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditS2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditS1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditVon;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl groupControlKontenPlan;
        private DevExpress.XtraEditors.CheckEdit checkEditStelle;
        private DevExpress.XtraEditors.CheckEdit checkEditIndiBuchKreis;
        private DevExpress.XtraEditors.CheckEdit checkEditLohnart;
        private DevExpress.XtraEditors.CheckEdit checkEditEinstellungen;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_config;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditNach;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonKStelle;
        private DevExpress.XtraEditors.SimpleButton simpleButtonKIndiv;
        private DevExpress.XtraEditors.SimpleButton simpleButtonKLoa;
        private DevExpress.XtraEditors.GroupControl groupControlStammdaten;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSBuchungskreis;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSKst;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSIndiv;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSS3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSS2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSS1;
        private DevExpress.XtraEditors.CheckEdit checkEditS7;
        private DevExpress.XtraEditors.CheckEdit checkEditS6;
        private DevExpress.XtraEditors.CheckEdit checkEditS5;
        private DevExpress.XtraEditors.CheckEdit checkEditS3;
        private DevExpress.XtraEditors.CheckEdit checkEditS2;
        private DevExpress.XtraEditors.CheckEdit checkEditS1;
        private DevExpress.XtraEditors.LabelControl labelControlError;
    }
}
