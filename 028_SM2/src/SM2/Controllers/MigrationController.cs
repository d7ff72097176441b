/*
 * Prepares the master database for schema migration during login. The constructor registers one
 * master-database connection with both the application's and the admin library's connection
 * providers. DatabaseMigrationAction builds a UI action that initializes, checks and runs a
 * migration service against the server named in the credentials. Errors from the check or the run
 * are logged or shown to the user, and the action returns false.
 */
using System.Linq;
using System.Windows.Forms;
using Commons.API.Service;
using Commons.DAL;
using PayrollAdminBIZ;
using CommonsUI;
using DevExpress.XtraEditors;
using Payroll.Database.Migration;
using NLog;
using static PayrollAdminBIZ.API.Config;
using SM2.BIZ.Model.Xml;
using SM2.Forms;
using LogManager = NLog.LogManager;
using SM2.BIZ.ioc;
using SM2.Properties;
using System.Data.SqlClient;

namespace SM2.Controllers
{
    internal class MigrationController
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly Credentials _credentials;
        private readonly XtraFormLogin _view;
        private readonly IConnectionProvider _connectionProvider = Bootstrapper.GetInstance<IConnectionProvider>();
        private readonly IConnectionProvider _adminConnectionProvider = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IConnectionProvider>();
        internal MigrationController(XtraFormLogin view, Credentials credentials)
        {
            _view = view;
            _credentials = credentials;
            // The server comes from the login credentials, while catalog and account come from
            // MasterDB; the same configuration goes to both providers below.
            var config = new ConnectionConfig
            {
                Database = Database.Master,
                Assemblies = AssemblyProvider.Assemblies,
                ConnectionString = new SqlConnectionStringBuilder
                {
                    DataSource = credentials.MasterDatabase,
                    InitialCatalog = MasterDB.Database,
                    Password = MasterDB.PWD,
                    UserID = MasterDB.Login
                }.ConnectionString
            };
            _connectionProvider.AddConnection(config);
            _adminConnectionProvider.AddConnection(config);
        }

        public IUIAction DatabaseMigrationAction()
        {
            // A single service instance is captured by all three delegates, so whatever Initialize
            // sets up is what Check and Run work with.
            var migrationService = new MigrationService();
            return new UIAction(_view, Resources.MigrationController_SchemaUpdateAction_Masterdatenbank_aktualisieren__,
                (args) =>
                {
                    // On failure the collected errors are joined one per line into an error
                    // notification.
                    if (migrationService.Run(out var errors))
                        return true;

                    NotificationHandler.ShowError(_view, string.Format(Resources.MigrationController_SchemaUpdateAction_Die_Master_Datenbank_konnte_nicht_migriert_werden__0__1_, System.Environment.NewLine, string.Join(System.Environment.NewLine, errors.Select(x => x.Error))));
                    return false;
                }).Init((args) =>
                {
                    Logger.Debug("Initializing migration service for " + _credentials.MasterDatabase);
                    migrationService.Initialize(_credentials.MasterDatabase);
                }).Validate((args) =>
                {
                    // A failed precondition check is logged, shown in a message box, and makes
                    // validation return false.
                    if (migrationService.Check())
                        return true;

                    var errorMessage = string.Join(System.Environment.NewLine, migrationService.Errors);
                    Logger.Error("DB-Precondition check failed: " + errorMessage);
                    XtraMessageBox.Show(errorMessage, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }).WaitForm(typeof(WaitFormWithProgBar));

        }
    }
}
