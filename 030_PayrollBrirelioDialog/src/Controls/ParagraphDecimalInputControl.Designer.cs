namespace Payroll.Brirelio.Dialog.Controls
{
    partial class ParagraphDecimalInputControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEdit
            // 
            this.textEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit.EditValue = "1234.34";
            this.textEdit.Location = new System.Drawing.Point(0, 0);
            this.textEdit.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit.Name = "textEdit";
            this.textEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit.Properties.Appearance.Options.UseFont = true;
            this.textEdit.Properties.AutoHeight = false;
            this.textEdit.Properties.EditFormat.FormatString = "n2";
            this.textEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEdit.Properties.MaskSettings.Set("mask", "n2");
            this.textEdit.Properties.MaskSettings.Set("valueType", typeof(decimal));
            this.textEdit.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.textEdit.Size = new System.Drawing.Size(210, 34);
            this.textEdit.TabIndex = 1;
            // 
            // ParagraphDecimalInputControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEdit);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximumSize = new System.Drawing.Size(210, 34);
            this.MinimumSize = new System.Drawing.Size(210, 34);
            this.Name = "ParagraphDecimalInputControl";
            this.Size = new System.Drawing.Size(210, 34);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEdit;
    }
}
