/*
 * Shows long text in a memo editor with optional labels above and below it. Each setter returns
 * the form itself, so calls can be chained, for example new
 * XtraFormMemoBox().Title(t).MessageTop(a).Content(text) followed by ShowDialog.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace CommonsUI.Forms
{
    /// <summary>
    /// A basic WinForm for displaying longer messages in a memo box
    /// </summary>
    public partial class XtraFormMemoBox : XtraForm
    {
        #region Constructors

        public XtraFormMemoBox()
        {
            InitializeComponent();
        }

        public XtraFormMemoBox Title(string title)
        {
            this.Text = title;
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

        #endregion

        /// <summary>
        /// OK only closes the form; no DialogResult is set here.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
