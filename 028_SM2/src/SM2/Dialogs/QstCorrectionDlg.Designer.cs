namespace SM2.Dialogs
{
    partial class QstCorrectionDlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QstCorrectionDlg));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAccept = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlAktiv = new DevExpress.XtraEditors.PanelControl();
            this.radioGroupType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.memoEditKommentar = new DevExpress.XtraEditors.MemoEdit();
            this.labelKommentar = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditKorrTyp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinEditQSTAbzugKorrektur = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlKorrTyp = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMutGrund = new DevExpress.XtraEditors.LabelControl();
            this.checkEditKorrVonKSTV = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditQSTProzentsatz = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditQSTLohnKorrektur = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlKt = new DevExpress.XtraEditors.LabelControl();
            this.checkEditUbermittelt = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlLL2 = new CommonsUI.UserControls.XtraUserControlLL();
            this.comboBoxEditQstCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xtraUserControlLL1 = new CommonsUI.UserControls.XtraUserControlLL();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAktiv)).BeginInit();
            this.panelControlAktiv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditKommentar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditKorrTyp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditQSTAbzugKorrektur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKorrVonKSTV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditQSTProzentsatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditQSTLohnKorrektur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUbermittelt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditQstCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonAccept
            // 
            resources.ApplyResources(this.simpleButtonAccept, "simpleButtonAccept");
            this.simpleButtonAccept.Name = "simpleButtonAccept";
            this.simpleButtonAccept.Click += new System.EventHandler(this.simpleButtonAccept_Click);
            // 
            // panelControlAktiv
            // 
            resources.ApplyResources(this.panelControlAktiv, "panelControlAktiv");
            this.panelControlAktiv.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlAktiv.Controls.Add(this.radioGroupType);
            this.panelControlAktiv.Controls.Add(this.labelControlTitle);
            this.panelControlAktiv.Controls.Add(this.memoEditKommentar);
            this.panelControlAktiv.Controls.Add(this.labelKommentar);
            this.panelControlAktiv.Controls.Add(this.comboBoxEditKorrTyp);
            this.panelControlAktiv.Controls.Add(this.spinEditQSTAbzugKorrektur);
            this.panelControlAktiv.Controls.Add(this.labelControl2);
            this.panelControlAktiv.Controls.Add(this.labelControlKorrTyp);
            this.panelControlAktiv.Controls.Add(this.labelControlMutGrund);
            this.panelControlAktiv.Controls.Add(this.checkEditKorrVonKSTV);
            this.panelControlAktiv.Controls.Add(this.spinEditQSTProzentsatz);
            this.panelControlAktiv.Controls.Add(this.spinEditQSTLohnKorrektur);
            this.panelControlAktiv.Controls.Add(this.labelControlKt);
            this.panelControlAktiv.Controls.Add(this.checkEditUbermittelt);
            this.panelControlAktiv.Controls.Add(this.labelControl1);
            this.panelControlAktiv.Controls.Add(this.labelControl4);
            this.panelControlAktiv.Controls.Add(this.labelControl5);
            this.panelControlAktiv.Controls.Add(this.xtraUserControlLL2);
            this.panelControlAktiv.Controls.Add(this.comboBoxEditQstCode);
            this.panelControlAktiv.Controls.Add(this.xtraUserControlLL1);
            this.panelControlAktiv.LookAndFeel.SkinName = "WXI";
            this.panelControlAktiv.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControlAktiv.Name = "panelControlAktiv";
            // 
            // radioGroupType
            // 
            resources.ApplyResources(this.radioGroupType, "radioGroupType");
            this.radioGroupType.Name = "radioGroupType";
            this.radioGroupType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupType.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupType.Properties.Columns = 1;
            this.radioGroupType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupType.Properties.Items"), resources.GetString("radioGroupType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupType.Properties.Items2"), resources.GetString("radioGroupType.Properties.Items3"))});
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // memoEditKommentar
            // 
            resources.ApplyResources(this.memoEditKommentar, "memoEditKommentar");
            this.memoEditKommentar.Name = "memoEditKommentar";
            this.memoEditKommentar.Properties.MaxLength = 1000;
            // 
            // labelKommentar
            // 
            resources.ApplyResources(this.labelKommentar, "labelKommentar");
            this.labelKommentar.Name = "labelKommentar";
            // 
            // comboBoxEditKorrTyp
            // 
            resources.ApplyResources(this.comboBoxEditKorrTyp, "comboBoxEditKorrTyp");
            this.comboBoxEditKorrTyp.Name = "comboBoxEditKorrTyp";
            this.comboBoxEditKorrTyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditKorrTyp.Properties.Buttons"))))});
            this.comboBoxEditKorrTyp.Properties.DropDownRows = 5;
            this.comboBoxEditKorrTyp.Properties.SelectedValueChanged += new System.EventHandler(this.comboBoxEditKorrTyp_Properties_SelectedValueChanged);
            this.comboBoxEditKorrTyp.Properties.EditValueChanged += new System.EventHandler(this.comboBoxEditKorrTyp_Properties_EditValueChanged);
            this.comboBoxEditKorrTyp.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditKorrTyp_SelectedIndexChanged);
            // 
            // spinEditQSTAbzugKorrektur
            // 
            resources.ApplyResources(this.spinEditQSTAbzugKorrektur, "spinEditQSTAbzugKorrektur");
            this.spinEditQSTAbzugKorrektur.Name = "spinEditQSTAbzugKorrektur";
            this.spinEditQSTAbzugKorrektur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditQSTAbzugKorrektur.Properties.MaskSettings.Set("mask", "n2");
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControlKorrTyp
            // 
            resources.ApplyResources(this.labelControlKorrTyp, "labelControlKorrTyp");
            this.labelControlKorrTyp.Name = "labelControlKorrTyp";
            // 
            // labelControlMutGrund
            // 
            resources.ApplyResources(this.labelControlMutGrund, "labelControlMutGrund");
            this.labelControlMutGrund.Name = "labelControlMutGrund";
            // 
            // checkEditKorrVonKSTV
            // 
            resources.ApplyResources(this.checkEditKorrVonKSTV, "checkEditKorrVonKSTV");
            this.checkEditKorrVonKSTV.Name = "checkEditKorrVonKSTV";
            this.checkEditKorrVonKSTV.Properties.AutoWidth = true;
            this.checkEditKorrVonKSTV.Properties.Caption = resources.GetString("checkEditKorrVonKSTV.Properties.Caption");
            // 
            // spinEditQSTProzentsatz
            // 
            resources.ApplyResources(this.spinEditQSTProzentsatz, "spinEditQSTProzentsatz");
            this.spinEditQSTProzentsatz.Name = "spinEditQSTProzentsatz";
            this.spinEditQSTProzentsatz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditQSTProzentsatz.Properties.MaskSettings.Set("mask", "n2");
            this.spinEditQSTProzentsatz.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // spinEditQSTLohnKorrektur
            // 
            resources.ApplyResources(this.spinEditQSTLohnKorrektur, "spinEditQSTLohnKorrektur");
            this.spinEditQSTLohnKorrektur.Name = "spinEditQSTLohnKorrektur";
            this.spinEditQSTLohnKorrektur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditQSTLohnKorrektur.Properties.MaskSettings.Set("mask", "n2");
            // 
            // labelControlKt
            // 
            resources.ApplyResources(this.labelControlKt, "labelControlKt");
            this.labelControlKt.Name = "labelControlKt";
            // 
            // checkEditUbermittelt
            // 
            resources.ApplyResources(this.checkEditUbermittelt, "checkEditUbermittelt");
            this.checkEditUbermittelt.Name = "checkEditUbermittelt";
            this.checkEditUbermittelt.Properties.AutoWidth = true;
            this.checkEditUbermittelt.Properties.Caption = resources.GetString("checkEditUbermittelt.Properties.Caption");
            this.checkEditUbermittelt.Properties.ReadOnly = true;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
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
            // xtraUserControlLL2
            // 
            this.xtraUserControlLL2.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlLL2, "xtraUserControlLL2");
            this.xtraUserControlLL2.Name = "xtraUserControlLL2";
            this.xtraUserControlLL2.NotifyEnabled = true;
            // 
            // comboBoxEditQstCode
            // 
            resources.ApplyResources(this.comboBoxEditQstCode, "comboBoxEditQstCode");
            this.comboBoxEditQstCode.Name = "comboBoxEditQstCode";
            this.comboBoxEditQstCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditQstCode.Properties.Buttons"))))});
            this.comboBoxEditQstCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.comboBoxEditQstCode.Properties.MaxLength = 20;
            // 
            // xtraUserControlLL1
            // 
            this.xtraUserControlLL1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlLL1, "xtraUserControlLL1");
            this.xtraUserControlLL1.Name = "xtraUserControlLL1";
            this.xtraUserControlLL1.NotifyEnabled = true;
            // 
            // QstCorrectionDlg
            // 
            this.AcceptButton = this.simpleButtonAccept;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.panelControlAktiv);
            this.Controls.Add(this.simpleButtonAccept);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.LookAndFeel.SkinName = "WXI";
            this.LookAndFeel.TouchUIMode = DevExpress.Utils.DefaultBoolean.False;
            this.Name = "QstCorrectionDlg";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.QstKorrekturEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAktiv)).EndInit();
            this.panelControlAktiv.ResumeLayout(false);
            this.panelControlAktiv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditKommentar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditKorrTyp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditQSTAbzugKorrektur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKorrVonKSTV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditQSTProzentsatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditQSTLohnKorrektur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUbermittelt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditQstCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAccept;
        private DevExpress.XtraEditors.PanelControl panelControlAktiv;
        private DevExpress.XtraEditors.MemoEdit memoEditKommentar;
        private DevExpress.XtraEditors.LabelControl labelKommentar;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditKorrTyp;
        private DevExpress.XtraEditors.LabelControl labelControlKorrTyp;
        private DevExpress.XtraEditors.SpinEdit spinEditQSTAbzugKorrektur;
        private DevExpress.XtraEditors.SpinEdit spinEditQSTLohnKorrektur;
        private DevExpress.XtraEditors.SpinEdit spinEditQSTProzentsatz;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditQstCode;
        private DevExpress.XtraEditors.CheckEdit checkEditKorrVonKSTV;
        private DevExpress.XtraEditors.CheckEdit checkEditUbermittelt;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControlKt;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControlMutGrund;
        private CommonsUI.UserControls.XtraUserControlLL xtraUserControlLL2;
        private CommonsUI.UserControls.XtraUserControlLL xtraUserControlLL1;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.RadioGroup radioGroupType;
    }
}
