/*
 * Small tool window beside the ELM status and response lists: shows the message of the focused
 * declaration or result (date, declaration id, name, status, message) in a read-only memo that
 * the lists fill (memoEditMeldung).
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SM2.Forms
{
    public class XtraFormELMDetails : XtraForm
    {
        internal MemoEdit memoEditMeldung;

        public XtraFormELMDetails()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.memoEditMeldung = new MemoEdit();
            this.SuspendLayout();
            this.memoEditMeldung.Dock = DockStyle.Fill;
            this.memoEditMeldung.Name = "memoEditMeldung";
            this.memoEditMeldung.Properties.ReadOnly = true;
            this.ClientSize = new Size(480, 240);
            this.Controls.Add(this.memoEditMeldung);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "XtraFormELMDetails";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "ELM";
            this.ResumeLayout(false);
        }
    }
}
