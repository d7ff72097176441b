/*
 * Lists the Konfession enum values, sorted by enum value, through the shared enum list base
 * control.
 */
using System.Windows.Forms;
using Commons;

namespace SM2.UserControls
{
    public class KonfessionControl : EnumListControlBase
    {
        public KonfessionControl() : base(typeof(Konfession), SortBy.EnumValue, true)
        {

        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // KonfessionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.Name = "KonfessionControl";
            this.Size = new System.Drawing.Size(200, 34);
            this.ResumeLayout(false);

        }
    }
}
