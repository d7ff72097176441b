using System;
using System.Linq;

namespace IxtaVik
{
    /// <summary>
    /// Specifies command error enumeration with localized attributes
    /// </summary>
    public enum TzCommandError : UInt16
    {
        /// <summary>
        /// 200 - Command completed successfully
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501000, "Command completed successfully")]
        [TzErrorLevel(TzErrorLevel.OK)]
        OK = 0, 

        /// <summary>
        /// 201 - Command failed, unknown error
        /// <para>Error level: Unknown. User able to see message</para> 
        /// </summary>
        [TzLocalization(501001, "Unknown error")]
        [TzErrorLevel(TzErrorLevel.Unknown)]
        FAULT = 1, 

        /// <summary>
        /// 202 - System rollback transaction because user is disconnected from server or some protocol errors
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501233, "User droped because server closed connection")]
        [TzErrorLevel(TzErrorLevel.Information)]
        DISCONNECT = 2, 

        /// <summary>
        /// 204 - System roolback transaction because of user requested transaction aborting
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501002, "Command aborted")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ABORT = 3, 

        /// <summary>
        /// 205 - Command canceled
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501096, "Command cancelled")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CANCEL = 4, 

        /// <summary>
        /// 206 - System roolback transaction because of next request came until current transaction is not completed
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501281, "Work is interrupted")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INTERRUPTION = 5, 

        /// <summary>
        /// 215 - Internal change protocol error
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501097, "Internal Exception")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INTERNAL_EXCEPTION = 6, 

        /// <summary>
        /// 250 - Unknown command
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501003, "Unknown command")]
        [TzErrorLevel(TzErrorLevel.Information)]
        UNKNOWN_COMMAND, 

        /// <summary>
        /// 40x - Command is in progress
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501098, "In progress...")]
        [TzErrorLevel(TzErrorLevel.Information)]
        IN_PROGRESS = 8, 

        [TzLocalization(501331, "Internal API Exception")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INTERNAL_API_EXCEPTION = 9, 

        [TzLocalization(501347, "Data not available. Please refresh or reconnect.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        DATA_NOT_AVAILABLE = 10, 

        /// <summary>
        /// Client disconnect required
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501348, "Client disconnect required because server closed connection.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        DISCONNECT_REQUIRED = 11, 

        /// <summary>
        /// Try again later
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501349, "Try again later")]
        [TzErrorLevel(TzErrorLevel.Information)]
        TRY_AGAIN_LATER = 12, 

        /// <summary>
        /// Error with message
        /// <para>Error level: Error with message. User able to see message and additional data</para> 
        /// </summary>
        [TzLocalization(501350, "Error with message")]
        [TzErrorLevel(TzErrorLevel.ErrorMessage)]
        ERROR_MESSAGE = 13, 
        
        /// <summary>
        /// 216 - User was logged out by the administrator
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501447, "You were logged out by the administrator")]
        [TzErrorLevel(TzErrorLevel.Information)]
        KICKED = 14, 

        [TzLocalization(501463, "Reconnect")]
        [TzErrorLevel(TzErrorLevel.Information)]
        RECONNECT_REQUIRED = 15, 

        [TzLocalization(501488, "Wait please. Import processing now...")]
        [TzErrorLevel(TzErrorLevel.Information)]
        WAIT_IMPORT_PROCESSING = 16, 
    
        /// <summary>
        /// 500 - Unable to re-send query due to failure to encrypt/decrypt asymmetric length header.
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501574, "Server send query failed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SERVER_SEND_QUERY_FAILED = 17,

        /// <summary>
        /// Command verification needed
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501670, "Command verification needed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        VERIFY = 18, 
        [TzLocalization(501668, "Command is locked")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COMMAND_LOCKED = 99, 

        /// <summary>
        /// None
        /// <para>Error level: Unknown. User able to see message</para>
        /// </summary>
        [TzErrorLevel(TzErrorLevel.Unknown)]
        NONE = 100, 

        /// <summary>
        /// 10601 - Command completed successfully, client logs in server and server is inited
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501004, "Server already inited")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SERVER_ALREADY_INITED = 101, 

        /// <summary>
        /// 10701 - Command failed, error logged at server's side, client logs in server and server is inited
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501005, "Server not inited")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SERVER_NOT_INITED = 102, 

        /// <summary>
        /// Server exception
        /// <para>Error level: Warning. User able to see message</para> 
        /// </summary>
        [TzLocalization(501006, "Server exception")]
        [TzErrorLevel(TzErrorLevel.Warning)]
        SERVER_EXCEPTION = 103, 

        /// <summary>
        /// 10620 - Command blocked, check database must be executed under stopped state
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501332, "Please stop server before check DataBase")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SERVER_STOPPED_BEFORE_CHECK_DATABASE = 104, 

        /// <summary>
        /// 10630 - Command failed, burt server continues to work
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501573, "Server Error Log not exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SERVER_ERROR_LOG_NOT_EXIST = 106,

        [TzLocalization(501582, "Server Command Log not exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SERVER_LOG_NOT_EXIST = 106,

        /// <summary>
        /// 10641 - Command blocked, backup database must be executed under stopped state
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501588, "Please stop server before backup DataBase")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SERVER_STOPPED_BEFORE_BACKUP_DATABASE = 107, 

        /// <summary>
        /// 10651 - Command block, restore database must be executed under stopped state
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501589, "Please stop server before restore DataBase")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SERVER_STOPPED_BEFORE_RESTORE_DATABASE = 108, 

        /// <summary>
        /// 10661 - Command block, delete database must be executed under stopped state
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501590, "Please stop server before delete DataBase")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SERVER_STOPPED_BEFORE_DELETE_DATABASE = 109, 

        /// <summary>
        /// No database update on server
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501697, "Database not updated")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SERVER_DB_NOT_UPDATED = 110,

        /// <summary>
        /// Database is inactive (Pending, Offline, EmergencyMode, Suspect, Inaccessible)
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501698, "Database is inactive")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SERVER_DB_IS_INACTIVE = 111,

        /// <summary>
        /// Database not exist
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501699, "Database not exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SERVER_DB_NOT_EXIST = 112,

        /// <summary>
        /// Database not inited (setupDB was not executed or not finished)
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501700, "Database not inited")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SERVER_DB_NOT_INITED = 113,

        /// <summary>
        /// Master DB error (User or metadata inaccessible, no objects in Master DB, error verifying license or backup license, inconsistency between license keys, metadata and backup)
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501723, "Master DB error")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SERVER_MASTER_DB_ERROR = 114,

        /// <summary>
        /// 4001 - Command completed successfully, client logs in server and SQLServer is connected
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501007, "SQL Server already connected")]
        [TzErrorLevel(TzErrorLevel.SQLInformation)]
        SQL_SERVER_ALREADY_CONNECTED = 201, 

        /// <summary>
        /// 4002 - Command failed, error logged at server's side, client logs in server and SQLServer is not connected
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501008, "SQL Server not connected")]
        [TzErrorLevel(TzErrorLevel.SQLInformation)]
        SQL_SERVER_NOT_CONNECTED = 202, 

        /// <summary>
        /// 4003 - Command failed, error logged at server's side, client logs in server and SQLServer is not connected
        /// <para>Error level: SQLError. User able to see message</para> 
        /// </summary>
        [TzLocalization(501009, "SQL Server connection fault")]
        [TzErrorLevel(TzErrorLevel.SQLError)]
        SQL_SERVER_CONNECTION_FAULT = 203, 

        /// <summary>
        /// 4004 - Command failed, at server's side, garbage at SQLServer, transaction was covered
        /// <para>Error level: SQLError. User able to see message</para> 
        /// </summary>
        [TzLocalization(501010, "Internal error of SQL Server")]
        [TzErrorLevel(TzErrorLevel.SQLError)]
        SQL_INTERNAL_FAULT = 204, 

        /// <summary>
        /// Error creation of sql connection
        /// <para>Error level: SQLError. User able to see message</para> 
        /// </summary>
        [TzLocalization(501304, "Can't create SQL connection")]
        [TzErrorLevel(TzErrorLevel.SQLError)]
        SQL_CREATE_CONNECTION_FAULT = 205, 

        /// <summary>
        /// Error starting sql transaction
        /// <para>Error level: SQLError. User able to see message</para> 
        /// </summary>
        [TzLocalization(501305, "Can't begin SQL transaction")]
        [TzErrorLevel(TzErrorLevel.SQLError)]
        SQL_BEGIN_TRANSACTION_FAULT = 206, 

        /// <summary>
        /// Error check connection state out of transaction
        /// <para>Error level: SQLError. User able to see message</para> 
        /// </summary>
        [TzLocalization(501306, "Can't check SQL connection")]
        [TzErrorLevel(TzErrorLevel.SQLError)]
        SQL_CHECK_CONNECTION_FAULT = 207, 

        /// <summary>
        /// Error with rollback sql transaction
        /// <para>Error level: SQLError. User able to see message</para> 
        /// </summary>
        [TzLocalization(501307, "Can't rollback SQL transaction")]
        [TzErrorLevel(TzErrorLevel.SQLError)]
        SQL_ROLLBACK_TRANSACTION_FAULT = 208, 

        /// <summary>
        /// Error with commit sql transaction
        /// <para>Error level: SQLError. User able to see message</para> 
        /// </summary>
        [TzLocalization(501308, "Can't commit SQL transaction")]
        [TzErrorLevel(TzErrorLevel.SQLError)]
        SQL_COMMIT_TRANSACTION_FAULT = 209, 

        /// <summary>
        /// Error close sql transaction
        /// <para>Error level: SQLError. User able to see message</para> 
        /// </summary>
        [TzLocalization(501309, "Can't close SQL transaction")]
        [TzErrorLevel(TzErrorLevel.SQLError)]
        SQL_CLOSE_TRANSACTION_FAULT = 210, 

        /// <summary>
        /// Error with preserving connection
        /// <para>Error level: SQLInformation. User able to see message</para> 
        /// </summary>
        [TzLocalization(501011, "SQL Connection problem")]
        [TzErrorLevel(TzErrorLevel.SQLInformation)]
        SQL_CONNECTION_PROBLEM = 211, 

        /// <summary>
        /// Since server, the connection is broken with connection problem
        /// <para>Error level: SQLError. User able to see message</para> 
        /// </summary>
        [TzLocalization(501099, "Command timeout")]
        [TzErrorLevel(TzErrorLevel.SQLError)]
        COMMAND_TIMEOUT = 212, 

        /// <summary>
        /// Command timeout expired (use connection settings to change expiration time-out interval)
        /// <para>Error level: SQLError. User able to see message</para> 
        /// </summary>
        [TzLocalization(501100, "Timeout expired. Set command timeout in the server settings")]
        [TzErrorLevel(TzErrorLevel.SQLError)]
        TIMEOUT_EXPIRED = 213, 
        [TzLocalization(501333, "Database is currently locked. Another Obbenix Server connected. Only one Obbenix Server could be connected to same database.")]
        [TzErrorLevel(TzErrorLevel.SQLInformation)]
        SQL_DATABASE_LOCKED = 214, 

        /// <summary>
        /// Inform user that backup with Obbenix Server is not possible when SQL Server runs on other machine
        /// <para>Error level: Information</para>
        /// </summary>
        [TzLocalization(501434, "Database backup on remote SQL Server is not allowed. Please use 'Obbenix SQL Restore.exe' utility on SQL Server machine.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SQL_BACKUP_ON_REMOTE_SERVER = 215, 

        /// <summary>
        /// Inform user that restore with Obbenix Server is not possible when SQL Server runs on other machine
        /// <para>Error level: Information</para>
        /// </summary>
        [TzLocalization(501435, "Database restore on remote SQL Server is not allowed. Please use 'Obbenix SQL Restore.exe' utility on SQL Server machine.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SQL_RESTORE_ON_REMOTE_SERVER = 216, 

        [TzLocalization(501465, "SQL command timeout expired")]
        [TzErrorLevel(TzErrorLevel.SQLError)]
        SQL_COMMAND_TIMEOUT_EXPIRED = 217, 

        [TzLocalization(501602, "SQL Command Exception")]
        [TzErrorLevel(TzErrorLevel.SQLError)]
        SQL_COMMAND_EXCEPTION = 218, 

        [TzLocalization(501603, "The entered amount is too high")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SQL_COMMAND_EXCEPTION_AMOUNT_IS_TO_HIGH = 219, 

        [TzLocalization(501633, "Database is currently locked. Checking the database is running")]
        [TzErrorLevel(TzErrorLevel.SQLInformation)]
        SQL_CHECK_DATABASE_LOCKED = 220,

        /// <summary>
        /// This error will be risen, when SQL transaction log is full withot any space for growing. So the Obbenix Command is cancelled and there will be shown the COmmand text, Application Connection, Transaction desecription and SQL error details
        /// <para>Error level: SQLError</para>
        /// </summary>
        [TzLocalization(501701, "SQL transaction log is full due to 'ACTIVE_TRANSACTION'")]
        [TzErrorLevel(TzErrorLevel.SQLError)]
        SQL_TRANSACTION_LOG_FULL_ACTIVE_TRANSACTION =221,

        [TzLocalization(501711, "No database selected for backup")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SQL_BACKUP_NO_DATA =222,

        [TzLocalization(501712, "No database selected for restore")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SQL_RESTORE_NO_DATA = 223,

        /// <summary>
        /// Wrong login or password
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501084, "Invalid user login and/or password")]
        [TzErrorLevel(TzErrorLevel.Information)]
        GLOBAL_LOGIN_FAILED = 301, 

        /// <summary>
        /// Trying of second join with same login
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501085, "User already connected")]
        [TzErrorLevel(TzErrorLevel.Information)]
        GLOBAL_LOGIN_ALREADY_USED = 302, 

        [TzLocalization(501246, "Invalid localization xml file")]
        [TzErrorLevel(TzErrorLevel.Information)]
        GLOBAL_LOCALIZATION_FILE_WRONG = 303, 

        /// <summary>
        /// Error deleting of sys fields
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501040, "Can't delete system field")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SYSFIELD_DELETE = 304, 

        /// <summary>
        /// Error deleting of key fields
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501041, "Can't delete key field")]
        [TzErrorLevel(TzErrorLevel.Information)]
        KEYFIELD_DELETE = 305, 

        /// <summary>
        /// Can't move or resize field because it not exist
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501094, "Field not exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FIELD_NOT_EXIST = 306, 

        /// <summary>
        /// File already exist
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501012, "File already exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FILE_ALREADY_EXIST = 307, 

        /// <summary>
        /// Error deleting of default values
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501013, "Can't delete default value")]
        [TzErrorLevel(TzErrorLevel.Information)]
        DELETE_DEFAULT_VALUE = 308, 

        /// <summary>
        /// Operation denial
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501014, "Operation denial")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COINCIDENCE_LOCAL_DENIAL = 309, 

        /// <summary>
        /// Error deleting of system user group
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501016, "Can't delete system user group")]
        [TzErrorLevel(TzErrorLevel.Information)]
        DELETE_SYSTEM_USER_GROUP = 310, 

        /// <summary>
        /// Error deleting of localization language
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501086, "Can't delete localization language")]
        [TzErrorLevel(TzErrorLevel.Information)]
        DELETE_LOC_LANGUAGE = 311, 

        /// <summary>
        /// User has not enough rights to do the operation
        /// <para>Error level: ErrorRights. User able to see message and additional data</para> 
        /// </summary>
        [TzLocalization(501087, "Security: operation not allowed")]
        [TzErrorLevel(TzErrorLevel.ErrorRights)]
        SECURITY_OPERATION_NOT_ALLOWED = 312, 

        /// <summary>
        /// Saving of Payment Methods with the same payslip code is not allowed
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501059, "Can't save methods with the same payslip codes")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CANT_SAVE_SAME_PAYSLIP_CODE = 313, 

        /// <summary>
        /// Error deleting of the current client
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501103, "Can't delete the current client")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CLIENT_CURRENT_DELETE = 314, 

        /// <summary>
        /// Error, IBAN is invalid
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501082, "Invalid IBAN number")]
        [TzErrorLevel(TzErrorLevel.Information)]
        IBAN_INVALID_IBAN_NUMBER = 315, 

        /// <summary>
        /// SAR of user group not exist
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501104, "User Group SAR not exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SAR_USER_GROUP_NOT_EXIST = 316, 

        /// <summary>
        /// SAR of user client not exist
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501105, "User Client SAR not exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SAR_USER_CLIENT_NOT_EXIST = 317, 

        /// <summary>
        /// Login is blocked for some time because of time-by-time lock mode
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501312, "Login cannot be performed at the moment. Try again later")]
        [TzErrorLevel(TzErrorLevel.Information)]
        GLOBAL_LOGIN_BLOCKED = 318, 

        [TzLocalization(501318, "Administrator rights not editable")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SAR_ADMIN_CANT_EDIT = 319, 

        [TzLocalization(501330, "Single SignOn not allowed for this user")]
        [TzErrorLevel(TzErrorLevel.Information)]
        GLOBAL_LOGIN_SSPI_FAILED = 320, 

        [TzLocalization(501351, "User account is inactive. Login failed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        GLOBAL_LOGIN_USER_INACTIVE = 321, 

        [TzLocalization(501444, "Remote system login not allowed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        GLOBAL_LOGIN_SYSTEM_DENIED = 322, 
        [TzLocalization(501471, "SSL allready inited")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SSL_ALLREADY_INITED = 323, 
        [TzLocalization(501472, "SSL allready closed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SSL_ALLREADY_DONED = 324, 
        [TzLocalization(501519, "API client allready logined")]
        [TzErrorLevel(TzErrorLevel.Information)]
        GLOBAL_LOGIN_APICLIENT_ALLREADY_LOGINED = 325, 
        [TzLocalization(501520, "System Login Password is wrong")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SYSTEM_LOGIN_PASSWORD_WRONG = 326, 
        [TzLocalization(501521, "The passwords you typed do no match")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SYSTEM_LOGIN_PASSWORD_NO_MATCH = 327, 
        [TzLocalization(501526, "Invalid user passkey")]
        [TzErrorLevel(TzErrorLevel.Information)]
        GLOBAL_LOGIN_INVALID_PASSKEY = 328, 
        [TzLocalization(501527, "User accounts not exists")]
        [TzErrorLevel(TzErrorLevel.Information)]
        GLOBAL_LOGIN_USERS_NOT_EXISTS = 329, 
        [TzLocalization(501535, "Can't login with API User from OBBENIX Client")]
        [TzErrorLevel(TzErrorLevel.Information)]
        GLOBAL_LOGIN_API_USER_FAILED = 330, 
        [TzLocalization(501577, "XML Decryption failed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        XML_DECRYPTION_FAILED = 331, 
        [TzLocalization(501586, "Second Obbenix Client already running")]
        [TzErrorLevel(TzErrorLevel.Information)]
        GLOBAL_SECOND_CLIENT_ALLREADY_RUNNING = 332, 
        [TzLocalization(501591, "Obbenix Instance not exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        GLOBAL_LOGIN_INSTANCE_NOT_EXIST = 333, 
        [TzLocalization(501592, "Obbenix Instance not running")]
        [TzErrorLevel(TzErrorLevel.Information)]
        GLOBAL_LOGIN_INSTANCE_NOT_RUNNING = 334, 
        [TzLocalization(501593, "Redirect to Obbenix Instance")]
        [TzErrorLevel(TzErrorLevel.Information)]
        GLOBAL_LOGIN_REDIRECT = 335, 
        [TzLocalization(501596, "Can't switched to demo mode because other clients are connected")]
        [TzErrorLevel(TzErrorLevel.Information)]
        GLOBAL_SET_DEMO_MODE_CLIENTS_LOGINED = 336, 
        [TzLocalization(501634, "Obbenix Server SSL certificate not found")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SSL_SERVER_CERT_NOT_FOUND = 337, 
        [TzLocalization(501635, "Obbenix Client SSL Certificate not found")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SSL_CLIENT_CERT_NOT_FOUND = 338, 
        [TzLocalization(501636, "User SSL Certificate mismatch")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SSL_USER_CERT_MISMATCH = 339, 
        [TzLocalization(501637, "User SSL Certificate not found")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SSL_USER_CERT_NOT_FOUND = 340, 
        [TzLocalization(501638, "SSL Connection Required")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SSL_SERVER_REQUIERED = 341, 
        [TzLocalization(501639, "Obbenix Client SSL Certificate has chain errors")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SSL_CLIENT_CERT_CHAIN_ERRORS = 342, 
        [TzLocalization(501640, "Obbenix Client SSL Certificate name mismatch")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SSL_CLIENT_CERT_NAME_MISMATCH = 343, 
        [TzLocalization(501641, "Obbenix Client SSL Certificate not available")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SSL_CLIENT_CERT_NOT_AVAILABLE = 344, 
        [TzLocalization(501644, "Obbenix Server SSL certificate is not valid")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SSL_SERVER_CERT_NOT_VALID = 345, 
        [TzLocalization(501649, "Obbenix Server SSL certificate has no private key")]
        [TzErrorLevel(TzErrorLevel.Information)]
        SSL_SERVER_CERT_NO_PRIVATE_KEY = 346, 
        [TzLocalization(501709, "The Obbenix Client is a newer version than the Obbenix Server you want to connect to")]
        [TzErrorLevel(TzErrorLevel.Information)]
        GLOBAL_LOGIN_NOT_COMPATIBLE_CLIENT_NEWER = 347, 
        [TzLocalization(501710, "The Obbenix Client is a older version than the Obbenix Server you want to connect to")]
        [TzErrorLevel(TzErrorLevel.Information)]
        GLOBAL_LOGIN_NOT_COMPATIBLE_CLIENT_OLDER = 348, 
        [TzLocalization(501724, "Can't login with user which is not Obbenix Client User")]
        [TzErrorLevel(TzErrorLevel.Information)]
        GLOBAL_LOGIN_NOT_DESKTOP_USER = 349, 
        [TzLocalization(501725, "Can't login with such user. It has no user type")]
        [TzErrorLevel(TzErrorLevel.Information)]
        GLOBAL_LOGIN_NO_USER_TYPE = 350, 

        /// <summary>
        /// Can't find import table name
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501088, "Invalid input table name")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVALID_INPUT_TABLENAME = 401, 

        /// <summary>
        /// Invalid input rows count
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501089, "Invalid input rows count")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVALID_INPUT_ROWS_COUNT = 402, 

        /// <summary>
        /// Invalid input field name
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501090, "Invalid input field name")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVALID_INPUT_FIELD_NAME = 403, 

        /// <summary>
        /// Invalid input field type
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501091, "Invalid input field type")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVALID_INPUT_FIELD_TYPE = 404, 

        /// <summary>
        /// Invalid input field lenght
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501092, "Invalid input field length")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVALID_INPUT_FIELD_LENGTH = 405, 

        /// <summary>
        /// Invalid input field parameter
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501093, "Invalid input field parameter")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVALID_INPUT_PARAMETR = 406, 

        [TzLocalization(501467, "Datatable does not contain all required fields")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVALID_INPUT_DATATABLE_FIELDS = 407, 

        /// <summary>
        /// Warning message. Data base version is higher then server version
        /// <para>Error level: Warning. User able to see message</para> 
        /// </summary>
        [TzLocalization(501229, "Data Base version is higher then server version")]
        [TzErrorLevel(TzErrorLevel.Warning)]
        DBVERSION_HIGHER_THEN_SERVER = 501, 

        /// <summary>
        /// Can't find directory with update scripts
        /// <para>Error level: Warning. User able to see message</para> 
        /// </summary>
        [TzLocalization(501230, "Can't find scripts directory")]
        [TzErrorLevel(TzErrorLevel.Warning)]
        DBVERSION_CANT_FIND_SCRIPT_DIR = 502, 

        /// <summary>
        /// Can't find files with localization data
        /// <para>Error level: Warning. User able to see message</para> 
        /// </summary>
        [TzLocalization(501250, "Can't find localization files directory")]
        [TzErrorLevel(TzErrorLevel.Warning)]
        DBVERSION_CANT_FIND_LOC_DIR = 503, 

        /// <summary>
        /// Error in update db
        /// <para>Error level: Warning. User able to see message</para> 
        /// </summary>
        [TzLocalization(501251, "Update error")]
        [TzErrorLevel(TzErrorLevel.Warning)]
        DBVERSION_UPDATE_ERROR = 504, 

        /// <summary>
        /// Update sql process was canceled by user
        /// <para>Error level: Warning. User able to see message</para> 
        /// </summary>
        [TzLocalization(501252, "Update process was canceled")]
        [TzErrorLevel(TzErrorLevel.Warning)]
        DBVERSION_CANCELED = 505, 
        [TzLocalization(501459, "Database is not Obbenix")]
        [TzErrorLevel(TzErrorLevel.Warning)]
        DBVERSION_NOT_OBBENIX = 507, 
        [TzLocalization(501492, "Update client file not found")]
        [TzErrorLevel(TzErrorLevel.Error)]
        DBVERSION_UPDATE_CLIENT_NOT_FOUND = 508, 
        [TzLocalization(501493, "Update report file not found")]
        [TzErrorLevel(TzErrorLevel.Error)]
        DBVERSION_UPDATE_REPORT_NOT_FOUND = 509, 
        [TzLocalization(501494, "Update localization file not found")]
        [TzErrorLevel(TzErrorLevel.Error)]
        DBVERSION_UPDATE_LOCALIZATION_NOT_FOUND = 510, 

        [TzLocalization(501231, "Error in MandaLink data")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MANDALINK_ERROR = 601, 
        [TzLocalization(501232, "The data you're trying to modify is under MandaLink lock")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MANDALINK_LOCK = 602, 
        [TzLocalization(501300, "Can't delete invoice with Mandalink, because it already paid")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MANDALINK_DELETE_INVOICE = 603, 

        /// <summary>
        /// Can't delete item because some another item linked to it
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501238, "Can't delete item because some another item linked to it")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REMOVER_LINKED_ITEM= 701, 

        /// <summary>
        /// Delete/check items registered errors. Show errors protocol
        /// <para>Error level: Error with protocol. User able to see message</para> 
        /// </summary>
        [TzLocalization(501239, "There is an error(s) during item deletion")]
        [TzErrorLevel(TzErrorLevel.ErrorProtocol)]
        REMOVER_PROTOCOL_ERROR = 702, 
     
        /// <summary>
        /// Delete/check items returns error because it found paid invoice(s)
        /// <para>Error level: Error with protocol. User able to see message</para> 
        /// </summary>
        [TzLocalization(501060, "Can't delete invoice(s) because it's allready payed")]
        [TzErrorLevel(TzErrorLevel.ErrorProtocol)]
        REMOVER_PROTOCOL_ERROR_PAID_INVOICES = 703, 
        [TzLocalization(501368, "New instance was created")]
        [TzErrorLevel(TzErrorLevel.Information)]
        VALIDATOR_CREATED_INSTANCE = 704, 
        [TzLocalization(501371, "There is an error(s) during import to another client")]
        [TzErrorLevel(TzErrorLevel.ErrorProtocol)]
        DATA_VIEW_EXPORT_ERRROR_PROTOCOL = 705, 

        /// <summary>
        /// Delete items registered errors. Show errors protocol. Check again to see
        /// <para>Error level: Error with protocol. User able to see message</para> 
        /// </summary>
        [TzLocalization(501432, "There is an error(s) during item check")]
        [TzErrorLevel(TzErrorLevel.ErrorProtocol)]
        REMOVER_PROTOCOL_NOT_COMMITED_ERROR = 706, 

        /// <summary>
        /// Can't modify item because some another item linked to it
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501433, "Can't modify item because some another item linked to it")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REMOVER_NOT_COMMITED_LINKED_ITEM = 707, 

        /// <summary>
        /// Use of criteria when export with "Link fiscal year" lost
        /// <para>Error level: Error with protocol. User able to see message</para> 
        /// </summary>
        [TzLocalization(501543, "Filter criterion could not be linked to FiscalYear ")]
        [TzErrorLevel(TzErrorLevel.ErrorProtocol)]
        DATA_VIEW_CRITERIA_LINK_FISCAL_YEAR = 708, 
        [TzLocalization(501713, "DataView could not bew linked to UserAccount")]
        [TzErrorLevel(TzErrorLevel.ErrorProtocol)]
        DATA_VIEW_LINK_USER = 709, 
        [TzLocalization(501714, "DataView could not bew linked to Client")]
        [TzErrorLevel(TzErrorLevel.ErrorProtocol)]
        DATA_VIEW_LINK_CLIENT = 710, 
        [TzLocalization(501715, "SelectField could not bew linked to UserAccount")]
        [TzErrorLevel(TzErrorLevel.ErrorProtocol)]
        SELECT_FIELD_LINK_USER = 711, 
        [TzLocalization(501716, "SelectField could not bew linked to Client")]
        [TzErrorLevel(TzErrorLevel.ErrorProtocol)]
        SELECT_FIELD_LINK_CLIENT = 712, 
        [TzLocalization(501717, "OrderField could not bew linked to UserAccount")]
        [TzErrorLevel(TzErrorLevel.ErrorProtocol)]
        ORDER_FIELD_LINK_USER = 713, 
        [TzLocalization(501718, "OrderField could not bew linked to Client")]
        [TzErrorLevel(TzErrorLevel.ErrorProtocol)]
        ORDER_FIELD_LINK_CLIENT = 714, 
        [TzLocalization(501719, "CriteriaField could not bew linked to Client")]
        [TzErrorLevel(TzErrorLevel.ErrorProtocol)]
        CRITERIA_FIELD_LINK_CLIENT = 715, 

        [TzLocalization(501240, "You has no license for using this feature")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_USER_HAS_NO_LICENSE = 801, 

        /// <summary>
        /// Erorr for emergency licence enter.
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501241, "System is already in emergency mode.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_ALREADY_IN_EMERGENCY = 802, 
        [TzLocalization(501242, "Wrong emergency code.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_WRONG_EMERGENCY_CODE = 803, 
        [TzLocalization(501243, "Wrong license.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_WRONG_LICENSE = 804, 
        [TzLocalization(501244, "The restriction amount of instance(s) are reached with your license.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_RESTRICTION_COUNT = 805, 
        [TzLocalization(501265, "The current user should use his own license")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_USER_LICENSE = 806, 
        [TzLocalization(501266, "There are problems with your license.Application started in Demo Mode.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_STARTED_IN_DEMO_MODE = 807, 
        [TzLocalization(501267, "Can't start network server with mobility license. Please run Server as Standalone")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_CANT_START_NETWORK_SERVER = 808, 
        [TzLocalization(501268, "Last synchronisation date expiered. Please synchronize with network server")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_MOBILE_SYNC_DATE_EXPIERED = 809, 
        [TzLocalization(501278, "You register more mobile users than you can with you license. Unregister please.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_MOBILE_USER_RESTRICTION_COUNT = 810, 
        [TzLocalization(501269, "Emergency date expiered")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_EMERGENCY_DATE_EXPIERED = 811, 
        [TzLocalization(501270, "Wrong product node")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_WRONG_PRODUCT_NODE = 812, 
        [TzLocalization(501271, "Wrong installation node")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_WRONG_INSTALLATION_NODE = 813, 
        [TzLocalization(501272, "In some of the clients there are features used which are not licensed. Please erase such features or whole client(s).")]
        [TzErrorLevel(TzErrorLevel.Information)]
        [TzLicenseRestrictionError]
        LICENSE_GLOBAL_RESTRICTION_COUNT_CHECK = 814, 
        [TzLocalization(501273, "Wrong installation code")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_WRONG_INSTALLATION_CODE = 815, 
        [TzLocalization(501274, "You have no license at all")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_NO_LICENSE = 816, 
        [TzLocalization(501275, "Another user already registered. Please unregister first")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_MOBILE_USER_ALREADY_REGISTERED = 817, 
        [TzLocalization(501276, "User not registered")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_MOBILE_USER_NOT_REGISTERED = 818, 
        [TzLocalization(501277, "License Error")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_ERROR = 819, 
        [TzLocalization(501353, "User license cannot be used because it the same as server license")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_UUL_SAME_INSTALL_KEY = 820, 
        [TzLocalization(501354, "License already used by another user. Please remove user or set him to inactive")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_ALREADY_USED_BY_ANOTHER_UUL = 821, 
        [TzLocalization(501355, "Empty user license")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_UUL_EMPTY = 822, 
        [TzLocalization(501428, "Invalid company license name, this name is reserved. Please choose another name")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_INVALID_COMPANY_LICESE_NAME = 823, 
        [TzLocalization(501429, "Empty company license name, please select license for this user")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_EMPTY_LICENSE_NAME = 824, 
        [TzLocalization(501430, "Can't remove copmany license, it is used.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_COMPANY_LICENSE_USED = 825, 
        [TzLocalization(501431, "There are company licenses with same license code. Please remove duplication")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_COMPANY_LICENSE_KEY_DUPLICATED = 826, 
        [TzLocalization(501451, "You are not licensed to create foreign currency postings")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_FC_POSTING = 827, 
        [TzLocalization(501464, "You are not licensed to create cost center postings")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_CC_POSTING = 828, 
        [TzLocalization(501597, "Licese is expired")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_EXPIRED = 829, 
        [TzLocalization(501598, "There are server instances licensed with same license code. Please remove duplication")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_SERVER_INSTANCE_LICENSE_KEY_DUPLICATED = 830, 
        [TzLocalization(501625, "You have reached restriction for this feature. Please erase such features.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        [TzLicenseClientRestrictionError]
        LICENSE_GLOBAL_CLIENT_RESTRICTION_COUNT_CHECK = 831, 
        [TzLocalization(501626, "The restriction amount of licensed client features are reached.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_CLIENT_RESTRICTION_COUNT = 832, 
        [TzLocalization(501627, "License Data is corrupted. Please restart server")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_DATA_CORRUPTED = 833, 
        [TzLocalization(501628, "Unknown license code")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_UNKNOWN_CODE = 834, 
        [TzLocalization(501629, "The restriction amount of activation of client feature is reached.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_CLIENT_ACTIVATION_COUNT = 835, 
        [TzLocalization(501654, "The Web Solution is not licensed.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_WEB_SOLUTION = 836, 
        [TzLocalization(501657, "You are trying to use DMS which is not licensed.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_DMS_NOT_LICENSED = 837, 
        [TzLocalization(501671, "License proxy initialization error")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_PROXY_INIT_ERROR = 838, 
        [TzLocalization(501702, "Web solution is not licensed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_WEB_APPLICATION_NOT_LICENSED = 839, 
        [TzLocalization(501703, "Can't login from web - user is not marked as web user")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_WEB_APPLICATION_NOT_WEB_USER = 840, 
        [TzLocalization(501704, "The restriction amount of web users are reached with your license.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_WEB_USER_RESTRICTION_COUNT = 841, 
        [TzLocalization(501726,  "User can login only from web application")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_WEB_USER_ONLY = 842, 
        [TzLocalization(501727, "User can login only from web application")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_NOT_WEB_USER = 843, 
        [TzLocalization(501728, "The restriction amount of api users are reached with your license")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LICENSE_API_USER_RESTRICTION_COUNT = 844, 

        [TzLocalization(501253, "Localization string allready exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LOCALIZATION_ALLREADY_EXIST = 901, 
        [TzLocalization(501254, "Warning! Error in Localization TreeView")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LOCALIZATION_WRONG_TREE = 902, 
        [TzLocalization(501255, "Localization type not exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LOCALIZATION_WRONG_TYPE = 903, 
        [TzLocalization(501256, "Cannot create localization tree item or group")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LOCALIZATION_CANT_INSERT = 904, 
        [TzLocalization(501257, "Can't insert new item in RESERVED group")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LOCALIZATION_CANT_INSERT_IN_RESERVED = 905, 
        [TzLocalization(501258, "Can't insert second RESERVED group")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LOCALIZATION_CANT_INSERT_SECOND_RESERVED = 906, 
        [TzLocalization(501452, "Can't change syze of type. Localization type is allready used in tree item")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LOCALIZATION_TYPE_CANT_CHANGE_SIZE_ITEM = 907, 
        [TzLocalization(501453, "Can't change syze of type. Localization type is allready used in tree group")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LOCALIZATION_TYPE_CANT_CHANGE_SIZE_GROUP = 908, 
        [TzLocalization(501454, "Can't delete localization type. Type is allready used in tree item")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LOCALIZATION_TYPE_CANT_DELETE_SIZE_ITEM = 909, 
        [TzLocalization(501455, "Can't delete localization type. Type is allready used in tree group")]
        [TzErrorLevel(TzErrorLevel.Information)]
        LOCALIZATION_TYPE_CANT_DELETE_SIZE_GROUP = 910, 

        [TzLocalization(501301, "There is no such directory")]
        [TzErrorLevel(TzErrorLevel.Information)]
        UPDATE_MANAGER_DIR_NOT_FOUND = 1001, 
        [TzLocalization(501302, "There is no such file")]
        [TzErrorLevel(TzErrorLevel.Information)]
        UPDATE_MANAGER_FILE_NOT_FOUND = 1002, 
        [TzLocalization(501595, "There is no update on the server")]
        [TzErrorLevel(TzErrorLevel.Information)]
        UPDATE_MANAGER_NO_UPDATE = 1003, 

        /// <summary>
        /// Can't parse value for filter with error
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501303, "Invalid input filter string")]
        [TzErrorLevel(TzErrorLevel.Information)]
        DATA_VIEW_INVALID_VALUE = 1101, 

        /// <summary>
        /// The user has got no client
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501015, "User has no client. Please contact your obbenix administrator")]
        [TzErrorLevel(TzErrorLevel.Information)]
        USER_HAS_NO_CLIENT = 1201, 

        [TzLocalization(501245, "The current user is not logined")]
        [TzErrorLevel(TzErrorLevel.Information)]
        USER_NOT_LOGINED = 1202, 

        [TzLocalization(501101, "Password is wrong")]
        [TzErrorLevel(TzErrorLevel.Information)]
        USER_ACCOUNT_CHANGE_PASSWORD_PASSWORD_WRONG = 1203, 

        [TzLocalization(501102, "The passwords you typed do no match. Type the password for this account in both text boxes")]
        [TzErrorLevel(TzErrorLevel.Information)]
        USER_ACCOUNT_CHANGE_PASSWORD_PASSWORD_NO_MATCH = 1204, 

        [TzLocalization(501259, "User account with this login name already exists")]
        [TzErrorLevel(TzErrorLevel.Information)]
        USER_ACCOUNT_LOGIN_ALREADY_EXISTS = 1205, 

        /// <summary>
        /// Trying to delete last administrator user account.
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501279, "User Account cannot be deleted. At list one aministrator user should be presented in the system")]
        [TzErrorLevel(TzErrorLevel.Information)]
        USER_ACCOUNT_DELETE_LAST_ADMIN = 1206, 

        /// <summary>
        /// Trying to change last administrator user account on other user group.
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501280, "User Account rights cannot be changed. At list one administrator user should be presented in the system")]
        [TzErrorLevel(TzErrorLevel.Information)]
        USER_ACCOUNT_CHANGE_LAST_ADMIN = 1207, 

        /// <summary>
        /// Try to delete user account while it is logged in.
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501319, "User Account cannot be deleted, user is logged in")]
        [TzErrorLevel(TzErrorLevel.Information)]
        USER_ACCOUNT_DELETE_ALLREADY_LOGINED = 1208, 

        [TzLocalization(501321, "User Group cannot be deleted, it is used by user account(s) rights")]
        [TzErrorLevel(TzErrorLevel.Information)]
        USER_GROUP_USED_IN_USER_ACCOUNT = 1209, 

        [TzLocalization(501322, "User Group cannot be deleted, it is used by client account(s) rights")]
        [TzErrorLevel(TzErrorLevel.Information)]
        USER_GROUP_USED_IN_USER_CLIENT = 1210, 
        [TzLocalization(501352, "User Account cannot be saved. User Group not exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        USER_ACCOUNT_WRONG_USER_GROUP = 1211, 
        [TzLocalization(501642, "Certificate already used for another user")]
        [TzErrorLevel(TzErrorLevel.Information)]
        USER_ACCOUNT_CERTIFICATE_ALREADY_USED = 1212, 
        [TzLocalization(501705, "There is no user account with this login")]
        [TzErrorLevel(TzErrorLevel.Information)]
        USER_ACCOUNT_NOT_EXISTS = 1213, 
        [TzLocalization(501706, "User group with this name not exists")]
        [TzErrorLevel(TzErrorLevel.Information)]
        USER_GROUP_NOT_EXISTS = 1214, 
        [TzLocalization(501729, "User account type not selected")]
        [TzErrorLevel(TzErrorLevel.Information)]
        USER_INVALID_TYPE = 1215, 
        [TzLocalization(501735, "User group with this name already exists")]
        [TzErrorLevel(TzErrorLevel.Information)]
        USER_GROUP_ALREADY_EXISTS = 1216, 

        /// <summary>
        /// Can't to convert record from file into object or same object was created
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501106, "Import internal error: element in hashtable contains more then one")]
        [TzErrorLevel(TzErrorLevel.Information)]
        IMPORT_INTERNAL_ERROR_HASH = 1301, 

        /// <summary>
        /// Problem with import utilitys
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501107, "Problem with preprocess import")]
        [TzErrorLevel(TzErrorLevel.Information)]
        IMPORT_PREPROCESS = 1302, 
        [TzLocalization(501247, "Can't continue Import witout PayTerms")]
        [TzErrorLevel(TzErrorLevel.Information)]
        IMPORT_NEED_PAYTERM = 1303, 

        /// <summary>
        /// Duplicated row exists
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501398, "Duplicated row exists")]
        [TzErrorLevel(TzErrorLevel.Information)]
        IMPORT_DUPLICATED_ROW_EXISTS = 1304, 

        /// <summary>
        /// Duplicated row deleted
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501399, "Duplicated row deleted")]
        [TzErrorLevel(TzErrorLevel.Information)]
        IMPORT_DUPLICATED_ROW_DELETED = 1305, 

        /// <summary>
        /// Reminder details duplicated rows deleted
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501400, "Reminder Details duplicated rows deleted")]
        [TzErrorLevel(TzErrorLevel.Information)]
        IMPORT_REMINDER_DETAILS_DUPLICATE_ROWS_DELETED = 1306,


        /// <summary>
        /// operation was canceled, user confirmation required 
        /// </summary>
        [TzLocalization(501448, "Import canceled. User confirmation required")]
        [TzErrorLevel(TzErrorLevel.Information)]
        IMPORT_ATTENTION_USER_REQUIRED = 1307, 

        [TzLocalization(501583, "UserFiscalYear can't be linked to FiscalYear")]
        [TzErrorLevel(TzErrorLevel.Information)]
        IMPORT_USERFISCALYEAR_LINK_FISCALYEAR = 1308, 
        [TzLocalization(501584, "UserFiscalYear can't be linked to UserAccount")]
        [TzErrorLevel(TzErrorLevel.Information)]
        IMPORT_USERFISCALYEAR_LINK_USERACCOUNT = 1309, 

        /// <summary>
        /// Import canceled. Errors exits
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501707, "Import cancelled. Errors exits")]
        [TzErrorLevel(TzErrorLevel.Information)]
        IMPORT_CANCELLED_ERRORS_EXISTS = 1310, 
        [TzLocalization(501720, "UserClient can't be linked to UserAccount")]
        [TzErrorLevel(TzErrorLevel.Information)]
        IMPORT_USERCLIENT_LINK_USERACCOUNT = 1311, 

        /// <summary>
        /// Can't proceed import because current client name is different to imported cient name
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501108, "Can't import because names of current client and imported client are different")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CLIENT_IMPORT_DIFFERENT_NAME = 1401, 

        /// <summary>
        /// Can't proceed import because in import there are more then one client
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501109, "Can't import because count of client more than one")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CLIENT_IMPORT_MORE_ONE = 1402, 

        /// <summary>
        /// Can't import because there is no client
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501110, "Can't import because there is no client")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CLIENT_IMPORT_NOT_EXISTS = 1403, 

        /// <summary>
        /// Transaction exist with actual 'kc'
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501356, "Default currency cannot be changed because transaction(s) already exists")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CLIENT_CANT_CHANGE_KC_TRANSACTION = 1404, 

        /// <summary>
        /// Invoice exist with actual 'kc'
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501357, "Default currency cannot be changed because invoice(s) already exists")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CLIENT_CANT_CHANGE_KC_INVOICE = 1405, 

        /// <summary>
        /// AT exist with actual 'kc'
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501358, "Default currency cannot be changed because automatic transaction(s) already exists")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CLIENT_CANT_CHANGE_KC_AUTOMATIC_TRANSACTION = 1406, 
        [TzLocalization(501359, "Default currency cannot be changed because balance of some account(s) is not zero")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CLIENT_CANT_CHANGE_KC_ACC_BALANCE = 1407, 

        /// <summary>
        /// VAT Official report exist for client
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501360, "Default currency cannot be changed because vat official report was saved")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CLIENT_CANT_CHANGE_KC_VAT_OFFICIAL_REPORT = 1408, 

        /// <summary>
        /// Current client has no fiscal year
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501404, "Client has no Fiscal Year")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CLIENT_HAS_NO_FISCALYEAR = 1409,

        /// <summary>
        /// Client verify passkey timeout.
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501575, "Client verify passkey timeout")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CLIENT_VERIFY_PASSKEY_TIMEOUT = 1410,

        /// <summary>
        /// Client verify passkey failed.
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501576, "Client verify passkey failed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CLIENT_VERIFY_PASSKEY_FAILED = 1411,

        /// <summary>
        /// Can't add Filter Settings with this name.
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501615, "Template Settings with this name allready exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CLIENT_TEMPLATE_SETTINGS_EXIST_NAME = 1412,

        /// <summary>
        /// Only admins are allowed to change 'Allow to book in closed fiscal year' client property
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501669, "Only admins are allowed to change 'Allow to book in closed fiscal year' client property")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CLIENT_CANT_CHANGE_ALLOW_FY_PROPERTY = 1413,

        /// <summary>
        /// Client config version is not as expected
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501721, "Client config version is not as expected. Please reopen window.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CLIENT_CONFIG_NOT_EXPECTED_VERSION = 1414,
        [TzLocalization(501708, "Client name allready exists")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CLIENT_NAME_ALLREADY_EXISTS = 1415, 
        [TzLocalization(501732, "Can't find default debtor party")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CLIENT_ISDEFAULT_CANT_FIND_DEFAULT_DEBTOR_PARTY = 1416, 

        [TzLocalization(501018, "Date from must be less then date until")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_INVALID_DATES = 1501, 
        [TzLocalization(501019, "Document dates must be within fiscal year period")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_INVALID_DOC_DATES = 1502, 

        /// <summary>
        /// When fiscal years import, fiscal year date period must be continuous
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501111, "Fiscal year imported is not continuous to the last fiscal year")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_INVALID_FISCAL_YEARS = 1503, 

        /// <summary>
        /// Tansactions exist out of fiscal years period
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501020, "Can't change document dates because transaction exist out of period")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_POSTING_EXIST_OUT_OF_PERIOD = 1504, 

        /// <summary>
        /// Try to change date from in not first fiscal year
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501282, "Date from could be changed only in first fiscal year")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_CANT_CHANGE_DATE_FROM = 1505, 

        /// <summary>
        /// Try to change date until in not last fiscal year
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501283, "Date until could be changed only in last fiscal year")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_CANT_CHANGE_DATE_UNTIL = 1506, 

        /// <summary>
        /// Can't add editing transaction with date in closed fiscal year
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501021, "Can't add/update/delete transaction in closed fiscal year")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_CLOSED= 1507, 

        /// <summary>
        /// Trying to delete fiscal year which is linked to another objects
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501022, "Can't delete fiscal year")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_DELETE = 1508,

        /// <summary>
        /// Trying to open fiscal years not one by one (open all closed years)
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501112, "Can't open fiscal year. Opening FYs have to be done backwards and closing FYs forwards")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_OPEN_DISALLOW = 1509, 

        /// <summary>
        /// Trying to close fiscal years not one by one (close all open years)
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501113, "Can't close fiscal year. Opening FYs have to be done backwards and closing FYs forwards")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_CLOSE_DISALLOW = 1510, 
        [TzLocalization(501260, "Fiscal Year can't be linked to account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_LINK_ACCOUNT = 1511, 
        [TzLocalization(501361, "Can't change fiscal year period while budget exists. Remove budget(s) first")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_CANT_CHANGE_DATE_WITH_BUDGET = 1512, 

        /// <summary>
        /// Fiscal year already exist in this client. This is not allowed in Fiscal Year import
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501386, "Fiscal year already exist in this client. This is not allowed in Fiscal Year import")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_IMPORT_ALLREADY_EXIST = 1513, 
        [TzLocalization(501499, "Can't delete fiscal year(s). Must stay at least one")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_DELETE_ALL_FAILED = 1514, 
        [TzLocalization(501500, "Can't delete fiscal year(s). Removed fiscal year(s) must be in sequence")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_DELETE_NOT_SEQUENCE = 1515, 
        [TzLocalization(501501, "Can't delete fiscal year(s). You can remove only last fiscal year(s)")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_DELETE_ONLY_LAST_ALLOW = 1516, 
        [TzLocalization(501604, "Can't archive fiscal year")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_CANT_ARCHIVE = 1517, 
        [TzLocalization(501605, "Can't archive not confirmed payment run")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_ARCHIVE_NOT_CONFIRMED = 1518, 
        [TzLocalization(501606, "Can't archive payment of invoice of following fiscal year")]
        [TzErrorLevel(TzErrorLevel.ErrorProtocol)]
        FISCAL_YEAR_ARCHIVE_PREPAID_INVOICE = 1519, 
        [TzLocalization(501607, "Can't archive last fiscal year")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_CANT_ARCHIVE_LAST_FY = 1520, 
        [TzLocalization(501630, "Can't change fiscal year period while invoices without transactions exists.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_CANT_CHANGE_DATE_INVOICE_EXISTS = 1521, 
        [TzLocalization(501673, "Can't set fiscal year of another client")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_CANT_SET_FY_OF_ANOTHER_CLIENT = 1522, 
        [TzLocalization(501674, "Fiscal year not exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FISCAL_YEAR_NOT_EXIST = 1523, 

        [TzLocalization(501234, "Bank can't be linked to country")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_BANK_LINK_COUNTRY = 1601, 

        /// <summary>
        /// Can't delete a bank when it linked to another objects
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501114, "Can't delete bank, because it linked to Transaction Method")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_DELETE_BANK_LINKED_TO_PAYMETHOD = 1602, 
        [TzLocalization(501115, "Can't delete bank, because it linked to Bank Account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_DELETE_BANK_LINKED_TO_BANK_ACCOUNT = 1603, 

        /// <summary>
        /// Swift code has to be 11 characters length
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501542, "SWIFT code has to be 11 character length")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_BANK_SWIFT_LENGTH = 1604, 

        /// <summary>
        /// Error with preimport Bank Account
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501116, "Problem with preprocess import bankaccount")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_BANKACCOUNT_PREIMPORT = 1701, 

        /// <summary>
        /// Can't find bank object to link, or found more then one bank object
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501117, "Bankaccount can't be linked to bank")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_BANKACCOUNT_LINK_BANK = 1702, 

        /// <summary>
        /// Can't find account object to link, or found more then one account object
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501118, "Bankaccount can't be linked to account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_BANKACCOUNT_LINK_ACCOUNT = 1703, 
        [TzLocalization(501678, "Bankaccount can't be linked to bank connection settings")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_BANKACCOUNT_LINK_CONNECTION_SETTINGS = 1705, 

        /// <summary>
        /// Can't find account object to link, or found more then one account object
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501119, "Currency can't be linked to account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_CURRENCY_LINK_ACCOUNT = 1801, 
        [TzLocalization(501397, "Please set difference account for currency")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_CURRENCY_NEED_DIFFERENCE_ACCOUNT = 1802, 

        /// <summary>
        /// Currency not found
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501544, "Rate can't be linked to currency")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_CURRENCY_RATE_LINK_CURRENCY = 1803, 
        [TzLocalization(501546, "Currency code was converted")]
        [TzErrorLevel(TzErrorLevel.Warning)]
        MD_CURRENCY_CODE_WAS_CONVERTED = 1804, 
        [TzLocalization(501547, "Can't convert invalid currency code. Please convert it manualy in Master Data")]
        [TzErrorLevel(TzErrorLevel.Warning)]
        MD_CURRENCY_CODE_WAS_NOT_CONVERTED = 1805, 

        /// <summary>
        /// Error or data conflict with preimport interest rate
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501120, "Problem with preprocess import interest rate")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_INTEREST_RATE_PREIMPORT = 1901, 

        /// <summary>
        /// Can't find interest rate for current interest rate
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501121, "Interest rate can't be linked to interest")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_INTEREST_RATE_LINK_INTEREST = 1902, 

        /// <summary>
        /// Error or data conflict with preimport number ranges
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501122, "Problem with preprocess import number range")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_NUMRANGE_PREIMPORT = 2001, 

        /// <summary>
        /// Can't find fiscal year for import number range
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501123, "Num range can't be linked to fiscal year")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_NUMRANGE_LINK_FISCALYEAR = 2002, 

        /// <summary>
        /// Try to decrease currentNumber to used value.
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501023, "The number of current number range already used")]
        [TzErrorLevel(TzErrorLevel.Information)]
        NUMRANGE_NUMBER_ALREADY_USED = 2003, 
        [TzLocalization(501024, "Can't change start number. Please set lower start number")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_NUMRANGE_CANT_CHANGE_START_NUMBER = 2004, 
        [TzLocalization(501025, "Can't edit current number. Current number not editable")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_NUMRANGE_CANT_CHANGE_CURRENT_NUMBER = 2005, 

        /// <summary>
        /// Try to decrease currentNumber less then startNumber
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501124, "Current number cannot be less then start number")]
        [TzErrorLevel(TzErrorLevel.Information)]
        NUMRANGE_CURR_LESS_THEN_START = 2006, 
        [TzLocalization(501401, "Current number cannot be less then start number. Number fixed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        NUMRANGE_CURR_LESS_THEN_START_FIXED = 2007, 

        /// <summary>
        /// Error or data conflict with preimport pay term detail
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501125, "Problem with preprocess import pay term detail")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_PAYTERM_DETAIL_PREIMPORT = 2107, 

        /// <summary>
        /// Pay term not found
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501126, "Payterm detail can't be linked to payterm")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_PAYTERM_DETAIL_LINK_PAYTERM = 2108, 

        /// <summary>
        /// Error with withinDays param of payTermDetail
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501387, "Payterm detail with same discount days already exists")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_PAYTERM_DETAIL_WITHINDAYS_EXISTS = 2109, 
        [TzLocalization(501388, "Payterm detail discount days more then payment term due days")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_PAYTERM_DETAIL_WITHINDAYS_OUT = 2110, 
        [TzLocalization(501389, "Payment Term can't be saved. There are discount days more then due days.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_PAYTERM_WRONG_DUEDAYS = 2112,

        /// <summary>
        /// Try to delete used in another entities vat code
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501026, "Can't delete used vat code")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_USED = 2201,

        /// <summary>
        /// Try to save vat with empty code
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501027, "Can't save VAT with empty code")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_EMPTY_CODE = 2202,

        /// <summary>
        /// Can't find account object to link, or found more then one account object
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501127, "VAT can't be linked to account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_LINK_ACCOUNT = 2203,
        [TzLocalization(501410, "VAT can't be saved without account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_WITHOUT_ACCOUNT = 2204, 
        [TzLocalization(501473, "VAT with such code already exists")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_CODE_ALREADY_EXITS = 2205, 

        /// <summary>
        /// Try to delete used in another entities vat period
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501028, "Can't delete VAT period")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_PERIOD_DELETE = 2301,
        [TzLocalization(501374, "Can't recognize VAT period")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_PERIOD_FIND = 2302, 
        [TzLocalization(501474, "VAT Period for such date already exists")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_PERIOD_ALREADY_EXISTS = 2303, 
        [TzLocalization(501484, "Target client has VAT Period with date higher than you're trying to import")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_EXPORT_VAT_PERIOD_TARGET_CLIENT_DATE = 2304, 
        [TzLocalization(501485, "There is a differnce between target and source VAT Period")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_EXPORT_VAT_PERIOD_DIFFERENCE = 2305, 
        [TzLocalization(501486, "Source client must have a previous VAT-Period")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_EXPORT_VAT_PERIOD_NO_PREVIOUS_PERIOD = 2306, 
        [TzLocalization(501491, "Can't remove first VAT period")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_PERIOD_CANT_REMOVE_FIRST = 2307, 
        [TzLocalization(501504, "Target client don't have such VAT account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_PERIOD_CANT_INSERT_ACCOUNT = 2308, 
        [TzLocalization(501675, "Can't set vat period of another client")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_PERIOD_CANT_SET_PERIOD_OF_ANOTHER_CLIENT = 2309, 
        [TzLocalization(501676, "Vat period not exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_PERIOD_NOT_EXIST = 2310, 

        /// <summary>
        /// Error or data conflict with preimport vat rate
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501128, "Problem with preprocess import vat rate")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_RATE_PREIMPORT = 2401, 

        /// <summary>
        /// Can't find vat to link vat rate
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501129, "Vat rate can't be linked to vat")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_RATE_LINK_VAT = 2402, 
        [TzLocalization(501130, "Vat rate can't be linked to vat period")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_RATE_LINK_VAT_PERIOD = 2403, 
        [TzLocalization(501375, "Can't recognize VAT rate")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_RATE_FIND = 2404, 

        /// <summary>
        /// Error or data conflict with preimport vat group detail
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501131, "Problem with preprocess import vat group detail")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_GROUP_DETAIL_PREIMPORT = 2501, 

        /// <summary>
        /// Can't find vat to link vat group detail
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501132, "Vat group detail can't be linked to vat")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_GROUP_DETAIL_LINK_VAT = 2502, 
        [TzLocalization(501475, "VAT period groups can't be linked to VAT period")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_PERIOD_GROUP_LINK_VAT_PERIOD = 2503, 
        [TzLocalization(501476, "VAT period groups can't be linked to VAT group")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_PERIOD_GROUP_LINK_VAT_GROUP = 2504, 
        [TzLocalization(501477, "Vat group detail can't be linked to VAT period groups")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_GROUP_DETAIL_LINK_VAT_PERIOD_GROUP = 2505, 
        [TzLocalization(501478, "Can't save Vat group. It is not used in period")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_GROUP_NOT_USED_IN_PERIOD = 2506, 
        [TzLocalization(501479, "Can't save vat group.There is another vat group with such code")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_GROUP_CODE_DUPLICATED = 2507, 
        [TzLocalization(501480, "There is no rate for VAT used in VAT Group")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_GROUP_NO_RATE = 2508, 
        [TzLocalization(501481, "Can't remove VAT rate from period. It is used in VAT Group")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_VAT_RATE_USED_IN_GROUP = 2509, 

        /// <summary>
        /// Before delete reminder level check if reminders with this level exists
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501365, "Reminder level cannot be removed, there is a reminder with this level exists")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_REMINDER_LEVEL_EXISTS = 2601,

        /// <summary>
        /// Participation should be between 0% and 100%
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501411, "Participation should be between 0% and 100%")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_PARTNER_PARTICIPATION_WRONG_VALUE = 2701, 
        [TzLocalization(501412, "Participation should be between 0% and 100%. It was fixed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_PARTNER_PARTICIPATION_WRONG_VALUE_FIXED = 2702, 
        [TzLocalization(501445, "Total participation should be less or equal 100%. ")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_PARTNER_TOTAL_PARTICIPATION_WRONG_VALUE = 2703, 
        [TzLocalization(501446, "Total participation should be less or equal 100%. It was fixed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_PARTNER_TOTAL_PARTICIPATION_WRONG_VALUE_FIXED = 2704, 

        /// <summary>
        /// Try to delete used in another entities zip code
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501437, "Can't remove ZIP because it linked to Party")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_ZIP_LINKED_TO_PARTY = 2801,

        /// <summary>
        /// Country code was converted
        /// <para>Error level: Warning. User able to see message</para>
        /// </summary>
        [TzLocalization(501548, "Country code was converted")]
        [TzErrorLevel(TzErrorLevel.Warning)]
        MD_COUNTRY_CODE_WAS_CONVERTED = 2901, 

        /// <summary>
        /// Invalid country code could not be converted
        /// <para>Error level: Warning. User able to see message</para>
        /// </summary>
        [TzLocalization(501549, "Can't convert invalid country code. Please convert it manually in Master Data")]
        [TzErrorLevel(TzErrorLevel.Warning)]
        MD_COUNTRY_CODE_WAS_NOT_CONVERTED = 2902, 

        /// <summary>
        /// Language code was converted
        /// <para>Error level: Warning. User able to see message</para>
        /// </summary>
        [TzLocalization(501550, "Language code was converted")]
        [TzErrorLevel(TzErrorLevel.Warning)]
        MD_LANGUAGE_CODE_WAS_CONVERTED = 3001, 

        /// <summary>
        /// Invalid language code could not be converted
        /// <para>Error level: Warning. User able to see message</para>
        /// </summary>
        [TzLocalization(501551, "Can't convert invalid language code. Please convert it manually in Master Data")]
        [TzErrorLevel(TzErrorLevel.Warning)]
        MD_LANGUAGE_CODE_WAS_NOT_CONVERTED = 3002, 
        [TzLocalization(501733, "Zip code empty")]
        [TzErrorLevel(TzErrorLevel.Warning)]
        ZIP_EMPTY = 3100, 
        [TzLocalization(501734, "Zip code empty deleted")]
        [TzErrorLevel(TzErrorLevel.Warning)]
        ZIP_EMPTY_DELETED = 3101, 

        /// <summary>
        /// Find duplication for coa name
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501235, "Coa name should be unique")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COA_NAME_SHOULD_BE_UNIQUE = 5001, 

        /// <summary>
        /// Try to delete the Master COA
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501029, "Can't delete master COA")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COA_MASTERCOA_DELETE = 5002, 

        /// <summary>
        /// Try to delete the coaView in Master COA
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501030, "Can't delete master COA view")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COA_MASTERCOAVIEW_DELETE = 5003, 
        [TzLocalization(501284, "CoaView not exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COAVIEW_NOT_EXIST = 5004, 

        /// <summary>
        /// Error or data conflict with preimport coa view
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501133, "Problem with preprocess import coa view")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COAVIEW_PREIMPORT = 5005, 

        /// <summary>
        /// Can't find coa to link coa view
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501134, "Coa view can't be linked to coa")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COAVIEW_LINK_COA = 5006, 

        /// <summary>
        /// Error with some account operation. Please check its postings.
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501031, "Can't delete account. Please delete there postings first")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COA_TREE_ACCOUNT_DELETE_USING_IN_POSTINGS = 5007, 

        /// <summary>
        /// Error deleteing account from coatree - account used in vat
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501138, "Can't delete account. Please change account in VAT or remove them")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COA_TREE_ACCOUNT_DELETE_USING_IN_VAT = 5008, 

        /// <summary>
        /// Error deleteing account from coatree - account used in bank account
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501139, "Can't delete account. Please change account in BankAccount or remove them")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COA_TREE_ACCOUNT_DELETE_USING_IN_BANKACCOUNT = 5009, 

        /// <summary>
        /// Error duplication unique trry element in client coa
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501032, "Can't add result. Already exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COA_TREE_HAVE_RESULT = 5010, 

        /// <summary>
        /// Error duplication unique trry element in client coa
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501135, "Can't add account copy. Already exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COA_TREE_HAVE_ACCOUNT_COPY = 5011, 

        /// <summary>
        /// Can't find element in client coa
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501136, "Can't find COA item")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COA_TREE_CANT_FIND_ITEM = 5012, 

        /// <summary>
        /// Error if try to change account type
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501033, "Can't change account area type")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COA_ACCOUNTAREA_CHANGE_TYPE = 5013, 

        /// <summary>
        /// Error duplication unique trry element in client coa
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501137, "Can't create account. Accout with the same code already exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COA_TREE_CANT_DUPLICATE_ACC_CODE = 5014, 

        /// <summary>
        /// Try to delete the Result
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501042, "Can't delete Result in Master Chart of Accounts")]
        [TzErrorLevel(TzErrorLevel.Information)]
        RESULT_DELETION_ERROR = 5015, 
        [TzLocalization(501285, "Can't instert Account Copy into Master COA")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COA_CANT_SAVE_ACCOUNT_COPY = 5016, 

        /// <summary>
        /// Error counter mode self link
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501034, "Can't add to counter. Self link")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COA_COUNTER_MODE_SELF_LINK = 5101, 
        [TzLocalization(501035, "Counter could not include such item")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COA_COUNTER_ADD_ITEM = 5102, 

        /// <summary>
        /// Error counter mode cyclical link
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501036, "Can't add to counter. Cyclical link")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COA_COUNTER_MODE_CYCLICAL_LINK = 5103, 

        /// <summary>
        /// Error with preimport coa counter
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501140, "Problem with preprocess import coa counter")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COA_COUNTER_PREIMPORT = 5104, 

        /// <summary>
        /// Error with preimport coa counter detail
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501141, "Coa counter detail can't be linked to counter. Counter not exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COA_COUNTER_DET_LINK_COUNTER = 5105, 

        /// <summary>
        /// Error with preimport coa counter detail
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501142, "Coa counter detail can't be linked to coatreeview. Chart of account element not exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COA_COUNTER_DET_LINK_COATREEVIEW = 5106, 
        [TzLocalization(501691, "There are cyclical link in counter")]
        [TzErrorLevel(TzErrorLevel.ErrorProtocol)]
        COA_COUNTER_CICLICAL_LINK = 5107, 

        /// <summary>
        /// Error with preimport coa tree view
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501143, "Problem with preprocess import coatreeview")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COATREEVIEW_PREIMPORT = 5201, 
        [TzErrorLevel(TzErrorLevel.Information)]
        COATREEVIEW_IMPORT_TEMP, 
        [TzErrorLevel(TzErrorLevel.Information)]
        COATREEVIEW_IMPORT_TEMP2, 

        /// <summary>
        /// Error linking coatreeview
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501144, "Can't linked coatreeview to coa")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COATREEVIEW_LINK_COA = 5204, 

        /// <summary>
        /// Error linking coatreeview
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501145, "Can't linked coatreeview to account area")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COATREEVIEW_LINK_ACCOUNT_AREA = 5205, 

        /// <summary>
        /// Error coatreeview can't be linked to account
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501146, "Coatreeview can't be linked to account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COATREEVIEW_LINK_ACCOUNT = 5206, 

        /// <summary>
        /// Error coaTreeViewState can't be linked to coaView
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501379, "CoaTreeViewState can't be linked to coaView")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COATREEVIEWSTATE_LINK_COAVIEW = 5207, 

        /// <summary>
        /// Error coaTreeViewState can't be linked to coaTreeView
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501380, "CoaTreeViewState can't be linked to coaTreeView")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COATREEVIEWSTATE_LINK_COATREEVIEW = 5208, 

        /// <summary>
        /// Error coaTreeViewState can't be linked to accountArea
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501381, "CoaTreeViewState can't be linked to accountArea")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COATREEVIEWSTATE_LINK_ACCOUNT_AREA = 5209, 

        /// <summary>
        /// Coatreeview account with empty linl to account area
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501405, "Coatreeview not linked to account area exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COATREEVIEW_LINK_ACCOUNT_AREA_EMPTY_EXIST = 5210, 

        /// <summary>
        /// Coatreeview account with empty linl to account area if fixed
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501406, "Coatreeview link to account area fixed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COATREEVIEW_LINK_ACCOUNT_AREA_EMPTY_FIXED = 5211, 

        /// <summary>
        /// Coatreeview account with empty linl to account area if cant fix
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501407, "Can't fix coatreeview link to account area")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COATREEVIEW_LINK_ACCOUNT_AREA_EMPTY_FIXED_FAIL = 5212, 

        /// <summary>
        /// Coatreeview element position was fixed
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501466, "Position of coatreeview element was fixed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COATREEVIEW_POSITION_FIXED = 5213, 
        [TzLocalization(501523, "Coatreeview link to account fixed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COATREEVIEW_LINK_ACCOUNT_FIXED = 5214, 
        [TzLocalization(501585, "Coatreeview element with the same code allready exists")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COATREEVIEW_SAME_CODE = 5215, 
        [TzLocalization(501650, "Coatreeview elements have wrong positions")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COATREEVIEW_HAVE_ERRORS = 5216, 
        [TzLocalization(501651, "Coatreeview can't be linked to compared item")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COATREEVIEW_LINK_COMPARED_ITEM = 5217, 
        [TzLocalization(501655, "Coatreeview element with the same code allready exists. New code is assigned")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COATREEVIEW_SAME_CODE_FIXED = 5218, 
        [TzLocalization(501695, "Coatreeview account has wrong account type")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COATREEVIEW_ACCOUNT_ACCOUNT_TYPE_WRONG = 5219, 
        [TzLocalization(501337, "Assignment can't be linked to coatreeview")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ASSIGNMENT_LINK_COATREEVIEW = 5301, 
        [TzLocalization(501338, "Assignment can't be linked to depreciation")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ASSIGNMENT_LINK_DEPRECIATION = 5302, 
        [TzLocalization(501339, "Assignment can't be linked to capital partner")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ASSIGNMENT_LINK_CAPITAL_PARTNER = 5303, 
        [TzLocalization(501340, "Assignment can't be linked to private partner")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ASSIGNMENT_LINK_PRIVATE_PARTNER = 5304, 
        [TzLocalization(501341, "Assignment can't be linked to interest")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ASSIGNMENT_LINK_INTEREST = 5305, 
        [TzLocalization(501366, "Formula can't be linked to tree")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FCR_FORMULA_WRONG_FRTREEVIEW_LINK = 5306, 
        [TzLocalization(501367, "Formula can't be linked to group")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FCR_TREEVIEW_WRONG_FRTREEVIEW_GROUP_LINK = 5307, 
        [TzLocalization(501372, "Item can't be linked to tree")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FCR_TREEVIEW_WRONG_FRTREE_LINK = 5308, 
        [TzLocalization(501373, "Group can't be linked to tree")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FCR_GROUP_WRONG_FRTREEVIEW_LINK = 5309, 
        [TzLocalization(501376, "Item should have unique name")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FCR_TREEVIEW_ITEM_UNIQUE_NAME = 5310, 
        [TzLocalization(501677, "Found more then one formula elements")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FCR_FOUND_MORE_ONE = 5311, 

        /// <summary>
        /// Error with preimport account
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501147, "Problem with preprocess import account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ACCOUNT_PREIMPORT = 5601, 

        /// <summary>
        /// Error linking account
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501148, "Account can't be linked to vat")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ACCOUNT_LINK_VAT = 5602, 

        /// <summary>
        /// Error linking account
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501149, "Account can't be linked to currency")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ACCOUNT_LINK_CURRENCY = 5603, 

        /// <summary>
        /// Error linking account
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501150, "Account can't be linked to coatreeview")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ACCOUNT_LINK_COATREEVIEW = 5604, 

        /// <summary>
        /// Error linking account
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501151, "Account can't be linked to costcenter")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ACCOUNT_LINK_COSTCENTER = 5605, 

        /// <summary>
        /// There is no account
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501152, "There is no account(s)")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ACCOUNT_LIST_EMPTY = 5606, 

        /// <summary>
        /// Error with querty results
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501153, "Starting balance differnce should be zero")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ACCOUNT_STARTING_BALANCE_DIFFERENCE = 5607, 
        [TzLocalization(501261, "Only Liabilities account could be result account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ACCOUNT_RESULT_WRONG_TYPE = 5608,
        /// <summary>
        /// Error with operation
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501262, "Can't change account type because account used as result account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ACCOUNT_RESULT_CHANGE_TYPE = 5609,
        [TzLocalization(501516, "Duplicated account exist. Please verify client")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ACCOUNT_DUPLICATED_EXIST = 5610, 
        [TzLocalization(501517, "Duplicated account removed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ACCOUNT_DUPLICATED_REMOVED = 5611, 
        [TzLocalization(501518, "Can't make Account inactive while it linked to active Bank Account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ACCOUNT_IS_INACTIVE_LINK_TO_BANK_ACCOUNT = 5612, 
        [TzLocalization(501536, "Account type unknown")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ACCOUNT_TYPE_UNKNOWN = 5613, 
        [TzLocalization(501537, "Can't create new account. COA not exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ACCOUNT_COA_NOT_EXIST = 5614, 
        [TzLocalization(501538, "Can't create new account. Account Area not exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ACCOUNT_AREA_NOT_EXIST = 5615, 
        [TzLocalization(501552, "Invalid account code")]
        [TzErrorLevel(TzErrorLevel.ErrorProtocol)]
        ACCOUNT_INVALID_CODE = 5616, 
        [TzLocalization(501672, "Can't make Account inactive while it's balance is not zero")]
        [TzErrorLevel(TzErrorLevel.Information)]
        ACCOUNT_IS_INACTIVE_LINK_NOT_ZERO_BALANCE = 5617, 

        /// <summary>
        /// Error in cost center methods
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501048, "Percentage too large")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COST_CENTER_PERCENTAGE_TOO_LARGE = 5701, 

        /// <summary>
        /// Error in cost center methods
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501049, "Can't delete single cost center method")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COST_CENTER_CANT_DELETE_SINGLE_METHOD = 5702, 

        /// <summary>
        /// Error in cost center methods
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501050, "Cost Center already exist in methods")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COST_CENTER_ALREADY_EXIST = 5703, 

        /// <summary>
        /// Error in cost center methods
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501051, "Can't add method to method")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COST_CENTER_CANT_ADD_METHOD_TO_METHOD = 5704, 

        /// <summary>
        /// Error in cost center methods
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501052, "Can't create method from cost center which is in another method")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COST_CENTER_CANT_CREATE_METHOD = 5705, 

        /// <summary>
        /// Error in cost center methods
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501053, "Can't create self link")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COST_CENTER_CANT_CREATE_SELF_LINK = 5706, 

        /// <summary>
        /// Error with preimport method
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501181, "Problem with preprocess import cost center method")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COST_CENTER_METHOD_PREIMPORT = 5707, 

        /// <summary>
        /// Error with preimport method
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501182, "Cost center method can't be linked to cost center")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COST_CENTER_METHOD_LINK_COST_CENTER = 5708, 
        [TzLocalization(501438, "Cost center with same code already exists")]
        [TzErrorLevel(TzErrorLevel.Information)]
        COST_CENTER_CODE_DUPLICATION = 5709, 

        /// <summary>
        /// Can't modify project dates because transaction exists out of project range
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501442, "Can't modify project dates because transaction exists out of project range")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PROJECT_TRANSACTION_OUT_OF_RANGE = 5710, 

        /// <summary>
        /// Can't save transaction because it out of project range
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501443, "Transaction out of project range")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PROJECT_SAVE_TRANSACTION_OUT_OF_RANGE = 5711, 
        [TzLocalization(501553, "Build cost center Tree: group unknown")]
        [TzErrorLevel(TzErrorLevel.Error)]
        CC_BUILD_GROUP_UNKNOWN = 5712, 
        [TzLocalization(501554, "Build cost center Tree: parent unknown")]
        [TzErrorLevel(TzErrorLevel.Error)]
        CC_BUILD_PARENT_UNKNOWN = 5713, 
        [TzLocalization(501555, "Build cost center Tree: parent duplicated problem")]
        [TzErrorLevel(TzErrorLevel.Error)]
        CC_BUILD_PARENT_DUPLICATED = 5714, 
        [TzLocalization(501556, "Cost center Tree is invalid. Fixed")]
        [TzErrorLevel(TzErrorLevel.Error)]
        CC_BUILD_FIXED = 5715, 
        [TzLocalization(501567, "Can't save cost center method without cost centers")]
        [TzErrorLevel(TzErrorLevel.Error)]
        CC_METHOD_WITHOUT_CC = 5716, 
        [TzLocalization(501599, "Can't add an inactive cost center to a method")]
        [TzErrorLevel(TzErrorLevel.Error)]
        COST_CENTER_CANT_ADD_INACTIVE_CC_TO_METHOD = 5717, 
        [TzLocalization(501600, "Can't set cost senter inactive while it used in method")]
        [TzErrorLevel(TzErrorLevel.Error)]
        COST_CENTER_CANT_SET_INACTIVE_CC_IT_IS_USED_IN_METHOD = 5718, 

        /// <summary>
        /// No party with such number
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501286, "Party not found")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_NOT_FOUND = 5801, 

        /// <summary>
        /// More then one number with such number
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501287, "Party found more then one")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_FOUND_MORE_ONE = 5802, 

        /// <summary>
        /// Error deleteing party used in invoice
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501037, "Can't delete this party, because it used in invoices")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_USED_IN_INVOICE = 5803, 

        /// <summary>
        /// Error with preimport party
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501154, "Problem with preprocess import party")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_PREIMPORT = 5804, 

        /// <summary>
        /// Error with preimport party
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501155, "Party can't be linked to country")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_LINK_COUNTRY = 5805, 

        /// <summary>
        /// Error with preimport party
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501156, "Party can't be linked to language")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_LINK_LANGUAGE = 5806, 

        /// <summary>
        /// Error with preimport person
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501157, "Problem with preprocess import person")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_PERSON_PREIMPORT = 5807, 

        /// <summary>
        /// Error linking person
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501158, "Person can't be linked to party")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_PERSON_LINK = 5808, 

        /// <summary>
        /// Error with preimport party debtor
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501159, "Problem with preprocess import party debtor")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_DEBTOR_PREIMPORT = 5809, 

        /// <summary>
        /// Error with preimport party debtor
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501160, "Party debtor can't be linked to party")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_DEBTOR_LINK = 5810, 

        /// <summary>
        /// No party with code X to link
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501161, "Can't find debtor")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_CANT_FIND_DEBTOR = 5811, 
        [TzLocalization(501162, "Can't find creditor")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_CANT_FIND_CREDITOR = 5812, 

        /// <summary>
        /// Error linking debtor
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501163, "Party debtor can't be linked to payTerm")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_DEBTOR_LINK_PAYTERM = 5813, 

        /// <summary>
        /// Error linking debtor
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501164, "Party debtor can't be linked to contra account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_DEBTOR_LINK_ACCOUNT = 5814, 
        [TzLocalization(501165, "Party debtor can't be linked to paymethod")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_DEBTOR_LINK_PAYMETHOD = 5815, 
        [TzLocalization(501166, "Problem with preprocess import party creditor")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_CREDITOR_PREIMPORT = 5816, 
        [TzLocalization(501167, "Party creditor can't be linked to party")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_CREDITOR_LINK = 5817, 
        [TzLocalization(501168, "Party creditor can't be linked to payTerm")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_CREDITOR_LINK_PAYTERM = 5818, 
        [TzLocalization(501169, "Party creditor can't be linked to contra account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_CREDITOR_LINK_ACCOUNT = 5819, 

        /// <summary>
        /// Error linking creditor
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501170, "Party creditor can't be linked to paymethod")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_CREDITOR_LINK_PAYMETHOD = 5820, 

        /// <summary>
        /// Error countrycode of party
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501171, "Wrong country")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_WRONG_COUNTRY = 5821, 

        /// <summary>
        /// Error when import payMethod for party - no default debtor account
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501248, "Can't import payMethod because default debtor account not exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_IMPORT_PAYMETHOD_DEF_DEBTOR_ACCOUNT = 5822, 

        /// <summary>
        /// Error when import payMethod for party - no default creditor account
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501249, "Can't import payMethod because default creditor account not exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_IMPORT_PAYMETHOD_DEF_CREDITOR_ACCOUNT = 5823, 
        [TzLocalization(501393, "Party without person. New party person created")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_PERSON_NEW_CREATED = 5824, 
        [TzLocalization(501394, "Debtor without person. New debtor person created")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_DEBTOR_PERSON_NEW_CREATED = 5825, 
        [TzLocalization(501395, "Creditor without person. New creditor person created")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_CREDITOR_PERSON_NEW_CREATED = 5826, 
        [TzLocalization(501396, "Wrong person deleted")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_PERSON_WRONG_DELETED = 5827, 
        [TzLocalization(501449, "Person can't be linked to debtor")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_DEBTOR_PERSON_LINK = 5828, 
        [TzLocalization(501450, "Person can't be linked to creditor")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTY_CREDITOR_PERSON_LINK = 5829, 

        /// <summary>
        /// Empty bank account for pay method
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501038, "You must set bank account number for this payment type")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMETHOD_EMPTY_BANK_ACCOUNT = 5901, 

        /// <summary>
        /// Empty bank for pay method
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501039, "You must set bank  for this payment type")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMETHOD_EMPTY_BANK = 5902, 

        /// <summary>
        /// Error transaction method without account
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501095, "Can't save transaction method without account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMETHOD_CANT_SAVE_WITHOUT_ACCOUNT = 5903, 

        /// <summary>
        /// Error with preimport transaction method
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501172, "Problem with preprocess import pay method")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMETHOD_PREIMPORT = 5904, 

        /// <summary>
        /// Error linking account in transaction methods
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501173, "Pay method can't be linked to account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMETHOD_LINK_ACCOUNT = 5905, 

        /// <summary>
        /// Error linking bankaccount in transaction methods
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501174, "Pay method can't be linked to bankaccount")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMETHOD_LINK_BANKACCOUNT = 5906, 

        /// <summary>
        /// Error linking bank in transaction methods
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501175, "Pay method can't be linked to bank")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMETHOD_LINK_BANK = 5907, 

        /// <summary>
        /// Error linking party in transaction methods
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501176, "Pay method can't be linked to party")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMETHOD_LINK_PARTY = 5908, 

        /// <summary>
        /// Error linking paytype in transaction methods
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501177, "Pay method can't be linked to paytype")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMETHOD_LINK_PAYTYPE = 5909, 
        [TzLocalization(501178, "Can't change account of paymenthod. There is invoice linked to paymenthod")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMETHOD_CANT_CHANGE_ACCOUNT_INVOICES_EXIST = 5910, 
        [TzLocalization(501288, "Can't save paymethod. Wrong payment type")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMETHOD_WRONG_PAYTYPE = 5911, 
        [TzLocalization(501289, "Can't save transaction method. It neither creditor no debtor method")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMETHOD_WRONG_PERSON_ROLE = 5912, 

        /// <summary>
        /// Party have no pay methods
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501414, "There should be at least one transaction method for debtor")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMETHOD_DEBTOR_NO_METHODS = 5914, 

        /// <summary>
        /// Party have no pay methods
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501415, "There should be at least one transaction method for creditor")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMETHOD_CREDITOR_NO_METHODS = 5915, 
        [TzLocalization(501509, "Banks SWIFT should not be empty for IBAN transaction method")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMETHOD_IBANK_BANK_SWIFT = 5916, 

        /// <summary>
        /// Can't find transaction; no transaction with such id
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501290, "Transaction not found")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_NOT_FOUND = 6001, 

        /// <summary>
        /// Can't find transaction; there is more then one transaction with such id
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501291, "Transaction found more then one")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_FOUND_MORE_ONE = 6002, 

        /// <summary>
        /// Error of transaction creating by a report. Wrong accounts
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501054, "Invalid input account. Probably problem is a different currencies")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_INVALID_ACCOUNTS = 6003, 

        /// <summary>
        /// Error of transaction creating by a report. Less then 2 postings count
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501055, "Posting count must be more then one")]
        [TzDescription("Posting count must be more then one")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_INVALID_POSTING_COUNT = 6004, 

        /// <summary>
        /// Error of transaction creating by a report. Posting amount equal zero
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501183, "Posting amount equal zero")]
        [TzDescription("Posting amount equal zero")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_POSTING_INVALID_AMOUNT = 6005, 

        /// <summary>
        /// Error of transaction creating by a report. Posting account not found for linking
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501184, "Account can't be linked to posting")]
        [TzDescription("Account can't be linked to posting")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_POSTING_LINK_ACCOUNT = 6006, 

        /// <summary>
        /// Error of transaction creating by a report. Posting cost center not found for linking
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501185, "Cost center can't be linked to posting")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_POSTING_LINK_COSTCENTER = 6007, 

        /// <summary>
        /// Error of transaction creating by a report. Posting vat not found for linking
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501186, "Can't link vat to posting")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_POSTING_LINK_VAT = 6008, 

        /// <summary>
        /// Error of transaction creating by a report. Posting vat account not found for linking
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501187, "Can't link vat account to posting")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_POSTING_LINK_VAT_ACCOUNT = 6009, 

        /// <summary>
        /// Error of transaction creating by a report. Transaction difference not equalt to zero
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501056, "Transaction difference must be equal to zero")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_INVALID_TRANSACTION_DIFFERENCE = 6010, 

        /// <summary>
        /// Error of transaction creating by a report. Transaction have no postings
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501057, "Transaction have no postings")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_HAVE_NO_POSTINGS = 6011, 

        /// <summary>
        /// Can't save transaction without linked invoice
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501188, "Can't save invoice transaction because there is no linked invoice")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_WITHOUT_INVOICE = 6012, 

        /// <summary>
        /// Can't save transaction without linked payment
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501189, "Can't save payment transaction because there is no linked payment")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_WITHOUT_PAYMENT = 6013, 

        /// <summary>
        /// Payment was not created for this transaction
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501190, "Payment was not created for this transaction")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_STORED_WITHOUT_PAYMENT = 6014, 

        /// <summary>
        /// Can't save transaction without linked payment run
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501191, "Can't save payment transaction because there is no linked payment run")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_WITHOUT_PAYMENT_RUN = 6015, 

        /// <summary>
        /// Payment run was not created for this transaction
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501192, "Payment run was not created for this transaction")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_STORED_WITHOUT_PAYMENT_RUN = 6016, 

        /// <summary>
        /// Can't add transaction out of fiscal years bordres
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501058, "Can't save transaction out of fiscal years dates period")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_CANT_SAVE_OUT_OF_PERIOD = 6017, 
        [TzLocalization(501310, "Date is beyond the range Post From/Until")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_CANT_SAVE_BEYOUND_OF_POST_PERIOD = 6018, 

        /// <summary>
        /// We can't delete item because some postings was link to it
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501017, "Can't delete. Please delete there postings first")]
        [TzErrorLevel(TzErrorLevel.Information)]
        DELETE_NOT_ALLOW_POSTINGS_EXIST = 6019, 
        [TzLocalization(501193, "Wrong transaction type")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_WRONG_TRANSACTION_TYPE = 6020, 
        [TzLocalization(501292, "Document date of transaction out of fiscal year date range. Create fiscal year please.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_DOCUMENT_DATE_OUT_OF_RANGE = 6021, 
        [TzLocalization(501293, "Can't reverse invisible posting")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_CANT_REVERSE_INVISIBLE_POSTING = 6022, 

        /// <summary>
        /// Reversed transaction not found
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501294, "Reversing error")]
        [TzErrorLevel(TzErrorLevel.ErrorProtocol)]
        AT_REVERSE_ERROR = 6023, 
        [TzLocalization(501194, "Exist invoice")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_EXIST_INVOICE = 6024, 
        [TzLocalization(501195, "Wrong transaction")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_WRONG = 6025, 

        /// <summary>
        /// Error with preimport transactions
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501196, "Problem with preprocess import transactions")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_PREIMPORT = 6026, 

        /// <summary>
        /// Error with preimport postings
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501197, "Can't save postings without transaction")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_POSTING_WITHOUT_TRANSACTION = 6027, 

        /// <summary>
        /// Error with preimport postings.
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501198, "Can't save posting: VAT without account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_POSTING_VAT_WITHOUT_ACCOUNT = 6028, 

        /// <summary>
        /// Error with preimport postings.Posting linked to invoice but there is no such invoice
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501199, "Can't save posting: linked invoice was not found")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_POSTING_LINKED_INVOICE = 6029, 
        [TzLocalization(501343, "Transaction allready linked to another invoice")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_ALLREADY_LINKED_TO_ANOTHER_INVOICE = 6030, 
        [TzLocalization(501369, "Please select transactions with same date")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_REVERSE_DIFFERENT_DATES = 6031, 
        [TzLocalization(501370, "Transaction has been ignored")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_HAS_BEEN_IGNORED = 6032, 
        [TzLocalization(501377, "Posting is linked to a wrong VAT account. Default VAT account has been set.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_POSTING_WRONG_VAT_ACCOUNT_LINK = 6033, 
        [TzLocalization(501384, "Wrong Posting FCAmount was fixed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_POSTING_INVALID_FC_AMOUNT = 6034, 
        [TzLocalization(501402, "Contra account can't be linked to posting")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_POSTING_LINK_CONTRA_ACCOUNT = 6035, 
        [TzLocalization(501409, "Transaction with such docNum allready exists. New number assigned")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_DOCNUM_CHANGED = 6036, 
        [TzLocalization(501439, "There are different account of VAT within group")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_VAT_GROUP_DIFF_ACCOUNT = 6037, 
        [TzLocalization(501457, "Can't link backposting transaction to original transaction")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_ORIGINAL_WRONG = 6038, 
        [TzLocalization(501458, "Can't link original transaction  to backposting transaction")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_LINKED_WRONG = 6039, 
        [TzLocalization(501460, "Can't clone transaction of this transaction type")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_CANT_CLONE_TYPE_WRONG = 6040, 
        [TzLocalization(501468, "Datatable Transaction does not contain column 'docDate'")]
        [TzErrorLevel(TzErrorLevel.Information)]
        TRANSACTION_FIELD_NOT_EXIST_DOCDATE = 6041, 
        [TzLocalization(501469, "Datatable Transaction does not contain column 'transactionTypeFID'")]
        [TzErrorLevel(TzErrorLevel.Information)]
        TRANSACTION_FIELD_NOT_EXIST_TYPE = 6042, 
        [TzLocalization(501482, "There is no group with such code in report")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_VAT_GROUP_REPORT_NO_SUCH_CODE = 6043, 
        [TzLocalization(501483, "Can't create transaction by VAT report. There is no posting")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_BY_REPORT_NO_POSTINGS = 6044, 
        [TzLocalization(501489, "Document date is not within current VAT Period.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_CURRENT_VAT_PERIOD_NOT_FIT = 6045, 
        [TzLocalization(501490, "Is not allowed to enter a lower number then the start number")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_DOCNUM_LESS_STARTNUM = 6046,
        [TzLocalization(501495, "Transaction with such docNum allready exists.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_DOCNUM_EXIST = 6047,
        [TzLocalization(501502, "Importer error. Number range not found")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_IMPORTER_NUMBERS_IS_NULL = 6048,
        [TzLocalization(501510, "Can't post on inactive account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_POSTING_ON_INACTIV_ACCOUNT = 6049,
        [TzLocalization(501514, "Fiscal Year cannot be linked to Balance sheet column")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_BALANCE_SHEET_LINK_FISCAL_YEAR = 6050,
        [TzLocalization(501515, "Budget cannot be linked to Balance sheet column")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_BALANCE_SHEET_LINK_BUDGET = 6051,
        [TzLocalization(501311, "Date off the selected Fiscal Year")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_DOCUMENT_DATE_OFF_SELECTED_FY = 6052,
        [TzLocalization(501557, "Cost center/Project Posting should link to same account as main posting")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_POSTING_COST_CENTER_POSTING_WRONG_ACCOUNT_ID = 6053, 
        [TzLocalization(501558, "Cost center/Project Posting should have main posting")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_POSTING_COST_CENTER_POSTING_COULDNT_BE_FIRST = 6054, 
        [TzLocalization(501578, "Cost center/Project posting amount can't exceed main posting amount")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_POSTING_COST_CENTER_EXCEED_AMOUNT = 6055, 
        [TzLocalization(501579, "Cost center/Project posting should have a link to cost center or project")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_POSTING_COST_CENTER_POSTING_HAS_NO_COST_CENTER = 6056, 
        [TzLocalization(501587, "Document already deleted")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_DOCUMENT_ALREADY_DELETED = 6057,
        [TzLocalization(501609, "Can't save posting with zero amounts. Removed from transaction.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_POSTING_ZERO_REMOVED = 6058, 
        [TzLocalization(501610, "Can't save posting on invoice account when posting is not first. Collected with first posting")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_POSTING_INVOICE_COLLECTED = 6059, 
        [TzLocalization(501611, "There is a VAT amount but no VAT. The VAT amounts was combined with net amount.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_POSTING_VAT_MISSING = 6060, 
        [TzLocalization(501613, "Can't edit backposting transaction")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_CANT_EDIT_LINKED_TRANSACTION= 6061, 
        [TzLocalization(501614, "Can't edit origin transaction")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_CANT_EDIT_ORIGIN_TRANSACTION = 6062, 
        [TzLocalization(501616, "There is a document linked to transaction. Do you want to remove it?")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_CANT_DELETE_WITH_LINKED_DOCUMENT = 6063, 
        [TzLocalization(501645, "Transaction docNum duplicated")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_DOCNUM_DUPLICATED = 6064, 
        [TzLocalization(501646, "Can't remove transaction because there is linked backpostings. Remove backpostings first")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_DELETE_ORIGINAL= 6065, 
        [TzLocalization(501652, "Payment transaction has wrong posting type. Changed to payment posting type")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_PAYMENT_FIX_POSTING_TYPE= 6066, 
        [TzLocalization(501679, "Can't save bank link. There is no corresponding transaction or postings")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_BANK_LINK_NO_LINKED_ITEM = 6067, 
        [TzLocalization(501680, "Can't modify deleted transaction")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_CANT_MODIFY_DELETED = 6068, 
        [TzLocalization(501722, "No direct bookings allowed on this account. Uncheck option in Account Settings, if bookings required")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_NO_DIRECT_POSTING = 6069, 
        [TzLocalization(501730, "Can't save bank link. The bank entry ID is empty")]
        [TzErrorLevel(TzErrorLevel.Information)]
        AT_TRANSACTION_BANK_LINK_NO_ENPTY_LINK = 6070,


        /// <summary>
        /// Can't find invoice; no invoice with such id
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501295, "Invoice not found")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_NOT_FOUND = 6201, 

        /// <summary>
        /// Can't find invoice; there is more then one invoice with such number
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501296, "Invoice found more then one")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_FOUND_MORE_ONE = 6202, 

        /// <summary>
        /// Can't delete invocie because it's used in some payment
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501060, "Can't delete invoice(s) because it's allready payed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_USED_IN_PAYMENT = 6203, 

        /// <summary>
        /// Can't save invoice with wrong transaction
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501200, "Can't save invoice with wrong transaction")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_WITH_WRONG_TRANSACTION = 6204, 

        /// <summary>
        /// Can't save invoice without transaction
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501201, "Can't save invoice without transaction")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_WITHOUT_TRANSACTION = 6205, 

        /// <summary>
        /// Invoice with wrong person role
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501202, "Invoice with wrong person role")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_WITH_WRONG_PERSON_ROLE = 6206, 

        /// <summary>
        /// Can't link party to invoice
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501203, "Can't link party to invoice")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_LINK_PARTY = 6207, 

        /// <summary>
        /// Can't link pay method to invoice
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501204, "Can't link payMethod to invoice")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_LINK_PAYMETHOD = 6208, 

        /// <summary>
        /// Can't link pay term to invoice
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501205, "Can't link payTerm to invoice")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_LINK_PAYTERM = 6209, 

        /// <summary>
        /// Can't find vat to link invoice
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501206, "Can't link VAT to invoice")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_LINK_VAT = 6210, 

        /// <summary>
        /// Can't delete invoice transaction. You must delete the invoice
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501207, "Can't delete invoice transaction. You must delete the invoice")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_CANT_DELETE_FROM_GL = 6211, 
        [TzLocalization(501263, "Can't save invoice out of invoice date period")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_CANT_SAVE_OUT_OF_PERIOD = 6212, 
        [TzLocalization(501297, "Wrong invoice kind - neither sales nor purchase")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_WRONG_PERSON_ROLE = 6213, 
        [TzLocalization(501298, "Wrong party. There is no debtor")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_WRONG_DEBTOR = 6214, 
        [TzLocalization(501299, "Wrong party. There is no creditor")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_WRONG_CREDITOR = 6215, 
        [TzLocalization(501344, "Invoice allready linked to another transaction")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_ALLREADY_LINKED_TO_ANOTHER_TRANSACTION = 6217, 
        [TzLocalization(501345, "Can't link PayMethod to Invoice. Invoice PayMethod not exist. Default PayMethod was set")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_LINK_PAYMETHOD_NOT_EXIST_SET_DEFAULT = 6218, 
        [TzLocalization(501346, "Can't link PayMethod to Invoice. Invoice PayMethod.partyFID not equal to Invoice.partyFID. Default PayMethod was set")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_LINK_PAYMETHOD_WRONG_PARTY_SET_DEFAULT = 6219, 
        [TzLocalization(501391, "Several postings linked to invoice account was collected to one")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_COLLECT_POSTINGS = 6220, 
        [TzLocalization(501392, "Invoice data values fixed according to invoice posting")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_VALUES_FIXED = 6221, 
        [TzLocalization(501413, "Can't delete invoice with a date beyond Post from/Post until")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_CANT_DELETE_BEYOND_POST_FY = 6222, 
        [TzLocalization(501440, "Invoice with current freeInvoiceNum allready exists")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_DUPPLICATE_FREE_INVOICE_NUM = 6223, 
        [TzLocalization(501470, "Datatable Invoice does not contain column 'invoiceDate'")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_FIELD_NOT_EXIST_INVOICEDATE = 6224, 
        [TzLocalization(501505, "Payslip code linked to a different party")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_PAYSLIP_DIFFERENT_PARTY = 6225, 
        [TzLocalization(501511, "Invoice date not equal to Transaction date. Invoice date fixed.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_DATE_DOC_DATE_DIFFERENT_FIXED = 6226, 
        [TzLocalization(501539, "Invoice date and document date must be within the same FiscalYear")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_DATE_DOC_DATE_DIFF_FY = 6227, 
        [TzLocalization(501540, "Invoice date and document date must be within the same FiscalYear. Invoice date fixed.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_DATE_DOC_DATE_DIFF_FY_FIXED = 6228, 
        [TzLocalization(501545, "Invoice not imported. Unknown problem")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_NOT_IMPORTED = 6229, 
        [TzLocalization(501559, "Can't link PayMethod to Invoice. Invoice PayMethod.partyFID not equal to Invoice.partyFID")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_LINK_PAYMETHOD_WRONG_PARTY = 6230, 
        [TzLocalization(501560, "Can't link PayMethod to Invoice. Invoice PayMethod.partyFID not equal to Invoice.partyFID. Fixed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_LINK_PAYMETHOD_WRONG_PARTY_FIXED = 6231, 
        [TzLocalization(501561, "Can't link PayMethod to Invoice. Invoice person role not equal to PayMethod.person role")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_LINK_PAYMETHOD_WRONG_PERSON_ROLE = 6232, 
        [TzLocalization(501562, "Can't link PayMethod to Invoice. Invoice person role not equal to PayMethod.person role. Fixed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_LINK_PAYMETHOD_WRONG_PERSON_ROLE_FIXED = 6233, 
        [TzLocalization(501563, "Can't link PayMethod to Invoice. Wrong PayMethod or PayMethod not exist")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_LINK_PAYMETHOD_WRONG_PAYMETHOD = 6234, 
        [TzLocalization(501564, "Can't link PayMethod to Invoice. Wrong PayMethod or PayMethod not exist. Fixed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_LINK_PAYMETHOD_WRONG_PAYMETHOD_FIXED = 6235, 
        [TzLocalization(501565, "Can't link PayMethod to Invoice. Invoice accountFID not equal to PayMethod.accountFID")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_LINK_PAYMETHOD_WRONG_ACCOUNT = 6236, 
        [TzLocalization(501566, "Can't link PayMethod to Invoice. Invoice accountFID not equal to PayMethod.accountFID. Fixed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_LINK_PAYMETHOD_WRONG_ACCOUNT_FIXED = 6237, 
        [TzLocalization(501568, "Can't link payment account to invoice")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_LINK_PAYMENT_ACCOUNT = 6238, 
        [TzLocalization(501569, "Can't save invoice. First invoice posting can't linked to VAT")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_POSTING_REFERENCE_VAT = 6239, 
        [TzLocalization(501570, "First invoice posting linked to VAT. VAT reference removed.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_POSTING_REFERENCE_VAT_REMOVED = 6240, 
        [TzLocalization(501571, "Invoice free number duplication")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_FREENUM_DUPLICATION = 6241, 
        [TzLocalization(501572, "Can't make free numbers incrementical - there are duplications")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_FREENUM_DUPLICATION_PROTOCOL = 6242, 
        [TzLocalization(506433, "Transaction linked to deleted invoice")]
        [TzErrorLevel(TzErrorLevel.Information)]
        TRANSACTION_LINKED_TO_DELETED_INVOICE = 6243, 
        [TzLocalization(506434, "Transaction linked to deleted invoice. Relinked to normal invoice")]
        [TzErrorLevel(TzErrorLevel.Information)]
        TRANSACTION_LINKED_TO_DELETED_INVOICE_RELINK_TO_NORMAL = 6244, 
        [TzLocalization(506435, "Transaction linked to deleted invoice. Relinked to restored invoice")]
        [TzErrorLevel(TzErrorLevel.Information)]
        TRANSACTION_LINKED_TO_DELETED_INVOICE_RESTORE = 6245, 
        [TzLocalization(506436, "Invoice linked to deleted transaction")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_LINKED_TO_DELETED_TRANSACTION = 6246, 
        [TzLocalization(501601, "Invoice with such invoiceNum allready exists. New number assigned")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_INVOICENUM_CHANGED = 6247, 
        [TzLocalization(501608, "Can't link PayMethod to Invoice. Wrong PayMethod or PayMethod not exist. Default was created")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_LINK_PAYMETHOD_WRONG_PAYMETHOD_CREATE_DEFAULT = 6248, 
        [TzLocalization(501643, "Invoice linked to deleted transaction. Relinked to restored transaction")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_LINKED_TO_DELETED_TRANSACTION_RESTORE = 6249, 
        [TzLocalization(501647, "The first posting of Invoice is wrong. Fixed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_WRONG_FIRST_POSTING_FIXED = 6250, 
        [TzLocalization(501648, "The first posting of Invoice is wrong. Please fix it manually")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_WRONG_FIRST_POSTING = 6251, 
        [TzLocalization(501681, "Can't modify deleted invoice")]
        [TzErrorLevel(TzErrorLevel.Information)]
        INVOICE_CANT_MODIFY_DELETED = 6252, 

        /// <summary>
        /// Found more then one payment account
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501063, "Can't find payment account. Probably you must set internal bank account in pay method")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_INVALID_ACCOUNT = 6401, 

        /// <summary>
        /// Invalid parameter - payment amount
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501064, "Invalid input payment amount")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_INVALID_PAYMENT_AMOUNT = 6402, 

        /// <summary>
        /// Invalid difference account
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501065, "Invalid difference account. Please set difference account for this currency")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_INVALID_DIFEERENCE_ACCOUNT = 6403, 

        /// <summary>
        /// Invalid payment type
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501066, "Invalid payment type")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_INVALID_PAYMENT_TYPE = 6404, 

        /// <summary>
        /// Can't find bank account for payment
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501067, "Invalid payment bank")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_INVALID_BANK = 6405, 

        /// <summary>
        /// Try to pay in foreign invoice in kc with payment type with set static currency
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501068, "Can't pay in foreign currency with this payment type")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_CANT_PAY_IN_FC = 6406, 

        /// <summary>
        ///  For such payment type invoice must be in foreign currency (dtaus payment - invoice must be in foreign currency only)
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501069, "For such payment type invoice must be in foreign currency")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_CANT_PAY_IN_KC = 6407, 

        /// <summary>
        ///  Can't find payment item account. Please set it in the account setup.
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501070, "You must set discount account first")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_INVALID_DISCOUNT_ACCOUNT = 6408, 

        /// <summary>
        /// Can't find payment item account. Please set it in the account setup.
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501071, "You must set write off account first")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_INVALID_WRITE_OFF_ACCOUNT = 6409, 

        /// <summary>
        /// Can't find payment item account. Please set it in the account setup.
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501072, "You must set fee account first")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_INVALID_FEE_ACCOUNT = 6410, 

        /// <summary>
        /// Invoice currency not exist
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501073, "Invoice currency not exist, please set valid currency for invoice")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_INVALID_INVOICE_CURRENCY = 6411, 

        /// <summary>
        /// Invalid PELNERIX file
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501074, "Invalid PELNERIX file")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_INVALID_PELNERIX_FILE = 6412, 

        /// <summary>
        /// Invalid amount in PELNERIX file
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501075, "Invalid amount in PELNERIX file")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_INVALID_PELNERIX_TOTAL_AMOUNT = 6413, 

        /// <summary>
        /// Error linking party in payment
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501208, "Can't link party to payment")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_LINK_PARTY = 6414, 

        /// <summary>
        /// Error linking account in payment
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501209, "Can't link account to payment")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_LINK_ACCOUNT = 6415, 

        /// <summary>
        /// Error linking payment
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501210, "Can't link currency to payment")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_LINK_CURRENCY = 6416, 

        /// <summary>
        /// Can't save payment without transaction
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501211, "Can't save payment without transaction")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_WITHOUT_TRANSACTION = 6417, 

        /// <summary>
        /// Can't save payment run without transaction
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501212, "Can't save payment run without transaction")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_RUN_WITHOUT_TRANSACTION = 6418, 

        /// <summary>
        /// Can't link bank acc to payment run
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501213, "Can't link bank account to payment run")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_RUN_LINK_BANK_ACCOUNT = 6419, 
        [TzLocalization(501214, "Payment run should be posted on money account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_RUN_LINK_NOT_MONEY_ACCOUNT = 6420, 
        [TzLocalization(501264, "Can't pay foreign currency invoice on another foreign currency. Please select another payment currency")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_CANT_PAY_FC_ON_ANOTHER_FC = 6421, 
        [TzLocalization(501362, "Invoice list is invalid or empty")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_INVALID_INVOICE_LIST = 6422, 
        [TzLocalization(501363, "Invoice with manual payment type cannot be paid")]
        [TzErrorLevel(TzErrorLevel.ErrorProtocol)]
        PAYMENT_INVALID_INVOICE_PAY_TYPE = 6423, 
        [TzLocalization(501378, "Wrong payment kind - neither sales nor purchase")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_WRONG_PERSON_ROLE = 6424, 
        [TzLocalization(501441, "Invalid Bank Account type")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_ORDER_INVALID_BANK_ACCOUNT_TPE = 6425, 
        [TzLocalization(501496, "Invoice already in payment")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_INVOICE_ALREDY_IN_PAYMENT = 6426, 
        [TzLocalization(501497, "Invoice party is different to payment")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_INVOICE_PARTY_INVALID = 6427, 
        [TzLocalization(501498, "Invoice person role is different to payment")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_INVOICE_PERSON_ROLE_INVALID = 6428, 
        [TzLocalization(501580, "Can't delete payment run transaction. You must delete it from payment run")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_RUN_CANT_DELETE_FROM_GL = 6429, 
        [TzLocalization(501581, "Can't delete PELNERIX payment transaction. You must delete it from PELNERIX payment")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_PELNERIX_CANT_DELETE_FROM_GL = 6430, 
        [TzLocalization(501653, "Deleted invoice can not be paid")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_RUN_DELETED_INVOICE = 6431, 

        /// <summary>
        /// Error with payment order credit note
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501076, "Can't create payment order because Credit note amount too high")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_ORDER_HIGH_CREDIT_NOTE_AMOUNT = 6601, 

        /// <summary>
        /// Error with payment order
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501077, "Can't create payment order because it has no records")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_ORDER_HAS_NO_RECORDS = 6602, 
        [TzLocalization(501236, "The payments within order should have same date")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_ORDER_DIFF_DATE = 6603, 
        [TzLocalization(501237, "Bank should have country code for this payment type")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_ORDER_DBANK_COUNTRY = 6604, 

        /// <summary>
        /// Error with payment order, view errors by button
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501403, "Payment Order Errors")]
        [TzErrorLevel(TzErrorLevel.ErrorProtocol)]
        PAYMENT_ORDER_PROTOCOL_ERROR = 6605, 
        [TzLocalization(501506, "Invoice reference number is empty or its length is not 27")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_ORDER_INVOICE_REFERENCE_NUM = 6606, 
        [TzLocalization(501507, "All payment shuld have same currency")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_ORDER_DIFFERENT_CURRENCIES = 6607, 
        [TzLocalization(501508, "Empty IBAN of Bank Account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_ORDER_EMPTY_IBAN = 6608, 
        [TzLocalization(501534, "The Ibannumber is not yet supported by Postfinance. Please provide the account number in the master data.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_ORDER_EZAG_EMPTY_ACCOUNT_NUM = 6609, 
        [TzLocalization(501541, "There is emtpy PELNERIX-Party# in Bank Account.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_EMPTY_BANKACCOUNT_PARTY_PELNERIX = 6610, 
        [TzLocalization(501682, "Can't link payment order details to payment order.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_ORDER_DETAIL_LINK_PAYMENT_ORDER = 6611, 
        [TzLocalization(501683, "Can't link payment run to payment order detail.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_ORDER_DETAIL_LINK_PAYMENT_RUN = 6612, 
        [TzLocalization(501684, "Can't link invoice to payment order invoice.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_ORDER_INVOICE_LINK_INVOICE = 6613, 
        [TzLocalization(501685, "Invalid payment order type.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_ORDER_INVALID_ORDER_TYPE = 6614, 
        [TzLocalization(501686, "Payment order can't be linked to fiscal year")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_ORDER_LINK_FISCAL_YEAR = 6615, 
        [TzLocalization(501687, "Can't pay such different payment types in same payment")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_ORDER_CANT_PAY_UNMIXABLE_PAYMENT_TYPES = 6616, 
        [TzLocalization(501688, "Problem with preprocess import payment order")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_ORDER_PREIMPORT = 6617, 
        [TzLocalization(501689, "Can't create batch booking with such account type (SIA)")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_ORDER_CANT_BATCH_WITH_THIS_TYPE = 6618, 
        [TzLocalization(501690, "Can't create without batch booking with such account type (CND)")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PAYMENT_ORDER_CANT_NO_BATCH_WITH_THIS_TYPE = 6619, 

        /// <summary>
        /// Error with PELNERIX
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501215, "Invalid reference number")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PELNERIX_INVALID_REFERENCE_NUM = 6701, 

        /// <summary>
        /// Error with PELNERIX
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501061, "Invalid payslip code")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PELNERIX_INVALID_PAYSLIP_CODE = 6702, 

        /// <summary>
        /// Error with PELNERIX
        /// <para>Error level: Error with protocol. User able to see message</para> 
        /// </summary>
        [TzLocalization(501061, "Invalid payslip code")]
        [TzErrorLevel(TzErrorLevel.ErrorProtocol)]
        PELNERIX_PROTOCOL_INVALID_PAYSLIP_CODE = 6703, 

        /// <summary>
        /// Error with PELNERIX
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501062, "Invalid payslip code length")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PELNERIX_INVALID_PAYSLIP_LENGTH = 6704, 
        [TzLocalization(501078, "Starting index of reference number must be higher")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PELNERIX_INDEX_TOO_LOW = 6705, 
        [TzLocalization(501079, "Reference number must be lower")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PELNERIX_LENGHT_TOO_HIGH = 6706, 
        [TzLocalization(501080, "Length of party# and invoice# couldn't be less then one")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PELNERIX_LENGHT_LESS_THEN_ZERO = 6707, 
        [TzLocalization(501081, "Party# and invoice# couldn't make an intersection")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PELNERIX_NUMBER_INTERSECTION = 6708, 
        [TzLocalization(501529, "Check Digit: Invalid reference number")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CHECK_DIGIT_INVALID_REFERENCE_NUM = 6751, 
        [TzLocalization(501530, "Check Digit: Invalid Sender ID")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CHECK_DIGIT_INVALID_SENDER_ID = 6752, 
        [TzLocalization(501531, "Check Digit: Invalid Party Number")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CHECK_DIGIT_INVALID_PARTY_NUM = 6753, 
        [TzLocalization(501532, "Check Digit: Invalid Amount")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CHECK_DIGIT_INVALID_AMOUNT = 6754, 
        [TzLocalization(501533, "Check Digit: Invalid Clearing number")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CHECK_DIGIT_INVALID_CLEARING_NUM = 6755, 

        /// <summary>
        /// Reminder can't be linked
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501216, "Reminder can't be linked to currency")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REMINDER_LINK_CURRENCY = 6801, 

        /// <summary>
        /// Reminder can't be linked
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501217, "Reminder can't be linked to party")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REMINDER_LINK_PARTY = 6802, 

        /// <summary>
        /// Error with preimport reminder detail
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501218, "Problem with preprocess import reminder detail")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REMINDER_DETAIL_PREIMPORT = 6803, 

        /// <summary>
        /// Reminder detail can't be linked
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501219, "Reminder detail can't be linked to reminder")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REMINDER_DETAIL_LINK_REMINDER = 6804, 

        /// <summary>
        /// Reminder detail can't be linked
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501220, "Reminder detail can't be linked to invoice")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REMINDER_DETAIL_LINK_INVOICE = 6805, 

        /// <summary>
        /// Reminder message can't be linked
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501221, "Reminder message can't be linked to language")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REMINDER_MESSAGE_LINK_LANGUAGE = 6806, 

        /// <summary>
        /// Reminder message can't be linked
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501222, "Reminder message can't be linked to reminder fee")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REMINDER_MESSAGE_LINK_REMINDER_FEE = 6807, 

        /// <summary>
        /// Reminder message title can't be linked
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501320, "Reminder message title can't be linked to language")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REMINDER_MESSAGE_TITLE_LINK_LANGUAGE = 6808,

        /// <summary>
        /// Reminder level is higher than defined in master data
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501364, "Reminder level is higher than defined in Master Data. Please create according reminder level first.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REMINDER_LEVEL_TO_HIGH = 6809, 
        [TzLocalization(501385, "Reminder total amount of invoices should be more then zero.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REMINDER_TOTAL_AMOUNT_ZERO = 6810, 

        /// <summary>
        /// Can't delete if invoice is not in highest level
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501513, "Can't delete reminder. Level is not highest")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REMINDER_CANT_REMOVE_NOT_HIGHEST= 6811, 
        [TzLocalization(501612, "Can't create new remider for invoice which is in not confirmed reminder")]
        [TzErrorLevel(TzErrorLevel.ErrorProtocol)]
        REMINDER_CANT_CREATE_REMINDER_NOT_CONFIRMED = 6812, 

        /// <summary>
        /// Error addin sccount to budget
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501083, "Account already exist in this budget")]
        [TzErrorLevel(TzErrorLevel.Information)]
        BUDGET_ACCOUNT_ALREADY_EXIST = 6901, 

        /// <summary>
        /// Error with preimport budget
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501223, "Problem with preprocess import budget")]
        [TzErrorLevel(TzErrorLevel.Information)]
        BUDGET_PREIMPORT = 6902, 

        /// <summary>
        /// Can't find fiscal year to link budget
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501224, "Budget can't be linked to fiscal year")]
        [TzErrorLevel(TzErrorLevel.Information)]
        BUDGET_LINK_FISCALYEAR = 6903, 

        /// <summary>
        /// Error with preimport budget period
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501225, "Problem with preprocess import budget period")]
        [TzErrorLevel(TzErrorLevel.Information)]
        BUDGET_PERIOD_PREIMPORT = 6904, 

        /// <summary>
        /// Can't find budget to link budget period
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501226, "Budget period can't be linked to budget")]
        [TzErrorLevel(TzErrorLevel.Information)]
        BUDGET_PERIOD_LINK_BUDGET = 6905, 

        /// <summary>
        /// Can't find account to link budget period
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501227, "Budget period can't be linked to account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        BUDGET_PERIOD_LINK_ACCOUNT = 6906, 

        /// <summary>
        /// Can't find template budget
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501228, "Can't find template budget")]
        [TzErrorLevel(TzErrorLevel.Information)]
        BUDGET_CANT_FIND_TEMPLATE = 6907, 
        [TzLocalization(501512, "Budget period can't be linked to cost center")]
        [TzErrorLevel(TzErrorLevel.Information)]
        BUDGET_PERIOD_LINK_COSTCENTER = 6908, 

        /// <summary>
        /// Error in reports
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501043, "There are some errors in report")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORTS_ERROR = 7001, 

        /// <summary>
        /// Error in reports
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501046, "Current report don't have a properties")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_TYPE_DO_NOT_HAVE_FILTER= 7002, 

        /// <summary>
        /// Error in reports
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501047, "Vat report must have one and only one template")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_VAT_TEMPLATE_MUST_BE_ONE = 7003, 

        /// <summary>
        /// We try to edit system report language data
        /// <para>Error level: Warning. User able to see message</para>
        /// </summary>
        [TzErrorLevel(TzErrorLevel.Warning)]
        REP_LANGUAGE_EDIT_SYSTEM = 7004, 

        /// <summary>
        /// We try to import template but can't find source report
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501179, "Can't find source report for import")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_CANT_FIND_SOURCE = 7005, 

        /// <summary>
        /// We try to print report but can't find report
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501180, "Can't find report. Try to find it in another set or restore from template")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_CANT_FIND_REPORT = 7006, 

        /// <summary>
        /// We try to import report which is wrong type
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501313, "Can't import report which is not VAT official")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_IMPORT_ANOTHER = 7007, 

        /// <summary>
        /// Report can't be linked
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501314, "Report can't be linked to fiscal year")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_LINK_FISCALYEAR = 7008, 

        /// <summary>
        /// Report can't be linked
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501315, "Report body can't be linked to report")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_BODY_LINK_REPORT = 7009, 

        /// <summary>
        /// Report filter can't be linked
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501316, "Report filter can't be linked to report")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_FILTER_LINK_REPORT = 7010, 

        /// <summary>
        /// Report filter can't be linked
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501317, "Report filter can't be linked to fiscal year")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_FILTER_LINK_FISCALYEAR = 7011, 

        /// <summary>
        /// Report filter partyFrom must be less then partyTo
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501408, "Report filter 'party from' should be less or equal to 'party to'")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_FILTER_PARTY_FROM_HIGHER = 7012, 
        [TzLocalization(501461, "Can't find report document template")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_DOCUMENT_TEMPALTE_NOT_EXISTS = 7013, 
        [TzLocalization(501462, "Invalid Report Job item")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_COLLECTION_INVALID_ITEM = 7014, 

        /// <summary>
        /// There is no VAT Official report Template
        /// </summary>
        [TzLocalization(501487, "There is no VAT Official Report tempalte")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_VAT_TEMPLATE_NOT_EXISTS = 7015, 

        /// <summary>
        /// VAT Official report not match saves VAT Period
        /// </summary>
        [TzLocalization(501503, "The Report is not compatible with saved periods.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_VAT_REPORT_NOT_COMPATIBLE = 7016, 
        [TzLocalization(501522, "DocuWare settings are not valid. Please set up them")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_CC_INVOICE_DW_SETTINGS = 7017, 
        [TzLocalization(501524, "You can't print foreign invoice")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_CANT_PRINT_FC_INVOICE = 7018, 
        [TzLocalization(501525, "You can't print invoice with several VAT")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_CANT_PRINT_INVOICE_DIFF_VAT = 7019, 
        [TzLocalization(501528, "Invalid report filter")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_INVALID_REPORT_FILTER_ID = 7020, 
        [TzLocalization(501665, "Report Transaction can't be linked to transaction")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_TRANSACTION_LINK_TRANSACTION = 7021, 
        [TzLocalization(501666, "Report Transaction can't be linked to report")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_TRANSACTION_LINK_REPORT = 7022, 
        [TzLocalization(501667, "Transaction for this report already exists")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_TRANSACTION_ALREADY_EXISTS = 7023, 
        [TzLocalization(501694, "Only one filter can be saved for such report")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_SINGLE_FILTER = 7024, 
        [TzLocalization(501731, "Report string can't be linked to report")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_STRING_LINK_REPORT = 7025, 
        [TzLocalization(501736, "The Report Date does not correspond with the current VAT Period")]
        [TzErrorLevel(TzErrorLevel.Information)]
        REPORT_VAT_SAVED_REPORT_WRONG_VAT_PERIOD = 7026,

        /// <summary>
        /// End date should not be less then begin date.
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501323, "End date should not be less then begin date")]
        [TzErrorLevel(TzErrorLevel.Information)]
        RECURRENT_TRANSACTION_END_DATE = 7101, 

        /// <summary>
        /// Date should be within begin/end date period
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501324, "Date should be within begin/end date period ")]
        [TzErrorLevel(TzErrorLevel.Information)]
        RECURRENT_TRANSACTION_DATE = 7102, 

        /// <summary>
        /// Recurent transaction can't be linked
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501325, "Recurent transaction cannot be linked to fiscal year")]
        [TzErrorLevel(TzErrorLevel.Information)]
        RECURRENT_TRANSACTION_LINK_FISCAL_YEAR = 7103, 

        /// <summary>
        /// Recurren transaction dates must be within fiscal year period
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501326, "Recurrent transaction dates are out of fiscal year period")]
        [TzErrorLevel(TzErrorLevel.Information)]
        RECURRENT_TRANSACTION_DATES_OUT_OF_PERIOD = 7104, 

        /// <summary>
        /// Recurrent posting can't be linked
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501327, "Recurrent posting cannot be linked to account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        RECURRENT_POSTING_LINK_ACCOUNT = 7105, 

        /// <summary>
        /// Recurrent posting can't be linked
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501328, "Recurrent posting cannot be linked to cost center")]
        [TzErrorLevel(TzErrorLevel.Information)]
        RECURRENT_POSTING_LINK_COST_CENTER = 7106, 

        /// <summary>
        /// Execution date of recurrent transaction is not within period or lower then valuedate
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501334, "Execution date out of period. It should be within begin-end period or not lower then value date")]
        [TzErrorLevel(TzErrorLevel.Information)]
        RECURRENT_EXCEUTION_DATE_OUT_OF_PERIOD = 7107, 

        /// <summary>
        /// Recurrent transaction can't be linked
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501335, "Account cannot be linked to recurrent transaction")]
        [TzErrorLevel(TzErrorLevel.Information)]
        RECURRENT_TRANSACTION_LINK_ACCOUNT = 7108, 
        [TzLocalization(501382, "Link to deferral account is wrong, default account was set")]
        [TzErrorLevel(TzErrorLevel.Information)]
        RECURRENT_TRANSACTION_DEFERRAL_LINK_ACCOUNT_RESOLVED = 7109, 
        [TzLocalization(501383, "Link to accrual account is wrong, default account was set")]
        [TzErrorLevel(TzErrorLevel.Information)]
        RECURRENT_TRANSACTION_ACCRUAL_LINK_ACCOUNT_RESOLVED = 7110, 
        [TzLocalization(501692, "Can't find recurrent transaction which is linked to transaction")]
        [TzErrorLevel(TzErrorLevel.Information)]
        RECURRENT_TRANSACTION_LINK_RECURRENT_TRANSACTION= 7111, 
        [TzLocalization(501693, "Can't find  transaction which is linked to recurrent transaction")]
        [TzErrorLevel(TzErrorLevel.Information)]
        RECURRENT_TRANSACTION_LINK_TRANSACTION = 7112, 

        /// <summary>
        /// TemplateRecord can't be linked
        /// <para>Error level: Information. User able to see message</para>
        /// </summary>
        [TzLocalization(501336, "Template record can't be linked to template")]
        [TzErrorLevel(TzErrorLevel.Information)]
        TEMPLATE_RECORD_LINK_TEMPLATE = 7201,
        [TzLocalization(501664, "Template with empty code. Code changed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        TEMPLATE_EMPTY_CODE_CHANGED = 7202, 

        /// <summary>
        /// Trying to double consolidation
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501416, "Client already consolidating")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CONSOLIDATION_CLIENT_ALREADY_EXISTS = 7301, 

        /// <summary>
        /// Incompatible clients to consolidation
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501417, "Consolidated client not compatible")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CONSOLIDATION_CLIENT_NOT_COMPATIBLE = 7302, 

        /// <summary>
        /// Last transaction of the last FiscalYear of a consolidation member client have to end with consolidation fiscal date. 
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501418, "Last transaction of previous fiscal year is not at the end of fiscal year.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CONSOLIDATION_LAST_TRANSACTION = 7303, 

        /// <summary>
        /// Consolidation master client do not have this account
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501419, "There is no such account in consolidation client")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CONSOLIDATION_MASTER_CLIENT_DONT_HAVE_ACCOUNT = 7304, 

        /// <summary>
        /// Consolidation master clienthave account with another currency
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501420, "The currency of consolidation client account is different")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CONSOLIDATION_MASTER_CLIENT_ACCOUNT_CURRENCY = 7305, 
        [TzLocalization(501421, "There are errors in consolidation")]
        [TzErrorLevel(TzErrorLevel.ErrorProtocol)]
        CONSOLIDATION_ERROR_PROTOCOL = 7306, 
        [TzLocalization(501422, "There key currency are different")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CONSOLIDATION_KEY_CURRENCY = 7307, 

        /// <summary>
        /// Current fiscal year is not available in member client (ex. minimum one consolidation group list different more the one master client fiscal year dates)
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501423, "The current fiscal year is not available in the member client")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CONSOLIDATION_FISCAL_YEAR = 7308, 

        /// <summary>
        /// Can't add new member client because there are transactions.
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501424, "Cant add new client because  transactions already exists")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CONSOLIDATION_ADD_CONSOLIDATION_WAS_PROCESSED = 7309, 

        /// <summary>
        /// Can't remove member client because there are transactions.
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501425, "Cant remove client because transactions already exists")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CONSOLIDATION_REMOVE_CONSOLIDATION_WAS_PROCESSED = 7310, 

        /// <summary>
        /// Can't make consolidation because there are any client to join
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501426, "There is nothing to consolidate. Please add client first")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CONSOLIDATION_NO_CLIENT = 7311, 
        [TzLocalization(501456, "Automatic text with same name already exits")]
        [TzErrorLevel(TzErrorLevel.Information)]
        CANT_AUTOTEXT_NAME_DUPLICATION = 7401,
        
        /// <summary>
        /// Can't find single file
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501617, "File(s) not found")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FILE_MANAGER_FILE_NOT_FOUND = 7451, 

        /// <summary>
        /// Can't link new document to document
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501618, "File already linked")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FILE_MANAGER_DOCUMENT_ALREADY_LINKED = 7452, 

        /// <summary>
        /// DMS is not activated for this client
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501619, "Can't access to DMS.It is not activated for this client")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FILE_MANAGER_DMS_IS_NOT_ACTIVATED = 7453, 

        /// <summary>
        /// DMS is already used by another client with the same name
        /// <para>Error level: Information. User able to see message</para> 
        /// </summary>
        [TzLocalization(501620, "Can't activate Obbenix DMS. There is  another client with same name already use Obbenix DMS.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FILE_MANAGER_DMS_IS_ALREADY_ACTIVATED = 7454, 
        [TzLocalization(501656, "There is no active profile to perform this operation")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FILE_MANAGER_DMS_NO_SUCH_SETTINGS = 7455, 
        [TzLocalization(501658, "Can't link document. There is no according entity")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FILE_MANAGER_LINK_DOCUMENT_NO_ACCORDING_ENTITY = 7456, 
        [TzLocalization(501696, "Transaction has no document. Fixed")]
        [TzErrorLevel(TzErrorLevel.Information)]
        FILE_MANAGER_LINK_DOCUMENT_TRANSACTION_HAS_NO_DOCUMENT = 7457, 
        [TzLocalization(501621, "Product can't be linked to account")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_PARTYPRODUCT_LINK_ACCOUNT = 7501, 
        [TzLocalization(501622, "Product can't be linked to party")]
        [TzErrorLevel(TzErrorLevel.Information)]
        MD_PARTYPRODUCT_LINK_PARTY = 7502, 
        [TzLocalization(501623, "There is already product linked to such account for the party")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTYPRODUCT_ACCOUNT_DUPLICATION = 7503, 
        [TzLocalization(501624, "There is already product with same name.")]
        [TzErrorLevel(TzErrorLevel.Information)]
        PARTYPRODUCT_PRODUCT_DUPLICATION = 7504, 
        [TzLocalization(501631, "DMS/Automation error. There are more than one client with same name")]
        [TzErrorLevel(TzErrorLevel.Information)]
        DMS_AUTOMATION_CLIENT_DUPLICATION = 7551, 
        [TzLocalization(501632, "DMS/Automation error. Client not found")]
        [TzErrorLevel(TzErrorLevel.Information)]
        DMS_AUTOMATION_CLIENT_NOT_FOUND = 7552, 
        [TzLocalization(501659, "DMS/Automation error. Storage not found. Check task settings")]
        [TzErrorLevel(TzErrorLevel.Information)]
        DMS_AUTOMATION_STORAGE_NOT_FOUND = 7553, 
        [TzLocalization(501660, "DMS/Automation error. Get ReportCollection exception")]
        [TzErrorLevel(TzErrorLevel.Information)]
        DMS_AUTOMATION_GET_REPORT_COLLECTION_EXCEPTION = 7554, 
        [TzLocalization(501661, "DMS/Automation error. Get Report exception")]
        [TzErrorLevel(TzErrorLevel.Information)]
        DMS_AUTOMATION_GET_REPORT_EXCEPTION = 7555, 
        [TzLocalization(501662, "DMS/Automation error. Save report exception")]
        [TzErrorLevel(TzErrorLevel.Information)]
        DMS_AUTOMATION_SAVE_REPORT_EXCEPTION = 7556, 
        [TzLocalization(501663, "DMS/Automation error. Report was not generated")]
        [TzErrorLevel(TzErrorLevel.Information)]
        DMS_AUTOMATION_REPORT_WAS_NOT_GENERATED = 7557 
    }
}
