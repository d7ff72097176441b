namespace PayrollAdminUI.Dialogs
{
    partial class DynFakEditDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DynFakEditDialog));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlBez = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAlterAb = new DevExpress.XtraEditors.LabelControl();
            this.spinEditAlterAb = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEditZulagenArt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinEditAlterBis = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlAlterBis = new DevExpress.XtraEditors.LabelControl();
            this.spinEditKinderBis = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlKnderBis = new DevExpress.XtraEditors.LabelControl();
            this.spinEditKinderAb = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlKinderAb = new DevExpress.XtraEditors.LabelControl();
            this.spinEditMonatsansatz = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlMonatsansatz = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlterAb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditZulagenArt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlterBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKinderBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKinderAb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMonatsansatz.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.ImageOptions.ImageKey = resources.GetString("simpleButtonCancel.ImageOptions.ImageKey");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.ImageOptions.ImageKey = resources.GetString("simpleButtonOK.ImageOptions.ImageKey");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // labelControlBez
            // 
            resources.ApplyResources(this.labelControlBez, "labelControlBez");
            this.labelControlBez.Name = "labelControlBez";
            // 
            // labelControlAlterAb
            // 
            resources.ApplyResources(this.labelControlAlterAb, "labelControlAlterAb");
            this.labelControlAlterAb.Name = "labelControlAlterAb";
            // 
            // spinEditAlterAb
            // 
            resources.ApplyResources(this.spinEditAlterAb, "spinEditAlterAb");
            this.spinEditAlterAb.Name = "spinEditAlterAb";
            this.spinEditAlterAb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAlterAb.Properties.Buttons"))))});
            this.spinEditAlterAb.Properties.IsFloatValue = false;
            this.spinEditAlterAb.Properties.MaskSettings.Set("mask", "N00");
            // 
            // comboBoxEditZulagenArt
            // 
            resources.ApplyResources(this.comboBoxEditZulagenArt, "comboBoxEditZulagenArt");
            this.comboBoxEditZulagenArt.Name = "comboBoxEditZulagenArt";
            this.comboBoxEditZulagenArt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditZulagenArt.Properties.Buttons"))))});
            this.comboBoxEditZulagenArt.Properties.DropDownRows = 2;
            this.comboBoxEditZulagenArt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // spinEditAlterBis
            // 
            resources.ApplyResources(this.spinEditAlterBis, "spinEditAlterBis");
            this.spinEditAlterBis.Name = "spinEditAlterBis";
            this.spinEditAlterBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAlterBis.Properties.Buttons"))))});
            this.spinEditAlterBis.Properties.IsFloatValue = false;
            this.spinEditAlterBis.Properties.MaskSettings.Set("mask", "N00");
            // 
            // labelControlAlterBis
            // 
            resources.ApplyResources(this.labelControlAlterBis, "labelControlAlterBis");
            this.labelControlAlterBis.Name = "labelControlAlterBis";
            // 
            // spinEditKinderBis
            // 
            resources.ApplyResources(this.spinEditKinderBis, "spinEditKinderBis");
            this.spinEditKinderBis.Name = "spinEditKinderBis";
            this.spinEditKinderBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditKinderBis.Properties.Buttons"))))});
            this.spinEditKinderBis.Properties.IsFloatValue = false;
            this.spinEditKinderBis.Properties.MaskSettings.Set("mask", "N00");
            // 
            // labelControlKnderBis
            // 
            resources.ApplyResources(this.labelControlKnderBis, "labelControlKnderBis");
            this.labelControlKnderBis.Name = "labelControlKnderBis";
            // 
            // spinEditKinderAb
            // 
            resources.ApplyResources(this.spinEditKinderAb, "spinEditKinderAb");
            this.spinEditKinderAb.Name = "spinEditKinderAb";
            this.spinEditKinderAb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditKinderAb.Properties.Buttons"))))});
            this.spinEditKinderAb.Properties.IsFloatValue = false;
            this.spinEditKinderAb.Properties.Mask.EditMask = resources.GetString("spinEditKinderAb.Properties.Mask.EditMask");
            // 
            // labelControlKinderAb
            // 
            resources.ApplyResources(this.labelControlKinderAb, "labelControlKinderAb");
            this.labelControlKinderAb.Name = "labelControlKinderAb";
            // 
            // spinEditMonatsansatz
            // 
            resources.ApplyResources(this.spinEditMonatsansatz, "spinEditMonatsansatz");
            this.spinEditMonatsansatz.Name = "spinEditMonatsansatz";
            this.spinEditMonatsansatz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditMonatsansatz.Properties.Buttons"))))});
            // 
            // labelControlMonatsansatz
            // 
            resources.ApplyResources(this.labelControlMonatsansatz, "labelControlMonatsansatz");
            this.labelControlMonatsansatz.Name = "labelControlMonatsansatz";
            // 
            // DynFakEditDialog
            // 
            this.AcceptButton = this.simpleButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.spinEditMonatsansatz);
            this.Controls.Add(this.labelControlMonatsansatz);
            this.Controls.Add(this.spinEditKinderBis);
            this.Controls.Add(this.labelControlKnderBis);
            this.Controls.Add(this.spinEditKinderAb);
            this.Controls.Add(this.labelControlKinderAb);
            this.Controls.Add(this.spinEditAlterBis);
            this.Controls.Add(this.labelControlAlterBis);
            this.Controls.Add(this.comboBoxEditZulagenArt);
            this.Controls.Add(this.spinEditAlterAb);
            this.Controls.Add(this.labelControlAlterAb);
            this.Controls.Add(this.labelControlBez);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "DynFakEditDialog";
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlterAb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditZulagenArt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlterBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKinderBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKinderAb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMonatsansatz.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.LabelControl labelControlBez;
        private DevExpress.XtraEditors.LabelControl labelControlAlterAb;
        private DevExpress.XtraEditors.SpinEdit spinEditAlterAb;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditZulagenArt;
        private DevExpress.XtraEditors.SpinEdit spinEditAlterBis;
        private DevExpress.XtraEditors.LabelControl labelControlAlterBis;
        private DevExpress.XtraEditors.SpinEdit spinEditKinderBis;
        private DevExpress.XtraEditors.LabelControl labelControlKnderBis;
        private DevExpress.XtraEditors.SpinEdit spinEditKinderAb;
        private DevExpress.XtraEditors.LabelControl labelControlKinderAb;
        private DevExpress.XtraEditors.SpinEdit spinEditMonatsansatz;
        private DevExpress.XtraEditors.LabelControl labelControlMonatsansatz;
    }
}
