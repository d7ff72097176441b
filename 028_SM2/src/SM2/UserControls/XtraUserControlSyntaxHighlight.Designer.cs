namespace SM2.UserControls
{
    partial class XtraUserControlSyntaxHighlight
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlSyntaxHighlight));
            this.fastColoredTextBox1 = new FastColoredTextBoxNS.FastColoredTextBox();
            this.SuspendLayout();
            // 
            // fastColoredTextBox1
            // 
            resources.ApplyResources(this.fastColoredTextBox1, "fastColoredTextBox1");
            this.fastColoredTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.fastColoredTextBox1.LeftBracket = '(';
            this.fastColoredTextBox1.Name = "fastColoredTextBox1";
            this.fastColoredTextBox1.RightBracket = ')';
            this.fastColoredTextBox1.ShowLineNumbers = false;
            this.fastColoredTextBox1.ToUppercase = true;
            this.fastColoredTextBox1.WordWrap = true;
            this.fastColoredTextBox1.TextChanged += new System.EventHandler<FastColoredTextBoxNS.TextChangedEventArgs>(this.fastColoredTextBox1_TextChanged);
            // 
            // XtraUserControlSyntaxHighlight
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fastColoredTextBox1);
            this.Name = "XtraUserControlSyntaxHighlight";
            this.ResumeLayout(false);
        }
    }
}
