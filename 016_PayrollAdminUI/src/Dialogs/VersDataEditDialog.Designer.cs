using CommonsUI.UserControls;

namespace PayrollAdminUI.Dialogs
{
    partial class VersDataEditDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VersDataEditDialog));
            this.labelControlBemerkung = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlBez = new DevExpress.XtraEditors.LabelControl();
            this.labelControlValue = new DevExpress.XtraEditors.LabelControl();
            this.spinEditValue = new DevExpress.XtraEditors.SpinEdit();
            this.multiLanguageInputControlBez = new MultiLanguageInputControl();
            this.multiLanguageInputControlComment = new MultiLanguageInputControl();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlBemerkung
            // 
            resources.ApplyResources(this.labelControlBemerkung, "labelControlBemerkung");
            this.labelControlBemerkung.Name = "labelControlBemerkung";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // labelControlBez
            // 
            resources.ApplyResources(this.labelControlBez, "labelControlBez");
            this.labelControlBez.Name = "labelControlBez";
            // 
            // labelControlValue
            // 
            resources.ApplyResources(this.labelControlValue, "labelControlValue");
            this.labelControlValue.Name = "labelControlValue";
            // 
            // spinEditValue
            // 
            resources.ApplyResources(this.spinEditValue, "spinEditValue");
            this.spinEditValue.Name = "spinEditValue";
            this.spinEditValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditValue.Properties.Buttons"))))});
            // 
            // multiLanguageInputControlBez
            // 
            resources.ApplyResources(this.multiLanguageInputControlBez, "multiLanguageInputControlBez");
            this.multiLanguageInputControlBez.ErrorText = "";
            this.multiLanguageInputControlBez.MultiLanguageItem = null;
            this.multiLanguageInputControlBez.Name = "multiLanguageInputControlBez";
            this.multiLanguageInputControlBez.NotifyEnabled = true;
            this.multiLanguageInputControlBez.Readonly = false;
            // 
            // multiLanguageInputControlComment
            // 
            resources.ApplyResources(this.multiLanguageInputControlComment, "multiLanguageInputControlComment");
            this.multiLanguageInputControlComment.ErrorText = "";
            this.multiLanguageInputControlComment.MultiLanguageItem = null;
            this.multiLanguageInputControlComment.Name = "multiLanguageInputControlComment";
            this.multiLanguageInputControlComment.NotifyEnabled = true;
            this.multiLanguageInputControlComment.Readonly = false;
            // 
            // VersDataEditDialog
            // 
            this.AcceptButton = this.simpleButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.multiLanguageInputControlComment);
            this.Controls.Add(this.multiLanguageInputControlBez);
            this.Controls.Add(this.spinEditValue);
            this.Controls.Add(this.labelControlValue);
            this.Controls.Add(this.labelControlBez);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControlBemerkung);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "VersDataEditDialog";
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControlBemerkung;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.LabelControl labelControlBez;
        private DevExpress.XtraEditors.LabelControl labelControlValue;
        private DevExpress.XtraEditors.SpinEdit spinEditValue;
        private MultiLanguageInputControl multiLanguageInputControlBez;
        private MultiLanguageInputControl multiLanguageInputControlComment;
    }
}
