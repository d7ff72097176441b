/*
 * Lets the user pick a licence file; on OK LicenseRawData holds the file's bytes, which the
 * licence forms hand to the licence manager to read and check.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CommonsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.Dialogs
{
    public class LicenseUploadDlg : XtraForm
    {
        private readonly LabelControl labelControlFile;
        private readonly ButtonEdit buttonEditFile;
        private readonly SimpleButton simpleButtonOk;
        private readonly SimpleButton simpleButtonCancel;

        /// <summary>
        /// OK has no DialogResult of its own, so pressing it leaves the dialog open until
        /// simpleButtonOk_Click has checked and read the file; Cancel carries DialogResult.Cancel
        /// and closes without any handler.
        /// </summary>
        public LicenseUploadDlg()
        {
            Text = Resources.LicenseUploadDlg_Lizenz_hochladen;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(460, 100);

            labelControlFile = new LabelControl { Name = "labelControlFile", Text = Resources.LicenseUploadDlg_Lizenzdatei, Location = new System.Drawing.Point(12, 15) };
            buttonEditFile = new ButtonEdit { Name = "buttonEditFile", Location = new System.Drawing.Point(100, 12), Size = new System.Drawing.Size(348, 22) };
            buttonEditFile.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Ellipsis) });
            buttonEditFile.ButtonClick += buttonEditFile_ButtonClick;
            simpleButtonOk = new SimpleButton { Name = "simpleButtonOk", Text = Resources.OK, Location = new System.Drawing.Point(262, 60), Size = new System.Drawing.Size(90, 26) };
            simpleButtonOk.Click += simpleButtonOk_Click;
            simpleButtonCancel = new SimpleButton { Name = "simpleButtonCancel", Text = Resources.Abbrechen, Location = new System.Drawing.Point(358, 60), Size = new System.Drawing.Size(90, 26), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { labelControlFile, buttonEditFile, simpleButtonOk, simpleButtonCancel });
            // Enter runs the same OK check and Escape cancels.
            AcceptButton = simpleButtonOk;
            CancelButton = simpleButtonCancel;
        }

        /// <summary>
        /// Null until OK was pressed with a readable file.
        /// </summary>
        public byte[] LicenseRawData { get; private set; }

        /// <summary>
        /// The path can be typed directly, chosen with the ellipsis button, or preset by the caller
        /// before the dialog is shown.
        /// </summary>
        public string FileName
        {
            get => buttonEditFile.Text;
            set => buttonEditFile.Text = value;
        }

        /// <summary>
        /// The browse dialog has no filter, so any file can be chosen; cancelling it keeps the text
        /// that was there before.
        /// </summary>
        private void buttonEditFile_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    buttonEditFile.Text = dialog.FileName;
                }
            }
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // The previous error is cleared first, so a corrected path does not keep showing the
            // old marker.
            buttonEditFile.ErrorText = null;
            // An empty path or one that does not exist marks the edit and keeps the dialog open;
            // LicenseRawData keeps whatever it held before.
            if (string.IsNullOrEmpty(FileName) || !File.Exists(FileName))
            {
                buttonEditFile.ErrorText = Resources.Bitte_ausfüllen;
                return;
            }

            // Read failures, such as missing access or a file removed after the check, are shown
            // to the user and the dialog stays open.
            try
            {
                LicenseRawData = File.ReadAllBytes(FileName);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(this, ex.Message);
                return;
            }

            // DialogResult is set to OK only here, after LicenseRawData has been filled.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
