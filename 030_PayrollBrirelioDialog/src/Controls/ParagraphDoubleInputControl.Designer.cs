namespace Payroll.Brirelio.Dialog.Controls
{
    partial class ParagraphDoubleInputControl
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
            this.textEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEdit
            // 
            this.textEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit.Location = new System.Drawing.Point(0, 0);
            this.textEdit.Margin = new System.Windows.Forms.Padding(2);
            this.textEdit.Name = "textEdit";
            this.textEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit.Properties.Appearance.Options.UseFont = true;
            this.textEdit.Properties.AutoHeight = false;
            this.textEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEdit.Properties.MaskSettings.Set("valueType", typeof(double));
            this.textEdit.Size = new System.Drawing.Size(210, 34);
            this.textEdit.TabIndex = 1;
            this.textEdit.EditValueChanged += new System.EventHandler(this.textEdit_EditValueChanged);
            // 
            // ParagraphDoubleInputControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEdit);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximumSize = new System.Drawing.Size(210, 34);
            this.MinimumSize = new System.Drawing.Size(210, 34);
            this.Name = "ParagraphDoubleInputControl";
            this.Size = new System.Drawing.Size(210, 34);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEdit;
    }
}
