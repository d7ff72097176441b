namespace Payroll.Brirelio.Dialog.Controls
{
    partial class ParagraphYesNoUnknownInputControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.comboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxEdit
            // 
            this.comboBoxEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxEdit.Location = new System.Drawing.Point(0, 0);
            this.comboBoxEdit.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEdit.Name = "comboBoxEdit";
            this.comboBoxEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit.Properties.AutoHeight = false;
            this.comboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit.Size = new System.Drawing.Size(210, 34);
            this.comboBoxEdit.TabIndex = 1;
            this.comboBoxEdit.EditValueChanged += new System.EventHandler(this.comboBoxEdit_EditValueChanged);
            // 
            // ParagraphYesNoUnknownInputControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxEdit);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximumSize = new System.Drawing.Size(210, 34);
            this.MinimumSize = new System.Drawing.Size(210, 34);
            this.Name = "ParagraphYesNoUnknownInputControl";
            this.Size = new System.Drawing.Size(210, 34);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit;
    }
}
