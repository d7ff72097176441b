namespace PayrollAdminUI.Dialogs {
  partial class ActivateClientDialog {
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl labelControlTitle;
    private DevExpress.XtraEditors.MemoEdit memoEditText;
    private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
    private DevExpress.XtraEditors.LabelControl labelControlText;
    private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivateClientDialog));
      this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
      this.memoEditText = new DevExpress.XtraEditors.MemoEdit();
      this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
      this.labelControlText = new DevExpress.XtraEditors.LabelControl();
      this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.memoEditText.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // labelControlTitle
      // 
      this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
      this.labelControlTitle.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
      this.labelControlTitle.Name = "labelControlTitle";
      // 
      // memoEditText
      // 
      resources.ApplyResources(this.memoEditText, "memoEditText");
      this.memoEditText.Name = "memoEditText";
      // 
      // simpleButtonOk
      // 
      resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
      this.simpleButtonOk.Name = "simpleButtonOk";
      this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
      // 
      // labelControlText
      // 
      resources.ApplyResources(this.labelControlText, "labelControlText");
      this.labelControlText.Name = "labelControlText";
      // 
      // simpleButtonCancel
      // 
      resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
      this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.simpleButtonCancel.Name = "simpleButtonCancel";
      this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
      // 
      // ActivateClientDialog
      // 
      this.AcceptButton = this.simpleButtonOk;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.simpleButtonCancel;
      this.Controls.Add(this.simpleButtonCancel);
      this.Controls.Add(this.labelControlText);
      this.Controls.Add(this.simpleButtonOk);
      this.Controls.Add(this.memoEditText);
      this.Controls.Add(this.labelControlTitle);
      this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ActivateClientDialog.IconOptions.SvgImage")));
      this.Name = "ActivateClientDialog";
      this.Load += new System.EventHandler(this.CodeActivateInfoDialog_Load);
      ((System.ComponentModel.ISupportInitialize)(this.memoEditText.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
