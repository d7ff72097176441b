namespace SM2.UserControls
{
  partial class XtraUserControlFFunktion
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlFFunktion));
      this.lookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
      ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // lookUpEdit
      // 
      resources.ApplyResources(this.lookUpEdit, "lookUpEdit");
      this.lookUpEdit.Name = "lookUpEdit";
      this.lookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEdit.Properties.Buttons"))))});
      this.lookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
      new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEdit.Properties.Columns"), resources.GetString("lookUpEdit.Properties.Columns1")),
      new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEdit.Properties.Columns2"), resources.GetString("lookUpEdit.Properties.Columns3")),
      new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEdit.Properties.Columns4"), resources.GetString("lookUpEdit.Properties.Columns5")),
      new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEdit.Properties.Columns6"), resources.GetString("lookUpEdit.Properties.Columns7")),
      new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEdit.Properties.Columns8"), resources.GetString("lookUpEdit.Properties.Columns9"))});
      this.lookUpEdit.Properties.NullText = resources.GetString("lookUpEdit.Properties.NullText");
      this.lookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
      this.lookUpEdit.Properties.ReadOnly = true;
      this.lookUpEdit.Properties.ShowHeader = false;
      this.lookUpEdit.Properties.ShowLines = false;
      this.lookUpEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.lookUpEdit.BeforePopup += new System.EventHandler(this.lookUpEdit_BeforePopup);
      this.lookUpEdit.EditValueChanged += new System.EventHandler(this.lookUpEdit_EditValueChanged);
      this.lookUpEdit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEdit_CustomDisplayText);
      // 
      // XtraUserControlFFunktion
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.lookUpEdit);
      this.Name = "XtraUserControlFFunktion";
      this.Load += new System.EventHandler(this.XtraUserControlStelle_Load);
      ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    private DevExpress.XtraEditors.LookUpEdit lookUpEdit;
  }
}
