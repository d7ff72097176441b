/*
 * Gives support users three actions on the application's logs: view the current log file, zip all
 * logs to a path they pick, and open the folder of the last chosen zip path. The view and save
 * handlers get their data from the injected log service. The save handler stores the chosen folder
 * in a field, and the open-folder handler reads it later, so that button only has a folder to open
 * after a save dialog was confirmed. Each step reports a failure as an error message on this form
 * instead of throwing.
 */
using Commons;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.UserControls;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using NLog;
using PayrollAdminBIZ.BIZ.Service;
using PayrollAdminBIZ.IOC;
using SM2.BIZ.Service;
using PayrollAdminUI.Properties;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PayrollAdminUI.Forms.Options
{
    /// <summary>
    /// Represents a form for managing logging-related operations, including viewing logs, saving logs, and opening log
    /// directories.
    /// </summary>
    /// <remarks>The LoggingForm class provides a user interface for interacting with application logs. It allows
    /// users to view log files, export logs to a specified location, and open the directory containing saved logs. This
    /// form is typically used in scenarios where users need to monitor application behavior, troubleshoot issues, or
    /// review historical log data. The form also supports dynamic updates to its title in navigation controls, making it
    /// suitable for integration into accordion-style navigation interfaces.</remarks>
    public class LoggingForm : XtraForm, IAccordionDynamicTitle
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Resolved from the container once per form instance; every log file lookup and every zip
        /// goes through it.
        /// </summary>
        private readonly LogService _logService = SM2.BIZ.ioc.Bootstrapper.GetInstance<LogService>();
        /// <summary>
        /// Set only in the save handler. It stays null until a save dialog is confirmed, and
        /// OpenFolder then reports it as not found because Directory.Exists returns false for null.
        /// </summary>
        private string _directoryToOpen;

        private IContainer components;
        private LabelControl labelControlLoggng;
        private SimpleButton simpleButtonViewLogs;
        private SimpleButton simpleButtonSave;
        private SimpleButton simpleButtonOpenFolder;
        private PageTitleControl pageTitleControl1;

        /// <summary>
        /// Initializes a new instance of the LoggingForm class.
        /// </summary>
        /// <remarks>Use this constructor to create a LoggingForm for displaying application log
        /// messages. The form initializes its layout and event handlers automatically.</remarks>
        public LoggingForm()
        {
            InitializeComponent();
        }

        private void simpleButtonViewLogs_Click(object sender, EventArgs e)
        {
            // The service returns the path and hands back an error list through the out parameter;
            // the path is still used in the message when errors exist.
            var logFile = _logService.GetLogFile(out var errs);
            // Only a null or empty error list counts as success; any entry leads to the message
            // instead of opening the file.
            if (errs.IsNullOrEmpty())
            {
                // Opens the file with the shell's program for its extension.
                Process.Start(logFile);
            }
            else
            {
                // The file path fills {0}, and all error texts, one per line, fill {1}.
                this.ShowError(
                    string.Format(
                        Resources
                            .OptionsForm_simpleButtonViewLogs_Click_Die_Datei__0__konnte_nicht_geöffnet_werden__1_,
                        logFile, string.Join(Environment.NewLine, errs.Select(x => x.Error))));
            }
        }

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            // The dialog and zip run through UIAction, with NoWaitForm chained before Execute.
            new UIAction(this, "save logs", args =>
            {
                using (var saveFileDialog = new XtraSaveFileDialog())
                {
                    saveFileDialog.Filter = "zip files(*.zip) | *.zip";
                    // The default name is the date as yyyyMMdd plus the current milliseconds as
                    // three digits, for example Payroll_Admin_Logs_<date>_042.zip.
                    saveFileDialog.FileName =
                        $"Payroll_Admin_Logs_{DateTime.Now:yyyyMMdd}_{DateTime.Now:fff}.zip";
                    saveFileDialog.InitialDirectory =
                        Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // TryZipLogs signals failure by its return value and puts the details in
                        // errs.
                        if (!_logService.TryZipLogs(saveFileDialog.FileName, out var errs))
                        {
                            this.ShowError(
                                string.Join(Environment.NewLine, errs.Select(x => x.Error)));
                        }

                        // These lines run whether or not zipping succeeded, so the button is
                        // enabled once a path was picked.
                        simpleButtonOpenFolder.Enabled = true;
                        _directoryToOpen = Path.GetDirectoryName(saveFileDialog.FileName);
                    }
                }
            }).NoWaitForm().Execute();
        }

        private void OpenFolder(string folderPath)
        {
            // A missing or null path gets a message here and never reaches Helper.OpenDirectory.
            if (!Directory.Exists(folderPath))
            {
                this.ShowError(string.Format(Resources.OptionsForm_OpenFolder_Verzeichnis__0__wurde_nicht_gefunden,
                    folderPath));
                return;
            }

            try
            {
                // Any exception from opening the folder is reduced to a message showing only its
                // text.
                Helper.OpenDirectory(folderPath);
            }
            catch (Exception ex)
            {
                this.ShowError(ex.Message);
            }
        }

        private void simpleButtonOpenFolder_Click(object sender, EventArgs e)
        {
            OpenFolder(_directoryToOpen);
        }

        /// <summary>
        /// Updates the page title and image from the specified accordion control element and its root element.
        /// </summary>
        /// <param name="item">The accordion control element to update. Cannot be null.</param>
        public void Update(AccordionControlElement item)
        {
            // Only item's AccordionControl is passed on. The four selectors return, in order, the
            // root's text, the element's text, null and the root's SVG image; each is null-safe,
            // so a missing root or image yields null. Decorate is then called on the result.
            pageTitleControl1.AccordionControl(item.AccordionControl,
                (root, e) => root?.Text,
                (root, e) => e?.Text,
                (root, e) => null,
                (root, e) => root?.ImageOptions?.SvgImage)
                .Decorate();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-held components are released only on explicit disposal, and then the base
            // form releases its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while fonts, SVG icons and resource-driven text and bounds are set,
        /// then resumed after all five controls are added. The Click subscriptions here are the
        /// only way the handlers above run.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(LoggingForm));
            labelControlLoggng = new LabelControl();
            simpleButtonViewLogs = new SimpleButton();
            simpleButtonSave = new SimpleButton();
            simpleButtonOpenFolder = new SimpleButton();
            pageTitleControl1 = new PageTitleControl();
            SuspendLayout();
            // 
            // labelControlLoggng
            // 
            labelControlLoggng.Appearance.Font = (Font)resources.GetObject("labelControlLoggng.Appearance.Font");
            labelControlLoggng.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlLoggng, "labelControlLoggng");
            labelControlLoggng.Name = "labelControlLoggng";
            // 
            // simpleButtonViewLogs
            // 
            simpleButtonViewLogs.ImageOptions.SvgImage =
                (SvgImage)resources.GetObject("simpleButtonViewLogs.ImageOptions.SvgImage");
            simpleButtonViewLogs.ImageOptions.SvgImageSize = new Size(20, 20);
            resources.ApplyResources(simpleButtonViewLogs, "simpleButtonViewLogs");
            simpleButtonViewLogs.Name = "simpleButtonViewLogs";
            simpleButtonViewLogs.Click += simpleButtonViewLogs_Click;
            // 
            // simpleButtonSave
            // 
            simpleButtonSave.ImageOptions.SvgImage =
                (SvgImage)resources.GetObject("simpleButtonSave.ImageOptions.SvgImage");
            simpleButtonSave.ImageOptions.SvgImageSize = new Size(20, 20);
            resources.ApplyResources(simpleButtonSave, "simpleButtonSave");
            simpleButtonSave.Name = "simpleButtonSave";
            simpleButtonSave.Click += simpleButtonSave_Click;
            // 
            // simpleButtonOpenFolder
            // 
            simpleButtonOpenFolder.ImageOptions.SvgImage =
                (SvgImage)resources.GetObject("simpleButtonOpenFolder.ImageOptions.SvgImage");
            simpleButtonOpenFolder.ImageOptions.SvgImageSize = new Size(20, 20);
            resources.ApplyResources(simpleButtonOpenFolder, "simpleButtonOpenFolder");
            simpleButtonOpenFolder.Name = "simpleButtonOpenFolder";
            simpleButtonOpenFolder.Click += simpleButtonOpenFolder_Click;
            // 
            // pageTitleControl1
            // 
            pageTitleControl1.Appearance.Font = (Font)resources.GetObject("pageTitleControl1.Appearance.Font");
            pageTitleControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(pageTitleControl1, "pageTitleControl1");
            pageTitleControl1.Name = "pageTitleControl1";
            // 
            // LoggingForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pageTitleControl1);
            Controls.Add(simpleButtonOpenFolder);
            Controls.Add(simpleButtonSave);
            Controls.Add(simpleButtonViewLogs);
            Controls.Add(labelControlLoggng);
            FormBorderStyle = FormBorderStyle.None;
            Name = "LoggingForm";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
