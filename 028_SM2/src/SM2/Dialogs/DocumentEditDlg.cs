/*
 * Lets the user pick a file and describe it, or only edit the description of a file already
 * attached. The caller sets InitialDirectory, File, Description and FileReadOnly before showing
 * the dialog. It reads File and Description back after a button has set the dialog result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;

namespace SM2.Dialogs
{
  public partial class DocumentEditDlg : XtraForm
  {
    private readonly MouseScrollController _mouseController;

    public DocumentEditDlg()
    {
      InitializeComponent();
      _mouseController = new MouseScrollController(this);
    }

    public bool FileReadOnly
    {
      // The assigned value is ignored: any assignment, even false, locks the file browser and
      // changes the title.
      set
      {
        fileBrowserControlNoLabelFile.ReadOnly();
        labelControlTitle.Text = Properties.Resources.DocumentEditDlg_FileReadOnly_Beschreibung_bearbeiten;
      }
    }

    public DocumentEditDlg InitialDirectory(string initialDir)
    {
      fileBrowserControlNoLabelFile.InitialDirectory(initialDir);
      return this;
    }

    public string File
    {
      get => fileBrowserControlNoLabelFile.GetFilePath();
      set => fileBrowserControlNoLabelFile.InitialPath(value);
    }

    public string Description
    {
      get => memoEditDescription.Text;
      set => memoEditDescription.Text = value;
    }

    private void simpleButtonCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void simpleButtonApply_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.OK;
    }

    private void DocumentEditDlg_Load(object sender, EventArgs e)
    {
      if(DesignMode)
      {
        return;
      }

      // When a file is already set, focus goes straight to the description, since only that is
      // left to fill in.
      if(File.IsNotNullOrEmpty())
      {
        memoEditDescription.Focus();
        memoEditDescription.Select();
      }
    }
  }
}
