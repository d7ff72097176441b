/*
 * Shows a window with a text block between two message labels, closed by its OK button. Each
 * setter writes one control and returns the same form, so a caller can chain them in any order
 * before showing it.
 */
using CommonsUI;
using CommonsUI.Dialogs;
using DevExpress.XtraEditors;
using System;

namespace CommonsUI.Forms
{
  public partial class XtraFormMemoBox : XtraForm
  {
    public XtraFormMemoBox()
    {
      InitializeComponent();
    }

    public XtraFormMemoBox Title(string title)
    {
      Text=title;
      return this;
    }

    public XtraFormMemoBox MessageTop(string message)
    {
      labelControlMessageTop.Text = message;
      return this;
    }

    public XtraFormMemoBox MessageBottom(string message)
    {
      labelControlMessageBottom.Text = message;
      return this;
    }

    public XtraFormMemoBox Content(string text)
    {
      memoEdit.Text = text;
      return this;
    }

    private void simpleButtonOK_Click(object sender, EventArgs e)
    {
      Close();
    }
  }
}
