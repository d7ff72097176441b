/*
 * Shows the validation errors of a report XML in a read-only grid, grouped by node, person and
 * institution as the designer sets it up, and lets the user open the errors or the XML as files.
 * The XML string is kept only for the save button. Both buttons write a fixed file name in the
 * user's local application data folder, overwriting it each time, and then open it with
 * Process.Start.
 */
using Commons;
using CommonsUI.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IXmlError = Commons.IXmlError;

namespace CommonsUI.Forms
{
    public partial class ELMValidationDialog : XtraForm
    {
        private readonly string _xmlData;

        public ELMValidationDialog(string xml, IList<IXmlError> errors)
        {
            _xmlData = xml;
            InitializeComponent();

            // With null errors, errors?.Count() yields null and the placeholder in the text
            // renders empty.
            labelControl1.Text = string.Format(Resources.ELMValidationDialog_ELMValidationDialog_Es_sind__0__Validierungsfehler_aufgetreten__für_weitere_Informationen__siehe_unten, errors?.Count());

            if (errors == null)
                return;

            gridControl1.BeginUpdate();
            gridControl1.DataSource = new BindingList<IXmlError>(errors);
            gridControl1.EndUpdate();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

        private void simpleButtonOk_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void simpleButtonOpenLog_Click(object sender, System.EventArgs e)
        {
            var path = Path.Combine(Application.LocalUserAppDataPath, "validation_errors.txt");
            gridView1.ExportToCsv(path, new CsvExportOptions(";", Encoding.UTF8, TextExportMode.Text));
            Process.Start(path);
        }

        private void simpleButtonXmlSpeichern_Click(object sender, System.EventArgs e)
        {
            var path = Path.Combine(Application.LocalUserAppDataPath, "ELM_XML.xml");
            File.WriteAllText(path, _xmlData);
            Process.Start(path);
        }
    }
}
