/*
 * Resets the database templates and then pushes them to every registered server while a wait form
 * shows progress. The button handler wraps the work in a UIAction built with the main window and a
 * caption, and selects WaitFormWithProgBar as its wait form. Inside the action the templates are
 * reset first, then all servers are fetched and handed to the update service. The update service's
 * callback forwards each progress step to the default splash screen manager.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonsUI;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using NLog;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.Forms.Extras
{
    public class DBVorlageForm : XtraForm
    {
        private IContainer components;
        private LabelControl labelControlText;
        private SimpleButton simpleButtonExportTemplates;

        // Services

        private readonly IDbTemplateService _dbTemplateService = Bootstrapper.GetInstance<IDbTemplateService>();
        private readonly ITemplateUpdateService _templateUpdateService = Bootstrapper.GetInstance<ITemplateUpdateService>();
        private readonly IDbServerService _serverService = Bootstrapper.GetInstance<IDbServerService>();

        // Others
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public DBVorlageForm()
        {
            InitializeComponent();
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void simpleButtonExportTemplates_Click(object sender, EventArgs e)
        {
            // The main window is found by the name MainView. Execute runs the lambda with the
            // progress wait form chosen by WaitForm.
            new UIAction(UIHelper.FindFormInstance<MainViewFluent>(nameof(MainViewFluent)), Resources.Datenbank_Templates_aktualisieren__, args =>
            {
                Logger.Debug("Resetting templates");
                // Order matters: the reset runs before the update, so the servers receive the
                // templates in their reset state.
                _dbTemplateService.ResetTemplates();

                Logger.Debug("Getting all servers to be updated");
                var dbServers = _serverService.GetAll();

                Logger.Debug("Updating templates");
                // The callback gets the current step, the maximum and a status text, and each is
                // sent as a separate command to the wait form.
                _templateUpdateService.UpdateTemplates(dbServers, (current, max, text) =>
                {
                    // Updating of text and progress bar
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Progress, current);
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Text, text);
                    // The maximum is sent after the position on every call, so each step's maximum
                    // takes effect only after its position has been set.
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.ProgressMax, max);
                });
                Logger.Debug("Updating templates finished");

            }).WaitForm(typeof(WaitFormWithProgBar)).Execute();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The export button is the AcceptButton, so Enter starts the template update. Labels and
        /// sizes come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DBVorlageForm));
            labelControlText = new LabelControl();
            simpleButtonExportTemplates = new SimpleButton();
            SuspendLayout();
            // 
            // labelControlText
            // 
            resources.ApplyResources(labelControlText, "labelControlText");
            labelControlText.Appearance.Options.UseTextOptions = true;
            labelControlText.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            labelControlText.Name = "labelControlText";
            // 
            // simpleButtonExportTemplates
            // 
            simpleButtonExportTemplates.ImageOptions.SvgImage = (SvgImage)resources.GetObject("simpleButtonExportTemplates.ImageOptions.SvgImage");
            simpleButtonExportTemplates.ImageOptions.SvgImageSize = new Size(20, 20);
            resources.ApplyResources(simpleButtonExportTemplates, "simpleButtonExportTemplates");
            simpleButtonExportTemplates.Name = "simpleButtonExportTemplates";
            simpleButtonExportTemplates.Click += simpleButtonExportTemplates_Click;
            // 
            // DBVorlageForm
            // 
            AcceptButton = simpleButtonExportTemplates;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(simpleButtonExportTemplates);
            Controls.Add(labelControlText);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DBVorlageForm";
            ShowIcon = false;
            ResumeLayout(false);
        }
    }
}
