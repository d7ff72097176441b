/*
 * A modal dialog that resets a payroll run, with an optional database backup written first. The
 * constructor reads the configured backup folder and proposes a backup file path. When OK is
 * clicked, ValidateUI checks the input. The backup (if chosen) and the reset call on the Lohnlauf
 * DAO then run inside one callback passed to BizHelper.ExecuteInOneSeparateTransaction.
 * PerformStep moves a progress bar and status label between those steps. The Lohnlauf property
 * must be set before OK is clicked, because the reset call, log lines and success message all read
 * _ll.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using Commons;
using Commons.API.i18n;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using NLog;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Forms;
using SM2.Forms.Optionen;
using SM2.Properties;

namespace SM2.Dialogs
{
    public class LLZurücksetzenDlg : XtraForm
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// These field initializers resolve their services from the Bootstrapper before the
        /// constructor body and InitializeComponent run.
        /// </summary>
        private readonly DbBackupService _dbBackupService = Bootstrapper.GetInstance<DbBackupService>();
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly Optionen _optionen = Bootstrapper.GetInstance<Optionen>();
        private readonly ConfigDao _configDao = Bootstrapper.GetInstance<ConfigDao>();
        private readonly PublishingProfileDao _publishingProfileDao = Bootstrapper.GetInstance<PublishingProfileDao>();

        /// <summary>
        /// The setter also rewrites the header label, so callers set this property once, after
        /// construction, to show which run will be reset.
        /// </summary>
        public LohnLaufStruct Lohnlauf
        {
            get { return _ll; }
            set
            {
                _ll = value;
                labelControlLL.Text = string.Format(Resources.LLZurücksetzenDlg_Lohnlauf_Payroll_wird_auf_Lohnlauf__0_dd_MM_yyyy____1___zurückgesetzt, _ll.abrechnungsdatum, _ll.GetBezeichnung());
            }
        }

        private LohnLaufStruct _ll;

        private readonly MouseScrollController _mouseController;

        private IContainer components;
        private SimpleButton simpleButtonAbbrechen;
        private SimpleButton simpleButtonOK;
        private CheckEdit checkEditVorerfassungLöschen;
        private LabelControl labelControlLL;
        private CheckEdit checkEditDBBackupErstellen;
        private ProgressBarControl progressBarControl1;
        private FileBrowserControlNoLabel fileBrowserControlNoLabel1;
        private LabelControl labelControlProgressbar;

        public LLZurücksetzenDlg()
        {
            InitializeComponent();
            
            _mouseController = new MouseScrollController(this);

            fileBrowserControlNoLabel1.DisableCheckFileExists();


            // A full OptionConfigModel is assembled only to read its flattened configuration
            // entries.
            var configuration = new OptionConfigModel(_optionen.DataStru(), new ConfigurationModel
            {
                Configuration = _configDao.GetModels()
            }, new PublishingProfileModel
            {
                PublishingProfiles = _publishingProfileDao.GetModels()
            }).Configuration.Configuration;


            // First throws InvalidOperationException when no entry has the backup-path key, so the
            // dialog cannot be constructed without that key.
            var pathToBackup = configuration.First(x => x.Key == OptionenLohnlaufForm.LL_Backup_Path_Key).Value;
            // The file name uses the static SM2.BIZ.Lohnlauf values rather than _ll, which is not
            // assigned yet at this point. The date is formatted as eight digits, year first.
            var fileName = $"Payroll_Backup_{SM2.BIZ.Lohnlauf.Abrechnungsdatum:yyyyMMdd}_{SM2.BIZ.Lohnlauf.AktuellerKey}.bak";

            // A null or empty configured folder falls back to the user's temp directory.
            if (pathToBackup.IsNullOrEmpty())
            {
                pathToBackup = Path.GetTempPath();
            }

            fileBrowserControlNoLabel1.InitialPath(Path.Combine(pathToBackup, fileName));
        }

        private bool ValidateUI()
        {
            // The error is cleared first so a message from an earlier failed attempt does not
            // persist.
            fileBrowserControlNoLabel1.ErrorText = null;

            // A path is required only when a backup is requested. File existence is not checked,
            // since the constructor disabled that check.
            if (checkEditDBBackupErstellen.Checked && string.IsNullOrWhiteSpace(fileBrowserControlNoLabel1.GetPath()))
            {
                fileBrowserControlNoLabel1.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                return false;
            }

            return true;
        }

        private void simpleButtonAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            if ( !ValidateUI())
            {
                return;
            }

            var successful = true;

            // The error callback shows the exception message and clears successful, so the dialog
            // stays open for another attempt.
            BizHelper.ExecuteInOneSeparateTransaction(uow =>
            {
                using (new WaitCursor())
                {
                    Logger.Debug($"Start LL {_ll.abrechnungsdatum} zurücksetzen");

                    progressBarControl1.Properties.Minimum = 0;
                    progressBarControl1.Properties.Step = 1;

                    progressBarControl1.Properties.Maximum = 4;

                    if (checkEditDBBackupErstellen.Checked)
                    {
                        // One extra step is counted when the backup is included.
                        progressBarControl1.Properties.Maximum++;

                        PerformStep(Resources.LLZurücksetzenDlg_simpleButtonOK_Click_Backup_wird_erstellt);

                        // The backup is written before LohnlaufZurücksetzen runs, so it is taken
                        // before any data is deleted.
                        DoBackup(fileBrowserControlNoLabel1.GetPath());
                    }

                    PerformStep(Resources.LLZurücksetzenDlg_simpleButtonOK_Click_Lohnlaufdaten_werden_gelöscht);

                    // The checkbox decides whether the pre-entered data is deleted as well.
                    _lohnlaufDao.LohnlaufZurücksetzen(uow, _ll, checkEditVorerfassungLöschen.Checked);

                    PerformStep(Resources.LLZurücksetzenDlg_simpleButtonOK_Click_Fertig);

                    Logger.Debug($"Payroll wurde auf LL {_ll} zurückgesetzt");
                }
            }, (ex) =>
            {
                NotificationHandler.ShowError(this, ex.Message);
                successful = false;
            });

            if (successful)
            {
                // The message is shown on the main form because this dialog closes immediately
                // afterwards.
                NotificationHandler.ShowInfo(FormUtils.MainForm, string.Format(Resources.LLZurücksetzenDlg_simpleButtonOK_Click_Der_Lohnlauf_wurde_erfolgreich_zurückgesetzt__0_Der_Lohnlauf__1__mit_Abrechnungsdatum__2_dd_MM_yyyy__ist_wieder_aktiv_, Environment.NewLine, _ll.GetBezeichnung(), _ll.abrechnungsdatum));

                // DialogResult becomes OK only on success. Cancelling leaves the Cancel result
                // assigned to the Abbrechen button.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void DoBackup(string fullpath)
        {
            _dbBackupService.DoBackup(fullpath);
        }

        /// <summary>
        /// Update() forces an immediate repaint, because the work runs synchronously on the UI
        /// thread and the message loop does not paint in between.
        /// </summary>
        private void PerformStep(string message)
        {
            labelControlProgressbar.Text = message;
            labelControlProgressbar.Update();
            progressBarControl1.PerformStep();
            progressBarControl1.Update();
        }

        private void checkEditDBBackupErstellen_CheckedChanged(object sender, EventArgs e)
        {
            // Showing the path field only with the checkbox matches ValidateUI, which ignores the
            // path when the box is unchecked.
            fileBrowserControlNoLabel1.Visible = checkEditDBBackupErstellen.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(LLZurücksetzenDlg));
            simpleButtonAbbrechen = new SimpleButton();
            simpleButtonOK = new SimpleButton();
            checkEditVorerfassungLöschen = new CheckEdit();
            labelControlLL = new LabelControl();
            checkEditDBBackupErstellen = new CheckEdit();
            progressBarControl1 = new ProgressBarControl();
            labelControlProgressbar = new LabelControl();
            fileBrowserControlNoLabel1 = new FileBrowserControlNoLabel();
            ((ISupportInitialize)checkEditVorerfassungLöschen.Properties).BeginInit();
            ((ISupportInitialize)checkEditDBBackupErstellen.Properties).BeginInit();
            ((ISupportInitialize)progressBarControl1.Properties).BeginInit();
            SuspendLayout();
            // 
            // simpleButtonAbbrechen
            // 
            resources.ApplyResources(simpleButtonAbbrechen, "simpleButtonAbbrechen");
            simpleButtonAbbrechen.DialogResult = DialogResult.Cancel;
            simpleButtonAbbrechen.ImageOptions.ImageKey = resources.GetString("simpleButtonAbbrechen.ImageOptions.ImageKey");
            simpleButtonAbbrechen.Name = "simpleButtonAbbrechen";
            simpleButtonAbbrechen.Click += simpleButtonAbbrechen_Click;
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(simpleButtonOK, "simpleButtonOK");
            simpleButtonOK.ImageOptions.ImageKey = resources.GetString("simpleButtonOK.ImageOptions.ImageKey");
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Click += simpleButtonOK_Click;
            // 
            // checkEditVorerfassungLöschen
            // 
            resources.ApplyResources(checkEditVorerfassungLöschen, "checkEditVorerfassungLöschen");
            checkEditVorerfassungLöschen.Name = "checkEditVorerfassungLöschen";
            checkEditVorerfassungLöschen.Properties.Caption = resources.GetString("checkEditVorerfassungLöschen.Properties.Caption");
            checkEditVorerfassungLöschen.Properties.DisplayValueChecked = resources.GetString("checkEditVorerfassungLöschen.Properties.DisplayValueChecked");
            checkEditVorerfassungLöschen.Properties.DisplayValueGrayed = resources.GetString("checkEditVorerfassungLöschen.Properties.DisplayValueGrayed");
            checkEditVorerfassungLöschen.Properties.DisplayValueUnchecked = resources.GetString("checkEditVorerfassungLöschen.Properties.DisplayValueUnchecked");
            checkEditVorerfassungLöschen.Properties.GlyphVerticalAlignment = (VertAlignment)resources.GetObject("checkEditVorerfassungLöschen.Properties.GlyphVerticalAlignment");
            // 
            // labelControlLL
            // 
            resources.ApplyResources(labelControlLL, "labelControlLL");
            labelControlLL.Appearance.Font = (Font)resources.GetObject("labelControlLL.Appearance.Font");
            labelControlLL.Appearance.Options.UseFont = true;
            labelControlLL.Appearance.Options.UseTextOptions = true;
            labelControlLL.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            labelControlLL.ImageAlignToText = ImageAlignToText.LeftCenter;
            labelControlLL.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlLL.ImageOptions.SvgImage");
            labelControlLL.ImageOptions.SvgImageSize = new Size(30, 30);
            labelControlLL.Name = "labelControlLL";
            // 
            // checkEditDBBackupErstellen
            // 
            resources.ApplyResources(checkEditDBBackupErstellen, "checkEditDBBackupErstellen");
            checkEditDBBackupErstellen.Name = "checkEditDBBackupErstellen";
            checkEditDBBackupErstellen.Properties.Caption = resources.GetString("checkEditDBBackupErstellen.Properties.Caption");
            checkEditDBBackupErstellen.Properties.DisplayValueChecked = resources.GetString("checkEditDBBackupErstellen.Properties.DisplayValueChecked");
            checkEditDBBackupErstellen.Properties.DisplayValueGrayed = resources.GetString("checkEditDBBackupErstellen.Properties.DisplayValueGrayed");
            checkEditDBBackupErstellen.Properties.DisplayValueUnchecked = resources.GetString("checkEditDBBackupErstellen.Properties.DisplayValueUnchecked");
            checkEditDBBackupErstellen.Properties.GlyphVerticalAlignment = (VertAlignment)resources.GetObject("checkEditDBBackupErstellen.Properties.GlyphVerticalAlignment");
            checkEditDBBackupErstellen.CheckedChanged += checkEditDBBackupErstellen_CheckedChanged;
            // 
            // progressBarControl1
            // 
            resources.ApplyResources(progressBarControl1, "progressBarControl1");
            progressBarControl1.Name = "progressBarControl1";
            progressBarControl1.Properties.Appearance.BackColor = (Color)resources.GetObject("progressBarControl1.Properties.Appearance.BackColor");
            progressBarControl1.Properties.Appearance.ForeColor = SystemColors.ActiveCaption;
            progressBarControl1.Properties.AutoHeight = (bool)resources.GetObject("progressBarControl1.Properties.AutoHeight");
            progressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            // 
            // labelControlProgressbar
            // 
            resources.ApplyResources(labelControlProgressbar, "labelControlProgressbar");
            labelControlProgressbar.Name = "labelControlProgressbar";
            // 
            // fileBrowserControlNoLabel1
            // 
            resources.ApplyResources(fileBrowserControlNoLabel1, "fileBrowserControlNoLabel1");
            fileBrowserControlNoLabel1.ErrorText = "";
            fileBrowserControlNoLabel1.Name = "fileBrowserControlNoLabel1";
            // 
            // LLZurücksetzenDlg
            // 
            AcceptButton = simpleButtonOK;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = simpleButtonAbbrechen;
            Controls.Add(labelControlProgressbar);
            Controls.Add(fileBrowserControlNoLabel1);
            Controls.Add(progressBarControl1);
            Controls.Add(checkEditDBBackupErstellen);
            Controls.Add(labelControlLL);
            Controls.Add(checkEditVorerfassungLöschen);
            Controls.Add(simpleButtonOK);
            Controls.Add(simpleButtonAbbrechen);
            IconOptions.ShowIcon = false;
            Name = "LLZurücksetzenDlg";
            ((ISupportInitialize)checkEditVorerfassungLöschen.Properties).EndInit();
            ((ISupportInitialize)checkEditDBBackupErstellen.Properties).EndInit();
            ((ISupportInitialize)progressBarControl1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
