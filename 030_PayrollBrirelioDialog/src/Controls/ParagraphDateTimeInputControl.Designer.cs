namespace Payroll.Brirelio.Dialog.Controls
{
    partial class ParagraphDateTimeInputControl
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
            this.dateTimeOffsetEdit = new DevExpress.XtraEditors.DateTimeOffsetEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeOffsetEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dateTimeOffsetEdit
            // 
            this.dateTimeOffsetEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateTimeOffsetEdit.EditValue = new System.DateTime(2023, 5, 2, 11, 45, 48, 0);
            this.dateTimeOffsetEdit.Location = new System.Drawing.Point(0, 0);
            this.dateTimeOffsetEdit.Margin = new System.Windows.Forms.Padding(2);
            this.dateTimeOffsetEdit.Name = "dateTimeOffsetEdit";
            this.dateTimeOffsetEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimeOffsetEdit.Properties.Appearance.Options.UseFont = true;
            this.dateTimeOffsetEdit.Properties.AutoHeight = false;
            this.dateTimeOffsetEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTimeOffsetEdit.Properties.MaskSettings.Set("mask", "dd.MM.yyyy HH:mm zzz");
            this.dateTimeOffsetEdit.Size = new System.Drawing.Size(210, 32);
            this.dateTimeOffsetEdit.TabIndex = 0;
            this.dateTimeOffsetEdit.EditValueChanged += new System.EventHandler(this.dateTimeOffsetEdit_EditValueChanged);
            // 
            // ParagraphDateTimeInputControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dateTimeOffsetEdit);
            this.MaximumSize = new System.Drawing.Size(210, 32);
            this.MinimumSize = new System.Drawing.Size(210, 32);
            this.Name = "ParagraphDateTimeInputControl";
            this.Size = new System.Drawing.Size(210, 34);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeOffsetEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.DateTimeOffsetEdit dateTimeOffsetEdit;
    }
}
