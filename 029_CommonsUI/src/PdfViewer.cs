/*
 * A window that shows one PDF (a file, a stream or the bytes of a generated report) in the PDF viewer control. For
 * an encrypted report the stored (encrypted) report password is decrypted and handed to the viewer.
 */
using System.IO;
using System.Windows.Forms;
using Commons;
using Commons.API.Service;
using DevExpress.XtraEditors;

namespace CommonsUI
{
    public class PdfViewer : XtraForm
    {
        private readonly DevExpress.XtraPdfViewer.PdfViewer _viewer = new DevExpress.XtraPdfViewer.PdfViewer { Dock = DockStyle.Fill };
        private string _password;

        public PdfViewer()
        {
            Width = 900;
            Height = 700;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(_viewer);
            _viewer.PasswordRequested += (sender, e) => e.PasswordString = _password;
        }

        public PdfViewer SetTitle(string title)
        {
            Text = title;
            return this;
        }

        public PdfViewer LoadFile(string path)
        {
            _viewer.LoadDocument(path);
            return this;
        }

        public PdfViewer LoadFile(Stream data)
        {
            data.Seek(0, SeekOrigin.Begin);
            _viewer.LoadDocument(data);
            return this;
        }

        /// <summary>The PDF of a generated report; reportPwd is the stored (encrypted) report password of the employee.</summary>
        public PdfViewer LoadFile(byte[] data, string reportPwd)
        {
            _password = reportPwd.IsNullOrEmpty() ? null : SM2.BIZ.ioc.Bootstrapper.GetInstance<IFilePwdService>().DecryptPassword(reportPwd);
            return LoadFile(new MemoryStream(data));
        }
    }
}
