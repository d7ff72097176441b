/*
 * Prepares the master database for migration and wraps the migration in a UI action on the login
 * form. The constructor builds one connection configuration from the credentials' server and the
 * configured master login, and registers it with both the application's and the admin component's
 * connection providers. DatabaseMigrationAction creates one MigrationService that its init,
 * validate and perform functions share. Init points the service at the master database, Validate
 * runs its precondition check, and Perform runs the migration. Failures at each stage are reported
 * to the user and return false.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Commons.API.Service;
using Commons.DAL;
using CommonsUI;
using DevExpress.XtraEditors;
using NLog;
using Payroll.Databse.Migration;
using static PayrollAdminBIZ.API.Config;
using SM2.BIZ.ioc;
using SM2.BIZ.Model.Xml;
using SM2.Forms;
using SM2.Properties;

namespace SM2.Controllers
{
    internal class MigrationController
    {
        private readonly IConnectionProvider _connectionProvider = Bootstrapper.GetInstance<IConnectionProvider>();
        private readonly IConnectionProvider _adminConnectionProvider = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IConnectionProvider>();
        /// <summary>
        /// Only MasterDatabase is read from the credentials. It names the server in the connection
        /// string and is also the target passed to the migration service.
        /// </summary>
        private readonly Credentials _credentials;
        private readonly XtraFormLogin _view;
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        internal MigrationController(XtraFormLogin view, Credentials credentials)
        {
            _view = view;
            _credentials = credentials;

            // The catalog, login and password come from the MasterDB settings; only the data
            // source comes from the credentials. The same configuration object is added to both
            // providers, so each of them can reach the master database.
            var dbConfig = new ConnectionConfig
            {
                Database = Database.Master,
                Assemblies = PayrollAdminBIZ.AssemblyProvider.Assemblies,
                ConnectionString = new SqlConnectionStringBuilder
                {
                    DataSource = credentials.MasterDatabase,
                    InitialCatalog = MasterDB.Database,
                    Password = MasterDB.PWD,
                    UserID = MasterDB.Login
                }.ConnectionString
            };

            _connectionProvider.AddConnection(dbConfig);
            _adminConnectionProvider.AddConnection(dbConfig);
        }

        public IUIAction DatabaseMigrationAction()
        {
            // A new service is created for each call. The three local functions capture it, so
            // state set by Initialize is visible to Check and Run.
            var migrationService = new MigrationService();
            bool ActionPerform(UIActionArgs args)
            {
                if (migrationService.Run(out List<Commons.IErrorLog> errors))
                {
                    return true;
                }

                // The migration errors are joined one per line and inserted after a line break
                // into the localized failure message.
                NotificationHandler.ShowError(_view, string.Format(Resources.MigrationController_SchemaUpdateAction_Die_Master_Datenbank_konnte_nicht_migriert_werden__0__1_,
                                                                                      System.Environment.NewLine, string.Join(System.Environment.NewLine, errors.Select(x => x.Error))));
                return false;
            }

            void ActionInit(UIActionArgs args)
            {
                Logger.Debug("Initializing migration service for " + _credentials.MasterDatabase);
                migrationService.Initialize(_credentials.MasterDatabase);
            }

            bool ActionValidate(UIActionArgs args)
            {
                if (migrationService.Check())
                {
                    return true;
                }
                else
                {
                    // The precondition errors are joined one per line, then logged and shown in a
                    // modal message box before false is returned to the UI action.
                    var message = string.Join(System.Environment.NewLine, migrationService.Errors);
                    Logger.Error("DB-Precondition check failed: " + message);
                    XtraMessageBox.Show(message, default, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    return false;
                }
            }

            // Init, Validate and a progress-bar wait form are attached to the action here. When
            // each one is invoked is left to UIAction.
            return new UIAction(_view, Resources.MigrationController_SchemaUpdateAction_Masterdatenbank_aktualisieren__, ActionPerform)
                .Init(ActionInit).Validate(ActionValidate).WaitForm(typeof(WaitFormWithProgBar));
        }
    }
}
