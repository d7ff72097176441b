/*
 * Checks that the master database can be reached on the server selected in the login form and, if
 * so, registers a connection to it. InitDBConnectionAction returns a UIAction that checks the
 * server through IMasterDBService. When the check fails, the action offers to remove the server
 * from the form's list. When it succeeds, the action adds a MasterDB ConnectionConfig to the
 * connection provider, built from the same connection settings that were checked.
 */
using System;
using System.Windows.Forms;
using CommonsUI;
using Commons.API.Service;
using Commons.DAL;
using DevExpress.XtraEditors;
using NLog;
using PayrollAdminBIZ;
using PayrollAdminBIZ.API.Service;
using PayrollAdminUI.Forms;
using PayrollAdminUI.Model;
using PayrollAdminBIZ.IOC;
using static PayrollAdminBIZ.API.Config;


namespace PayrollAdminUI.Controllers.LoginFormControllers
{
    internal class DBInitConnectionController
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly LoginForm _view;
        private readonly IMasterDBService _masterDbService = Bootstrapper.GetInstance<IMasterDBService>();
        private readonly IConnectionProvider _connectionProvider = Bootstrapper.GetInstance<IConnectionProvider>();



        public DBInitConnectionController(LoginForm view)
        {
            _view = view;
        }

        public IUIAction InitDBConnectionAction()
        {
            return new UIAction(_view, Properties.Resources.DBInitConnectionController_InitDBConnectionAction_Verbindung_wird_erstellt, args =>
            {
                var currentNode = _view.SelectedDBServer;

                Logger.Debug(string.Format("Trying to get connection to Master DB: {0}", currentNode));

                string error;
                if (!ValidateConnection(currentNode.Name, out error))
                {
                    // Yes removes the server entry from the form; No and Cancel keep it. All three
                    // answers return false.
                    if (XtraMessageBox.Show(string.Format(Properties.Resources.Eine_Verbindung_zu___0__konnte_nicht_erstellt_werden__1_Möchten_Sie_diese_Verbindung_entfernen_, currentNode.Name, Environment.NewLine), "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _view.RemoveDBServer(currentNode);
                    }
                    return false;
                }

                // The connection string is built again from the server name, which gives the same
                // settings that passed validation.
                _connectionProvider.AddConnection(new ConnectionConfig()
                {
                    Database = Database.MasterDB,
                    Assemblies = AssemblyProvider.Assemblies,
                    ConnectionString = GetConnectionStringBuilder(currentNode.Name).ConnectionString,
                });
                return true;
            }).NoWaitForm();
        }

        /// <summary>
        /// Any exception from the availability check becomes a false result, with the exception
        /// message as the error, so this method does not throw.
        /// </summary>
        private bool ValidateConnection(string serverName, out string error)
        {
            try
            {
                return _masterDbService.IsMasterDBAvailable(GetConnectionStringBuilder(serverName), out error);
            }
            catch (Exception e)
            {
                error = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Builds settings for the given server with a user id and password; the database name,
        /// login and password are taken from the MasterDB config, and each call makes a new
        /// builder.
        /// </summary>
        private System.Data.SqlClient.SqlConnectionStringBuilder GetConnectionStringBuilder(string serverName)
        {
            return new System.Data.SqlClient.SqlConnectionStringBuilder
            {
                DataSource = serverName,
                InitialCatalog = MasterDB.Database,
                Password = MasterDB.PWD,
                UserID = MasterDB.Login
            };
        }

    }
}
