namespace SM2.Forms
{
    partial class ModelControlBaseSimple<T>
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
            this.SuspendLayout();
            // 
            // ModelControlBaseSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ModelControlBase";
            this.Load += new System.EventHandler(this.ModelControlBase_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
