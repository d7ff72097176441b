/*
 * Shows an error with a caption, a short message and a longer read-only text body, and closes when
 * OK is pressed; the caller supplies all three strings through the constructor.
 */
using CommonsUI.Controllers;
using DevExpress.XtraEditors;

namespace SM2.Dialogs
{
    public partial class XtraFormErrorDialog : XtraForm
    {
        private readonly MouseScrollController _mouseController;
        public XtraFormErrorDialog(string caption, string message, string content)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            this.Text = caption;
            this.labelControlMessage.Text = message;
            this.memoEditMeldung.Text = content;
        }

        private void OKButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
