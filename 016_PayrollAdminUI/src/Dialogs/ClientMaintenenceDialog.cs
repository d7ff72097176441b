/*
 * Lets the user pick shrink options and then runs a full optimization of the Clients list on the
 * current session's server behind a wait form with a progress bar. The click handler copies the
 * four check boxes into an OptimizationStrategy and runs the work through a UIAction. It forwards
 * each progress callback from the maintenance service to the splash screen. The dialog closes
 * itself in the action's PostProcess step.
 */
using CommonsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using PayrollAdminUI.Forms;
using PayrollAdminUI.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PayrollAdminUI.Session;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.IOC;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Service;

namespace PayrollAdminUI.Dialogs
{
    internal partial class ClientMaintenenceDialog : XtraForm
    {
        /// <summary>
        /// Resolved from the IOC bootstrapper when the dialog is constructed, not on each click.
        /// </summary>
        private readonly IDbMaintenanceService _dbMaintenanceService = Bootstrapper.GetInstance<IDbMaintenanceService>();

        public ClientMaintenenceDialog()
        {
            InitializeComponent();
        }

        #region public

        /// <summary>
        /// Must be set by the caller before the button is pressed; it is passed to the service
        /// unchanged.
        /// </summary>
        public List<IClient> Clients { get; set; }

        #endregion

        #region event handler

        private void CodeActivateInfoDialog_Load(object sender, EventArgs e)
        {
            // Handle RuntimeDesigner
            if (DesignMode) return;


            // Focus goes to the run button so that Enter, which is also the accept button, starts
            // maintenance.
            simpleButtonRunMaintenance.Focus();
        }

        private void simpleButtonRunMaintenance_Click(object sender, EventArgs e)
        {
            // The strategy is built before the action starts, so later check-box changes do not
            // affect a run in progress.
            var strategy = new OptimizationStrategy
            {
                ShrinkDataFile = checkEditFile.Checked,
                ShrinkDatabase = checkEditDatabase.Checked,
                ShrinkLogFile = checkEditLog.Checked,
                IncludeMasterDB = checkEditMasterDB.Checked,
                Type = PayrollAdminBIZ.API.Service.Enums.OptimizationStrategyType.Full
            };

            new UIAction(FormUtils.MainForm, Resources.ClientMaintenenceDialog_simpleButtonRunMaintenance_Click_Wartung_gestartet__,
                args =>
                {
                    // Handle event on progress change using Lambda style
                    _dbMaintenanceService.OptimizeDatabases(SessionManager.Current.Server.Name, Clients, strategy, (i, max, text) =>
                    {
                        // We need to use SplashScreenManager commands to set position and text 
                        SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgressMax, max);
                        // Max is sent before position, so the bar's range is known when the
                        // position arrives, e.g. max 12 then position 3.
                        SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgressPosition, i);
                        SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgressText, text);
                    });


                }).WaitForm(typeof(WaitFormWithProgBar)).PostProcess(args =>
                {
                    // Closing happens only in PostProcess, so the dialog remains until the
                    // optimization call returns.
                    Close();
                }).Execute();
        }

        #endregion
    }

}
