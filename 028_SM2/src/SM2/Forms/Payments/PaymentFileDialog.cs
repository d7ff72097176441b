/*
 * Writes ISO 20022 payment files for the Payments list into a folder and then marks those payments
 * as exported. The click handler runs three steps shown on the progress bar. First,
 * ProcessPayments gets the file contents from Iso20022Factory and writes each one as XML; then
 * _jahrauszahlungDao.UpdateStatus records the payment ids; finally the folder is optionally opened
 * and the dialog closes. If a path fails validation, ProcessPayments returns false and the handler
 * stops before the status update, leaving the dialog open; exceptions show an error box instead.
 */
using System;
using System.Linq;
using CommonsUI;
using CommonsUI.Controllers;
using Commons;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Iso20022_2025;
using SM2.Properties;
using SM2.UIModel;

// ReSharper disable once CheckNamespace

namespace SM2.Forms.Payments
{
    using Optionen = SM2.BIZ.Optionen;
    public partial class PaymentFileDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Payments to export, filled by the caller; it starts empty, and an empty list writes no
        /// files.
        /// </summary>
        public System.Collections.Generic.List<Auszahlung> Payments { get; set; } = new System.Collections.Generic.List<Auszahlung>();
        private readonly Optionen _optionenDao = Bootstrapper.GetInstance<Optionen>();
        private readonly Jahrauszahlung _jahrauszahlungDao = Bootstrapper.GetInstance<Jahrauszahlung>();
        private readonly Iso20022Factory _iso20022Factory = Bootstrapper.GetInstance<Iso20022Factory>();

        public PaymentFileDialog()
        {
            InitializeComponent();

            progressBarControl.Visible = false;

            new MouseScrollController(this);
        }

        private void PaymentFileDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            // Starts the folder picker at the pfad1 setting read through _optionenDao.
            directoryBrowserCtrl.InitialPath(_optionenDao.DataStru().pfad1);
        }

        private void simpleButtonGenerateFiles_Click(object sender, EventArgs e)
        {
            simpleButtonGenerateFiles.Enabled = false;
            directoryBrowserCtrl.Enabled = false;
            textDateiname.Enabled = false;
            checkEditOpenDir.Enabled = false;
            progressBarControl.Visible = true;
            progressBarControl.Refresh();

            using (new WaitCursor())
            {
                try
                {
                    // Overall progress is fixed at three steps, however many files are written.
                    PerformOverallStep(1, 3);

                    // A false result means a path was rejected and its message already shown;
                    // returning here still runs finally, so the inputs come back and the user can
                    // change the folder or name.
                    if (!ProcessPayments(Payments, directoryBrowserCtrl.GetPath()))
                        return;

                    PerformOverallStep(2, 3);

                    // Runs only after ProcessPayments returned true, so ids are marked once every
                    // file was written; with an empty list it still runs, with no ids.
                    _jahrauszahlungDao.UpdateStatus(Payments.Select(x => x.Id).ToList());

                    PerformOverallStep(3, 3);

                    simpleButtonGenerateFiles.ImageOptions.SvgImage = Resources.Completed;
                    if (checkEditOpenDir.Checked)
                    {
                        // Opens the same folder that was passed to ProcessPayments.
                        Helper.OpenDirectory(directoryBrowserCtrl.GetPath());
                    }

                    Close();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(Resources.PaymentFileDialog_simpleButtonGenerateFiles_Click_Fehler_bei_der_Erstellung_der_Auszahlungsdatei_en___0_, ex.Message), Resources.PaymentFileDialog_simpleButtonGenerateFiles_Click_Fehler, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);

                    simpleButtonGenerateFiles.ImageOptions.SvgImage = Resources.Info;
                }
                finally
                {
                    progressBarControl.Visible = false;
                    simpleButtonGenerateFiles.Enabled = true;
                    directoryBrowserCtrl.Enabled = true;
                    textDateiname.Enabled = true;
                    checkEditOpenDir.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Returns true when every file was written or there was nothing to write, and false when a
        /// path failed validation.
        /// </summary>
        private bool ProcessPayments(System.Collections.Generic.List<Auszahlung> payments, string path)
        {
            if (payments == null || payments.Count == 0)
                return true;

            // One value date serves the whole batch: the first payment's ExecutionDate, or
            // Lohnlauf.GetAbrechnungsDatum() when that is null. It goes into the XML and into
            // every file name.
            var valutaDatum = payments.First().ExecutionDate.GetValueOrDefault(Lohnlauf.GetAbrechnungsDatum());
            // Keys of the returned map name the files, and the values are the XML text.
            var files = _iso20022Factory.GenerateFiles(payments.Select(x => x.Id).ToList(), valutaDatum);

            // Optional prefix from the text box; a non-blank prefix gets an underscore so it stays
            // apart from the date.
            var filename = textDateiname.Text;
            if (!string.IsNullOrWhiteSpace(filename))
            {
                filename += "_";
            }

            // The parameterless UTF8Encoding constructor writes no byte order mark, unlike
            // Encoding.UTF8.
            var utf8WithoutBom = new System.Text.UTF8Encoding();
            foreach (var file in files)
            {
                // For prefix Lohn and key A the file is Lohn_yyyyMMdd_A.xml in the chosen folder,
                // with the date taken from valutaDatum; without a prefix the name begins with the
                // date.
                var fullFilename = System.IO.Path.Combine(path, $"{filename}{valutaDatum:yyyyMMdd}_{file.Key}.xml");
                var extension = System.IO.Path.GetExtension(fullFilename);

                // Each entry in the returned list describes a problem with the path; the first
                // file with any entry stops the loop, and files written before it stay on disk.
                var checkFile = Utils.ValidateFilePath(fullFilename, true, true, false);
                if (checkFile.Count > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Join("\n", checkFile), Resources.XtraFormZahlungsmanager_Fehler, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }

                // An existing file is overwritten only when the user answers Yes. No opens a save
                // dialog seeded with the proposed path and filtered as ".xml files(*.xml) |
                // *.xml".
                if (System.IO.File.Exists(fullFilename) && DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(Resources.XtraFormZahlungsmanager_WriteFile_, fullFilename), Resources.XtraFormZahlungsmanager_WriteFile_Überschreiben, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) ==
                    System.Windows.Forms.DialogResult.No)
                {
                    fullFilename = OpenSaveFileDialog(fullFilename, extension + " files(*" + extension + ") | *" + extension);
                }
                System.IO.File.WriteAllText(fullFilename, file.Value, utf8WithoutBom);
            }

            return true;
        }

        /// <summary>
        /// Returns the name chosen in the dialog, or the name passed in when the dialog is not
        /// confirmed with OK.
        /// </summary>
        private static string OpenSaveFileDialog(string filename, string filter)
        {
            using (var sfd = new DevExpress.XtraEditors.XtraSaveFileDialog())
            {
                sfd.Filter = filter;
                sfd.FileName = filename;

                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return sfd.FileName;
                }

                return filename;
            }
        }

        /// <summary>
        /// Sets Maximum before the value and repaints at once, since the click handler keeps the UI
        /// thread busy until it finishes.
        /// </summary>
        private void PerformOverallStep(int pos, int max)
        {
            progressBarControl.Properties.Maximum = max;
            progressBarControl.EditValue = pos;
            progressBarControl.Update();
        }
    }
}
