namespace SM2.Forms
{
    partial class ModelControlBase<T>
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                MouseController?.Dispose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ModelControlBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ModelControlBase";
            this.Size = new System.Drawing.Size(544, 444);
            this.Load += new System.EventHandler(this.ModelControlBase_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
