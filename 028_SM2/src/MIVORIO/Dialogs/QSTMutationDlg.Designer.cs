namespace SM2.Dialogs
{
    partial class QstMutationDlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QstMutationDlg));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAccept = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditMutationsTyp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditUbermittelt = new DevExpress.XtraEditors.CheckEdit();
            this.dateEditVon = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.imageComboBoxEditKanton = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlKt = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditMutationsGrund = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlMutGrund = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlLL1 = new CommonsUI.UserControls.XtraUserControlLL();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMutationsTyp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUbermittelt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditKanton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMutationsGrund.Properties)).BeginInit();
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
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControlTitle);
            this.panelControl1.Controls.Add(this.comboBoxEditMutationsTyp);
            this.panelControl1.Controls.Add(this.checkEditUbermittelt);
            this.panelControl1.Controls.Add(this.dateEditVon);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.imageComboBoxEditKanton);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControlKt);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.comboBoxEditMutationsGrund);
            this.panelControl1.Controls.Add(this.labelControlMutGrund);
            this.panelControl1.Controls.Add(this.xtraUserControlLL1);
            this.panelControl1.Name = "panelControl1";
            // 
            // comboBoxEditMutationsTyp
            // 
            resources.ApplyResources(this.comboBoxEditMutationsTyp, "comboBoxEditMutationsTyp");
            this.comboBoxEditMutationsTyp.Name = "comboBoxEditMutationsTyp";
            this.comboBoxEditMutationsTyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMutationsTyp.Properties.Buttons"))))});
            this.comboBoxEditMutationsTyp.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditMutationsTyp.Properties.Items"),
            resources.GetString("comboBoxEditMutationsTyp.Properties.Items1"),
            resources.GetString("comboBoxEditMutationsTyp.Properties.Items2")});
            this.comboBoxEditMutationsTyp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMutationsTyp.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditMutationsTyp_SelectedIndexChanged);
            // 
            // checkEditUbermittelt
            // 
            resources.ApplyResources(this.checkEditUbermittelt, "checkEditUbermittelt");
            this.checkEditUbermittelt.Name = "checkEditUbermittelt";
            this.checkEditUbermittelt.Properties.AutoWidth = true;
            this.checkEditUbermittelt.Properties.Caption = resources.GetString("checkEditUbermittelt.Properties.Caption");
            this.checkEditUbermittelt.Properties.ReadOnly = true;
            // 
            // dateEditVon
            // 
            resources.ApplyResources(this.dateEditVon, "dateEditVon");
            this.dateEditVon.Name = "dateEditVon";
            this.dateEditVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.Buttons"))))});
            this.dateEditVon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // imageComboBoxEditKanton
            // 
            resources.ApplyResources(this.imageComboBoxEditKanton, "imageComboBoxEditKanton");
            this.imageComboBoxEditKanton.Name = "imageComboBoxEditKanton";
            this.imageComboBoxEditKanton.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("imageComboBoxEditKanton.Properties.Appearance.Font")));
            this.imageComboBoxEditKanton.Properties.Appearance.Options.UseFont = true;
            this.imageComboBoxEditKanton.Properties.Appearance.Options.UseTextOptions = true;
            this.imageComboBoxEditKanton.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.imageComboBoxEditKanton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboBoxEditKanton.Properties.Buttons"))))});
            this.imageComboBoxEditKanton.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items"), resources.GetString("imageComboBoxEditKanton.Properties.Items1"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items3"), resources.GetString("imageComboBoxEditKanton.Properties.Items4"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items6"), resources.GetString("imageComboBoxEditKanton.Properties.Items7"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items9"), resources.GetString("imageComboBoxEditKanton.Properties.Items10"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items12"), resources.GetString("imageComboBoxEditKanton.Properties.Items13"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items15"), resources.GetString("imageComboBoxEditKanton.Properties.Items16"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items18"), resources.GetString("imageComboBoxEditKanton.Properties.Items19"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items21"), resources.GetString("imageComboBoxEditKanton.Properties.Items22"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items24"), resources.GetString("imageComboBoxEditKanton.Properties.Items25"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items26")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items27"), resources.GetString("imageComboBoxEditKanton.Properties.Items28"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items29")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items30"), resources.GetString("imageComboBoxEditKanton.Properties.Items31"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items32")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items33"), resources.GetString("imageComboBoxEditKanton.Properties.Items34"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items35")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items36"), resources.GetString("imageComboBoxEditKanton.Properties.Items37"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items38")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items39"), resources.GetString("imageComboBoxEditKanton.Properties.Items40"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items41")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items42"), resources.GetString("imageComboBoxEditKanton.Properties.Items43"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items44")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items45"), resources.GetString("imageComboBoxEditKanton.Properties.Items46"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items47")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items48"), resources.GetString("imageComboBoxEditKanton.Properties.Items49"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items50")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items51"), resources.GetString("imageComboBoxEditKanton.Properties.Items52"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items53")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items54"), resources.GetString("imageComboBoxEditKanton.Properties.Items55"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items56")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items57"), resources.GetString("imageComboBoxEditKanton.Properties.Items58"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items59")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items60"), resources.GetString("imageComboBoxEditKanton.Properties.Items61"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items62")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items63"), resources.GetString("imageComboBoxEditKanton.Properties.Items64"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items65")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items66"), resources.GetString("imageComboBoxEditKanton.Properties.Items67"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items68")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items69"), resources.GetString("imageComboBoxEditKanton.Properties.Items70"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items71")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items72"), resources.GetString("imageComboBoxEditKanton.Properties.Items73"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items74")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items75"), resources.GetString("imageComboBoxEditKanton.Properties.Items76"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items77")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditKanton.Properties.Items78"), resources.GetString("imageComboBoxEditKanton.Properties.Items79"), ((int)(resources.GetObject("imageComboBoxEditKanton.Properties.Items80"))))});
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControlKt
            // 
            resources.ApplyResources(this.labelControlKt, "labelControlKt");
            this.labelControlKt.Name = "labelControlKt";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // comboBoxEditMutationsGrund
            // 
            resources.ApplyResources(this.comboBoxEditMutationsGrund, "comboBoxEditMutationsGrund");
            this.comboBoxEditMutationsGrund.Name = "comboBoxEditMutationsGrund";
            this.comboBoxEditMutationsGrund.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMutationsGrund.Properties.Buttons"))))});
            this.comboBoxEditMutationsGrund.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditMutationsGrund.Properties.Items"),
            resources.GetString("comboBoxEditMutationsGrund.Properties.Items1"),
            resources.GetString("comboBoxEditMutationsGrund.Properties.Items2")});
            this.comboBoxEditMutationsGrund.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlMutGrund
            // 
            resources.ApplyResources(this.labelControlMutGrund, "labelControlMutGrund");
            this.labelControlMutGrund.Name = "labelControlMutGrund";
            // 
            // xtraUserControlLL1
            // 
            this.xtraUserControlLL1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlLL1, "xtraUserControlLL1");
            this.xtraUserControlLL1.Name = "xtraUserControlLL1";
            this.xtraUserControlLL1.NotifyEnabled = true;
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // QstMutationDlg
            // 
            this.AcceptButton = this.simpleButtonAccept;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.simpleButtonAccept);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "QstMutationDlg";
            this.Load += new System.EventHandler(this.QstKorrekturEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMutationsTyp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUbermittelt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditKanton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMutationsGrund.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAccept;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMutationsTyp;
        private DevExpress.XtraEditors.CheckEdit checkEditUbermittelt;
        public DevExpress.XtraEditors.DateEdit dateEditVon;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditKanton;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControlKt;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMutationsGrund;
        private DevExpress.XtraEditors.LabelControl labelControlMutGrund;
        private CommonsUI.UserControls.XtraUserControlLL xtraUserControlLL1;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
    }
}
