/*
 * Shows a release notes HTML file chosen by the current culture's language, loaded into the HTML
 * control when the form opens.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Commons;
using DevExpress.XtraEditors;

namespace SM2.Forms
{
    public partial class ReleaseNotesForm : XtraForm
    {
        public ReleaseNotesForm()
        {
            InitializeComponent();
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ReleaseNotesForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            
            // A missing or unreadable file is ignored, and the form opens without notes.
            try
            {
                htmlContentControl1.HtmlTemplate.Template = File.ReadAllText(GetFilePath());
            }
            catch (Exception)
            {
            }
        }

        private string GetFilePath()
        {
            // For example, if Language is "de", the path is
            // StartupPath\ReleaseNotes\ReleaseNotes_de.html.
            return Application.StartupPath + @"\ReleaseNotes\ReleaseNotes_" + CultureInfoProvider.GetCurrent().Language + ".html";
        }
    }
}
