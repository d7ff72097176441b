/*
 * Lets the user install a licence file through the licence manager, check that it is valid and
 * view its data in read-only fields. Refresh installs, then validates, then displays; OK only
 * checks the licence that is currently installed. Every failure puts the manager's message into
 * the error label and keeps the dialog open.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using NLog;
using Payroll.LicenseService.API;
using SM2.BIZ.ioc;

namespace SM2.Dialogs
{
    public partial class LicenseUpdateDialog : XtraForm
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Resolved from the container once per dialog, when the field initializer runs before the
        /// constructor body.
        /// </summary>
        private readonly ILicenseManager _lizenzManager = Bootstrapper.GetInstance<ILicenseManager>();

        public LicenseUpdateDialog()
        {
            InitializeComponent();
            // The error label starts hidden and is shown only after an install or validation
            // failure.
            labelControlError.Visible = false;
            fileBrowserControlNoLabel1.DisableCheckFileExists();
            fileBrowserControlNoLabel1.DisableCheckFileExists();
        }

        /// <summary>
        /// Sets the message label's text and returns the dialog so calls can be chained, e.g. new
        /// LicenseUpdateDialog().ErrorText(msg).
        /// </summary>
        public LicenseUpdateDialog ErrorText(string errorText)
        {
            labelControlMessage.Text = errorText;
            return this;
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            string message;
            // The dialog closes with OK only when the installed licence is valid; otherwise the
            // message is shown and the user can pick another file.
            if (!this._lizenzManager.IsLicenseValid(out message))
            {
                Logger.Debug($"License  error {message}");
                this.labelControlError.Text = message;
                this.labelControlError.Visible = true;
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void simpleButtonRefresh_Click(object sender, EventArgs e)
        {
            // Clears the error from an earlier attempt so that a later success leaves no old
            // message.
            labelControlError.Visible = false;
            Logger.Debug("Installing license from " + fileBrowserControlNoLabel1.GetPath());
            if (!this._lizenzManager.InstallLicense(fileBrowserControlNoLabel1.GetPath(), out var installError))
            {
                Logger.Debug("Install error: " + installError);
                this.labelControlError.Text = installError;
                this.labelControlError.Visible = true;
                return;
            }

            Logger.Debug("License install successful");


            // Now verify license, should be valid
            Logger.Debug("Verifiying license..");
            // A successful install does not prove validity, so the licence is checked again; the
            // fields are filled only if both steps pass.
            if (!this._lizenzManager.IsLicenseValid(out var error))
            {
                Logger.Debug($"Verification error {error}");
                this.labelControlError.Text = error;
                this.labelControlError.Visible = true;
                return;
            }

            ToUI(this._lizenzManager.LicenseModel);
            Logger.Debug($"Licence installed and verified");
        }

        /// <summary>
        /// Copies the licence model into the read-only editors; each option check box mirrors one
        /// boolean flag of the model.
        /// </summary>
        private void ToUI(Payroll.LicenseService.LicenseModel license)
        {
            this.textEditSerienNr.Text = license.SerienNr;
            this.memoEditLizenzNehmer.Text = license.LizenzNehmer;

            this.dateEdit1.DateTime = license.GueltigBis;
            this.spinEditAnzPersonen.Value = license.AnzahlPersonen;

            this.checkEditLoa.Checked = license.ProgrammierbareLoa;
            this.checkEditGehalt.Checked = license.Gehaltssystemtabellen;
            this.checkEditKst.Checked = license.Kostenstelle;
            this.checkEditSicht.Checked = license.Sichten;
            this.checkEditStat.Checked = license.Statistik;
        }

        private void LicenseUpdateDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }



    }
}
