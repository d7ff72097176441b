namespace SM2.Dialogs.EMA
{
  partial class ElmFakMeldungAddDialog
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElmFakMeldungAddDialog));
      this.labelControlEmployee = new DevExpress.XtraEditors.LabelControl();
      this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.dateEditValidAsOf = new DevExpress.XtraEditors.DateEdit();
      this.labelControlAsOf = new DevExpress.XtraEditors.LabelControl();
      this.labelControlCantonChange = new DevExpress.XtraEditors.LabelControl();
      this.mitarbeiterSelector1 = new SM2.UserControls.MitarbeiterSelector();
      this.fakChangeTypeControl1 = new SM2.UserControls.FakChangeTypeControl();
      this.cantonSelector1 = new SM2.UserControls.CantonSelector();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditValidAsOf.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditValidAsOf.Properties.CalendarTimeProperties)).BeginInit();
      this.SuspendLayout();
      // 
      // labelControlEmployee
      // 
      resources.ApplyResources(this.labelControlEmployee, "labelControlEmployee");
      this.labelControlEmployee.Name = "labelControlEmployee";
      // 
      // simpleButtonCancel
      // 
      resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
      this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.simpleButtonCancel.Name = "simpleButtonCancel";
      this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
      // 
      // simpleButtonApply
      // 
      resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
      this.simpleButtonApply.Name = "simpleButtonApply";
      this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);
      // 
      // labelControl1
      // 
      resources.ApplyResources(this.labelControl1, "labelControl1");
      this.labelControl1.Name = "labelControl1";
      // 
      // dateEditValidAsOf
      // 
      resources.ApplyResources(this.dateEditValidAsOf, "dateEditValidAsOf");
      this.dateEditValidAsOf.Name = "dateEditValidAsOf";
      this.dateEditValidAsOf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditValidAsOf.Properties.Buttons"))))});
      this.dateEditValidAsOf.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditValidAsOf.Properties.CalendarTimeProperties.Buttons"))))});
      // 
      // labelControlAsOf
      // 
      resources.ApplyResources(this.labelControlAsOf, "labelControlAsOf");
      this.labelControlAsOf.Name = "labelControlAsOf";
      // 
      // labelControlCantonChange
      // 
      resources.ApplyResources(this.labelControlCantonChange, "labelControlCantonChange");
      this.labelControlCantonChange.Name = "labelControlCantonChange";
      // 
      // mitarbeiterSelector1
      // 
      this.mitarbeiterSelector1.ErrorText = "";
      resources.ApplyResources(this.mitarbeiterSelector1, "mitarbeiterSelector1");
      this.mitarbeiterSelector1.Name = "mitarbeiterSelector1";
      this.mitarbeiterSelector1.NotifyEnabled = true;
      this.mitarbeiterSelector1.Selected = null;
      // 
      // fakChangeTypeControl1
      // 
      this.fakChangeTypeControl1.ErrorText = "";
      resources.ApplyResources(this.fakChangeTypeControl1, "fakChangeTypeControl1");
      this.fakChangeTypeControl1.Name = "fakChangeTypeControl1";
      this.fakChangeTypeControl1.NotifyEnabled = true;
      this.fakChangeTypeControl1.Selected = null;
      this.fakChangeTypeControl1.Value = null;
      // 
      // cantonSelector1
      // 
      this.cantonSelector1.ErrorText = "";
      resources.ApplyResources(this.cantonSelector1, "cantonSelector1");
      this.cantonSelector1.Name = "cantonSelector1";
      this.cantonSelector1.NotifyEnabled = true;
      this.cantonSelector1.Selected = null;
      this.cantonSelector1.Value = null;
      // 
      // ElmFakMeldungAddDialog
      // 
      this.AcceptButton = this.simpleButtonApply;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.simpleButtonCancel;
      this.Controls.Add(this.cantonSelector1);
      this.Controls.Add(this.labelControlCantonChange);
      this.Controls.Add(this.dateEditValidAsOf);
      this.Controls.Add(this.labelControlAsOf);
      this.Controls.Add(this.fakChangeTypeControl1);
      this.Controls.Add(this.labelControl1);
      this.Controls.Add(this.mitarbeiterSelector1);
      this.Controls.Add(this.simpleButtonApply);
      this.Controls.Add(this.simpleButtonCancel);
      this.Controls.Add(this.labelControlEmployee);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.IconOptions.ShowIcon = false;
      this.Name = "ElmFakMeldungAddDialog";
      this.Load += new System.EventHandler(this.BurEditDialog_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dateEditValidAsOf.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditValidAsOf.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private DevExpress.XtraEditors.LabelControl labelControlEmployee;
    private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
    private UserControls.MitarbeiterSelector mitarbeiterSelector1;
    private UserControls.FakChangeTypeControl fakChangeTypeControl1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.DateEdit dateEditValidAsOf;
    private DevExpress.XtraEditors.LabelControl labelControlAsOf;
    private DevExpress.XtraEditors.LabelControl labelControlCantonChange;
    private UserControls.CantonSelector cantonSelector1;
  }
}
