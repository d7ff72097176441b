namespace Payroll.Brirelio.Dialog.Controls
{
    partial class ParagraphBoolInputControl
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
            this.checkEdit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEdit
            // 
            this.checkEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEdit.Location = new System.Drawing.Point(0, 0);
            this.checkEdit.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit.Name = "checkEdit";
            this.checkEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit.Properties.Appearance.Options.UseFont = true;
            this.checkEdit.Properties.AutoHeight = false;
            this.checkEdit.Properties.Caption = "";
            this.checkEdit.Size = new System.Drawing.Size(210, 34);
            this.checkEdit.TabIndex = 1;
            this.checkEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // ParagraphBoolInputControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkEdit);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximumSize = new System.Drawing.Size(210, 34);
            this.MinimumSize = new System.Drawing.Size(210, 34);
            this.Name = "ParagraphBoolInputControl";
            this.Size = new System.Drawing.Size(210, 34);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkEdit;
    }
}
