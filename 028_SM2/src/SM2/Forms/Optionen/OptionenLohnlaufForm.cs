/*
 * Maps two configuration entries, a backup flag and a backup folder, between OptionConfigModel and
 * a check box with a folder browser. FromUI writes both into the model, and SaveModel writes them
 * straight to ConfigDao. In both, the folder is stored as null whenever backups are off. ToUI
 * fills the controls and then syncs their visibility. ValidateUI checks the folder only when
 * backups are on.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;

namespace SM2.Forms.Optionen
{
    internal class OptionenLohnlaufForm : ModelControlBase<OptionConfigModel>
    {
        private readonly ConfigDao _configDao = Bootstrapper.GetInstance<ConfigDao>();
        /// <summary>
        /// These keys identify the entries both in the model's list and in ConfigDao.
        /// </summary>
        public static string LL_Backup_Erstellen_Key = "lohnlauf.backup.erstellen";

        public static string LL_Backup_Path_Key = "lohnlauf.backup.path";

        private IContainer components;
        private LabelControl labelControlDir;
        private CheckEdit checkEditCreateBackup;
        private DirectoryBrowserControl1 directoryBrowserControl11;

        public OptionenLohnlaufForm()
        {
            InitializeComponent();
        }

        public override void ClearFocus()
        {
            labelControlDir.Focus();
        }

        public override void FromUI(OptionConfigModel model)
        {
            // First throws if either key is missing from the model, so both entries must be
            // present.
            model.Configuration.Configuration.First(x => x.Key == LL_Backup_Erstellen_Key).Value =
                checkEditCreateBackup.Checked.ToString();
            model.Configuration.Configuration.First(x => x.Key == LL_Backup_Path_Key).Value =
                checkEditCreateBackup.Checked ? directoryBrowserControl11.GetPath() : null;
        }

        public override void ToUI(OptionConfigModel model)
        {
            var backup = model.Configuration.Configuration.First(x => x.Key == LL_Backup_Erstellen_Key).Value;
            // Convert.ToBoolean turns null into false, accepts "True"/"False" without regard to
            // case and throws on any other text.
            checkEditCreateBackup.Checked = Convert.ToBoolean(backup);
            string     backupPath = model.Configuration.Configuration.First(x => x.Key == LL_Backup_Path_Key).Value;
            // An empty or whitespace path falls back to the user's profile folder.
            string     path       = string.IsNullOrWhiteSpace(backupPath) ? Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) : backupPath;
            directoryBrowserControl11.InitialPath(path);

            // Setting Checked to the value it already has raises no CheckedChanged, so visibility
            // is synced here explicitly.
            checkEditCreateBackup_CheckedChanged(null, null);
        }

        public override bool ValidateUI()
        {
            // With backups off any folder state is accepted.
            return !checkEditCreateBackup.Checked || directoryBrowserControl11.IsValid();
        }

        public override void SaveModel(OptionConfigModel model)
        {
            // Saves through ConfigDao independently of the model, using the same values FromUI
            // would write.
            _configDao.SetValue(LL_Backup_Erstellen_Key, checkEditCreateBackup.Checked.ToString(), null);

            var path = checkEditCreateBackup.Checked ? directoryBrowserControl11.GetPath() : null;
            _configDao.SetValue(LL_Backup_Path_Key, path, null);
        }

        private void checkEditCreateBackup_CheckedChanged(object sender, EventArgs e)
        {
            // The folder label and browser are shown only while backups are enabled.
            labelControlDir.Visible = directoryBrowserControl11.Visible = checkEditCreateBackup.Checked;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OptionenLohnlaufForm));
            labelControlDir = new LabelControl();
            checkEditCreateBackup = new CheckEdit();
            directoryBrowserControl11 = new DirectoryBrowserControl1();
            ((ISupportInitialize)checkEditCreateBackup.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControlDir
            // 
            resources.ApplyResources(labelControlDir, "labelControlDir");
            labelControlDir.Name = "labelControlDir";
            // 
            // checkEditCreateBackup
            // 
            resources.ApplyResources(checkEditCreateBackup, "checkEditCreateBackup");
            checkEditCreateBackup.Name = "checkEditCreateBackup";
            checkEditCreateBackup.Properties.AutoWidth = true;
            checkEditCreateBackup.Properties.Caption = resources.GetString("checkEditCreateBackup.Properties.Caption");
            checkEditCreateBackup.CheckedChanged += checkEditCreateBackup_CheckedChanged;
            // 
            // directoryBrowserControl11
            // 
            resources.ApplyResources(directoryBrowserControl11, "directoryBrowserControl11");
            directoryBrowserControl11.ErrorText = "";
            directoryBrowserControl11.Name = "directoryBrowserControl11";
            directoryBrowserControl11.Tag = "";
            // 
            // OptionenLohnlaufForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(directoryBrowserControl11);
            Controls.Add(labelControlDir);
            Controls.Add(checkEditCreateBackup);
            Name = "OptionenLohnlaufForm";
            ((ISupportInitialize)checkEditCreateBackup.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
