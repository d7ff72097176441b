/*
 * Migrates the master database on the server selected in the login form, as one UIAction. The
 * server name and one MigrationService are captured when DatabaseMigrationAction is called, and
 * all three delegates share that service. The Init delegate initializes the service for the
 * server, Validate runs its precondition check, and the main delegate runs the migration and
 * reports its errors.
 */
using CommonsUI;
using DevExpress.XtraEditors;
using NLog;
using Payroll.Database.Migration;
using PayrollAdminBIZ.API.Service;
using PayrollAdminUI.Forms;
using PayrollAdminUI.Properties;
using System;
using System.Linq;
using System.Windows.Forms;

namespace PayrollAdminUI.Controllers.LoginFormControllers
{
    internal class DBMigrationController
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly LoginForm _view;


        public DBMigrationController(LoginForm view)
        {
            _view = view;
        }

        public IUIAction DatabaseMigrationAction()
        {
            Logger.Debug("Executing database migration");
            // The server name is read once, when the action is built, so changing the selection
            // afterwards does not change the target server.
            var serverName = _view.SelectedDBServer.Name;
            var migrationService = new MigrationService();

            return new UIAction(_view, Resources.Masterdatenbank_aktualisieren__, args =>
            {
                // When the run fails, the Error text of each error is joined, one per line, into a
                // single message.
                if (!migrationService.Run(out var errors))
                {
                    NotificationHandler.ShowError(_view, string.Format(Resources.Die_Master_Datenbank_konnte_nicht_migriert_werden__0__1_, Environment.NewLine, string.Join(Environment.NewLine, errors.Select(x => x.Error))));
                    return false;
                }

                return true;
            })
             .Init(args =>
             {
                 Logger.Debug("Initializing migration service for " + serverName);
                 migrationService.Initialize(serverName, null);
             })
             .Validate(args =>
             {
                 // A failed check logs the service's Errors, shows them in a message box and
                 // returns false.
                 if (!migrationService.Check())
                 {
                     var errors = string.Join(Environment.NewLine, migrationService.Errors);
                     Logger.Error("DB-Precondition check failed: " + errors);
                     XtraMessageBox.Show(errors, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                     return false;
                 }

                 return true;
             })
             .WaitForm(typeof(WaitFormWithProgBar));
        }

    }
}
