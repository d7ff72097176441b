namespace SM2.Forms.ReWe
{
    partial class VerbuchenForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VerbuchenForm));
            this.comboBoxEditNummernKreis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditBeleggruppe = new DevExpress.XtraEditors.TextEdit();
            this.labelControlNrKreis = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBelegGruppe = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonVerbuchen = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditNummernKreis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBeleggruppe.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxEditNummernKreis
            // 
            resources.ApplyResources(this.comboBoxEditNummernKreis, "comboBoxEditNummernKreis");
            this.comboBoxEditNummernKreis.Name = "comboBoxEditNummernKreis";
            this.comboBoxEditNummernKreis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditNummernKreis.Properties.Buttons"))))});
            this.comboBoxEditNummernKreis.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditNummernKreis.Properties.Items"),
            resources.GetString("comboBoxEditNummernKreis.Properties.Items1"),
            resources.GetString("comboBoxEditNummernKreis.Properties.Items2"),
            resources.GetString("comboBoxEditNummernKreis.Properties.Items3"),
            resources.GetString("comboBoxEditNummernKreis.Properties.Items4"),
            resources.GetString("comboBoxEditNummernKreis.Properties.Items5"),
            resources.GetString("comboBoxEditNummernKreis.Properties.Items6"),
            resources.GetString("comboBoxEditNummernKreis.Properties.Items7"),
            resources.GetString("comboBoxEditNummernKreis.Properties.Items8"),
            resources.GetString("comboBoxEditNummernKreis.Properties.Items9")});
            this.comboBoxEditNummernKreis.Properties.NullValuePrompt = resources.GetString("comboBoxEditNummernKreis.Properties.NullValuePrompt");
            this.comboBoxEditNummernKreis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // textEditBeleggruppe
            // 
            resources.ApplyResources(this.textEditBeleggruppe, "textEditBeleggruppe");
            this.textEditBeleggruppe.Name = "textEditBeleggruppe";
            this.textEditBeleggruppe.Properties.Mask.EditMask = resources.GetString("textEditBeleggruppe.Properties.Mask.EditMask");
            this.textEditBeleggruppe.Properties.NullValuePrompt = resources.GetString("textEditBeleggruppe.Properties.NullValuePrompt");
            // 
            // labelControlNrKreis
            // 
            resources.ApplyResources(this.labelControlNrKreis, "labelControlNrKreis");
            this.labelControlNrKreis.Name = "labelControlNrKreis";
            // 
            // labelControlBelegGruppe
            // 
            resources.ApplyResources(this.labelControlBelegGruppe, "labelControlBelegGruppe");
            this.labelControlBelegGruppe.Name = "labelControlBelegGruppe";
            // 
            // simpleButtonVerbuchen
            // 
            resources.ApplyResources(this.simpleButtonVerbuchen, "simpleButtonVerbuchen");
            this.simpleButtonVerbuchen.Name = "simpleButtonVerbuchen";
            this.simpleButtonVerbuchen.Click += new System.EventHandler(this.simpleButtonKontieren_Click);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // VerbuchenForm
            // 
            this.AcceptButton = this.simpleButtonVerbuchen;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.textEditBeleggruppe);
            this.Controls.Add(this.comboBoxEditNummernKreis);
            this.Controls.Add(this.labelControlBelegGruppe);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControlNrKreis);
            this.Controls.Add(this.simpleButtonVerbuchen);
            this.IconOptions.ShowIcon = false;
            this.Name = "VerbuchenForm";
            this.Load += new System.EventHandler(this.KontierenForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditNummernKreis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBeleggruppe.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public DevExpress.XtraEditors.ComboBoxEdit comboBoxEditNummernKreis;
        public DevExpress.XtraEditors.TextEdit textEditBeleggruppe;
        private DevExpress.XtraEditors.LabelControl labelControlNrKreis;
        private DevExpress.XtraEditors.LabelControl labelControlBelegGruppe;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVerbuchen;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
