/*
 * Builds the login form's action that checks the selected master database server and, if it is
 * reachable, registers it as the Master connection. The action runs without a wait form. A failed
 * check asks whether the server should be removed from the form's list, and the action reports
 * failure either way. One builder method supplies the connection string for both the check and the
 * registered connection, so both point at the same server, catalog and login.
 */
using System;
using CommonsUI;
using Commons.API.DAL;
using Commons.DAL;
using System.Data.SqlClient;
using PayrollAdminBIZ;
using static PayrollAdminBIZ.API.Config;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Forms;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using PayrollAdminUI.Properties;
using NLog;

namespace PayrollAdminUI.Controllers.LoginFormControllers
{
    internal class DBInitConnectionController
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly LoginForm _view;

        /// <summary>
        /// Both dependencies come from the Bootstrapper container when the controller is created.
        /// </summary>
        private readonly IMasterDBService _masterDbService = Bootstrapper.GetInstance<IMasterDBService>();
        private readonly IConnectionProvider _connectionProvider = Bootstrapper.GetInstance<IConnectionProvider>();

        public DBInitConnectionController(LoginForm view)
        {
            _view = view;
        }

        public IUIAction InitDBConnectionAction()
        {
            var dbAction = new UIAction(_view, "Validate connection", args =>
            {
                var server = _view.SelectedDBServer;
                Logger.Debug($"Trying to get connection to Master DB: {server}");

                if (!ValidateConnection(server.Name, out var error))
                {
                    // Only Yes removes the server entry, while No and Cancel keep it. Every branch
                    // returns false, so the login flow stops here.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(
                            string.Format(Resources.Eine_Verbindung_zu___0__konnte_nicht_erstellt_werden__1_Möchten_Sie_diese_Verbindung_entfernen_, server.Name, Environment.NewLine),
                            "", MessageBoxButtons.YesNoCancel,
                            MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _view.RemoveDBServer(server);
                    }

                    return false;
                }


                // A Master connection is added only for a server that has just passed the
                // availability check.
                _connectionProvider.AddConnection(new ConnectionConfig
                {
                    Database = Database.Master,
                    Assemblies = AssemblyProvider.Assemblies,
                    ConnectionString = GetConnectionStringBuilder(server.Name).ConnectionString,
                });

                return true;
            });

            return dbAction.NoWaitForm();
        }

        private bool ValidateConnection(string serverName, out string error)
        {
            try
            {
                return _masterDbService.IsMasterDBAvailable(GetConnectionStringBuilder(serverName), out error);
            }
            catch (Exception ex)
            {
                // Exceptions from building the string or from the check become a false result,
                // with the exception message as error, so ValidateConnection does not throw.
                error = ex.Message;
                return false;
            }
        }

        private SqlConnectionStringBuilder GetConnectionStringBuilder(string serverName)
        {
            // Uses a SQL login with the fixed catalog, user and password from MasterDB. Only the
            // data source varies; for example, server name SQL01 gives DataSource=SQL01.
            return new SqlConnectionStringBuilder
            {
                DataSource = serverName,
                InitialCatalog = MasterDB.Database,
                Password = MasterDB.PWD,
                UserID = MasterDB.Login
            };
        }
    }
}
