/*
 * Fixes the inherited Lohncode to ZweiteSaeule and sets the form's designer size and scaling.
 */
namespace SM2.Forms.GlobalAction {
    internal class Bvg2Form : BvgFormBase {
        public Bvg2Form() {
            Lohncode = (Commons.LohncodePerson)Domain.Common.Lohncode.Label.ZweiteSaeule;
        }

        private void InitializeComponent() {
            SuspendLayout();
            // 
            // Bvg2Form
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            Margin = new System.Windows.Forms.Padding(8, 9, 8, 9);
            Name = "Bvg2Form";
            Size = new System.Drawing.Size(1217, 941);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
