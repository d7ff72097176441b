/*
 * Dialog that puts the passed number into its question text and offers two radio choices, which
 * callers read from the public check edits once OK was chosen.
 */
using System.Windows.Forms;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;

namespace SM2.Forms
{
  public partial class XtraFormVerteilTyp : XtraForm
  {
    private readonly MouseScrollController _mouseController;

    public XtraFormVerteilTyp(int loa)
    {
      InitializeComponent();
      // Kept in a field for the form's lifetime.
      _mouseController = new MouseScrollController(this);
      // The label's resource text is used as the format string, and its placeholder receives loa.
      labelControlFrage.Text = string.Format(labelControlFrage.Text, loa);
    }

    private void simpleButtonOK_Click(object sender, System.EventArgs e)
    {
      Close();
      DialogResult = DialogResult.OK;
    }
  }
}
