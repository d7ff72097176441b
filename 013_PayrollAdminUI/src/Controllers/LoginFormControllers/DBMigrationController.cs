/*
 * Builds the login form's action that brings the selected server's master database up to date and
 * then refreshes the templates of all known database servers. Three stages share one
 * MigrationService and one flag captured in closures. The Init callback initializes the service
 * and tries the schema update, and the Validate callback runs the service's precondition check.
 * The main action runs every migration action and then the template update. A failed schema update
 * shows an error dialog and closes the login form, and template progress is sent to a wait form
 * with a progress bar.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using CommonsUI;
using Commons;
using Commons.API.Model;
using Commons.DAL.Decorator.TempDB;
using Commons.Extensions;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Extensions;
using CommonsUI.Forms;
using Commons.API.Config;
using Commons.API.DAL;
using Commons.API.Service;
using Commons.DAL;
using DevExpress.XtraSplashScreen;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.Exceptions;
using PayrollAdminBIZ.IOC;
using PayrollAdminBIZ.Services;
using PayrollAdminUI.Forms;
using DevExpress.XtraEditors;
using PayrollAdminUI.Properties;
using SM2.BIZ.Migration;
using NLog;

namespace PayrollAdminUI.Controllers.LoginFormControllers
{
    internal class DBMigrationController
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly LoginForm _view;

        private readonly IDbServerService _serverService = Bootstrapper.GetInstance<IDbServerService>();
        private readonly ITemplateUpdateService _templateUpdateService = Bootstrapper.GetInstance<ITemplateUpdateService>();

        public DBMigrationController(LoginForm view)
        {
            _view = view;
        }

        public IUIAction DatabaseMigrationAction()
        {
            Logger.Debug("Executing database migration");
            // The server name is read once, when the action is built, so a later change of
            // selection does not affect this action.
            var serverName = _view.SelectedDBServer.Name;

            var migrationService = new MigrationService();

            // Set only by the Init callback when the schema update succeeds. While it is false,
            // the main action returns false without migrating.
            bool updatingSchemaSuccessful = false;

            return new UIAction(_view, Resources.Masterdatenbank_aktualisieren__, args =>
            {
                if (!updatingSchemaSuccessful)
                    return false;

                var errors = new List<IErrorLog>();
                // All migration actions run even when earlier ones report errors. Their error logs
                // are collected and shown together in one message.
                foreach (var labeledAction in migrationService.GetMigrationActions())
                {
                    errors.AddRange(labeledAction.Action());
                }

                var valid = errors.IsNullOrEmpty();
                if (!valid)
                {
                    NotificationHandler.ShowError(_view, string.Format(Resources.Die_Master_Datenbank_konnte_nicht_migriert_werden__0__1_, Environment.NewLine, string.Join(Environment.NewLine, errors.Select(x => x.Error))));
                }

                // Templates are updated for every server from the server service even when
                // migrations reported errors. The returned result reflects only the migration
                // errors.
                var servers = _serverService.GetAll();
                _templateUpdateService.UpdateTemplates(servers,  (current, max, text) =>
                {
                    // Each progress callback sends the current value, the text and the maximum to
                    // the wait form, in that order.
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.UpdateProgress, current);
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.UpdateText, text);
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.UpdateMaxProgress, max);
                });

                return valid;
            })
                .Init(args =>
                {
                    Logger.Debug("Initializing migration service for " + serverName);
                    // The second argument to Initialize is passed as null.
                    migrationService.Initialize(serverName, null);
                    if (migrationService.TryUpdatingSchema(out var error))
                    {
                        updatingSchemaSuccessful = true;
                        return;
                    }

                    // On schema failure the error is wrapped in a single ErrorLog for the modal
                    // dialog, and the login form is closed after the dialog.
                    new MigrationErrorsDialog(new List<IErrorLog>()
                    {
                        new ErrorLog() {Error = error, Source = PayrollAdminBIZ.Properties.Resources.DBMigrationController_DatabaseMigrationAction_Fehler_beim_Aktualisieren_des_Datenbankschemas}
                    })
                        .ShowDialog(_view);

                    _view.Close();
                })
                .Validate(args =>
                {
                    // When the precondition check fails, its errors are joined one per line,
                    // logged, shown in a message box, and the step returns false.
                    if (migrationService.Check())
                        return true;

                    var message = string.Join(Environment.NewLine, migrationService.Errors);
                    Logger.Error("DB-Precondition check failed: " + message);
                    XtraMessageBox.Show(message, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                })
                .WaitForm(typeof(WaitFormWithProgBar));
        }
    }
}
