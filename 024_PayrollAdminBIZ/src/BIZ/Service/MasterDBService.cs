/*
 * Sets up a new master database on a SQL Server instance and can also copy or restore client
 * databases through SQL scripts kept in the resources. CreateNew runs the steps in a fixed order:
 * it makes sure the default template exists, creates the database and its login, runs the schema
 * scripts, and then seeds the base data through the injected services. Seeding needs a master
 * connection registered with the connection provider, and CreateNew removes that connection again
 * in its finally block. The progress callback passed to CreateNew is kept in a field and called by
 * every private step, so each user-facing message is reported in order as the work goes on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using Commons.API.Model;
using Commons.API.Service;
using Commons.DAL;
using NLog;
using static PayrollAdminBIZ.API.Config;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Model;
using PayrollAdminBIZ.Properties;

namespace PayrollAdminBIZ.BIZ.Service
{
    /// <summary>
    /// Runs the SQL scripts and calls the entity services one by one; each step uses its own
    /// SqlConnection except CreateSchema, which runs all its scripts on one connection.
    /// </summary>
    internal class MasterDBService : IMasterDBService

    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Progress callback stored by CreateNew and read by the private steps through
        /// null-conditional calls, so null means no progress messages. It stays set after CreateNew
        /// returns, and a later call on the same instance overwrites it.
        /// </summary>
        private Action<string>? _logAction;
        private readonly IConnectionProvider _connectionProvider;
        private readonly IRoleService _roleService;
        private readonly IUserService _userService;
        private readonly IUserOptionsService _userOptionsService;
        private readonly IPermissionService _permissionService;
        private readonly IPasswordService _passwordService;
        private readonly IRolePermissionService _rolePermissionService;
        private readonly IDbTemplateService _dbTemplateService;
        private readonly IConnectionService _connectionService;
        /// <summary>
        /// Login and initial password for the first user, which InsertTopUser creates and gives the
        /// SysAdmin role.
        /// </summary>
        private const string sysadminUser = "sysadmin";
        private const string sysadminPwd = "admin";

        public const string Template_Name = "Payroll_Leer";


        public MasterDBService(IConnectionProvider connectionProvider,
                               IRoleService roleService,
                               IUserService userService,
                               IPermissionService permissionService,
                               IPasswordService passwordService,
                               IRolePermissionService rolePermissionService,
                               IDbTemplateService dbTemplateService,
                               IConnectionService connectionService,
                               IUserOptionsService userOptionsService)
        {
            _connectionProvider = connectionProvider;
            _roleService = roleService;
            _userService = userService;
            _passwordService = passwordService;
            _permissionService = permissionService;
            _rolePermissionService = rolePermissionService;
            _dbTemplateService = dbTemplateService;
            _connectionService = connectionService;
            _userOptionsService = userOptionsService;
        }

        public void NewDatabaseFromTemplate(SqlConnectionStringBuilder builder, string source, string target)
        {
            Logger.Debug($"Cloning {source} to {target} in {builder.DataSource}");
            using (var connection = new SqlConnection(builder.ConnectionString))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Parameters.AddWithValue("@SourceDatabaseName", source);
                command.Parameters.AddWithValue("@TargetDatabaseName", target);
                command.CommandText = Resources.db_copy;
                command.ExecuteNonQuery();
                Logger.Debug($"{source} cloned successfully to {target}");
            }
        }

        public void NewDatabaseFromEmptyDB(SqlConnectionStringBuilder builder, string clientName)
        {

            Logger.Debug($"Creating new database {clientName} from template {Template_Name}");
            using (var connection = new SqlConnection(builder.ConnectionString))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Parameters.AddWithValue("@templateName", Template_Name);
                command.Parameters.AddWithValue("@targetDB", clientName);
                command.CommandText = Resources.restore_db;
                command.ExecuteNonQuery();
            }
            Logger.Debug($"Database {clientName} successfully created");

        }

        /// <summary>
        /// Returns false and the connection service's error if the password check fails, without
        /// opening a connection. Otherwise it lists the server's databases and returns true with a
        /// null error as soon as one is named exactly MasterDB.Database. If none matches, it
        /// returns false with the formatted "no master DB" resource text. Connection failures are
        /// thrown, not reported through error.
        /// </summary>
        public bool IsMasterDBAvailable(SqlConnectionStringBuilder builder, out string error)
        {
            if (!_connectionService.CheckAndUpdatePasswordIfNeeded(builder.DataSource, out error))
            {
                return false;
            }
            Logger.Debug($"Checking availability of MasterDB on {builder.DataSource}");
            using (SqlConnection connection = new(builder.ConnectionString))
            {
                connection.Open();
                // The SqlClient "Databases" schema collection has one row per database and a
                // database_name column. String.Equals here is ordinal and case-sensitive, so a
                // name differing only in case does not count as found.
                var databaseSchemas = connection.GetSchema("Databases");
                foreach (DataRow row in databaseSchemas.Rows)
                {
                    if (row.Field<string>("database_name").Equals(MasterDB.Database))
                    {
                        Logger.Debug("Master DB found");
                        error = null!;
                        return true;
                    }
                }
            }
            Logger.Debug(string.Format(Resources.Kein_Master_DB_found_on__0_, builder.DataSource));
            error = string.Format(Resources.Kein_Master_DB_found_on__0_, builder.DataSource);
            return false;
        }



        /// <summary>
        /// Order matters. The database must exist before the login that uses it, the schema scripts
        /// need both, and AddData needs the tables from the schema scripts. Any exception stops the
        /// sequence at that step; earlier steps are not rolled back, and the exception reaches the
        /// caller.
        /// </summary>
        public void CreateNew(SqlConnectionStringBuilder builder, Action<string>? logAction)
        {
            Logger.Debug($"Creating new Master-Datenbank on {builder.DataSource}");
            _logAction = logAction;
            // The caller's connection string is used for every step up to the schema scripts. Only
            // AddData switches to the new master login.
            var connectionString = builder.ConnectionString;

            try
            {
                Utils.EnsureDefaultTemplate(connectionString);
                CreateMasterDB(connectionString);
                AddLogin(connectionString);

                // wait 3sec for database to be fully up
                Thread.Sleep(3000);

                CreateSchema(connectionString);
                AddData(builder);
            }
            finally
            {
                // Removes the master connection that AddData registers. Because it runs in
                // finally, the provider does not keep a connection to a half-built database when a
                // step fails or when the run succeeds.
                _connectionProvider.RemoveConnection(Database.Master);
            }
        }

        /// <summary>
        /// Every exception from the drop is caught and only its message is logged, so the caller
        /// cannot tell whether the drop succeeded.
        /// </summary>
        public void Delete(string connectionString)
        {
            try
            {
                DropMasterDBAndLogin(connectionString);
            }
            catch (Exception e)
            {
                Logger.Error("Error dropping Master Datenbank:" + e.Message);
            }
        }

        /// <summary>
        /// Creates the database from the create_database resource script, after sending the first
        /// progress message.
        /// </summary>
        private void CreateMasterDB(string connectionString)
        {
            Logger.Debug("Adding Master-DB");
            _logAction?.Invoke(Resources.CreateMasterDBForm_CollectSqlScripts_Master_Datenbank_wird_erstellt);
            ExecuteSql(connectionString, Resources.create_database);
        }

        private void AddLogin(string connectionString)
        {
            Logger.Debug("Adding database login/user");
            _logAction?.Invoke(Resources.CreateMasterDBForm_CollectSqlScripts_Login_Benutzer__);
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Parameters.AddWithValue("@PWD", MasterDB.PWD);
                command.Parameters.AddWithValue("@USER", MasterDB.Login);
                command.CommandText = Resources.create_login;
                command.ExecuteNonQuery();
                Logger.Debug($"Login {MasterDB.Login} successfully created");
            }
        }

        /// <summary>
        /// Both the database and the login are removed by the single drop_database script.
        /// </summary>
        private void DropMasterDBAndLogin(string connectionString)
        {
            Logger.Debug("Dropping database, login/user");
            ExecuteSql(connectionString, Resources.drop_database);
        }

        /// <summary>
        /// Runs one SQL batch without parameters or a transaction, opening a fresh connection for
        /// each call. The using declaration closes that connection when the method returns or
        /// throws.
        /// </summary>
        private void ExecuteSql(string connectionString, string sql)
        {
            Logger.Debug($"Executing sql");
            using var connection = new SqlConnection(connectionString);
            connection.Open();
            SqlCommand command = connection.CreateCommand();
            command.CommandText = sql;
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Only succeeds or throws. An open failure is thrown as an exception, and errMessage is
        /// always set to null when the method returns normally.
        /// </summary>
        private void VerifyConnection(string connectionstring, out string errMessage)
        {
            Logger.Debug("Verifying connection");
            using (var sqlConnection = new SqlConnection(connectionstring))
            {
                sqlConnection.Open();
                sqlConnection.Close();
            }
            errMessage = null!;
            Logger.Debug("Connection ok");
        }


        /// <summary>
        /// Runs the scripts in the order CollectSqlScripts lists them on one open connection,
        /// sending each script's label to the progress callback just before it runs. If a script
        /// fails, the ones after it are not run and the exception goes up to CreateNew.
        /// </summary>
        private void CreateSchema(string connectionString)
        {
            Logger.Debug("Creating schema");
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();
                foreach (var script in CollectSqlScripts())
                {
                    _logAction?.Invoke(script.Key);
                    SqlCommand command = connection.CreateCommand();
                    command.CommandText = script.Value;
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Each pair is a progress label and the SQL script for it, and the list order is the order
        /// in which CreateSchema runs them. Scripts that refer to tables created by earlier scripts
        /// must stay after those scripts. Two entries share the Mappings label, so that message is
        /// reported twice.
        /// </summary>
        private IEnumerable<KeyValuePair<string, string>> CollectSqlScripts()
        {
            return new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(Resources.CreateMasterDBForm_CollectSqlScripts_Version, Resources.adm_version),
                new KeyValuePair<string, string>(Resources.CreateMasterDBForm_CollectSqlScripts_Benutzer__, Resources.adm_user),
                new KeyValuePair<string, string>(Resources.CreateMasterDBForm_CollectSqlScripts_Benutzer_Optionen, Resources.adm_user_opt),
                new KeyValuePair<string, string>(Resources.CreateMasterDBForm_CollectSqlScripts_Rollen, Resources.adm_role),
                new KeyValuePair<string, string>(Resources.MasterDBService_CollectSqlScripts_Benutzer_role, Resources.add_role_user),
                new KeyValuePair<string, string>(Resources.CreateMasterDBForm_CollectSqlScripts_Berechtigungen, Resources.adm_permission),
                new KeyValuePair<string, string>(Resources.CreateMasterDBForm_CollectSqlScripts_Database_server, Resources.adm_dbserver),
                new KeyValuePair<string, string>(Resources.MasterDBService_CollectSqlScripts_Firma, Resources.adm_company),
                new KeyValuePair<string, string>(Resources.CreateMasterDBForm_CollectSqlScripts_Mandanten, Resources.adm_client),
                new KeyValuePair<string, string>(Resources.CreateMasterDBForm_CollectSqlScripts_Mappings, Resources.adm_usr_role_client),
                new KeyValuePair<string, string>(Resources.CreateMasterDBForm_CollectSqlScripts_Mappings, Resources.adm_role_permission),
                new KeyValuePair<string, string>(Resources.CreateMasterDBForm_CollectSqlScripts_Version_hinzufügen, Resources.add_version),
                new KeyValuePair<string, string>(Resources.MasterDBService_CollectSqlScripts_Database_templates, Resources.add_db_template),
            };
        }

        /// <summary>
        /// die Stammdaten hinzufügen
        /// dazu muss eine verbindung zur neuen Datenbank erstellt werden um die services instanzieren zu können
        /// </summary>
        private void AddData(SqlConnectionStringBuilder builder)
        {

            // Builds a SQL-authentication connection string for the new login against
            // MasterDB.Database on the same server as the caller's builder.
            Logger.Debug("Adding  base data");
            var connectionstring = new SqlConnectionStringBuilder()
            {
                DataSource = builder.DataSource,
                UserID = MasterDB.Login,
                Password = MasterDB.PWD,
                InitialCatalog = MasterDB.Database
            }.ConnectionString;
            // Registers that string as the master connection. CreateNew's finally block later
            // removes it under the same Database.Master key.
            _connectionProvider.AddConnection(new ConnectionConfig()
            {
                Database = Database.Master,
                Assemblies = AssemblyProvider.Assemblies,
                ConnectionString = connectionstring
            });
            // Seeding order follows the dependencies. The first user needs the SysAdmin role's Id,
            // the permissions record that user as CreatedBy, and the matrix needs both the roles
            // and the permissions. Indexing roles by StandardRoles.SysAdmin works because
            // InsertRoles always adds that key.
            var roles = InsertRoles();
            var user = InsertTopUser(roles[StandardRoles.SysAdmin]);
            var permissions = InsertPermissions(user);
            InsertRolePermissionMatrix(roles, permissions, user);
            InsertTemplates();
            // Backup files are written last, using the master login's connection string rather
            // than the caller's.
            WriteBackupFiles(connectionstring);
        }

        /// <summary>
        /// Turns on 'show advanced options' first, because 'Ole Automation Procedures' is an
        /// advanced option that sp_configure only accepts once advanced options are shown. Each
        /// setting takes effect only after RECONFIGURE. The settings are server-wide, so they still
        /// apply when later ExecuteSql calls open new connections.
        /// </summary>
        private void WriteBackupFiles(string connectionString)
        {
            Logger.Debug("Writing  DB-Templates to local storage");
            _logAction?.Invoke(Resources.Datenbank_Vorlagen_speichern);

            ExecuteSql(connectionString, $"sp_configure 'show advanced options', 1");
            ExecuteSql(connectionString, "RECONFIGURE");
            ExecuteSql(connectionString, $"sp_configure 'Ole Automation Procedures', 1");
            ExecuteSql(connectionString, "RECONFIGURE");
            // Runs the extract_backup_files resource script once both settings are active.
            ExecuteSql(connectionString, Resources.extract_backup_files);
            ExecuteSql(connectionString, "RECONFIGURE");

            //cleanup
            ExecuteSql(connectionString, "update adm_db_template2 set content = null");
        }

        /// <summary>
        /// Saves the template under Template_Name with the MD5 hash of the default template bytes.
        /// The bytes themselves are not assigned to the template here.
        /// </summary>
        private void InsertTemplates()
        {
            Logger.Debug("Adding  DB-Templates");
            _logAction?.Invoke(Resources.Datenbank_Vorlagen_hinzufügen);
            var dbserverLeer = _dbTemplateService.New();
            dbserverLeer.Name = Template_Name;
            var bytes = Utils.GetDefaultTemplate();
            using (var md5 = MD5.Create())
            {
                // TransformFinalBlock over the whole array hashes all the bytes in one pass, the
                // same result as ComputeHash, and it fills md5.Hash. The hash array is read inside
                // the using block, before md5 is disposed.
                md5.TransformFinalBlock(bytes, 0, bytes.Length);
                dbserverLeer.MD5 = md5.Hash!;
            }
            _dbTemplateService.Save(dbserverLeer);
            Logger.Debug("DB-Templates added");
        }

        /// <summary>
        /// The user is saved before its options because the options row needs user.Id. The password
        /// is saved last, once the user is saved. InitialPasswort is set to true for this user.
        /// </summary>
        private IUser InsertTopUser(IModel role)
        {
            // Benutzer erstellen
            Logger.Debug("Adding  user sysadmin");
            // The progress message is formatted with both the login and the password constants.
            _logAction?.Invoke(string.Format(Resources.Login___0___mit_Passwort___1___wird_hinzugefügt, sysadminUser, sysadminPwd));
            var user = _userService.New();
            user.Login = sysadminUser;
            // The role must already be saved, since role.Id!.Value throws
            // InvalidOperationException when Id is null. NewRole saves each role before returning
            // it.
            user.Role = role.Id!.Value;
            user.InitialPasswort = true;
            user.CreatedOn = DateTime.Now;
            _userService.Save(user);
            var useropts = _userOptionsService.New();
            useropts.FKUserId = user.Id!.Value;
            useropts.Language = 1;
            _userOptionsService.Save(useropts);

            _passwordService.SavePassword(user, sysadminPwd, false, out var _);
            return user;
        }

        /// <summary>
        /// Creates the five standard roles with German and French descriptions and empty Italian
        /// and English ones, and returns them keyed by their definition. AddData and
        /// InsertRolePermissionMatrix look them up by those keys.
        /// </summary>
        private Dictionary<RoleDefinition, IRole> InsertRoles()
        {
            // Rollen erstellen
            Logger.Debug("Adding  Roles");
            _logAction?.Invoke(Resources.CreateMasterDBForm_CollectSqlScripts_Rollen_hinzufügen);
            var container = new Dictionary<RoleDefinition, IRole>();
            NewRole(container, StandardRoles.SysAdmin, "Alle Berechtigungen in den ihr zugeordneten Mandanten.\r\nDarf Logins und Mandanten verwalten.", "Toutes les autorisations dans les mandats qui lui sont affectées. \r\nPeut gérer les connexions et les mandats.", "", "");
            NewRole(container, StandardRoles.Admin, "Alle Berechtigungen in den ihr zugeordneten Mandanten.Darf für sich selbst neue Mandanten anlegen, jedoch diese nicht anderen Logins zuweisen.", "Tous les droits dans les mandats qui lui sont affectés. Peut créer de nouveaux mandats pour lui-même, mais ne peut pas les affecter à d'autres connexions.", "", "");
            NewRole(container, StandardRoles.PowerUser, "Zugriff auf alle Bereiche in den ihr zugeordneten Mandanten, mit Ausnahme von Report- und Lohnartenanpassungen.\r\nDarf keine neuen Mandanten anlegen.", "Accès à tous les domaines des mandats qui lui sont affectés, à l'exception des modifications de rapports et de genres de salaire \r\n. Aucun nouveau mandant ne peut être créé.", "", "");
            NewRole(container, StandardRoles.User, "Zugriff auf alle Stammdatenmodule:\r\nHilfstabellen, Firmenstamm, Mandanten-Basistabellen, Personal-/Stellenstamm, Personal-/Vorerfassungsimport, Vorerfassungstabelle", "Accès à tous les modules de données de base : \r\n tables d'auxiliaires, base entreprise, tables de base du mandat, base personnel/postes, importation personnel/pré-saisie, table de pré-saisie", "", "");
            NewRole(container, StandardRoles.Controller, "Hat Lesezugriff auf sämtliche Reports.", "Possède un accès en lecture à tous les rapports.", "", "");

            return container;
        }

        /// <summary>
        /// Creates one permission per StandardPermissions entry, each with a German description
        /// from the resources and creator as CreatedBy. Returns them keyed by definition for the
        /// matrix.
        /// </summary>
        private Dictionary<PermissionDefinition, IPermission> InsertPermissions(IModel creator)
        {
            // Berechtigungen nach Menü Datei erstellen
            Logger.Debug("Adding  Permissions");
            _logAction?.Invoke(Resources.CreateMasterDBForm_InsertPermissions_Berechtigungen_hinzufügen);
            var container = new Dictionary<PermissionDefinition, IPermission>();
            NewPermission(container, StandardPermissions.Import_Vorerfassungen, Resources.PermissionsData_Permissions_Import_Vorerfassungen, creator);
            NewPermission(container, StandardPermissions.Import_Personalstamm, Resources.PermissionsData_Permissions_Import_Personalstamm, creator);
            NewPermission(container, StandardPermissions.Import_Bankenstamm, Resources.PermissionsData_Permissions_Import_Bankenstamm, creator);
            NewPermission(container, StandardPermissions.Import_Ortschaften, Resources.PermissionsData_Permissions_Import_Ortschaften, creator);
            NewPermission(container, StandardPermissions.Import_QST_Tarife, Resources.PermissionsData_Permissions_Import_QST_Tarife, creator);
            NewPermission(container, StandardPermissions.Import_Lohnarten, Resources.PermissionsData_Permissions_Import_Lohnarten, creator);
            NewPermission(container, StandardPermissions.Export_Personalstamm, Resources.PermissionsData_Permissions_Export_Personalstamm, creator);
            NewPermission(container, StandardPermissions.Export_Lohnarten, Resources.PermissionsData_Permissions_Export_Lohnarten, creator);
            NewPermission(container, StandardPermissions.Personalien, Resources.PermissionsData_Permissions_Personalien, creator);
            NewPermission(container, StandardPermissions.Firmenstamm, Resources.PermissionsData_Permissions_Firmenstamm, creator);
            NewPermission(container, StandardPermissions.Lohnarten, Resources.PermissionsData_Permissions_Lohnarten, creator);
            NewPermission(container, StandardPermissions.Lohnlaufplanung, Resources.PermissionsData_Permissions_Lohnlaufplanung, creator);
            NewPermission(container, StandardPermissions.Mandanten_Basistabellen, Resources.PermissionsData_Permissions_Mandanten_Basistabellen, creator);
            NewPermission(container, StandardPermissions.Ortschaften_, Resources.PermissionsData_Permissions_Ortschaften_, creator);
            NewPermission(container, StandardPermissions.Bankenstamm, Resources.PermissionsData_Permissions_Bankenstamm, creator);
            NewPermission(container, StandardPermissions.Währungen, Resources.PermissionsData_Permissions_Währungen, creator);
            NewPermission(container, StandardPermissions.MWST_Codes, Resources.PermissionsData_Permissions_MWST_Codes, creator);
            NewPermission(container, StandardPermissions.Funktionen, Resources.PermissionsData_Permissions_Funktionen, creator);
            NewPermission(container, StandardPermissions.Abteilungen, Resources.PermissionsData_Permissions_Abteilungen, creator);
            NewPermission(container, StandardPermissions.Hierarchische_Stellungen, Resources.PermissionsData_Permissions_Hierarchische_Stellungen, creator);
            NewPermission(container, StandardPermissions.Nationalitäten_, Resources.PermissionsData_Permissions_Nationalitäten_, creator);
            NewPermission(container, StandardPermissions.Sprachen, Resources.PermissionsData_Permissions_Sprachen, creator);
            NewPermission(container, StandardPermissions.PK_Codes, Resources.PermissionsData_Permissions_PK_Codes, creator);
            NewPermission(container, StandardPermissions.Organisationscodes, Resources.PermissionsData_Permissions_Organisationscodes, creator);
            NewPermission(container, StandardPermissions.Ausbildung, Resources.PermissionsData_Ausbildung_Ausbildungen, creator);
            NewPermission(container, StandardPermissions.Austrittsgründe, Resources.PermissionsData_Permissions_Austrittsgründe, creator);
            NewPermission(container, StandardPermissions.Lohnarten_Kontierungstabelle, Resources.PermissionsData_Permissions_Lohnarten_Kontierungstabelle, creator);
            NewPermission(container, StandardPermissions.Kontenplan, Resources.PermissionsData_Permissions_Kontenplan, creator);
            NewPermission(container, StandardPermissions.Kostenstellen, Resources.PermissionsData_Permissions_Kostenstellen, creator);
            NewPermission(container, StandardPermissions.Kostenträger, Resources.PermissionsData_Permissions_Kostenträger, creator);
            NewPermission(container, StandardPermissions.Lohnberechnung, Resources.PermissionsData_Permissions_Lohnberechnung, creator);
            NewPermission(container, StandardPermissions.Vorerfassungs_Tabelle, Resources.PermissionsData_Permissions_Vorerfassungs_Tabelle, creator);
            NewPermission(container, StandardPermissions.SpeziallohnlaufJahresabschluss, Resources.PermissionsData_SpeziallohnlaufJahresabschluss, creator);
            NewPermission(container, StandardPermissions.Auszahlungs_Manager, Resources.PermissionsData_Permissions_Auszahlungs_Manager, creator);
            NewPermission(container, StandardPermissions.RW_Kontierungs_Manager, Resources.PermissionsData_Permissions_RW_Kontierungs_Manager, creator);
            NewPermission(container, StandardPermissions.Lohnlauf_fixieren___Daten__global__löschen, Resources.PermissionsData_Permissions_Lohnlauf_fixieren___Daten__global__löschen, creator);
            NewPermission(container, StandardPermissions.ELM, Resources.PermissionsData_Permissions_ELM, creator);
            NewPermission(container, StandardPermissions.E_Mail_Versand, Resources.PermissionsData_Permissions_E_Mail_Versand, creator);
            NewPermission(container, StandardPermissions.Extras_Optionen, Resources.PermissionsData_Permissions_Extras_Optionen, creator);
            NewPermission(container, StandardPermissions.Lizenz_verwalten, Resources.PermissionsData_Permissions_Lizenz_verwalten, creator);
            NewPermission(container, StandardPermissions.Salär_Administration__Person_, Resources.PermissionsData_Permissions_Salär_Administration__Stelle_, creator);
            NewPermission(container, StandardPermissions.Reports__Ansicht_, Resources.PermissionsData_Permissions_Reports__Ansicht_, creator);
            NewPermission(container, StandardPermissions.Reports__Designer_, Resources.PermissionsData_Permissions_Reports__Designer_, creator);
            return container;
        }

        /// <summary>
        /// Saves a role named after the definition and adds it to the container only after Save
        /// succeeds. Dictionary.Add throws ArgumentException if the same definition is passed
        /// twice. The debug line is logged both before and after the save.
        /// </summary>
        private IRole NewRole(Dictionary<RoleDefinition, IRole> container,
                              RoleDefinition roleDefinition,
                              string descDE,
                              string descFR,
                              string descIT,
                              string descEN)
        {
            Logger.Debug($"**** Role : DE:{descDE}, FR:{descFR}");
            var role = _roleService.New();
            role.Name = roleDefinition.Name;
            role.DescriptionDE = descDE;
            role.DescriptionFR = descFR;
            role.DescriptionIT = descIT;
            role.DescriptionEN = descEN;
            role.CreatedOn = DateTime.Now;
            _roleService.Save(role);
            container.Add(roleDefinition, role);
            Logger.Debug($"**** Role : DE:{descDE}, FR:{descFR}");
            return role;
        }

        /// <summary>
        /// The permission's Name is the definition's Id, and its OldId is copied across. CreatedBy
        /// takes creator.Id as a nullable value, unlike NewRolePermission, which requires it with
        /// .Value.
        /// </summary>
        private IPermission NewPermission(Dictionary<PermissionDefinition, IPermission> container,
            PermissionDefinition definition,
            string descDE,
            IModel creator)
        {
            var permission = _permissionService.New();
            permission.Name = definition.Id;
            permission.OldId = definition.OldId;
            permission.DescriptionDE = descDE;
            permission.CreatedOn = DateTime.Now;
            permission.CreatedBy = creator.Id;
            _permissionService.Save(permission);
            container.Add(definition, permission);
            return permission;
        }

        /// <summary>
        /// The RolePermissionMatrix built from the saved permissions supplies the permission set
        /// for each role. One NewRolePermission call runs per standard role, so each role gets only
        /// its own set. Every roles lookup relies on InsertRoles having added all five keys.
        /// </summary>
        private void InsertRolePermissionMatrix(IReadOnlyDictionary<RoleDefinition, IRole> roles, Dictionary<PermissionDefinition, IPermission> permissions, IUser user)
        {
            Logger.Debug("Adding Role-Permissions Matrix");
            var matrix = new RolePermissionMatrix(permissions);
            NewRolePermission(roles[StandardRoles.SysAdmin], matrix.SysAdmin, user);
            NewRolePermission(roles[StandardRoles.Admin], matrix.Admin, user);
            NewRolePermission(roles[StandardRoles.PowerUser], matrix.PowerUser, user);
            NewRolePermission(roles[StandardRoles.User], matrix.User, user);
            NewRolePermission(roles[StandardRoles.Controller], matrix.Controller, user);

        }


        /// <summary>
        /// Saves one RolePermission row for each permission, all sharing a single timestamp taken
        /// before the loop. An empty sequence saves nothing. The null-forgiving .Value calls throw
        /// if the role, a permission or the creator has not been saved and so has no Id.
        /// </summary>
        private void NewRolePermission(IModel role, IEnumerable<IPermission> permissions, IModel creator)
        {
            var time = DateTime.Now;
            foreach (var permission in permissions)
            {
                var c = new RolePermission
                {
                    Role = role.Id!.Value,
                    Permission = permission.Id!.Value,
                    CreatedBy = creator.Id!.Value,
                    CreatedOn = time
                };
                _rolePermissionService.Save(c);
            }
        }
    }
}
