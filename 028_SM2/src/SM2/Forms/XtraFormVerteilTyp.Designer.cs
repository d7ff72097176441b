namespace SM2.Forms
{
  partial class XtraFormVerteilTyp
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormVerteilTyp));
      this.labelControlFrage = new DevExpress.XtraEditors.LabelControl();
      this.checkEditEinheit = new DevExpress.XtraEditors.CheckEdit();
      this.checkEditAnsatz = new DevExpress.XtraEditors.CheckEdit();
      this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditEinheit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditAnsatz.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // labelControlFrage
      // 
      resources.ApplyResources(this.labelControlFrage, "labelControlFrage");
      this.labelControlFrage.Name = "labelControlFrage";
      // 
      // checkEditEinheit
      // 
      resources.ApplyResources(this.checkEditEinheit, "checkEditEinheit");
      this.checkEditEinheit.Name = "checkEditEinheit";
      this.checkEditEinheit.Properties.Caption = resources.GetString("checkEditEinheit.Properties.Caption");
      this.checkEditEinheit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.checkEditEinheit.Properties.RadioGroupIndex = 1;
      // 
      // checkEditAnsatz
      // 
      resources.ApplyResources(this.checkEditAnsatz, "checkEditAnsatz");
      this.checkEditAnsatz.Name = "checkEditAnsatz";
      this.checkEditAnsatz.Properties.Caption = resources.GetString("checkEditAnsatz.Properties.Caption");
      this.checkEditAnsatz.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.checkEditAnsatz.Properties.RadioGroupIndex = 1;
      this.checkEditAnsatz.TabStop = false;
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
      // labelControl2
      // 
      this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
      this.labelControl2.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.labelControl2, "labelControl2");
      this.labelControl2.Name = "labelControl2";
      // 
      // XtraFormVerteilTyp
      // 
      this.AcceptButton = this.simpleButtonOK;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.simpleButtonCancel;
      this.Controls.Add(this.labelControl2);
      this.Controls.Add(this.simpleButtonCancel);
      this.Controls.Add(this.simpleButtonOK);
      this.Controls.Add(this.checkEditAnsatz);
      this.Controls.Add(this.checkEditEinheit);
      this.Controls.Add(this.labelControlFrage);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("XtraFormVerteilTyp.IconOptions.Icon")));
      this.Name = "XtraFormVerteilTyp";
      ((System.ComponentModel.ISupportInitialize)(this.checkEditEinheit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditAnsatz.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private DevExpress.XtraEditors.LabelControl labelControlFrage;
    private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
    private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    public DevExpress.XtraEditors.CheckEdit checkEditEinheit;
    public DevExpress.XtraEditors.CheckEdit checkEditAnsatz;
    private DevExpress.XtraEditors.LabelControl labelControl2;
  }
}
