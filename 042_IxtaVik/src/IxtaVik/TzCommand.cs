/*
 * Defines the numeric command codes of the program as a ushort enum and attaches metadata to every
 * member through attributes. Most members carry a localization attribute pairing a numeric text id
 * with a default English caption, plus a command descriptor whose first argument repeats the
 * member itself and which may add an access area, an access method and boolean flags. Members are
 * grouped by name prefix into numeric blocks, such as system commands below 100, global ones from
 * 101, and master data from 1001, with unused numbers left between blocks. Attribute arguments are
 * compile-time metadata, reachable only by reflecting over the enum's fields, so the numeric
 * value, the self-reference and the access arguments must be kept in step by hand when a member is
 * added or renumbered.
 */
using System;
using System.Collections.Generic;

namespace IxtaVik
{
    #region TzCommand
    /// <summary>
    /// The ushort base type limits every value to 0 through 65535; the highest value here is 7254,
    /// so every block has room to grow. Every value is written out, so declaration order never
    /// changes a number, and Enum.GetValues returns members sorted by value rather than in the
    /// order written. Casting an unassigned number such as 12 to TzCommand is legal C# and yields a
    /// value that matches no member and for which Enum.IsDefined returns false.
    /// </summary>
    public enum TzCommand : ushort {
        /// <summary>
        /// Because CMD_ERROR is zero it is also default(TzCommand), the value an unassigned
        /// TzCommand field or array slot holds and the result Enum.TryParse writes on failure, so
        /// an explicit error command and an unset one compare equal.
        /// </summary>
        [TzLocalization(506015, "Error")]
        [TzCommand(TzCommand.CMD_ERROR)]
        CMD_ERROR = 0,
        /// <summary>
        /// The single-argument TzCommand form passes only the command itself; access area, access
        /// method and any flags are whatever the attribute supplies on its own, in contrast to the
        /// seven-argument form used from CMD_SYSTEM_SCRIPT_EXECUTED on.
        /// </summary>
        [TzLocalization(506016, "System Message")]
        [TzCommand(TzCommand.CMD_SYSTEM_MESSAGE)]
        CMD_SYSTEM_MESSAGE = 1,
        /// <summary>
        /// The two update notifications here share the single-argument descriptor of their
        /// neighbors, so nothing on the member distinguishes them from requests such as
        /// CMD_SYSTEM_SERVER_STATE_GET except name, value and caption.
        /// </summary>
        [TzLocalization(506241, "SAR updated")]
        [TzCommand(TzCommand.CMD_SYSTEM_SAR_UPDATED)]
        CMD_SYSTEM_SAR_UPDATED = 2,
        [TzLocalization(506242, "License updated")]
        [TzCommand(TzCommand.CMD_SYSTEM_LICENSE_UPDATED)]
        CMD_SYSTEM_LICENSE_UPDATED = 3,
        /// <summary>
        /// The server start and stop members sit at 4 and 5 next to the state get and set at 6 and
        /// 7, keeping related server lifecycle codes adjacent in the low system range.
        /// </summary>
        [TzLocalization(506277, "Server Started")]
        [TzCommand(TzCommand.CMD_SYSTEM_SERVER_STARTED)]
        CMD_SYSTEM_SERVER_STARTED = 4,
        [TzLocalization(506278, "Server Stoped")]
        [TzCommand(TzCommand.CMD_SYSTEM_SERVER_STOPED)]
        CMD_SYSTEM_SERVER_STOPED = 5,
        /// <summary>
        /// Get and set of server state are separate codes one apart, both with the minimal
        /// descriptor, so any distinction in handling between reading and writing state rests on
        /// the value rather than on attribute arguments.
        /// </summary>
        [TzLocalization(506279, "Get server state")]
        [TzCommand(TzCommand.CMD_SYSTEM_SERVER_STATE_GET)]
        CMD_SYSTEM_SERVER_STATE_GET = 6,
        [TzLocalization(506280, "Set server state")]
        [TzCommand(TzCommand.CMD_SYSTEM_SERVER_STATE_SET)]
        CMD_SYSTEM_SERVER_STATE_SET = 7,
        /// <summary>
        /// Unlike its neighbors this member uses TzModifyCommand, whose call passes two trailing
        /// flags (false, true) instead of four; it is the first member in the system range to use
        /// that attribute.
        /// </summary>
        [TzLocalization(506281, "Global clients updated")]
        [TzModifyCommand(TzCommand.CMD_SYSTEM_GLOBAL_CLIENTS_UPDATED, TzAccessArea.NONE, TzAccessMethod.NONE, false, true)]
        CMD_SYSTEM_GLOBAL_CLIENTS_UPDATED = 8,
        /// <summary>
        /// The localization id here is 0, not a number from the 506xxx series the neighbors use, so
        /// the default text passed alongside is the caption this member carries.
        /// </summary>
        [TzLocalization(0, "Execute plugin method")]
        [TzCommand(TzCommand.CMD_PLUGIN)]
        CMD_PLUGIN = 9,
        /// <summary>
        /// Value 10 follows directly on 9, and together with 11 below these are the last
        /// consecutive system values before the numbering jumps to 17.
        /// </summary>
        [TzLocalization(506322, "Send system command to agent")]
        [TzCommand(TzCommand.CMD_SYSTEM_COMMAND)]
        CMD_SYSTEM_COMMAND = 10,
        [TzLocalization(506323, "Check Database")]
        [TzCommand(TzCommand.CMD_SYSTEM_CHECK_DB)]
        CMD_SYSTEM_CHECK_DB = 11,
        /// <summary>
        /// Values 12 through 16 are skipped, so casts of those numbers produce undefined TzCommand
        /// values. This is also the first member to spell out all four trailing flags, here false,
        /// true, false, false, while keeping area and method at NONE.
        /// </summary>
        [TzLocalization(506329, "Database script executed")]
        [TzCommand(TzCommand.CMD_SYSTEM_SCRIPT_EXECUTED, TzAccessArea.NONE, TzAccessMethod.NONE, false, true, false, false)]
        CMD_SYSTEM_SCRIPT_EXECUTED = 17,
        /// <summary>
        /// The SQL instance and database queries at 18 and 19 use the minimal descriptor, while the
        /// server settings pair that follows spells out its flags explicitly.
        /// </summary>
        [TzLocalization(506330, "Get SQL Instances")]
        [TzCommand(TzCommand.CMD_SYSTEM_GET_SQL_INSTANCES)]
        CMD_SYSTEM_GET_SQL_INSTANCES = 18,
        [TzLocalization(506331, "Get SQL Databases")]
        [TzCommand(TzCommand.CMD_SYSTEM_GET_SQL_DATABASES)]
        CMD_SYSTEM_GET_SQL_DATABASES = 19,
        /// <summary>
        /// The server settings get and set both pass four false flags, so their descriptors are
        /// identical apart from the command argument; reading and writing differ only in value.
        /// </summary>
        [TzLocalization(506332, "Get Server Settings")]
        [TzCommand(TzCommand.CMD_SYSTEM_GET_SERVER_SETTINGS, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_GET_SERVER_SETTINGS = 20,
        [TzLocalization(506333, "Set Server Settings")]
        [TzCommand(TzCommand.CMD_SYSTEM_SET_SERVER_SETTINGS, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_SET_SERVER_SETTINGS = 21,
        /// <summary>
        /// Create, backup, restore and delete of a database take consecutive values 22 through 25,
        /// all with the single-argument descriptor.
        /// </summary>
        [TzLocalization(506334, "Create Database")]
        [TzCommand(TzCommand.CMD_SYSTEM_DB_CREATE)]
        CMD_SYSTEM_DB_CREATE = 22,
        [TzLocalization(506335, "Backup Database")]
        [TzCommand(TzCommand.CMD_SYSTEM_DB_BACKUP)]
        CMD_SYSTEM_DB_BACKUP = 23,
        [TzLocalization(506336, "Restore Database")]
        [TzCommand(TzCommand.CMD_SYSTEM_DB_RESTORE)]
        CMD_SYSTEM_DB_RESTORE = 24,
        [TzLocalization(506337, "Delete Database")]
        [TzCommand(TzCommand.CMD_SYSTEM_DB_DELETE)]
        CMD_SYSTEM_DB_DELETE = 25,
        [TzLocalization(506338, "Get SQL Memory")]
        [TzCommand(TzCommand.CMD_SYSTEM_GET_SQL_MEMORY)]
        CMD_SYSTEM_GET_SQL_MEMORY = 26,
        [TzLocalization(506339, "Get SQL Memory")]
        [TzCommand(TzCommand.CMD_SYSTEM_SET_SQL_MEMORY)]
        CMD_SYSTEM_SET_SQL_MEMORY = 27,
        [TzLocalization(506340, "Get Obbenix Users")]
        [TzCommand(TzCommand.CMD_SYSTEM_GET_OBBENIX_USERS, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_GET_OBBENIX_USERS = 28,
        /// <summary>
        /// Messaging and kicking users sit at 29 and 30 with minimal descriptors, between the user
        /// listing at 28, which spells out four false flags, and the SQL query execution at 31.
        /// </summary>
        [TzLocalization(506341, "Send Message To Users")]
        [TzCommand(TzCommand.CMD_SYSTEM_SEND_MESSAGE_TO_USERS)]
        CMD_SYSTEM_SEND_MESSAGE_TO_USERS = 29,
        [TzLocalization(506342, "Kick Users")]
        [TzCommand(TzCommand.CMD_SYSTEM_KICK_USERS)]
        CMD_SYSTEM_KICK_USERS = 30,
        /// <summary>
        /// The query execution descriptor matches the one on CMD_SYSTEM_SCRIPT_EXECUTED: area and
        /// method NONE and only the second of the four flags set.
        /// </summary>
        [TzLocalization(506346, "Execute SQL Query")]
        [TzCommand(TzCommand.CMD_SYSTEM_EXECUTE_SQL_QUERY, TzAccessArea.NONE, TzAccessMethod.NONE, false, true, false, false)]
        CMD_SYSTEM_EXECUTE_SQL_QUERY = 31,
        /// <summary>
        /// The SSL init and done pair at 32 and 33 use the minimal descriptor, while the network
        /// check at 34 spells out four false flags.
        /// </summary>
        [TzLocalization(506362, "SSL Init")]
        [TzCommand(TzCommand.CMD_SYSTEM_SSL_INIT)]
        CMD_SYSTEM_SSL_INIT = 32,
        [TzLocalization(506363, "SSL Done")]
        [TzCommand(TzCommand.CMD_SYSTEM_SSL_DONE)]
        CMD_SYSTEM_SSL_DONE = 33,
        [TzLocalization(506364, "Check Network")]
        [TzCommand(TzCommand.CMD_SYSTEM_CHECK_NETWORK, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_CHECK_NETWORK = 34,
        /// <summary>
        /// The templates notification has the same flag pattern as the script and query members at
        /// 17 and 31, with only the second flag true.
        /// </summary>
        [TzLocalization(506368, "Transaction Templates updated")]
        [TzCommand(TzCommand.CMD_SYSTEM_TEMPLATES_UPDATED, TzAccessArea.NONE, TzAccessMethod.NONE, false, true, false, false)]
        CMD_SYSTEM_TEMPLATES_UPDATED = 35,
        /// <summary>
        /// Setting the system login password uses the minimal descriptor, unlike most of the
        /// maintenance commands around it, which spell out their flags.
        /// </summary>
        [TzLocalization(506383, "Set System Login Password")]
        [TzCommand(TzCommand.CMD_SYSTEM_SET_PASSWORD)]
        CMD_SYSTEM_SET_PASSWORD = 36,
        /// <summary>
        /// CMD_TEST has no localization attribute, so a lookup of that attribute on this field
        /// finds nothing and any caption for it must come from elsewhere.
        /// </summary>
        [TzCommand(TzCommand.CMD_TEST, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_TEST = 37,
        /// <summary>
        /// The error log and command log each have a view and a clear member at 38 to 41, all with
        /// area and method NONE and four false flags, so their descriptors differ only by command.
        /// </summary>
        [TzLocalization(506404, "View Server Error Log")]
        [TzCommand(TzCommand.CMD_SYSTEM_VIEW_SERVER_ERROR_LOG, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_VIEW_SERVER_ERROR_LOG = 38,
        [TzLocalization(506405, "Clear Server Error Log")]
        [TzCommand(TzCommand.CMD_SYSTEM_CLEAR_SERVER_ERROR_LOG, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_CLEAR_SERVER_ERROR_LOG = 39,
        [TzLocalization(506410, "View Server Command Log")]
        [TzCommand(TzCommand.CMD_SYSTEM_VIEW_SERVER_LOG, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_VIEW_SERVER_LOG = 40,
        [TzLocalization(506411, "Clear Server Command Log")]
        [TzCommand(TzCommand.CMD_SYSTEM_CLEAR_SERVER_LOG, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_CLEAR_SERVER_LOG = 41,
        /// <summary>
        /// This is the first system member to name a real access area and method, SYSTEM with
        /// UPDATE, instead of NONE with NONE.
        /// </summary>
        [TzLocalization(506412, "Set Server Licensed/Demo Mode")]
        [TzCommand(TzCommand.CMD_SYSTEM_SET_SERVER_MODE, TzAccessArea.SYSTEM, TzAccessMethod.UPDATE, false, false, false, false)]
        CMD_SYSTEM_SET_SERVER_MODE = 42,
        /// <summary>
        /// The login status carries area SYSTEM but method NONE, a combination the instance
        /// commands below repeat.
        /// </summary>
        [TzLocalization(506413, "Send login status")]
        [TzCommand(TzCommand.CMD_SYSTEM_LOGIN_STATUS, TzAccessArea.SYSTEM, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_LOGIN_STATUS = 43,
        /// <summary>
        /// Value 44 is skipped between the login status at 43 and this member at 45.
        /// </summary>
        [TzLocalization(506417, "New Obbenix Server Instance")]
        [TzCommand(TzCommand.CMD_SYSTEM_NEW_OBBENIX_INSTANCE, TzAccessArea.SYSTEM, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_NEW_OBBENIX_INSTANCE = 45,
        [TzLocalization(506418, "Remove Obbenix Server Instance")]
        [TzCommand(TzCommand.CMD_SYSTEM_REMOVE_OBBENIX_INSTANCE, TzAccessArea.SYSTEM, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_REMOVE_OBBENIX_INSTANCE = 46,
        [TzLocalization(506419, "Start Obbenix Server Instance")]
        [TzCommand(TzCommand.CMD_SYSTEM_START_OBBENIX_INSTANCE, TzAccessArea.SYSTEM, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_START_OBBENIX_INSTANCE = 47,
        [TzLocalization(506420, "Stop Obbenix Server Instance")]
        [TzCommand(TzCommand.CMD_SYSTEM_STOP_OBBENIX_INSTANCE, TzAccessArea.SYSTEM, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_STOP_OBBENIX_INSTANCE = 48,
        /// <summary>
        /// Edit follows new, remove, start and stop at 45 to 48, all five sharing area SYSTEM,
        /// method NONE and four false flags.
        /// </summary>
        [TzLocalization(506422, "Edit Obbenix Server Instance")]
        [TzCommand(TzCommand.CMD_SYSTEM_EDIT_OBBENIX_INSTANCE, TzAccessArea.SYSTEM, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_EDIT_OBBENIX_INSTANCE = 49,
        /// <summary>
        /// Instance settings revert to area NONE even though they sit among the instance commands
        /// that use area SYSTEM, and the instance listing at 51 goes back to SYSTEM.
        /// </summary>
        [TzLocalization(506424, "Set Instance Settings")]
        [TzCommand(TzCommand.CMD_SYSTEM_SET_INSTANCE_SETTINGS, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_SET_INSTANCE_SETTINGS = 50,
        [TzLocalization(506425, "Get Obbenix Instances")]
        [TzCommand(TzCommand.CMD_SYSTEM_GET_OBBENIX_INSTANCES, TzAccessArea.SYSTEM, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_GET_OBBENIX_INSTANCES = 51,
        /// <summary>
        /// The log directory view at 52 matches the other log viewers at 38 and 40 in every
        /// descriptor argument.
        /// </summary>
        [TzLocalization(506431, "View Server Log Directory")]
        [TzCommand(TzCommand.CMD_SYSTEM_VIEW_SERVER_LOG_DIR, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_VIEW_SERVER_LOG_DIR = 52,
        [TzLocalization(506443, "User import confirmation")]
        [TzCommand(TzCommand.CMD_CONFIRM_IMPORT, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_CONFIRM_IMPORT = 53,
        /// <summary>
        /// Setting the archive path uses area and method NONE with four false flags, like most
        /// system maintenance members.
        /// </summary>
        [TzLocalization(506447, "Set Archive Path")]
        [TzCommand(TzCommand.CMD_SYSTEM_SET_ARCHIVE_PATH, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_SET_ARCHIVE_PATH = 54,
        /// <summary>
        /// The backup prepare step keeps the single-argument descriptor, although the later batch
        /// backup at 66 names area DB_BACKUP and method SELECT.
        /// </summary>
        [TzLocalization(506451, "Backup Database Prepare")]
        [TzCommand(TzCommand.CMD_SYSTEM_DB_BACKUP_PREPARE)]
        CMD_SYSTEM_DB_BACKUP_PREPARE = 55,
        /// <summary>
        /// Query processing and its confirmation at 56 and 57 form a request and acknowledgement
        /// pair with identical descriptors.
        /// </summary>
        [TzLocalization(506469, "Query processing")]
        [TzCommand(TzCommand.CMD_SYSTEM_QUERY_PROCESSING, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_QUERY_PROCESSING = 56,
        [TzLocalization(506470, "Query processing confirmed")]
        [TzCommand(TzCommand.CMD_SYSTEM_QUERY_CONFIRMED, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_QUERY_CONFIRMED = 57,
        [TzLocalization(506471, "Check Obbenix Server Instance Name")]
        [TzCommand(TzCommand.CMD_SYSTEM_CHECK_OBBENIX_INSTANCE_NAME, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_CHECK_OBBENIX_INSTANCE_NAME = 58,
        /// <summary>
        /// Database info, shrink, migration init and migration take 59 to 62 and all use NONE, NONE
        /// and four false flags; the SQL instance check at 63 drops back to the minimal form.
        /// </summary>
        [TzLocalization(506523, "Get database info")]
        [TzCommand(TzCommand.CMD_SYSTEM_DB_INFO, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_DB_INFO = 59,
        [TzLocalization(506524, "Shrink database")]
        [TzCommand(TzCommand.CMD_SYSTEM_DB_SHRINK, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_DB_SHRINK = 60,
        [TzLocalization(506525, "Init client database migration")]
        [TzCommand(TzCommand.CMD_SYSTEM_DB_MIGRATION_INIT, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_DB_MIGRATION_INIT = 61,
        [TzLocalization(506526, "Client database migration")]
        [TzCommand(TzCommand.CMD_SYSTEM_DB_MIGRATION, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_DB_MIGRATION = 62,
        [TzLocalization(506527, "Check SQL Instance")]
        [TzCommand(TzCommand.CMD_SYSTEM_CHECK_SQL_INSTANCE)]
        CMD_SYSTEM_CHECK_SQL_INSTANCE = 63,
        /// <summary>
        /// Database clients and database users at 64 and 65 are listing members with the same NONE,
        /// NONE, four-false descriptor as the maintenance members before them.
        /// </summary>
        [TzLocalization(506528, "Get database clients")]
        [TzCommand(TzCommand.CMD_SYSTEM_DB_CLIENTS, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_DB_CLIENTS = 64,
        [TzLocalization(506529, "Get database users")]
        [TzCommand(TzCommand.CMD_SYSTEM_DB_USERS, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_DB_USERS = 65,
        /// <summary>
        /// The batch backup is the first member to use area DB_BACKUP, with method SELECT rather
        /// than an update method.
        /// </summary>
        [TzLocalization(506530, "Backup Database(s)")]
        [TzCommand(TzCommand.CMD_SYSTEM_DB_BACKUP_BATCH, TzAccessArea.DB_BACKUP, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_SYSTEM_DB_BACKUP_BATCH = 66,
        [TzLocalization(506531, "Reindex database")]
        [TzCommand(TzCommand.CMD_SYSTEM_DB_REINDEX, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_DB_REINDEX = 67,
        /// <summary>
        /// Batch restore is split into a prepare step with method SELECT and the restore itself at
        /// 69 with method UPDATE, both under area DB_RESTORE, so the two steps carry different
        /// access methods.
        /// </summary>
        [TzLocalization(506532, "Prepare to restore database(s)")]
        [TzCommand(TzCommand.CMD_SYSTEM_DB_RESTORE_BATCH_PREPARE, TzAccessArea.DB_RESTORE, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_SYSTEM_DB_RESTORE_BATCH_PREPARE = 68,
        [TzLocalization(506533, "Restore Database(s)")]
        [TzCommand(TzCommand.CMD_SYSTEM_DB_RESTORE_BATCH, TzAccessArea.DB_RESTORE, TzAccessMethod.UPDATE, false, false, false, false)]
        CMD_SYSTEM_DB_RESTORE_BATCH = 69,
        /// <summary>
        /// The settings-changed notification at 70 spells out four false flags, unlike the earlier
        /// update notifications at 2 and 3, which use the single-argument form.
        /// </summary>
        [TzLocalization(506537, "Server settings changed")]
        [TzCommand(TzCommand.CMD_SYSTEM_SERVER_SETTINGS_CHANGED, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_SERVER_SETTINGS_CHANGED = 70,
        /// <summary>
        /// Value 71 is the last of the consecutive system range; 72 through 97 are unassigned.
        /// </summary>
        [TzLocalization(506538, "Check connection to Database")]
        [TzCommand(TzCommand.CMD_SYSTEM_CHECK_CONNECTION_DB)]
        CMD_SYSTEM_CHECK_CONNECTION_DB = 71,

        /// <summary>
        /// The instance init takes 98, well after 71, leaving 72 through 97 free for further system
        /// codes.
        /// </summary>
        [TzLocalization(506534, "Init Server Instance")]
        [TzCommand(TzCommand.CMD_SYSTEM_INIT_SERVER_INSTANCE, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_SYSTEM_INIT_SERVER_INSTANCE = 98,

        /// <summary>
        /// The locked command sits at 99 with the minimal descriptor, directly below the global
        /// block.
        /// </summary>
        [TzLocalization(506518, "Locked command")]
        [TzCommand(TzCommand.CMD_LOCKED_COMMAND)]
        CMD_LOCKED_COMMAND = 99,

        /// <summary>
        /// CMD_SLEEP at 100 has no localization attribute, like CMD_TEST, and only the
        /// single-argument descriptor.
        /// </summary>
        [TzCommand(TzCommand.CMD_SLEEP)]
        CMD_SLEEP = 100,
        /// <summary>
        /// The global block from 101 opens with TzModifyCommand under area SYSTEM and method
        /// SELECT; login and logout share the same descriptor apart from the command.
        /// </summary>
        [TzLocalization(506000, "Login")]
        [TzModifyCommand(TzCommand.CMD_GLOBAL_LOGIN, TzAccessArea.SYSTEM, TzAccessMethod.SELECT, false, false)]
        CMD_GLOBAL_LOGIN = 101,
        [TzLocalization(506001, "Logout")]
        [TzModifyCommand(TzCommand.CMD_GLOBAL_LOGOUT, TzAccessArea.SYSTEM, TzAccessMethod.SELECT, false, false)]
        CMD_GLOBAL_LOGOUT = 102,
        /// <summary>
        /// Reading the global clients uses TzCommand with four false flags, while setting a client
        /// at 104 switches to TzModifyCommand, so the get and set pair use different attribute
        /// types.
        /// </summary>
        [TzLocalization(506002, "Get global options")]
        [TzCommand(TzCommand.CMD_GLOBAL_CLIENTS_GET, TzAccessArea.SYSTEM, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_GLOBAL_CLIENTS_GET = 103,
        [TzLocalization(506003, "Set global client")]
        [TzModifyCommand(TzCommand.CMD_GLOBAL_CLIENT_SET, TzAccessArea.SYSTEM, TzAccessMethod.NONE, false, false)]
        CMD_GLOBAL_CLIENT_SET = 104,
        /// <summary>
        /// The fiscal year and VAT period setters pass true as the second TzModifyCommand flag,
        /// where the client setter above passes false for both.
        /// </summary>
        [TzLocalization(506004, "Set global fiscal year")]
        [TzModifyCommand(TzCommand.CMD_GLOBAL_FISCALYEAR_SET, TzAccessArea.SYSTEM, TzAccessMethod.NONE, false, true)]
        CMD_GLOBAL_FISCALYEAR_SET = 105,
        [TzLocalization(506005, "Set global VAT Period")]
        [TzModifyCommand(TzCommand.CMD_GLOBAL_VATPERIOD_SET, TzAccessArea.SYSTEM, TzAccessMethod.NONE, false, true)]
        CMD_GLOBAL_VATPERIOD_SET = 106,
        /// <summary>
        /// The SAR getter and setter use area GROUP_ACCOUNTS; the setter at 108 is the first member
        /// in this enum whose third flag is true, a pattern repeated by several user account
        /// members from 503.
        /// </summary>
        [TzLocalization(506013, "Get SAR")]
        [TzCommand(TzCommand.CMD_GLOBAL_SAR_GET, TzAccessArea.GROUP_ACCOUNTS, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_GLOBAL_SAR_GET = 107,
        [TzLocalization(506014, "Set SAR")]
        [TzCommand(TzCommand.CMD_GLOBAL_SAR_SET, TzAccessArea.GROUP_ACCOUNTS, TzAccessMethod.UPDATE, false, false, true, false)]
        CMD_GLOBAL_SAR_SET = 108,
        /// <summary>
        /// Reconnect shares the login and logout descriptor exactly: TzModifyCommand, area SYSTEM,
        /// method SELECT and two false flags.
        /// </summary>
        [TzLocalization(506312, "Reconnect to server")]
        [TzModifyCommand(TzCommand.CMD_GLOBAL_RECONNECT, TzAccessArea.SYSTEM, TzAccessMethod.SELECT, false, false)]
        CMD_GLOBAL_RECONNECT = 109,
        /// <summary>
        /// The passkey member uses the three-argument form, naming area and method but passing no
        /// flags, so their values come from the attribute itself.
        /// </summary>
        [TzLocalization(506384, "Generate Passkey")]
        [TzCommand(TzCommand.CMD_GLOBAL_GENERATE_PASSKEY, TzAccessArea.SYSTEM, TzAccessMethod.SELECT)]
        CMD_GLOBAL_GENERATE_PASSKEY = 110,
        /// <summary>
        /// The client data init and the certificate list at 111 and 112 read under SYSTEM with
        /// SELECT and four false flags.
        /// </summary>
        [TzLocalization(506453, "Init Client Data")]
        [TzCommand(TzCommand.CMD_GLOBAL_INIT_NETCLIENT, TzAccessArea.SYSTEM, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_GLOBAL_INIT_NETCLIENT = 111,
        [TzLocalization(506455, "Get Certificates")]
        [TzCommand(TzCommand.CMD_GLOBAL_GET_CERTIFICATES, TzAccessArea.SYSTEM, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_GLOBAL_GET_CERTIFICATES = 112,
        /// <summary>
        /// Setting the server certificate uses method UPDATE while getting and importing it at 114
        /// and 115 use SELECT, even though an import writes a certificate.
        /// </summary>
        [TzLocalization(506456, "Set Server Certificate")]
        [TzCommand(TzCommand.CMD_GLOBAL_SET_CERTIFICATE, TzAccessArea.SYSTEM, TzAccessMethod.UPDATE, false, false, false, false)]
        CMD_GLOBAL_SET_CERTIFICATE = 113,
        [TzLocalization(506457, "Get Server Certificate")]
        [TzCommand(TzCommand.CMD_GLOBAL_GET_CERTIFICATE, TzAccessArea.SYSTEM, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_GLOBAL_GET_CERTIFICATE = 114,
        [TzLocalization(506458, "Import Server Certificate")]
        [TzCommand(TzCommand.CMD_GLOBAL_IMPORT_CERTIFICATE, TzAccessArea.SYSTEM, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_GLOBAL_IMPORT_CERTIFICATE = 115,
        /// <summary>
        /// The log members at 116 to 119 all use area SYSTEM; three read with SELECT and the clear
        /// at 119 uses DELETE.
        /// </summary>
        [TzLocalization(506459, "Get server logs List")]
        [TzCommand(TzCommand.CMD_GLOBAL_GET_LOGS, TzAccessArea.SYSTEM, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_GLOBAL_GET_LOGS = 116,
        [TzLocalization(506460, "Get archived logs")]
        [TzCommand(TzCommand.CMD_GLOBAL_GET_LOG_ARCHIVES, TzAccessArea.SYSTEM, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_GLOBAL_GET_LOG_ARCHIVES = 117,
        [TzLocalization(506461, "Get log content")]
        [TzCommand(TzCommand.CMD_GLOBAL_GET_LOG_CONTENT, TzAccessArea.SYSTEM, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_GLOBAL_GET_LOG_CONTENT = 118,
        [TzLocalization(506462, "Clear log")]
        [TzCommand(TzCommand.CMD_GLOBAL_CLEAR_LOG, TzAccessArea.SYSTEM, TzAccessMethod.DELETE, false, false, false, false)]
        CMD_GLOBAL_CLEAR_LOG = 119,
        /// <summary>
        /// The REST certificate get and set at 120 and 121 mirror the server certificate members,
        /// SELECT for reading and UPDATE for writing.
        /// </summary>
        [TzLocalization(506535, "Get REST Server Certificate")]
        [TzCommand(TzCommand.CMD_GLOBAL_GET_REST_CERTIFICATE, TzAccessArea.SYSTEM, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_GLOBAL_GET_REST_CERTIFICATE = 120,
        [TzLocalization(506536, "Set REST Server Certificate")]
        [TzCommand(TzCommand.CMD_GLOBAL_SET_REST_CERTIFICATE, TzAccessArea.SYSTEM, TzAccessMethod.UPDATE, false, false, false, false)]
        CMD_GLOBAL_SET_REST_CERTIFICATE = 121,

        /// <summary>
        /// The update manager block at 201 to 205 uses the three-argument form with area SYSTEM and
        /// method SELECT throughout.
        /// </summary>
        [TzLocalization(506229, "Get directories")]
        [TzCommand(TzCommand.CMD_UPDATE_MANAGER_GET_DIR_LIST, TzAccessArea.SYSTEM, TzAccessMethod.SELECT)]
        CMD_UPDATE_MANAGER_GET_DIR_LIST = 201,
        [TzLocalization(506230, "Get files")]
        [TzCommand(TzCommand.CMD_UPDATE_MANAGER_GET_FILE_LIST, TzAccessArea.SYSTEM, TzAccessMethod.SELECT)]
        CMD_UPDATE_MANAGER_GET_FILE_LIST = 202,
        [TzLocalization(506231, "Get file")]
        [TzCommand(TzCommand.CMD_UPDATE_MANAGER_GET_FILE, TzAccessArea.SYSTEM, TzAccessMethod.SELECT)]
        CMD_UPDATE_MANAGER_GET_FILE = 203,
        [TzLocalization(506426, "Get version list")]
        [TzCommand(TzCommand.CMD_UPDATE_MANAGER_GET_VERSION_LIST, TzAccessArea.SYSTEM, TzAccessMethod.SELECT)]
        CMD_UPDATE_MANAGER_GET_VERSION_LIST = 204,
        [TzLocalization(506519, "Get setup file")]
        [TzCommand(TzCommand.CMD_UPDATE_MANAGER_GET_SETUP_FILE, TzAccessArea.SYSTEM, TzAccessMethod.SELECT)]
        CMD_UPDATE_MANAGER_GET_SETUP_FILE = 205,

        /// <summary>
        /// The localization block starts at 301 and numbering is not contiguous: 303 to 305, 308 to
        /// 313 and 322 are unassigned.
        /// </summary>
        [TzLocalization(506203, "Get localization treeview")]
        [TzCommand(TzCommand.CMD_LOCALIZATION_TREEVIEW_GET, TzAccessArea.SYSTEM, TzAccessMethod.SELECT)]
        CMD_LOCALIZATION_TREEVIEW_GET = 301,
        [TzLocalization(506204, "Create localization treeitem")]
        [TzCommand(TzCommand.CMD_LOCALIZATION_TREEITEM_WIZARD, TzAccessArea.SYSTEM, TzAccessMethod.INSERT)]
        CMD_LOCALIZATION_TREEITEM_WIZARD = 302,
        /// <summary>
        /// The string getter jumps to 306 after the tree item wizard at 302.
        /// </summary>
        [TzLocalization(506208, "Get localization strings")]
        [TzCommand(TzCommand.CMD_LOCALIZATION_STRINGS_GET, TzAccessArea.SYSTEM, TzAccessMethod.SELECT)]
        CMD_LOCALIZATION_STRINGS_GET = 306,
        [TzLocalization(506012, "Update localization string")]
        [TzCommand(TzCommand.CMD_LOCALIZATION_STRING_UPDATE, TzAccessArea.SYSTEM, TzAccessMethod.UPDATE)]
        CMD_LOCALIZATION_STRING_UPDATE = 307,
        /// <summary>
        /// The language members start at 314 after the update at 307, and save and delete use
        /// UPDATE and DELETE where the getter uses SELECT.
        /// </summary>
        [TzLocalization(506215, "Get localization languages")]
        [TzCommand(TzCommand.CMD_LOCALIZATION_LANGUAGES_GET, TzAccessArea.SYSTEM, TzAccessMethod.SELECT)]
        CMD_LOCALIZATION_LANGUAGES_GET = 314,
        [TzLocalization(506008, "Save localization language")]
        [TzCommand(TzCommand.CMD_LOCALIZATION_LANGUAGE_SAVE, TzAccessArea.SYSTEM, TzAccessMethod.UPDATE)]
        CMD_LOCALIZATION_LANGUAGE_SAVE = 315,
        [TzLocalization(506009, "Delete localization language")]
        [TzCommand(TzCommand.CMD_LOCALIZATION_LANGUAGE_DELETE, TzAccessArea.SYSTEM, TzAccessMethod.DELETE)]
        CMD_LOCALIZATION_LANGUAGE_DELETE = 316,
        /// <summary>
        /// Get and set of localization at 317 and 318 pair SELECT with UPDATE under area SYSTEM,
        /// the same split as the string get and update.
        /// </summary>
        [TzLocalization(506006, "Get localization")]
        [TzCommand(TzCommand.CMD_LOCALIZATION_GET, TzAccessArea.SYSTEM, TzAccessMethod.SELECT)]
        CMD_LOCALIZATION_GET = 317,
        [TzLocalization(506007, "Set localization")]
        [TzCommand(TzCommand.CMD_LOCALIZATION_SET, TzAccessArea.SYSTEM, TzAccessMethod.UPDATE)]
        CMD_LOCALIZATION_SET = 318,
        /// <summary>
        /// Import uses method INSERT and export uses SELECT, both under area SYSTEM.
        /// </summary>
        [TzLocalization(506010, "Import localization")]
        [TzCommand(TzCommand.CMD_LOCALIZATION_IMPORT, TzAccessArea.SYSTEM, TzAccessMethod.INSERT)]
        CMD_LOCALIZATION_IMPORT = 319,
        [TzLocalization(506011, "Export localization")]
        [TzCommand(TzCommand.CMD_LOCALIZATION_EXPORT, TzAccessArea.SYSTEM, TzAccessMethod.SELECT)]
        CMD_LOCALIZATION_EXPORT = 320,
        /// <summary>
        /// Find at 321 is followed by the tree item get at 323, skipping 322.
        /// </summary>
        [TzLocalization(506347, "Find localization")]
        [TzCommand(TzCommand.CMD_LOCALIZATION_FIND, TzAccessArea.SYSTEM, TzAccessMethod.SELECT)]
        CMD_LOCALIZATION_FIND = 321,
        [TzLocalization(506212, "Get localization item")]
        [TzCommand(TzCommand.CMD_LOCALIZATION_TREEITEM_GET, TzAccessArea.SYSTEM, TzAccessMethod.SELECT)]
        CMD_LOCALIZATION_TREEITEM_GET = 323,
        /// <summary>
        /// New, save and delete of a tree item at 324 to 326 map to INSERT, UPDATE and DELETE, one
        /// access method per operation.
        /// </summary>
        [TzLocalization(506213, "New localization item")]
        [TzCommand(TzCommand.CMD_LOCALIZATION_TREEITEM_NEW, TzAccessArea.SYSTEM, TzAccessMethod.INSERT)]
        CMD_LOCALIZATION_TREEITEM_NEW = 324,
        [TzLocalization(506214, "Save localization item")]
        [TzCommand(TzCommand.CMD_LOCALIZATION_TREEITEM_SAVE, TzAccessArea.SYSTEM, TzAccessMethod.UPDATE)]
        CMD_LOCALIZATION_TREEITEM_SAVE = 325,
        [TzLocalization(506348, "Delete localization item")]
        [TzCommand(TzCommand.CMD_LOCALIZATION_TREEITEM_DELETE, TzAccessArea.SYSTEM, TzAccessMethod.DELETE)]
        CMD_LOCALIZATION_TREEITEM_DELETE = 326,

        /// <summary>
        /// The import block from 401 begins with start, process and stop members whose area and
        /// method are NONE, passed through the three-argument form.
        /// </summary>
        [TzLocalization(506017, "Import Started")]
        [TzCommand(TzCommand.CMD_IMPORT_IMPORTER_START, TzAccessArea.NONE, TzAccessMethod.NONE)]
        CMD_IMPORT_IMPORTER_START = 401,
        [TzLocalization(506018, "Import Proccessing")]
        [TzCommand(TzCommand.CMD_IMPORT_IMPORTER_PROCESS, TzAccessArea.NONE, TzAccessMethod.NONE)]
        CMD_IMPORT_IMPORTER_PROCESS = 402,
        [TzLocalization(506019, "Import Stopped")]
        [TzCommand(TzCommand.CMD_IMPORT_IMPORTER_STOP, TzAccessArea.NONE, TzAccessMethod.NONE)]
        CMD_IMPORT_IMPORTER_STOP = 403,
        /// <summary>
        /// The mode getter and saver use area IMPORT, with SELECT for reading and UPDATE for
        /// saving.
        /// </summary>
        [TzLocalization(506020, "Get import modes")]
        [TzCommand(TzCommand.CMD_IMPORT_GET_MODES, TzAccessArea.IMPORT, TzAccessMethod.SELECT)]
        CMD_IMPORT_GET_MODES = 404,
        [TzLocalization(506021, "Save import modes")]
        [TzCommand(TzCommand.CMD_IMPORT_SAVE_MODES, TzAccessArea.IMPORT, TzAccessMethod.UPDATE)]
        CMD_IMPORT_SAVE_MODES = 405,
        /// <summary>
        /// The XML backup wizard is a TzCommand with four false flags, while the backup itself at
        /// 407 is a TzModifyCommand whose second flag is true; both use area XML_BACKUP and method
        /// UPDATE.
        /// </summary>
        [TzLocalization(506270, "XML Backup Wizard")]
        [TzCommand(TzCommand.CMD_XML_BACKUP_WIZARD, TzAccessArea.XML_BACKUP, TzAccessMethod.UPDATE, false, false, false, false)]
        CMD_XML_BACKUP_WIZARD = 406,
        [TzLocalization(506271, "XML Backup")]
        [TzModifyCommand(TzCommand.CMD_XML_BACKUP, TzAccessArea.XML_BACKUP, TzAccessMethod.UPDATE, false, true)]
        CMD_XML_BACKUP = 407,
        /// <summary>
        /// The restore pair follows the backup pattern, but the restore at 409 passes false for
        /// both TzModifyCommand flags where the backup passed true for the second.
        /// </summary>
        [TzLocalization(506272, "XML Restore Wizard")]
        [TzCommand(TzCommand.CMD_XML_RESTORE_WIZARD, TzAccessArea.XML_RESTORE, TzAccessMethod.UPDATE, false, false, false, false)]
        CMD_XML_RESTORE_WIZARD = 408,
        [TzLocalization(506273, "XML Restore")]
        [TzModifyCommand(TzCommand.CMD_XML_RESTORE, TzAccessArea.XML_RESTORE, TzAccessMethod.UPDATE, false, false)]
        CMD_XML_RESTORE = 409,
        /// <summary>
        /// CMD_EXPORT_SESAM has no localization attribute, so it carries no caption on the member,
        /// and it uses area EXPORT with method SELECT.
        /// </summary>
        [TzCommand(TzCommand.CMD_EXPORT_SESAM, TzAccessArea.EXPORT, TzAccessMethod.SELECT)]
        CMD_EXPORT_SESAM = 410,
        /// <summary>
        /// The importer init is numbered 411, after the backup members, though by name it belongs
        /// with start, process and stop at 401 to 403; its descriptor matches theirs.
        /// </summary>
        [TzLocalization(506444, "Import Inited")]
        [TzCommand(TzCommand.CMD_IMPORT_IMPORTER_INIT, TzAccessArea.NONE, TzAccessMethod.NONE)]
        CMD_IMPORT_IMPORTER_INIT = 411,

        /// <summary>
        /// The user block from 501 uses area USER_ACCOUNTS for account members and spells out four
        /// flags on each member.
        /// </summary>
        [TzLocalization(506022, "Get users")]
        [TzCommand(TzCommand.CMD_USERS_GET, TzAccessArea.USER_ACCOUNTS, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_USERS_GET = 501,
        [TzLocalization(506023, "Get user clients")]
        [TzCommand(TzCommand.CMD_USER_GET_USED_CLIENTS, TzAccessArea.USER_ACCOUNTS, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_USER_GET_USED_CLIENTS = 502,
        /// <summary>
        /// Setting used clients is a write with method UPDATE and the third flag true, the same
        /// flag pattern as the SAR setter at 108.
        /// </summary>
        [TzLocalization(506024, "Set user clients")]
        [TzCommand(TzCommand.CMD_USER_SET_USED_CLIENT, TzAccessArea.USER_ACCOUNTS, TzAccessMethod.UPDATE, false, false, true, false)]
        CMD_USER_SET_USED_CLIENT = 503,
        /// <summary>
        /// Saving an account uses method NONE with four false flags, unlike change password and
        /// delete, which use UPDATE and DELETE and set the third flag.
        /// </summary>
        [TzLocalization(506025, "Save user account")]
        [TzCommand(TzCommand.CMD_USER_ACCOUNT_SAVE, TzAccessArea.USER_ACCOUNTS, TzAccessMethod.NONE, false, false, false, false)]
        CMD_USER_ACCOUNT_SAVE = 504,
        [TzLocalization(506026, "Change user account password")]
        [TzCommand(TzCommand.CMD_USER_ACCOUNT_CHANGE_PASSWORD, TzAccessArea.USER_ACCOUNTS, TzAccessMethod.UPDATE, false, false, true, false)]
        CMD_USER_ACCOUNT_CHANGE_PASSWORD = 505,
        [TzLocalization(506027, "Delete user account")]
        [TzCommand(TzCommand.CMD_USER_ACCOUNT_DELETE, TzAccessArea.USER_ACCOUNTS, TzAccessMethod.DELETE, false, false, true, false)]
        CMD_USER_ACCOUNT_DELETE = 506,
        /// <summary>
        /// Group save and delete are numbered in the user block but use area GROUP_ACCOUNTS,
        /// matching the SAR members at 107 and 108.
        /// </summary>
        [TzLocalization(506028, "Save user group")]
        [TzCommand(TzCommand.CMD_USER_GROUP_SAVE, TzAccessArea.GROUP_ACCOUNTS, TzAccessMethod.NONE, false, false, true, false)]
        CMD_USER_GROUP_SAVE = 507,
        [TzLocalization(506029, "Delete user group")]
        [TzCommand(TzCommand.CMD_USER_GROUP_DELETE, TzAccessArea.GROUP_ACCOUNTS, TzAccessMethod.DELETE, false, false, true, false)]
        CMD_USER_GROUP_DELETE = 508,
        /// <summary>
        /// Profile change and certificate set use area USER_PROFILE with UPDATE and the third flag
        /// true, while the profile and certificate getters at 511 and 512 use SELECT with four
        /// false flags.
        /// </summary>
        [TzLocalization(506217, "Change Profile Settings")]
        [TzCommand(TzCommand.CMD_USER_CHANGE_PROFILE, TzAccessArea.USER_PROFILE, TzAccessMethod.UPDATE, false, false, true, false)]
        CMD_USER_CHANGE_PROFILE = 509,
        [TzLocalization(506463, "Set user certificate")]
        [TzCommand(TzCommand.CMD_USER_SET_CERTIFICATE, TzAccessArea.USER_PROFILE, TzAccessMethod.UPDATE, false, false, true, false)]
        CMD_USER_SET_CERTIFICATE = 510,
        [TzLocalization(506464, "Get user certificate")]
        [TzCommand(TzCommand.CMD_USER_GET_CERTIFICATE, TzAccessArea.USER_PROFILE, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_USER_GET_CERTIFICATE = 511,
        [TzLocalization(506466, "Get User Profile")]
        [TzCommand(TzCommand.CMD_USER_GET_PROFILE, TzAccessArea.USER_PROFILE, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_USER_GET_PROFILE = 512,
        [TzLocalization(506467, "Save Custom Settings")]
        [TzCommand(TzCommand.CMD_USER_SAVE_CUSTOM_SETTINGS, TzAccessArea.USER_PROFILE, TzAccessMethod.SELECT)]
        CMD_USER_SAVE_CUSTOM_SETTINGS = 513,
        [TzLocalization(506468, "Get Custom Settings")]
        [TzCommand(TzCommand.CMD_USER_GET_CUSTOM_SETTINGS, TzAccessArea.USER_PROFILE, TzAccessMethod.SELECT)]
        CMD_USER_GET_CUSTOM_SETTINGS = 514,
        /// <summary>
        /// The group listing at 515 carries localization id 0 like CMD_PLUGIN, and its area is
        /// USER_ACCOUNTS, not the GROUP_ACCOUNTS of the group save and delete members.
        /// </summary>
        [TzLocalization(0, "Get user groups")]
        [TzCommand(TzCommand.CMD_USERS_GROUPS_GET, TzAccessArea.USER_ACCOUNTS, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_USERS_GROUPS_GET = 515,

        /// <summary>
        /// The budget block from 701 reads through the three-argument form with SELECT, while its
        /// write members pass true, true, false, false as flags.
        /// </summary>
        [TzLocalization(506032, "Get budgets")]
        [TzCommand(TzCommand.CMD_BUDGETS_GET, TzAccessArea.BUDGETING, TzAccessMethod.SELECT)]
        CMD_BUDGETS_GET = 701,
        /// <summary>
        /// Setting budgets uses method NONE, not UPDATE, but carries the same true, true, false,
        /// false flags as the delete and amount members that name explicit methods.
        /// </summary>
        [TzLocalization(506033, "Set budgets")]
        [TzCommand(TzCommand.CMD_BUDGET_SET, TzAccessArea.BUDGETING, TzAccessMethod.NONE, true, true, false, false)]
        CMD_BUDGET_SET = 702,
        [TzLocalization(506034, "Delete budget")]
        [TzCommand(TzCommand.CMD_BUDGET_DELETE, TzAccessArea.BUDGETING, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_BUDGET_DELETE = 703,
        [TzLocalization(506035, "Get current budget")]
        [TzCommand(TzCommand.CMD_BUDGET_GET, TzAccessArea.BUDGETING, TzAccessMethod.SELECT)]
        CMD_BUDGET_GET = 704,
        [TzLocalization(506036, "Set amount of budget")]
        [TzCommand(TzCommand.CMD_BUDGET_AMOUNT_SET, TzAccessArea.BUDGETING, TzAccessMethod.UPDATE, true, true, false, false)]
        CMD_BUDGET_AMOUNT_SET = 705,
        [TzLocalization(506037, "Get properties of budget")]
        [TzCommand(TzCommand.CMD_BUDGET_PROPERTIES_GET, TzAccessArea.BUDGETING, TzAccessMethod.SELECT)]
        CMD_BUDGET_PROPERTIES_GET = 706,
        /// <summary>
        /// Removing an account from a budget at 707 and removing a cost center at 710 both use
        /// DELETE under area BUDGETING with the write flag pattern.
        /// </summary>
        [TzLocalization(506038, "Delete account of budget")]
        [TzCommand(TzCommand.CMD_BUDGET_ACCOUNT_DELETE, TzAccessArea.BUDGETING, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_BUDGET_ACCOUNT_DELETE = 707,
        [TzLocalization(506039, "Get budget accounts")]
        [TzCommand(TzCommand.CMD_BUDGET_ACCOUNTS_GET, TzAccessArea.BUDGETING, TzAccessMethod.SELECT)]
        CMD_BUDGET_ACCOUNTS_GET = 708,
        /// <summary>
        /// The account's budgets at 709 are read under area BUDGETING with SELECT, the same
        /// descriptor as the budget accounts at 708, so one access area covers both directions of
        /// the lookup.
        /// </summary>
        [TzLocalization(506040, "Get account's budgets")]
        [TzCommand(TzCommand.CMD_ACCOUNTS_BUDGETS_GET, TzAccessArea.BUDGETING, TzAccessMethod.SELECT)]
        CMD_ACCOUNTS_BUDGETS_GET = 709,
        [TzLocalization(506369, "Delete cost center of budget")]
        [TzCommand(TzCommand.CMD_BUDGET_COST_CENTER_DELETE, TzAccessArea.BUDGETING, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_BUDGET_COST_CENTER_DELETE = 710,
        [TzLocalization(506394, "Import budget")]
        [TzCommand(TzCommand.CMD_BUDGET_IMPORT, TzAccessArea.BUDGETING, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_BUDGET_IMPORT = 711,

        /// <summary>
        /// The client block from 801 splits access between area CLIENT for reading and saving a
        /// client and CLIENT_MANAGEMENT for the wizard, creation, deletion and cloning.
        /// </summary>
        [TzLocalization(506041, "Get clients")]
        [TzCommand(TzCommand.CMD_CLIENTS_GET, TzAccessArea.CLIENT, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_CLIENTS_GET = 801,
        [TzLocalization(506042, "Client wizard")]
        [TzCommand(TzCommand.CMD_CLIENT_WIZARD, TzAccessArea.CLIENT_MANAGEMENT, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_CLIENT_WIZARD = 802,
        /// <summary>
        /// Client creation and cloning use TzModifyCommand with method INSERT and two false flags.
        /// </summary>
        [TzLocalization(506043, "Create new client")]
        [TzModifyCommand(TzCommand.CMD_CLIENT_NEW, TzAccessArea.CLIENT_MANAGEMENT, TzAccessMethod.INSERT, false, false)]
        CMD_CLIENT_NEW = 803,
        [TzLocalization(506044, "Get client properties")]
        [TzCommand(TzCommand.CMD_CLIENT_GET, TzAccessArea.CLIENT, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_CLIENT_GET = 804,
        /// <summary>
        /// Saving client properties is the only TzModifyCommand here whose flags are true then
        /// false; the other TzModifyCommand members pass false, false or false, true or true, true.
        /// </summary>
        [TzLocalization(506045, "Save client properties")]
        [TzModifyCommand(TzCommand.CMD_CLIENT_SAVE, TzAccessArea.CLIENT, TzAccessMethod.UPDATE, true, false)]
        CMD_CLIENT_SAVE = 805,
        [TzLocalization(506046, "Delete client")]
        [TzModifyCommand(TzCommand.CMD_CLIENT_DELETE, TzAccessArea.CLIENT_MANAGEMENT, TzAccessMethod.NONE, false, false)]
        CMD_CLIENT_DELETE = 806,
        /// <summary>
        /// Import and export of a client fall under areas IMPORT and EXPORT rather than CLIENT; the
        /// import uses TzModifyCommand with SELECT, the export and its prepare step the
        /// three-argument TzCommand.
        /// </summary>
        [TzLocalization(506048, "Import client")]
        [TzModifyCommand(TzCommand.CMD_CLIENT_IMPORT, TzAccessArea.IMPORT, TzAccessMethod.SELECT, false, false)]
        CMD_CLIENT_IMPORT = 807,
        [TzLocalization(506049, "Export client")]
        [TzCommand(TzCommand.CMD_CLIENT_EXPORT, TzAccessArea.EXPORT, TzAccessMethod.SELECT)]
        CMD_CLIENT_EXPORT = 808,
        [TzLocalization(506050, "Prepare export client")]
        [TzCommand(TzCommand.CMD_CLIENT_EXPORT_PREPARE, TzAccessArea.EXPORT, TzAccessMethod.SELECT)]
        CMD_CLIENT_EXPORT_PREPARE = 809,
        /// <summary>
        /// The import prepare step uses area IMPORT with method NONE and four false flags, a
        /// different descriptor from the import at 807.
        /// </summary>
        [TzLocalization(506293, "Prepare import client")]
        [TzCommand(TzCommand.CMD_CLIENT_IMPORT_PREPARE, TzAccessArea.IMPORT, TzAccessMethod.NONE, false, false, false, false)]
        CMD_CLIENT_IMPORT_PREPARE = 810,
        [TzLocalization(85, "Verify client")]
        [TzModifyCommand(TzCommand.CMD_CLIENT_VERIFY, TzAccessArea.IMPORT, TzAccessMethod.UPDATE, false, true)]
        CMD_CLIENT_VERIFY = 811,
        /// <summary>
        /// ISO conversion and the control ISO save at 812 and 813 write under area CLIENT with
        /// UPDATE through the three-argument form.
        /// </summary>
        [TzLocalization(506395, "Convert ISO Codes")]
        [TzCommand(TzCommand.CMD_ISO_CONVERT, TzAccessArea.CLIENT, TzAccessMethod.UPDATE)]
        CMD_ISO_CONVERT = 812,
        [TzLocalization(506406, "Save control MD ISO code")]
        [TzCommand(TzCommand.CMD_SET_CONTROL_MD_ISO, TzAccessArea.CLIENT, TzAccessMethod.UPDATE)]
        CMD_SET_CONTROL_MD_ISO = 813,
        /// <summary>
        /// Setting the client pass spells out four false flags, while verifying it at 815 uses the
        /// three-argument form with method NONE.
        /// </summary>
        [TzLocalization(506407, "Set client pass")]
        [TzCommand(TzCommand.CMD_SET_CLIENT_PASS, TzAccessArea.CLIENT, TzAccessMethod.UPDATE, false, false, false, false)]
        CMD_SET_CLIENT_PASS = 814,
        [TzLocalization(506408, "Verify client pass")]
        [TzCommand(TzCommand.CMD_VERIFY_CLIENT_PASS, TzAccessArea.CLIENT, TzAccessMethod.NONE)]
        CMD_VERIFY_CLIENT_PASS = 815,
        [TzLocalization(506437, "Create clone of the client")]
        [TzModifyCommand(TzCommand.CMD_CLIENT_CLONE, TzAccessArea.CLIENT_MANAGEMENT, TzAccessMethod.INSERT, false, false)]
        CMD_CLIENT_CLONE = 816,
        /// <summary>
        /// The archive check at 817 reads under area CLIENT with SELECT, like the custom settings
        /// getters that follow.
        /// </summary>
        [TzLocalization(506452, "Check whether archive is used")]
        [TzCommand(TzCommand.CMD_CLIENT_CHECK_ARCHIVE, TzAccessArea.CLIENT, TzAccessMethod.SELECT)]
        CMD_CLIENT_CHECK_ARCHIVE = 817,
        [TzLocalization(506539, "Get custom client settings")]
        [TzCommand(TzCommand.CMD_CUSTOM_CLIENT_SETTINGS_GET, TzAccessArea.CLIENT, TzAccessMethod.SELECT)]
        CMD_CUSTOM_CLIENT_SETTINGS_GET = 818,
        [TzLocalization(506540, "Get custom client settings names")]
        [TzCommand(TzCommand.CMD_CUSTOM_CLIENT_SETTINGS_NAMES_GET, TzAccessArea.CLIENT, TzAccessMethod.SELECT)]
        CMD_CUSTOM_CLIENT_SETTINGS_NAMES_GET = 819,
        /// <summary>
        /// Saving custom client settings uses method UPSERT under area CLIENT, while the two
        /// getters before it use SELECT.
        /// </summary>
        [TzLocalization(506541, "Save custom client settings")]
        [TzCommand(TzCommand.CMD_CUSTOM_CLIENT_SETTINGS_SAVE, TzAccessArea.CLIENT, TzAccessMethod.UPSERT)]
        CMD_CUSTOM_CLIENT_SETTINGS_SAVE = 820,
        [TzLocalization(506542, "Get assigned users for client")]
        [TzCommand(TzCommand.CMD_CLIENT_GET_ASSIGNED_USERS, TzAccessArea.CLIENT, TzAccessMethod.SELECT)]
        CMD_CLIENT_GET_ASSIGNED_USERS = 821,

        /// <summary>
        /// The fiscal year block from 901 reads with SELECT and opens a new year through a wizard
        /// with INSERT, using the three-argument form.
        /// </summary>
        [TzLocalization(506196, "Get fiscal years")]
        [TzCommand(TzCommand.CMD_FISCALYEARS_GET, TzAccessArea.FISCAL_YEAR, TzAccessMethod.SELECT)]
        CMD_FISCALYEARS_GET = 901,
        [TzLocalization(506197, "Fiscal year wizard")]
        [TzCommand(TzCommand.CMD_FISCALYEAR_WIZARD, TzAccessArea.FISCAL_YEAR, TzAccessMethod.INSERT)]
        CMD_FISCALYEAR_WIZARD = 902,
        /// <summary>
        /// New, save and delete of a fiscal year are TzModifyCommand members with both flags true,
        /// each with its own access method.
        /// </summary>
        [TzLocalization(506198, "New fiscal years")]
        [TzModifyCommand(TzCommand.CMD_FISCALYEAR_NEW, TzAccessArea.FISCAL_YEAR, TzAccessMethod.INSERT, true, true)]
        CMD_FISCALYEAR_NEW = 903,
        [TzLocalization(506199, "Save fiscal year")]
        [TzModifyCommand(TzCommand.CMD_FISCALYEAR_SAVE, TzAccessArea.FISCAL_YEAR, TzAccessMethod.UPDATE, true, true)]
        CMD_FISCALYEAR_SAVE = 904,
        [TzLocalization(506200, "Delete fiscal year")]
        [TzModifyCommand(TzCommand.CMD_FISCALYEAR_DELETE, TzAccessArea.FISCAL_YEAR, TzAccessMethod.DELETE, true, true)]
        CMD_FISCALYEAR_DELETE = 905,
        [TzLocalization(506274, "Get fiscal year")]
        [TzCommand(TzCommand.CMD_FISCALYEAR_GET, TzAccessArea.FISCAL_YEAR, TzAccessMethod.SELECT)]
        CMD_FISCALYEAR_GET = 906,
        /// <summary>
        /// Archiving passes the bitwise OR of INSERT, UPDATE and DELETE as a single access method
        /// value, with TzModifyCommand flags false then true.
        /// </summary>
        [TzLocalization(506438, "Archive fiscal years")]
        [TzModifyCommand(TzCommand.CMD_FISCALYEAR_ARCHIVE, TzAccessArea.FISCAL_YEAR, TzAccessMethod.INSERT | TzAccessMethod.UPDATE | TzAccessMethod.DELETE, false, true)]
        CMD_FISCALYEAR_ARCHIVE = 907,

        /// <summary>
        /// The master data range opens with a lone default save at 1001; each kind of master data
        /// then gets its own hundred, with banks at 1101, bank accounts at 1201, countries at 1301
        /// and so on.
        /// </summary>
        [TzLocalization(506051, "Save default value")]
        [TzCommand(TzCommand.CMD_MD_DEFAULT_SAVE, TzAccessArea.CLIENT, TzAccessMethod.UPDATE, true, true, false, false)]
        CMD_MD_DEFAULT_SAVE = 1001,
        [TzLocalization(506052, "Get banks")]
        [TzCommand(TzCommand.CMD_MD_BANKS_GET, TzAccessArea.BANK, TzAccessMethod.SELECT)]
        CMD_MD_BANKS_GET = 1101,
        [TzLocalization(506195, "Get banks of client")]
        [TzCommand(TzCommand.CMD_MD_BANKS_BY_CLIENTFID_GET, TzAccessArea.BANK, TzAccessMethod.SELECT)]
        CMD_MD_BANKS_BY_CLIENTFID_GET = 1102,
        /// <summary>
        /// Bank save uses method NONE with the write flags true, true, false, false, the same
        /// pattern most master data save members below follow.
        /// </summary>
        [TzLocalization(506053, "Save bank")]
        [TzCommand(TzCommand.CMD_MD_BANK_SAVE, TzAccessArea.BANK, TzAccessMethod.NONE, true, true, false, false)]
        CMD_MD_BANK_SAVE = 1103,
        [TzLocalization(506054, "Delete bank")]
        [TzCommand(TzCommand.CMD_MD_BANK_DELETE, TzAccessArea.BANK, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_MD_BANK_DELETE = 1104,
        /// <summary>
        /// Bank file synchronization uses UPSERT, the method also chosen for the currency rate save
        /// and synchronize members at 1407 and 1409.
        /// </summary>
        [TzLocalization(506520, "Syncronize Bank File")]
        [TzCommand(TzCommand.CMD_MD_BANK_SYNCHRONIZE, TzAccessArea.BANK, TzAccessMethod.UPSERT, true, true, false, false)]
        CMD_MD_BANK_SYNCHRONIZE = 1105,
        /// <summary>
        /// Internal bank accounts at 1201 to 1207 all use area BANK_ACCOUNT, including the
        /// connection settings members that follow.
        /// </summary>
        [TzLocalization(506055, "Get internal bank accounts")]
        [TzCommand(TzCommand.CMD_MD_BANKACCOUNTS_GET, TzAccessArea.BANK_ACCOUNT, TzAccessMethod.SELECT)]
        CMD_MD_BANKACCOUNTS_GET = 1201,
        [TzLocalization(506056, "Save internal bank account")]
        [TzCommand(TzCommand.CMD_MD_BANKACCOUNT_SAVE, TzAccessArea.BANK_ACCOUNT, TzAccessMethod.NONE, true, true, false, false)]
        CMD_MD_BANKACCOUNT_SAVE = 1202,
        [TzLocalization(506057, "Delete internal bank account")]
        [TzCommand(TzCommand.CMD_MD_BANKACCOUNT_DELETE, TzAccessArea.BANK_ACCOUNT, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_MD_BANKACCOUNT_DELETE = 1203,
        /// <summary>
        /// IBAN processing reads with SELECT yet passes the write flag pattern true, true, false,
        /// false, unlike the plain getters, which use the three-argument form.
        /// </summary>
        [TzLocalization(506370, "Process IBAN")]
        [TzCommand(TzCommand.CMD_MD_BANKACCOUNT_PROCESS_IBAN, TzAccessArea.BANK_ACCOUNT, TzAccessMethod.SELECT, true, true, false, false)]
        CMD_MD_BANKACCOUNT_PROCESS_IBAN = 1204,
        [TzLocalization(506507, "Save bank connection settings")]
        [TzCommand(TzCommand.CMD_MD_BANK_CONNECTION_SETTINGS_SAVE, TzAccessArea.BANK_ACCOUNT, TzAccessMethod.UPDATE, true, true, false, false)]
        CMD_MD_BANK_CONNECTION_SETTINGS_SAVE = 1205,
        [TzLocalization(506508, "Get bank connection settings")]
        [TzCommand(TzCommand.CMD_MD_BANK_CONNECTION_SETTINGS_GET, TzAccessArea.BANK_ACCOUNT, TzAccessMethod.SELECT)]
        CMD_MD_BANK_CONNECTION_SETTINGS_GET = 1206,
        [TzLocalization(506509, "Delete bank connection settings")]
        [TzCommand(TzCommand.CMD_MD_BANK_CONNECTION_SETTINGS_DELETE, TzAccessArea.BANK_ACCOUNT, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_MD_BANK_CONNECTION_SETTINGS_DELETE = 1207,
        /// <summary>
        /// Countries at 1301 to 1303 follow the master data pattern: a SELECT getter, a save with
        /// method NONE and a DELETE member, the last two with flags true, true, false, false.
        /// </summary>
        [TzLocalization(506058, "Get countries")]
        [TzCommand(TzCommand.CMD_MD_COUNTRIES_GET, TzAccessArea.COUNTRY, TzAccessMethod.SELECT)]
        CMD_MD_COUNTRIES_GET = 1301,
        [TzLocalization(506059, "Save country")]
        [TzCommand(TzCommand.CMD_MD_COUNTRY_SAVE, TzAccessArea.COUNTRY, TzAccessMethod.NONE, true, true, false, false)]
        CMD_MD_COUNTRY_SAVE = 1302,
        [TzLocalization(506060, "Delete country")]
        [TzCommand(TzCommand.CMD_MD_COUNTRY_DELETE, TzAccessArea.COUNTRY, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_MD_COUNTRY_DELETE = 1303,
        /// <summary>
        /// The currency block runs from 1401 to 1409, all under area CURRENCY; the account setter
        /// at 1404 uses UPDATE.
        /// </summary>
        [TzLocalization(506061, "Get currencies")]
        [TzCommand(TzCommand.CMD_MD_CURRENCIES_GET, TzAccessArea.CURRENCY, TzAccessMethod.SELECT)]
        CMD_MD_CURRENCIES_GET = 1401,
        [TzLocalization(506062, "Save currency")]
        [TzCommand(TzCommand.CMD_MD_CURRENCY_SAVE, TzAccessArea.CURRENCY, TzAccessMethod.NONE, true, true, false, false)]
        CMD_MD_CURRENCY_SAVE = 1402,
        [TzLocalization(506063, "Delete currency")]
        [TzCommand(TzCommand.CMD_MD_CURRENCY_DELETE, TzAccessArea.CURRENCY, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_MD_CURRENCY_DELETE = 1403,
        [TzLocalization(506238, "Set currency difference account")]
        [TzCommand(TzCommand.CMD_MD_CURRENCY_ACCOUNT_SET, TzAccessArea.CURRENCY, TzAccessMethod.UPDATE, true, true, false, false)]
        CMD_MD_CURRENCY_ACCOUNT_SET = 1404,
        /// <summary>
        /// This member reuses localization id 506061 from CMD_MD_CURRENCIES_GET, so both show the
        /// same caption while keeping distinct values.
        /// </summary>
        [TzLocalization(506061, "Get currencies")]
        [TzCommand(TzCommand.CMD_MD_CURRENCY_BY_CLIENTFID_GET, TzAccessArea.CURRENCY, TzAccessMethod.SELECT)]
        CMD_MD_CURRENCY_BY_CLIENTFID_GET = 1405,
        /// <summary>
        /// Currency rates get SELECT, save and synchronize get UPSERT, and delete gets DELETE, so
        /// each rate operation has a distinct access method.
        /// </summary>
        [TzLocalization(506391, "Get currency rates")]
        [TzCommand(TzCommand.CMD_MD_CURRENCY_RATE_GET, TzAccessArea.CURRENCY, TzAccessMethod.SELECT)]
        CMD_MD_CURRENCY_RATE_GET = 1406,
        [TzLocalization(506392, "Save currency rate")]
        [TzCommand(TzCommand.CMD_MD_CURRENCY_RATE_SAVE, TzAccessArea.CURRENCY, TzAccessMethod.UPSERT, true, true, false, false)]
        CMD_MD_CURRENCY_RATE_SAVE = 1407,
        [TzLocalization(506393, "Delete currency rate(s)")]
        [TzCommand(TzCommand.CMD_MD_CURRENCY_RATE_DELETE, TzAccessArea.CURRENCY, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_MD_CURRENCY_RATE_DELETE = 1408,
        [TzLocalization(506409, "Synchronize currency rate(s)")]
        [TzCommand(TzCommand.CMD_MD_CURRENCY_RATE_SYNCHRONIZE, TzAccessArea.CURRENCY, TzAccessMethod.UPSERT, true, true, false, false)]
        CMD_MD_CURRENCY_RATE_SYNCHRONIZE = 1409,
        /// <summary>
        /// Depreciations at 1501 to 1503 follow the same get, save and delete pattern as countries.
        /// </summary>
        [TzLocalization(506064, "Get depreciations")]
        [TzCommand(TzCommand.CMD_MD_DEPRECIATIONS_GET, TzAccessArea.DEPRECIATION, TzAccessMethod.SELECT)]
        CMD_MD_DEPRECIATIONS_GET = 1501,
        [TzLocalization(506065, "Save depreciation")]
        [TzCommand(TzCommand.CMD_MD_DEPRECIATION_SAVE, TzAccessArea.DEPRECIATION, TzAccessMethod.NONE, true, true, false, false)]
        CMD_MD_DEPRECIATION_SAVE = 1502,
        [TzLocalization(506066, "Delete depreciation")]
        [TzCommand(TzCommand.CMD_MD_DEPRECIATION_DELETE, TzAccessArea.DEPRECIATION, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_MD_DEPRECIATION_DELETE = 1503,
        /// <summary>
        /// Interests at 1601 and interest rates at 1701 both use area INTEREST, so one access area
        /// covers two numeric blocks.
        /// </summary>
        [TzLocalization(506067, "Get interests")]
        [TzCommand(TzCommand.CMD_MD_INTERESTS_GET, TzAccessArea.INTEREST, TzAccessMethod.SELECT)]
        CMD_MD_INTERESTS_GET = 1601,
        [TzLocalization(506068, "Save interest")]
        [TzCommand(TzCommand.CMD_MD_INTEREST_SAVE, TzAccessArea.INTEREST, TzAccessMethod.NONE, true, true, false, false)]
        CMD_MD_INTEREST_SAVE = 1602,
        [TzLocalization(506069, "Delete interest")]
        [TzCommand(TzCommand.CMD_MD_INTEREST_DELETE, TzAccessArea.INTEREST, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_MD_INTEREST_DELETE = 1603,
        [TzLocalization(506070, "Get interest rates")]
        [TzCommand(TzCommand.CMD_MD_INTERESTRATES_GET, TzAccessArea.INTEREST, TzAccessMethod.SELECT)]
        CMD_MD_INTERESTRATES_GET = 1701,
        [TzLocalization(506071, "Save interest rate")]
        [TzCommand(TzCommand.CMD_MD_INTERESTRATE_SAVE, TzAccessArea.INTEREST, TzAccessMethod.NONE, true, true, false, false)]
        CMD_MD_INTERESTRATE_SAVE = 1702,
        [TzLocalization(506072, "Delete interest rate")]
        [TzCommand(TzCommand.CMD_MD_INTERESTRATE_DELETE, TzAccessArea.INTEREST, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_MD_INTERESTRATE_DELETE = 1703,
        /// <summary>
        /// Languages at 1801 to 1803 follow the master data get, save and delete pattern under area
        /// LANGUAGE.
        /// </summary>
        [TzLocalization(506073, "Get languages")]
        [TzCommand(TzCommand.CMD_MD_LANGUAGES_GET, TzAccessArea.LANGUAGE, TzAccessMethod.SELECT)]
        CMD_MD_LANGUAGES_GET = 1801,
        [TzLocalization(506074, "Save language")]
        [TzCommand(TzCommand.CMD_MD_LANGUAGE_SAVE, TzAccessArea.LANGUAGE, TzAccessMethod.NONE, true, true, false, false)]
        CMD_MD_LANGUAGE_SAVE = 1802,
        [TzLocalization(506075, "Delete language")]
        [TzCommand(TzCommand.CMD_MD_LANGUAGE_DELETE, TzAccessArea.LANGUAGE, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_MD_LANGUAGE_DELETE = 1803,
        /// <summary>
        /// Number ranges at 1901 to 1904 use area NUM_RANGE; the by-date getter at 1904 passes the
        /// write flags like IBAN processing does.
        /// </summary>
        [TzLocalization(506076, "Get number ranges")]
        [TzCommand(TzCommand.CMD_MD_NUMRANGES_GET, TzAccessArea.NUM_RANGE, TzAccessMethod.SELECT)]
        CMD_MD_NUMRANGES_GET = 1901,
        [TzLocalization(506077, "Save number range")]
        [TzCommand(TzCommand.CMD_MD_NUMRANGE_SAVE, TzAccessArea.NUM_RANGE, TzAccessMethod.NONE, true, true, false, false)]
        CMD_MD_NUMRANGE_SAVE = 1902,
        [TzLocalization(506078, "Delete number range")]
        [TzCommand(TzCommand.CMD_MD_NUMRANGE_DELETE, TzAccessArea.NUM_RANGE, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_MD_NUMRANGE_DELETE = 1903,
        [TzLocalization(506386, "Get Number Ranges By Date")]
        [TzCommand(TzCommand.CMD_MD_NUMRANGES_GET_BY_DATE, TzAccessArea.NUM_RANGE, TzAccessMethod.SELECT, true, true, false, false)]
        CMD_MD_NUMRANGES_GET_BY_DATE = 1904,
        /// <summary>
        /// Partners at 2001 to 2003 follow the master data pattern under area PARTNER.
        /// </summary>
        [TzLocalization(506079, "Get partners")]
        [TzCommand(TzCommand.CMD_MD_PARTNERS_GET, TzAccessArea.PARTNER, TzAccessMethod.SELECT)]
        CMD_MD_PARTNERS_GET = 2001,
        [TzLocalization(506080, "Save partner")]
        [TzCommand(TzCommand.CMD_MD_PARTNER_SAVE, TzAccessArea.PARTNER, TzAccessMethod.NONE, true, true, false, false)]
        CMD_MD_PARTNER_SAVE = 2002,
        [TzLocalization(506081, "Delete partner")]
        [TzCommand(TzCommand.CMD_MD_PARTNER_DELETE, TzAccessArea.PARTNER, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_MD_PARTNER_DELETE = 2003,
        /// <summary>
        /// Payment terms at 2101 and their details at 2201 share area PAY_TERM across two numeric
        /// blocks.
        /// </summary>
        [TzLocalization(506082, "Get payment terms")]
        [TzCommand(TzCommand.CMD_MD_PAYTERMS_GET, TzAccessArea.PAY_TERM, TzAccessMethod.SELECT)]
        CMD_MD_PAYTERMS_GET = 2101,
        [TzLocalization(506083, "Save payment term")]
        [TzCommand(TzCommand.CMD_MD_PAYTERM_SAVE, TzAccessArea.PAY_TERM, TzAccessMethod.NONE, true, true, false, false)]
        CMD_MD_PAYTERM_SAVE = 2102,
        [TzLocalization(506084, "Delete payment term")]
        [TzCommand(TzCommand.CMD_MD_PAYTERM_DELETE, TzAccessArea.PAY_TERM, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_MD_PAYTERM_DELETE = 2103,
        [TzLocalization(506396, "Get default payterms of client")]
        [TzCommand(TzCommand.CMD_MD_PAYTERM_BY_CLIENTFID_GET, TzAccessArea.BANK, TzAccessMethod.SELECT)]
        CMD_MD_PAYTERM_BY_CLIENTFID_GET = 2104,

        [TzLocalization(506085, "Get payment term details")]
        [TzCommand(TzCommand.CMD_MD_PAYTERMDETAILS_GET, TzAccessArea.PAY_TERM, TzAccessMethod.SELECT)]
        CMD_MD_PAYTERMDETAILS_GET = 2201,
        [TzLocalization(506086, "Save payment term detail")]
        [TzCommand(TzCommand.CMD_MD_PAYTERMDETAIL_SAVE, TzAccessArea.PAY_TERM, TzAccessMethod.NONE, true, true, false, false)]
        CMD_MD_PAYTERMDETAIL_SAVE = 2202,
        [TzLocalization(506087, "Delete payment term detail")]
        [TzCommand(TzCommand.CMD_MD_PAYTERMDETAIL_DELETE, TzAccessArea.PAY_TERM, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_MD_PAYTERMDETAIL_DELETE = 2203,
        /// <summary>
        /// Payment types at 2301 have only a getter, with no save or delete member in their block.
        /// </summary>
        [TzLocalization(506088, "Get payment types")]
        [TzCommand(TzCommand.CMD_MD_PAYTYPES_GET, TzAccessArea.PAY_TYPE, TzAccessMethod.SELECT)]
        CMD_MD_PAYTYPES_GET = 2301,
        /// <summary>
        /// Reminder fees at 2401 to 2403 use area REMINDER_LEVEL rather than the REMINDERS area
        /// used by reminder runs at 5810 onward.
        /// </summary>
        [TzLocalization(506089, "Get reminder fees")]
        [TzCommand(TzCommand.CMD_MD_REMINDERFEES_GET, TzAccessArea.REMINDER_LEVEL, TzAccessMethod.SELECT)]
        CMD_MD_REMINDERFEES_GET = 2401,
        [TzLocalization(506090, "Save reminder fee")]
        [TzCommand(TzCommand.CMD_MD_REMINDERFEE_SAVE, TzAccessArea.REMINDER_LEVEL, TzAccessMethod.NONE, true, true, false, false)]
        CMD_MD_REMINDERFEE_SAVE = 2402,
        [TzLocalization(506091, "Delete reminder fee")]
        [TzCommand(TzCommand.CMD_MD_REMINDERFEE_DELETE, TzAccessArea.REMINDER_LEVEL, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_MD_REMINDERFEE_DELETE = 2403,
        /// <summary>
        /// VAT codes run from 2501 to 2505; VAT verification at 2505 uses UPDATE through the
        /// three-argument form.
        /// </summary>
        [TzLocalization(506092, "Get VAT codes")]
        [TzCommand(TzCommand.CMD_MD_VATCODES_GET, TzAccessArea.VAT_CODE, TzAccessMethod.SELECT)]
        CMD_MD_VATCODES_GET = 2501,
        [TzLocalization(506093, "Save VAT code")]
        [TzCommand(TzCommand.CMD_MD_VATCODE_SAVE, TzAccessArea.VAT_CODE, TzAccessMethod.NONE, true, true, false, false)]
        CMD_MD_VATCODE_SAVE = 2502,
        [TzLocalization(506094, "Delete VAT code")]
        [TzCommand(TzCommand.CMD_MD_VATCODE_DELETE, TzAccessArea.VAT_CODE, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_MD_VATCODE_DELETE = 2503,
        [TzLocalization(506284, "Get vat codes of client")]
        [TzCommand(TzCommand.CMD_MD_VATCODES_BY_CLIENTFID_GET, TzAccessArea.VAT_CODE, TzAccessMethod.SELECT)]
        CMD_MD_VATCODES_BY_CLIENTFID_GET = 2504,
        [TzLocalization(506361, "Verify VAT")]
        [TzCommand(TzCommand.CMD_MD_VAT_VERIFY, TzAccessArea.VAT_CODE, TzAccessMethod.UPDATE)]
        CMD_MD_VAT_VERIFY = 2505,

        /// <summary>
        /// The VAT period block from 2601 creates periods through a wizard with INSERT, while save
        /// and delete are TzModifyCommand members with both flags true.
        /// </summary>
        [TzLocalization(506095, "Create new VAT period")]
        [TzCommand(TzCommand.CMD_MD_VATPERIOD_WIZARD, TzAccessArea.VAT_PERIOD, TzAccessMethod.INSERT)]
        CMD_MD_VATPERIOD_WIZARD = 2601,
        [TzLocalization(506096, "Save VAT period")]
        [TzModifyCommand(TzCommand.CMD_MD_VATPERIOD_SAVE, TzAccessArea.VAT_PERIOD, TzAccessMethod.NONE, true, true)]
        CMD_MD_VATPERIOD_SAVE = 2602,
        [TzLocalization(506097, "Delete VAT period")]
        [TzModifyCommand(TzCommand.CMD_MD_VATPERIOD_DELETE, TzAccessArea.VAT_PERIOD, TzAccessMethod.DELETE, true, true)]
        CMD_MD_VATPERIOD_DELETE = 2603,
        /// <summary>
        /// Linking a report to a VAT period uses TzCommand with UPDATE and the write flag pattern
        /// instead of TzModifyCommand.
        /// </summary>
        [TzLocalization(506365, "Link VAT Report to VAT Period")]
        [TzCommand(TzCommand.CMD_MD_VATPERIOD_LINK_REPORT, TzAccessArea.VAT_PERIOD, TzAccessMethod.UPDATE, true, true, false, false)]
        CMD_MD_VATPERIOD_LINK_REPORT = 2604,
        /// <summary>
        /// Delete by date reuses id 506097 and the exact TzModifyCommand arguments of the plain
        /// delete at 2603, so only the value distinguishes them.
        /// </summary>
        [TzLocalization(506097, "Delete VAT period")]
        [TzModifyCommand(TzCommand.CMD_MD_VATPERIOD_DELETE_BY_DATE, TzAccessArea.VAT_PERIOD, TzAccessMethod.DELETE, true, true)]
        CMD_MD_VATPERIOD_DELETE_BY_DATE = 2605,

        [TzLocalization(506098, "Get ZIP codes")]
        [TzCommand(TzCommand.CMD_MD_ZIPCODES_GET, TzAccessArea.ZIP_CODE, TzAccessMethod.SELECT)]
        CMD_MD_ZIPCODES_GET = 2701,
        /// <summary>
        /// ZIP code save and delete use the three-argument form without flags, unlike most master
        /// data writers, which spell out true, true, false, false.
        /// </summary>
        [TzLocalization(506099, "Save ZIP code")]
        [TzCommand(TzCommand.CMD_MD_ZIPCODE_SAVE, TzAccessArea.ZIP_CODE, TzAccessMethod.NONE)]
        CMD_MD_ZIPCODE_SAVE = 2702,
        [TzLocalization(506100, "Delete ZIP code")]
        [TzCommand(TzCommand.CMD_MD_ZIPCODE_DELETE, TzAccessArea.ZIP_CODE, TzAccessMethod.DELETE)]
        CMD_MD_ZIPCODE_DELETE = 2703,
        /// <summary>
        /// The city lookup keeps the PA prefix, not MD, but sits in the ZIP code block at 2704
        /// under area ZIP_CODE.
        /// </summary>
        [TzLocalization(506101, "Get cities")]
        [TzCommand(TzCommand.CMD_PA_CITY_GET, TzAccessArea.ZIP_CODE, TzAccessMethod.SELECT)]
        CMD_PA_CITY_GET = 2704,

        /// <summary>
        /// The chart of accounts block starts at 5001, leaving 2705 through 5000 unassigned.
        /// </summary>
        [TzLocalization(506102, "Get chart of accounts")]
        [TzCommand(TzCommand.CMD_COA_LIST_GET, TzAccessArea.COA, TzAccessMethod.SELECT)]
        CMD_COA_LIST_GET = 5001,
        [TzLocalization(506103, "Save chart of account")]
        [TzCommand(TzCommand.CMD_COA_SAVE, TzAccessArea.COA, TzAccessMethod.NONE, true, true, false, false)]
        CMD_COA_SAVE = 5002,
        [TzLocalization(506104, "Delete chart of account")]
        [TzCommand(TzCommand.CMD_COA_DELETE, TzAccessArea.COA, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_COA_DELETE = 5003,
        /// <summary>
        /// The view save and delete at 5004 and 5005 use area COA_VIEW, while tree members from
        /// 5006 use COA_TREE_VIEW.
        /// </summary>
        [TzLocalization(506105, "Save chart of account view")]
        [TzCommand(TzCommand.CMD_COA_VIEW_SAVE, TzAccessArea.COA_VIEW, TzAccessMethod.NONE, true, true, false, false)]
        CMD_COA_VIEW_SAVE = 5004,
        [TzLocalization(506106, "Delete chart of account view")]
        [TzCommand(TzCommand.CMD_COA_VIEW_DELETE, TzAccessArea.COA_VIEW, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_COA_VIEW_DELETE = 5005,
        [TzLocalization(506107, "Get chart of account elements")]
        [TzCommand(TzCommand.CMD_COA_TREEVIEWS_GET, TzAccessArea.COA_TREE_VIEW, TzAccessMethod.SELECT)]
        CMD_COA_TREEVIEWS_GET = 5006,
        [TzLocalization(506108, "Move chart of account element")]
        [TzCommand(TzCommand.CMD_COA_TREEVIEW_MOVE, TzAccessArea.COA_TREE_VIEW, TzAccessMethod.UPDATE, true, true, false, false)]
        CMD_COA_TREEVIEW_MOVE = 5007,
        /// <summary>
        /// Saving a tree element's state uses area COA_VIEW, not the COA_TREE_VIEW of the
        /// neighboring move member.
        /// </summary>
        [TzLocalization(506109, "Save state chart of account element")]
        [TzCommand(TzCommand.CMD_COA_TREEVIEW_STATE, TzAccessArea.COA_VIEW, TzAccessMethod.UPDATE, true, true, false, false)]
        CMD_COA_TREEVIEW_STATE = 5008,
        /// <summary>
        /// Creating and fetching a tree element use method NONE through the three-argument form,
        /// not INSERT or SELECT.
        /// </summary>
        [TzLocalization(506110, "Create new chart of account element")]
        [TzCommand(TzCommand.CMD_COA_TREEITEM_NEW, TzAccessArea.COA_TREE_VIEW, TzAccessMethod.NONE)]
        CMD_COA_TREEITEM_NEW = 5009,
        [TzLocalization(506111, "Get chart of account element properties")]
        [TzCommand(TzCommand.CMD_COA_TREEITEM_GET, TzAccessArea.COA_TREE_VIEW, TzAccessMethod.NONE)]
        CMD_COA_TREEITEM_GET = 5010,
        [TzLocalization(506112, "Save chart of account element")]
        [TzCommand(TzCommand.CMD_COA_TREEITEM_SAVE, TzAccessArea.COA_TREE_VIEW, TzAccessMethod.NONE, true, true, false, false)]
        CMD_COA_TREEITEM_SAVE = 5011,
        /// <summary>
        /// Deleting a tree element uses method NONE with the write flags, while deleting a whole
        /// chart of accounts at 5003 uses DELETE.
        /// </summary>
        [TzLocalization(506113, "Delete chart of account element")]
        [TzCommand(TzCommand.CMD_COA_TREEITEM_DELETE, TzAccessArea.COA_TREE_VIEW, TzAccessMethod.NONE, true, true, false, false)]
        CMD_COA_TREEITEM_DELETE = 5012,
        /// <summary>
        /// Account areas at 5013 to 5015 follow the get, save with NONE and delete pattern under
        /// area ACCOUNT_AREA.
        /// </summary>
        [TzLocalization(506114, "Get account areas")]
        [TzCommand(TzCommand.CMD_COA_ACCOUNTAREAS_GET, TzAccessArea.ACCOUNT_AREA, TzAccessMethod.SELECT)]
        CMD_COA_ACCOUNTAREAS_GET = 5013,
        [TzLocalization(506115, "Save account area")]
        [TzCommand(TzCommand.CMD_COA_ACCOUNTAREA_SAVE, TzAccessArea.ACCOUNT_AREA, TzAccessMethod.NONE, true, true, false, false)]
        CMD_COA_ACCOUNTAREA_SAVE = 5014,
        [TzLocalization(506116, "Delete account area")]
        [TzCommand(TzCommand.CMD_COA_ACCOUNTAREA_DELETE, TzAccessArea.ACCOUNT_AREA, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_COA_ACCOUNTAREA_DELETE = 5015,
        /// <summary>
        /// Counter details use area COUNTER; the setter writes with UPDATE and the write flag
        /// pattern.
        /// </summary>
        [TzLocalization(506117, "Get counter details")]
        [TzCommand(TzCommand.CMD_COA_COUNTER_DETAILS_GET, TzAccessArea.COUNTER, TzAccessMethod.SELECT)]
        CMD_COA_COUNTER_DETAILS_GET = 5016,
        [TzLocalization(506118, "Set counter details")]
        [TzCommand(TzCommand.CMD_COA_COUNTER_DETAIL_SET, TzAccessArea.COUNTER, TzAccessMethod.UPDATE, true, true, false, false)]
        CMD_COA_COUNTER_DETAIL_SET = 5017,
        [TzLocalization(506119, "Get account properties")]
        [TzCommand(TzCommand.CMD_COA_ACCOUNTINFO_GET, TzAccessArea.ACCOUNT, TzAccessMethod.SELECT)]
        CMD_COA_ACCOUNTINFO_GET = 5018,
        /// <summary>
        /// The account list at 5019 spells out four false flags, while the account info getter at
        /// 5018 uses the three-argument form.
        /// </summary>
        [TzLocalization(506201, "Get accounts")]
        [TzCommand(TzCommand.CMD_COA_ACCOUNTS_GET, TzAccessArea.ACCOUNT, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_COA_ACCOUNTS_GET = 5019,
        [TzLocalization(506120, "Get account starting balance")]
        [TzCommand(TzCommand.CMD_COA_ACCOUNT_STARTING_BALANCE_GET, TzAccessArea.ACCOUNT, TzAccessMethod.SELECT)]
        CMD_COA_ACCOUNT_STARTING_BALANCE_GET = 5020,
        [TzLocalization(506121, "Save account starting balance")]
        [TzCommand(TzCommand.CMD_COA_ACCOUNT_STARTING_BALANCE_SAVE, TzAccessArea.ACCOUNT, TzAccessMethod.UPDATE, true, true, false, false)]
        CMD_COA_ACCOUNT_STARTING_BALANCE_SAVE = 5021,
        /// <summary>
        /// Balance recalculation uses area RECALC_BALANCE with UPDATE and the write flags.
        /// </summary>
        [TzLocalization(506239, "Recalculate accounts balances")]
        [TzCommand(TzCommand.CMD_COA_ACCOUNT_BALANCE_RECALCULATE, TzAccessArea.RECALC_BALANCE, TzAccessMethod.UPDATE, true, true, false, false)]
        CMD_COA_ACCOUNT_BALANCE_RECALCULATE = 5022,
        /// <summary>
        /// The full tree getter reuses id 506107 from CMD_COA_TREEVIEWS_GET, so both show the same
        /// caption.
        /// </summary>
        [TzLocalization(506107, "Get chart of account elements")]
        [TzCommand(TzCommand.CMD_COA_TREEVIEWS_GET_TREE, TzAccessArea.COA_TREE_VIEW, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_COA_TREEVIEWS_GET_TREE = 5023,
        [TzLocalization(506380, "Get COA parents of an account")]
        [TzCommand(TzCommand.CMD_COA_ACCOUNTS_COA_PARENTS_GET, TzAccessArea.COA_TREE_VIEW, TzAccessMethod.SELECT)]
        CMD_COA_ACCOUNTS_COA_PARENTS_GET = 5024,
        [TzLocalization(506388, "Create new account")]
        [TzCommand(TzCommand.CMD_COA_ACCOUNT_NEW, TzAccessArea.ACCOUNT, TzAccessMethod.INSERT)]
        CMD_COA_ACCOUNT_NEW = 5025,
        /// <summary>
        /// Migration passes the OR of INSERT, UPDATE and DELETE through the three-argument form,
        /// like fiscal year archiving does through TzModifyCommand.
        /// </summary>
        [TzLocalization(506465, "COA Migration")]
        [TzCommand(TzCommand.CMD_COA_MIGRATION, TzAccessArea.COA, TzAccessMethod.INSERT | TzAccessMethod.UPDATE | TzAccessMethod.DELETE)]
        CMD_COA_MIGRATION = 5026,

        /// <summary>
        /// The cost center block starts at 5101; 5105 is unassigned between the cost center list at
        /// 5104 and the delete at 5106.
        /// </summary>
        [TzLocalization(506122, "Get cost center methods")]
        [TzCommand(TzCommand.CMD_COSTCENTERMETHODS_GET, TzAccessArea.COST_CENTER, TzAccessMethod.SELECT)]
        CMD_COSTCENTERMETHODS_GET = 5101,
        [TzLocalization(506123, "Set cost center method")]
        [TzCommand(TzCommand.CMD_COSTCENTERMETHOD_SET, TzAccessArea.COST_CENTER, TzAccessMethod.UPDATE, true, true, false, false)]
        CMD_COSTCENTERMETHOD_SET = 5102,
        [TzLocalization(506124, "Delete cost center method")]
        [TzCommand(TzCommand.CMD_COSTCENTERMETHOD_DELETE, TzAccessArea.COST_CENTER, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_COSTCENTERMETHOD_DELETE = 5103,
        [TzLocalization(506125, "Get cost centers")]
        [TzCommand(TzCommand.CMD_COSTCENTERS_GET, TzAccessArea.COST_CENTER, TzAccessMethod.SELECT)]
        CMD_COSTCENTERS_GET = 5104,
        [TzLocalization(506127, "Delete cost center")]
        [TzCommand(TzCommand.CMD_COSTCENTER_DELETE, TzAccessArea.COST_CENTER, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_COSTCENTER_DELETE = 5106,
        /// <summary>
        /// Project get, set and delete at 5107 to 5109 use area COST_CENTER.
        /// </summary>
        [TzLocalization(506343, "Get projects")]
        [TzCommand(TzCommand.CMD_PROJECT_GET, TzAccessArea.COST_CENTER, TzAccessMethod.SELECT)]
        CMD_PROJECT_GET = 5107,
        [TzLocalization(506344, "Set project")]
        [TzCommand(TzCommand.CMD_PROJECT_SET, TzAccessArea.COST_CENTER, TzAccessMethod.NONE, true, true, false, false)]
        CMD_PROJECT_SET = 5108,
        [TzLocalization(506345, "Delete project")]
        [TzCommand(TzCommand.CMD_PROJECT_DELETE, TzAccessArea.COST_CENTER, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_PROJECT_DELETE = 5109,
        /// <summary>
        /// The cost center tree members at 5110 to 5116 use area COST_CENTER, with new using
        /// INSERT, save NONE, move UPDATE and delete DELETE.
        /// </summary>
        [TzLocalization(506397, "Get cost centers Tree")]
        [TzCommand(TzCommand.CMD_CC_TREEITEMS_GET, TzAccessArea.COST_CENTER, TzAccessMethod.SELECT)]
        CMD_CC_TREEITEMS_GET = 5110,
        [TzLocalization(506398, "Create new cost center element")]
        [TzCommand(TzCommand.CMD_CC_TREEITEM_NEW, TzAccessArea.COST_CENTER, TzAccessMethod.INSERT, true, true, false, false)]
        CMD_CC_TREEITEM_NEW = 5111,
        [TzLocalization(506399, "Save cost center element")]
        [TzCommand(TzCommand.CMD_CC_TREEITEM_SAVE, TzAccessArea.COST_CENTER, TzAccessMethod.NONE, true, true, false, false)]
        CMD_CC_TREEITEM_SAVE = 5112,
        [TzLocalization(506400, "Move cost center element")]
        [TzCommand(TzCommand.CMD_CC_TREEITEM_MOVE, TzAccessArea.COST_CENTER, TzAccessMethod.UPDATE, true, true, false, false)]
        CMD_CC_TREEITEM_MOVE = 5113,
        [TzLocalization(506401, "Delete cost center element")]
        [TzCommand(TzCommand.CMD_CC_TREEITEM_DELETE, TzAccessArea.COST_CENTER, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_CC_TREEITEM_DELETE = 5114,
        [TzLocalization(506402, "Get cost center TreeItem")]
        [TzCommand(TzCommand.CMD_CC_TREEITEM_GET, TzAccessArea.COST_CENTER, TzAccessMethod.SELECT)]
        CMD_CC_TREEITEM_GET = 5115,
        [TzLocalization(506403, "Get cost center postings")]
        [TzCommand(TzCommand.CMD_CC_STATEMENT_GET, TzAccessArea.COST_CENTER, TzAccessMethod.SELECT)]
        CMD_CC_STATEMENT_GET = 5116,
        /// <summary>
        /// The cost center amounts getter spells out four false flags, unlike the other cost center
        /// readers, which use the three-argument form.
        /// </summary>
        [TzLocalization(506498, "Get cost center balance and budget amounts")]
        [TzCommand(TzCommand.CMD_CC_AMOUNTS_GET, TzAccessArea.COST_CENTER, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_CC_AMOUNTS_GET = 5117,


        /// <summary>
        /// The party block starts at 5201, with 5118 through 5200 unassigned; readers use area
        /// PARTY with SELECT.
        /// </summary>
        [TzLocalization(506221, "Load parties")]
        [TzCommand(TzCommand.CMD_PARTIES_LOAD, TzAccessArea.PARTY, TzAccessMethod.SELECT)]
        CMD_PARTIES_LOAD = 5201,
        [TzLocalization(506222, "Find party")]
        [TzCommand(TzCommand.CMD_PARTY_FIND, TzAccessArea.PARTY, TzAccessMethod.SELECT)]
        CMD_PARTY_FIND = 5202,
        [TzLocalization(506128, "Get parties")]
        [TzCommand(TzCommand.CMD_PARTIES_GET, TzAccessArea.PARTY, TzAccessMethod.SELECT)]
        CMD_PARTIES_GET = 5203,
        [TzLocalization(506129, "Get party properties")]
        [TzCommand(TzCommand.CMD_PARTY_GET, TzAccessArea.PARTY, TzAccessMethod.SELECT)]
        CMD_PARTY_GET = 5204,
        [TzLocalization(506130, "Save party")]
        [TzCommand(TzCommand.CMD_PARTY_SAVE, TzAccessArea.PARTY, TzAccessMethod.NONE, true, true, false, false)]
        CMD_PARTY_SAVE = 5205,
        [TzLocalization(506131, "Delete party")]
        [TzCommand(TzCommand.CMD_PARTY_DELETE, TzAccessArea.PARTY, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_PARTY_DELETE = 5206,
        /// <summary>
        /// Creditor and debtor save and delete members use their own areas, CREDITOR and DEBTOR,
        /// rather than PARTY.
        /// </summary>
        [TzLocalization(506132, "Save creditor")]
        [TzCommand(TzCommand.CMD_PARTY_CREDITOR_SAVE, TzAccessArea.CREDITOR, TzAccessMethod.NONE, true, true, false, false)]
        CMD_PARTY_CREDITOR_SAVE = 5207,
        [TzLocalization(506133, "Delete creditor")]
        [TzCommand(TzCommand.CMD_PARTY_CREDITOR_DELETE, TzAccessArea.CREDITOR, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_PARTY_CREDITOR_DELETE = 5208,
        [TzLocalization(506134, "Save debtor")]
        [TzCommand(TzCommand.CMD_PARTY_DEBTOR_SAVE, TzAccessArea.DEBTOR, TzAccessMethod.NONE, true, true, false, false)]
        CMD_PARTY_DEBTOR_SAVE = 5209,
        [TzLocalization(506135, "Delete debtor")]
        [TzCommand(TzCommand.CMD_PARTY_DEBTOR_DELETE, TzAccessArea.DEBTOR, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_PARTY_DEBTOR_DELETE = 5210,
        [TzLocalization(506136, "Get party detail")]
        [TzCommand(TzCommand.CMD_PARTY_GET_DETAIL, TzAccessArea.PARTY, TzAccessMethod.SELECT)]
        CMD_PARTY_GET_DETAIL = 5211,
        [TzLocalization(506137, "Get party invoices")]
        [TzCommand(TzCommand.CMD_PARTY_GET_INVOICES, TzAccessArea.PARTY, TzAccessMethod.SELECT)]
        CMD_PARTY_GET_INVOICES = 5212,
        /// <summary>
        /// The query-based party getter uses area and method NONE, unlike the other party readers,
        /// which use PARTY and SELECT.
        /// </summary>
        [TzLocalization(506297, "Get parties by query")]
        [TzCommand(TzCommand.CMD_PARTIES_EXT_GET, TzAccessArea.NONE, TzAccessMethod.NONE)]
        CMD_PARTIES_EXT_GET = 5213,
        [TzLocalization(506310, "Recalculate party numbers")]
        [TzCommand(TzCommand.CMD_PARTIES_RECALCULATE_NUMBERS, TzAccessArea.PARTY, TzAccessMethod.UPDATE)]
        CMD_PARTIES_RECALCULATE_NUMBERS = 5214,
        /// <summary>
        /// Free party find and party info reuse ids 506222 and 506129, so they share captions with
        /// CMD_PARTY_FIND and CMD_PARTY_GET.
        /// </summary>
        [TzLocalization(506222, "Find party")]
        [TzCommand(TzCommand.CMD_PARTY_FIND_FREE, TzAccessArea.PARTY, TzAccessMethod.SELECT)]
        CMD_PARTY_FIND_FREE = 5215,
        [TzLocalization(506129, "Get party properties")]
        [TzCommand(TzCommand.CMD_PARTY_GET_PARTY_INFO, TzAccessArea.PARTY, TzAccessMethod.SELECT)]
        CMD_PARTY_GET_PARTY_INFO = 5216,
        [TzLocalization(506448, "Get party products")]
        [TzCommand(TzCommand.CMD_PARTY_PARTYPRODUCTS_GET, TzAccessArea.PARTY, TzAccessMethod.SELECT)]
        CMD_PARTY_PARTYPRODUCTS_GET = 5217,
        /// <summary>
        /// Party products are saved with UPSERT and deleted with DELETE, both with the write flag
        /// pattern.
        /// </summary>
        [TzLocalization(506449, "Save party product")]
        [TzCommand(TzCommand.CMD_PARTY_PARTYPRODUCT_SAVE, TzAccessArea.PARTY, TzAccessMethod.UPSERT, true, true, false, false)]
        CMD_PARTY_PARTYPRODUCT_SAVE = 5218,
        [TzLocalization(506450, "Delete party product")]
        [TzCommand(TzCommand.CMD_PARTY_PARTYPRODUCT_DELETE, TzAccessArea.PARTY, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_PARTY_PARTYPRODUCT_DELETE = 5219,
        [TzLocalization(506454, "Get party payslips")]
        [TzCommand(TzCommand.CMD_PARTY_GET_PARTY_PAYSLIPS, TzAccessArea.PARTY, TzAccessMethod.SELECT)]
        CMD_PARTY_GET_PARTY_PAYSLIPS = 5220,


        /// <summary>
        /// The transaction block starts at 5401; 5221 through 5400 are unassigned.
        /// </summary>
        [TzLocalization(506202, "Load transactions")]
        [TzCommand(TzCommand.CMD_TRANSACTIONS_LOAD, TzAccessArea.TRANSACTION, TzAccessMethod.SELECT)]
        CMD_TRANSACTIONS_LOAD = 5401,
        [TzLocalization(506138, "Get transactions")]
        [TzCommand(TzCommand.CMD_TRANSACTIONS_GET, TzAccessArea.TRANSACTION, TzAccessMethod.SELECT)]
        CMD_TRANSACTIONS_GET = 5402,
        /// <summary>
        /// The single transaction getter uses area NONE with method SELECT, while the list getters
        /// around it use area TRANSACTION.
        /// </summary>
        [TzLocalization(506139, "Get transaction")]
        [TzCommand(TzCommand.CMD_TRANSACTION_GET, TzAccessArea.NONE, TzAccessMethod.SELECT)]
        CMD_TRANSACTION_GET = 5403,
        [TzLocalization(506223, "Find transaction")]
        [TzCommand(TzCommand.CMD_TRANSACTION_FIND, TzAccessArea.TRANSACTION, TzAccessMethod.SELECT)]
        CMD_TRANSACTION_FIND = 5404,
        [TzLocalization(506140, "Get money info")]
        [TzCommand(TzCommand.CMD_MONEYINFO_GET, TzAccessArea.MONEY_TRANSACTION, TzAccessMethod.SELECT)]
        CMD_MONEYINFO_GET = 5405,
        /// <summary>
        /// The money view getter uses NONE for both area and method, while the money info getter
        /// before it uses MONEY_TRANSACTION with SELECT.
        /// </summary>
        [TzLocalization(506141, "Get money view")]
        [TzCommand(TzCommand.CMD_MONEYVIEW_GET, TzAccessArea.NONE, TzAccessMethod.NONE)]
        CMD_MONEYVIEW_GET = 5406,
        /// <summary>
        /// Transaction save is a TzModifyCommand under area TRANSACTION with method NONE; delete at
        /// 5408 drops the area to NONE as well.
        /// </summary>
        [TzLocalization(506142, "Save transaction")]
        [TzModifyCommand(TzCommand.CMD_TRANSACTION_SAVE, TzAccessArea.TRANSACTION, TzAccessMethod.NONE, true, true)]
        CMD_TRANSACTION_SAVE = 5407,
        [TzLocalization(506143, "Delete transaction")]
        [TzModifyCommand(TzCommand.CMD_TRANSACTION_DELETE, TzAccessArea.NONE, TzAccessMethod.NONE, true, true)]
        CMD_TRANSACTION_DELETE = 5408,
        /// <summary>
        /// Reverse transactions are saved with UPSERT and fetched with SELECT.
        /// </summary>
        [TzLocalization(506224, "Save reverse transaction(s)")]
        [TzCommand(TzCommand.CMD_TRANSACTION_REVERSE_SAVE, TzAccessArea.TRANSACTION, TzAccessMethod.UPSERT, true, true, false, false)]
        CMD_TRANSACTION_REVERSE_SAVE = 5409,
        [TzLocalization(506225, "Get reverse transaction(s)")]
        [TzCommand(TzCommand.CMD_TRANSACTION_REVERSE_GET, TzAccessArea.TRANSACTION, TzAccessMethod.SELECT)]
        CMD_TRANSACTION_REVERSE_GET = 5410,
        [TzLocalization(506235, "Get valuation account")]
        [TzCommand(TzCommand.CMD_VALUATION_ACCOUNT_GET, TzAccessArea.TRANSACTION, TzAccessMethod.SELECT)]
        CMD_VALUATION_ACCOUNT_GET = 5411,
        [TzLocalization(506236, "Save Transactions")]
        [TzModifyCommand(TzCommand.CMD_TRANSACTIONS_SAVE, TzAccessArea.TRANSACTION, TzAccessMethod.UPSERT, true, true)]
        CMD_TRANSACTIONS_SAVE = 5412,
        [TzLocalization(506237, "Get valuation data")]
        [TzCommand(TzCommand.CMD_VALUATION_DATA_GET, TzAccessArea.TRANSACTION, TzAccessMethod.SELECT)]
        CMD_VALUATION_DATA_GET = 5413,
        /// <summary>
        /// The wrong valuation posting getter takes 5415, leaving 5414 unassigned.
        /// </summary>
        [TzLocalization(506267, "Get wrong valuation postings")]
        [TzCommand(TzCommand.CMD_VALUATION_WRONG_POSTING_GET, TzAccessArea.TRANSACTION, TzAccessMethod.SELECT)]
        CMD_VALUATION_WRONG_POSTING_GET = 5415,
        [TzLocalization(506268, "Update wrong valuation postings")]
        [TzCommand(TzCommand.CMD_VALUATION_WRONG_POSTING_UPDATE, TzAccessArea.TRANSACTION, TzAccessMethod.UPDATE, true, true, false, false)]
        CMD_VALUATION_WRONG_POSTING_UPDATE = 5416,
        [TzLocalization(506275, "Get wrong VAT postings")]
        [TzCommand(TzCommand.CMD_VAT_WRONG_POSTING_GET, TzAccessArea.TRANSACTION, TzAccessMethod.SELECT)]
        CMD_VAT_WRONG_POSTING_GET = 5417,
        [TzLocalization(506276, "Update wrong VAT postings")]
        [TzCommand(TzCommand.CMD_VAT_WRONG_POSTING_UPDATE, TzAccessArea.TRANSACTION, TzAccessMethod.UPDATE, true, true, false, false)]
        CMD_VAT_WRONG_POSTING_UPDATE = 5418,
        /// <summary>
        /// The COA grid and its column members use area BALANCE_SHEET, though they are numbered
        /// inside the transaction block.
        /// </summary>
        [TzLocalization(506306, "Select COA Grid")]
        [TzCommand(TzCommand.CMD_GET_COA_GRID, TzAccessArea.BALANCE_SHEET, TzAccessMethod.SELECT, true, true, false, false)]
        CMD_GET_COA_GRID = 5419,
        [TzLocalization(506307, "Get Account Custom Balance")]
        [TzCommand(TzCommand.CMD_GET_ACCOUNT_CUSTOM_BALANCE, TzAccessArea.TRANSACTION, TzAccessMethod.SELECT, true, true, false, false)]
        CMD_GET_ACCOUNT_CUSTOM_BALANCE = 5420,
        [TzLocalization(506308, "Single accrual")]
        [TzCommand(TzCommand.CMD_SINGLE_ACCRUAL, TzAccessArea.TRANSACTION, TzAccessMethod.SELECT)]
        CMD_SINGLE_ACCRUAL = 5421,
        /// <summary>
        /// Periodical accrual uses area RECURRENT_TRANSACTION, while single accrual at 5421 uses
        /// TRANSACTION.
        /// </summary>
        [TzLocalization(506309, "Periodical accrual")]
        [TzCommand(TzCommand.CMD_PERIODICAL_ACCRUAL, TzAccessArea.RECURRENT_TRANSACTION, TzAccessMethod.SELECT)]
        CMD_PERIODICAL_ACCRUAL = 5422,
        [TzLocalization(506353, "Create transaction")]
        [TzCommand(TzCommand.CMD_CREATE_TRANSACTION_BY_REPORT, TzAccessArea.TRANSACTION, TzAccessMethod.SELECT)]
        CMD_CREATE_TRANSACTION_BY_REPORT = 5423,
        /// <summary>
        /// Account postings is the only member with TzAsyncCommand, whose call passes three flags,
        /// false, true, false, after area and method.
        /// </summary>
        [TzLocalization(506354, "Get account postings")]
        [TzAsyncCommand(TzCommand.CMD_GET_ACCOUNT_POSTINGS, TzAccessArea.TRANSACTION, TzAccessMethod.SELECT, false, true, false)]
        CMD_GET_ACCOUNT_POSTINGS = 5424,
        [TzLocalization(506276, "Update wrong VAT postings")]
        [TzCommand(TzCommand.CMD_VAT_POSTING_PERCENT_UPDATE, TzAccessArea.TRANSACTION, TzAccessMethod.UPDATE, true, true, false, false)]
        CMD_VAT_POSTING_PERCENT_UPDATE = 5425,
        /// <summary>
        /// Transaction cloning uses area and method NONE with only the second flag set.
        /// </summary>
        [TzLocalization(506359, "Clone transaction")]
        [TzCommand(TzCommand.CMD_TRANSACTION_CLONE, TzAccessArea.NONE, TzAccessMethod.NONE, false, true, false, false)]
        CMD_TRANSACTION_CLONE = 5426,
        /// <summary>
        /// Column add, order and copy members at 5427, 5430, 5431 and 5433 use UPSERT, delete uses
        /// DELETE and the column order update at 5436 uses UPDATE.
        /// </summary>
        [TzLocalization(506371, "Add COA Grid Column")]
        [TzCommand(TzCommand.CMD_ADD_COA_GRID_COLUMN, TzAccessArea.BALANCE_SHEET, TzAccessMethod.UPSERT, true, true, false, false)]
        CMD_ADD_COA_GRID_COLUMN = 5427,
        [TzLocalization(506372, "Delete COA Grid Column")]
        [TzCommand(TzCommand.CMD_DELETE_COA_GRID_COLUMN, TzAccessArea.BALANCE_SHEET, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_DELETE_COA_GRID_COLUMN = 5428,
        [TzLocalization(506373, "Get COA Grid Column")]
        [TzCommand(TzCommand.CMD_GET_COA_GRID_COLUMN, TzAccessArea.BALANCE_SHEET, TzAccessMethod.SELECT, false, true, false, false)]
        CMD_GET_COA_GRID_COLUMN = 5429,
        [TzLocalization(506375, "Set COA Grid Column order")]
        [TzCommand(TzCommand.CMD_SET_COA_GRID_COLUMN_ORDER, TzAccessArea.BALANCE_SHEET, TzAccessMethod.UPSERT, true, true, false, false)]
        CMD_SET_COA_GRID_COLUMN_ORDER = 5430,
        [TzLocalization(506376, "Copy COA Grid Column from report")]
        [TzCommand(TzCommand.CMD_COPY_COA_GRID_COLUMN_FROM_REPORT, TzAccessArea.BALANCE_SHEET, TzAccessMethod.UPSERT, true, true, false, false)]
        CMD_COPY_COA_GRID_COLUMN_FROM_REPORT = 5431,
        /// <summary>
        /// The dynamic report getter shares its descriptor pattern with the COA grid column getter:
        /// SELECT with only the second flag true.
        /// </summary>
        [TzLocalization(506377, "Get dynamic report")]
        [TzCommand(TzCommand.CMD_GET_DYNAMIC_REPORT, TzAccessArea.BALANCE_SHEET, TzAccessMethod.SELECT, false, true, false, false)]
        CMD_GET_DYNAMIC_REPORT = 5432,
        [TzLocalization(506381, "Create default COA GRid Columns")]
        [TzCommand(TzCommand.CMD_CREATE_DEFAULT_COA_GRID_COLUMN, TzAccessArea.BALANCE_SHEET, TzAccessMethod.UPSERT, true, true, false, false)]
        CMD_CREATE_DEFAULT_COA_GRID_COLUMN = 5433,
        [TzLocalization(506382, "Get Accounts exstensions")]
        [TzCommand(TzCommand.CMD_GET_CALCULATOR_ACCOUNT_EXSTENTION, TzAccessArea.BALANCE_SHEET, TzAccessMethod.SELECT, false, true, false, false)]
        CMD_GET_CALCULATOR_ACCOUNT_EXSTENTION = 5434,
        [TzLocalization(506387, "Select similar texts")]
        [TzCommand(TzCommand.CMD_SELECT_SIMILAR_TEXT, TzAccessArea.TRANSACTION, TzAccessMethod.SELECT, false, true, false, false)]
        CMD_SELECT_SIMILAR_TEXT = 5435,
        [TzLocalization(506389, "Update Column order")]
        [TzCommand(TzCommand.CMD_UPDATE_COA_GRID_COLUMNS_ORDER, TzAccessArea.BALANCE_SHEET, TzAccessMethod.UPDATE, true, true, false, false)]
        CMD_UPDATE_COA_GRID_COLUMNS_ORDER = 5436,
        /// <summary>
        /// Committing deleted transactions is the only TzCommand whose flags begin true then false.
        /// </summary>
        [TzLocalization(506421, "Commit deleted transactions")]
        [TzCommand(TzCommand.CMD_COMMIT_DELETED_TRANSACTION, TzAccessArea.TRANSACTION, TzAccessMethod.DELETE, true, false, false, false)]
        CMD_COMMIT_DELETED_TRANSACTION = 5437,
        [TzLocalization(506428, "Get account balance CF")]
        [TzCommand(TzCommand.CMD_GET_ACCOUNT_BALANCE_CF, TzAccessArea.TRANSACTION, TzAccessMethod.SELECT, false, true, false, false)]
        CMD_GET_ACCOUNT_BALANCE_CF = 5438,
        /// <summary>
        /// The prepare step for the commit reads with SELECT and four false flags, so the two steps
        /// of deleted-transaction commit carry different access methods and flags.
        /// </summary>
        [TzLocalization(506432, "Prepare commit deleted transactions")]
        [TzCommand(TzCommand.CMD_COMMIT_DELETED_TRANSACTION_PREPARE, TzAccessArea.TRANSACTION, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_COMMIT_DELETED_TRANSACTION_PREPARE = 5439,
        /// <summary>
        /// Mass change reads with the three-argument form and saves through TzModifyCommand with
        /// UPSERT and both flags true.
        /// </summary>
        [TzLocalization(506439, "Get transactions for mass change")]
        [TzCommand(TzCommand.CMD_TRANSACTIONS_MASS_CHANGE_GET, TzAccessArea.TRANSACTION, TzAccessMethod.SELECT)]
        CMD_TRANSACTIONS_MASS_CHANGE_GET = 5440,
        [TzLocalization(506440, "Save mass changed transactions")]
        [TzModifyCommand(TzCommand.CMD_TRANSACTIONS_MASS_CHANGE_SAVE, TzAccessArea.TRANSACTION, TzAccessMethod.UPSERT, true, true)]
        CMD_TRANSACTIONS_MASS_CHANGE_SAVE = 5441,
        /// <summary>
        /// The bank synchronization members at 5442 to 5444 are TzModifyCommand with flags false
        /// then true, reading with SELECT and linking with UPDATE.
        /// </summary>
        [TzLocalization(506510, "Get bank synchronization data")]
        [TzModifyCommand(TzCommand.CMD_GET_BANK_SYNC_DATA, TzAccessArea.TRANSACTION, TzAccessMethod.SELECT, false, true)]
        CMD_GET_BANK_SYNC_DATA = 5442,
        [TzLocalization(506511, "Get bank synchronization postings")]
        [TzModifyCommand(TzCommand.CMD_GET_BANK_SYNC_POSTINGS, TzAccessArea.TRANSACTION, TzAccessMethod.SELECT, false, true)]
        CMD_GET_BANK_SYNC_POSTINGS = 5443,
        [TzLocalization(506512, "Update linked postings")]
        [TzModifyCommand(TzCommand.CMD_BANK_LINK_SET, TzAccessArea.TRANSACTION, TzAccessMethod.UPDATE, false, true)]
        CMD_BANK_LINK_SET = 5444,


        /// <summary>
        /// The invoice block from 5601 uses area NONE throughout, so only the access method varies
        /// among its members.
        /// </summary>
        [TzLocalization(506226, "Load invoices")]
        [TzCommand(TzCommand.CMD_INVOICES_LOAD, TzAccessArea.NONE, TzAccessMethod.SELECT)]
        CMD_INVOICES_LOAD = 5601,
        [TzLocalization(506154, "Get invoices")]
        [TzCommand(TzCommand.CMD_INVOICES_GET, TzAccessArea.NONE, TzAccessMethod.SELECT)]
        CMD_INVOICES_GET = 5602,
        [TzLocalization(506153, "Get invoice list")]
        [TzCommand(TzCommand.CMD_INVOICE_LIST_GET, TzAccessArea.NONE, TzAccessMethod.SELECT)]
        CMD_INVOICE_LIST_GET = 5603,
        [TzLocalization(506227, "Find invoice")]
        [TzCommand(TzCommand.CMD_INVOICE_FIND, TzAccessArea.NONE, TzAccessMethod.SELECT)]
        CMD_INVOICE_FIND = 5604,
        [TzLocalization(506228, "Get invoice")]
        [TzCommand(TzCommand.CMD_INVOICE_GET, TzAccessArea.NONE, TzAccessMethod.SELECT)]
        CMD_INVOICE_GET = 5605,
        /// <summary>
        /// Invoice save and delete are TzModifyCommand members with area and method NONE and both
        /// flags true.
        /// </summary>
        [TzLocalization(506144, "Save invoice")]
        [TzModifyCommand(TzCommand.CMD_INVOICE_SAVE, TzAccessArea.NONE, TzAccessMethod.NONE, true, true)]
        CMD_INVOICE_SAVE = 5606,
        [TzLocalization(506145, "Delete invoice")]
        [TzModifyCommand(TzCommand.CMD_INVOICE_DELETE, TzAccessArea.NONE, TzAccessMethod.NONE, true, true)]
        CMD_INVOICE_DELETE = 5607,
        /// <summary>
        /// Invoice recalculation uses area RECALC_INVOICE: a SELECT step to choose invoices, then
        /// an UPDATE step to recalculate amounts.
        /// </summary>
        [TzLocalization(506233, "Select invoice for recalculation")]
        [TzCommand(TzCommand.CMD_INVOICE_SELECT_FOR_RECALCULATION, TzAccessArea.RECALC_INVOICE, TzAccessMethod.SELECT)]
        CMD_INVOICE_SELECT_FOR_RECALCULATION = 5608,
        [TzLocalization(506234, "Recalculate invoice amounts")]
        [TzCommand(TzCommand.CMD_INVOICE_RECALCULATE_AMOUNTS, TzAccessArea.RECALC_INVOICE, TzAccessMethod.UPDATE, true, true, false, false)]
        CMD_INVOICE_RECALCULATE_AMOUNTS = 5609,
        /// <summary>
        /// The duplicate variants reuse ids 506233 and 506234; the recalculation at 5611 uses
        /// TzModifyCommand where the one at 5609 uses TzCommand.
        /// </summary>
        [TzLocalization(506233, "Select invoice for recalculation")]
        [TzCommand(TzCommand.CMD_INVOICE_SELECT_FOR_DUPLICATE_RECALCULATION, TzAccessArea.RECALC_INVOICE, TzAccessMethod.SELECT)]
        CMD_INVOICE_SELECT_FOR_DUPLICATE_RECALCULATION = 5610,
        [TzLocalization(506234, "Recalculate invoice amounts")]
        [TzModifyCommand(TzCommand.CMD_INVOICE_RECALCULATE_DUPLICATE_AMOUNTS, TzAccessArea.RECALC_INVOICE, TzAccessMethod.UPDATE, true, true)]
        CMD_INVOICE_RECALCULATE_DUPLICATE_AMOUNTS = 5611,
        /// <summary>
        /// The payment invoice list and free invoice find reuse ids 506153 and 506227 from the
        /// invoice list and invoice find members.
        /// </summary>
        [TzLocalization(506153, "Get invoice list")]
        [TzCommand(TzCommand.CMD_PAYMENT_INVOICE_LIST_GET, TzAccessArea.NONE, TzAccessMethod.SELECT)]
        CMD_PAYMENT_INVOICE_LIST_GET = 5612,
        [TzLocalization(506227, "Find invoice")]
        [TzCommand(TzCommand.CMD_INVOICE_FIND_FREE, TzAccessArea.NONE, TzAccessMethod.SELECT)]
        CMD_INVOICE_FIND_FREE = 5613,
        [TzLocalization(506423, "Custom invoice export")]
        [TzCommand(TzCommand.CMD_INVOICE_GET_CUSTOM_EXPORT, TzAccessArea.NONE, TzAccessMethod.SELECT)]
        CMD_INVOICE_GET_CUSTOM_EXPORT = 5614,
        [TzLocalization(506429, "Get Course of Business")]
        [TzCommand(TzCommand.CMD_COURSE_OF_BUSINESS_GET, TzAccessArea.NONE, TzAccessMethod.SELECT)]
        CMD_COURSE_OF_BUSINESS_GET = 5615,

        /// <summary>
        /// The payment block starts at 5801; manual payments and payment runs are TzModifyCommand
        /// members with area and method NONE and both flags true.
        /// </summary>
        [TzLocalization(506146, "Save manual payment")]
        [TzModifyCommand(TzCommand.CMD_MANUAL_PAYMENT_SAVE, TzAccessArea.NONE, TzAccessMethod.NONE, true, true)]
        CMD_MANUAL_PAYMENT_SAVE = 5801,
        [TzLocalization(506147, "Delete manual payment")]
        [TzModifyCommand(TzCommand.CMD_MANUAL_PAYMENT_DELETE, TzAccessArea.NONE, TzAccessMethod.NONE, true, true)]
        CMD_MANUAL_PAYMENT_DELETE = 5802,
        [TzLocalization(506148, "Save payment run")]
        [TzModifyCommand(TzCommand.CMD_PAYMENT_RUN_SAVE, TzAccessArea.NONE, TzAccessMethod.NONE, true, true)]
        CMD_PAYMENT_RUN_SAVE = 5803,
        [TzLocalization(506149, "Delete payment run")]
        [TzModifyCommand(TzCommand.CMD_PAYMENT_RUN_DELETE, TzAccessArea.NONE, TzAccessMethod.NONE, true, true)]
        CMD_PAYMENT_RUN_DELETE = 5804,
        /// <summary>
        /// The PELNERIX members at 5805 to 5807 use area PELNERIX_PAYMENTS; only the detail save is
        /// a TzModifyCommand.
        /// </summary>
        [TzLocalization(506150, "Get PELNERIX Details")]
        [TzCommand(TzCommand.CMD_PELNERIX_DETAIL_GET, TzAccessArea.PELNERIX_PAYMENTS, TzAccessMethod.SELECT)]
        CMD_PELNERIX_DETAIL_GET = 5805,
        [TzLocalization(506151, "Save PELNERIX Details")]
        [TzModifyCommand(TzCommand.CMD_PELNERIX_DETAIL_SAVE, TzAccessArea.PELNERIX_PAYMENTS, TzAccessMethod.UPDATE, true, true)]
        CMD_PELNERIX_DETAIL_SAVE = 5806,
        [TzLocalization(506152, "Parse PELNERIX")]
        [TzCommand(TzCommand.CMD_PARSE_PELNERIX, TzAccessArea.PELNERIX_PAYMENTS, TzAccessMethod.SELECT)]
        CMD_PARSE_PELNERIX = 5807,
        [TzLocalization(506155, "Get payment order")]
        [TzCommand(TzCommand.CMD_PAYMENTORDER_GET, TzAccessArea.NONE, TzAccessMethod.SELECT)]
        CMD_PAYMENTORDER_GET = 5808,
        [TzLocalization(506156, "Get payments")]
        [TzCommand(TzCommand.CMD_PAYMENTS_GET, TzAccessArea.NONE, TzAccessMethod.SELECT)]
        CMD_PAYMENTS_GET = 5809,
        /// <summary>
        /// Reminder members at 5810 to 5815 use area REMINDERS, with save as a TzModifyCommand and
        /// message save as a TzCommand with method NONE.
        /// </summary>
        [TzLocalization(506157, "Get reminders")]
        [TzCommand(TzCommand.CMD_REMINDERS_GET, TzAccessArea.REMINDERS, TzAccessMethod.SELECT)]
        CMD_REMINDERS_GET = 5810,
        [TzLocalization(506158, "Get reminder")]
        [TzCommand(TzCommand.CMD_REMINDER_GET, TzAccessArea.REMINDERS, TzAccessMethod.SELECT)]
        CMD_REMINDER_GET = 5811,
        [TzLocalization(506159, "Reminder Save")]
        [TzModifyCommand(TzCommand.CMD_REMINDER_SAVE, TzAccessArea.REMINDERS, TzAccessMethod.NONE, true, true)]
        CMD_REMINDER_SAVE = 5812,
        [TzLocalization(506160, "Reminder Messages get")]
        [TzCommand(TzCommand.CMD_REMINDER_MESSAGE_GET, TzAccessArea.REMINDERS, TzAccessMethod.SELECT)]
        CMD_REMINDER_MESSAGE_GET = 5813,
        [TzLocalization(506161, "Reminder Messages Save")]
        [TzCommand(TzCommand.CMD_REMINDER_MESSAGE_SAVE, TzAccessArea.REMINDERS, TzAccessMethod.NONE, true, true, false, false)]
        CMD_REMINDER_MESSAGE_SAVE = 5814,
        [TzLocalization(506162, "Delete reminder")]
        [TzCommand(TzCommand.CMD_REMINDER_DELETE, TzAccessArea.REMINDERS, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_REMINDER_DELETE = 5815,
        /// <summary>
        /// The payment method getter uses area TRANSACTION_METHOD, while the saver at 5817 is a
        /// TzModifyCommand with area NONE.
        /// </summary>
        [TzLocalization(506163, "Get payment methods")]
        [TzCommand(TzCommand.CMD_PAYMETHODS_GET, TzAccessArea.TRANSACTION_METHOD, TzAccessMethod.SELECT)]
        CMD_PAYMETHODS_GET = 5816,
        [TzLocalization(506164, "Save payment methods")]
        [TzModifyCommand(TzCommand.CMD_PAYMETHODS_SAVE, TzAccessArea.NONE, TzAccessMethod.NONE, true, true)]
        CMD_PAYMETHODS_SAVE = 5817,
        [TzLocalization(506165, "Save payment order")]
        [TzModifyCommand(TzCommand.CMD_PAYMENT_ORDER_SAVE, TzAccessArea.NONE, TzAccessMethod.NONE, true, true)]
        CMD_PAYMENT_ORDER_SAVE = 5818,
        /// <summary>
        /// This member is numbered 5824 but declared before members numbered 5820 to 5823; 5819 is
        /// unassigned.
        /// </summary>
        [TzLocalization(506169, "Get payment list")]
        [TzCommand(TzCommand.CMD_PAYMENT_LIST_GET, TzAccessArea.NONE, TzAccessMethod.SELECT)]
        CMD_PAYMENT_LIST_GET = 5824,
        /// <summary>
        /// The printed, confirmed, in-file and sent flags on a payment run are separate commands,
        /// each with area and method NONE and the write flags.
        /// </summary>
        [TzLocalization(506216, "Set payment run flag printed")]
        [TzCommand(TzCommand.CMD_PAYMENT_SET_ISPRINTED, TzAccessArea.NONE, TzAccessMethod.NONE, true, true, false, false)]
        CMD_PAYMENT_SET_ISPRINTED = 5825,
        [TzLocalization(506269, "Set reminder run flag printed")]
        [TzCommand(TzCommand.CMD_REMINDER_SET_ISPRINTED, TzAccessArea.REMINDERS, TzAccessMethod.UPDATE, true, true, false, false)]
        CMD_REMINDER_SET_ISPRINTED = 5826,
        [TzLocalization(506282, "Set payment run confirmed")]
        [TzCommand(TzCommand.CMD_PAYMENT_SET_ISCONFIRMED, TzAccessArea.NONE, TzAccessMethod.NONE, true, true, false, false)]
        CMD_PAYMENT_SET_ISCONFIRMED = 5827,
        /// <summary>
        /// Declared after 5827 yet numbered 5820; because the value is explicit, position in the
        /// source has no effect, and Enum.GetValues places it before 5824.
        /// </summary>
        [TzLocalization(506283, "Generate payment")]
        [TzCommand(TzCommand.CMD_PAYMENT_GENERATE, TzAccessArea.NONE, TzAccessMethod.NONE)]
        CMD_PAYMENT_GENERATE = 5820,
        [TzLocalization(506366, "Load payments")]
        [TzCommand(TzCommand.CMD_PAYMENTS_LOAD, TzAccessArea.NONE, TzAccessMethod.SELECT)]
        CMD_PAYMENTS_LOAD = 5821,
        [TzLocalization(506367, "Get payment")]
        [TzCommand(TzCommand.CMD_PAYMENT_GET, TzAccessArea.NONE, TzAccessMethod.SELECT)]
        CMD_PAYMENT_GET = 5822,
        /// <summary>
        /// Message copy at 5823 closes the out-of-order run 5820 to 5823 and carries the same
        /// descriptor as the message save at 5814.
        /// </summary>
        [TzLocalization(506374, "Reminder Messages Copy")]
        [TzCommand(TzCommand.CMD_REMINDER_MESSAGE_COPY, TzAccessArea.REMINDERS, TzAccessMethod.NONE, true, true, false, false)]
        CMD_REMINDER_MESSAGE_COPY = 5823,
        [TzLocalization(506415, "Set payment run flag is in file")]
        [TzCommand(TzCommand.CMD_PAYMENT_SET_IS_IN_FILE, TzAccessArea.NONE, TzAccessMethod.NONE, true, true, false, false)]
        CMD_PAYMENT_SET_IS_IN_FILE = 5828,
        [TzLocalization(506416, "Set payment run as sent")]
        [TzCommand(TzCommand.CMD_PAYMENT_SET_IS_SENT, TzAccessArea.NONE, TzAccessMethod.NONE, true, true, false, false)]
        CMD_PAYMENT_SET_IS_SENT = 5829,
        /// <summary>
        /// The payslip variant reuses id 506163 and the descriptor of CMD_PAYMETHODS_GET, so only
        /// the value differs.
        /// </summary>
        [TzLocalization(506163, "Get payment methods")]
        [TzCommand(TzCommand.CMD_PAYMETHODS_GET_FOR_PAYSLIPS, TzAccessArea.TRANSACTION_METHOD, TzAccessMethod.SELECT)]
        CMD_PAYMETHODS_GET_FOR_PAYSLIPS = 5830,
        [TzLocalization(506499, "Get payment orders")]
        [TzCommand(TzCommand.CMD_PAYMENTORDER_GET_LIST, TzAccessArea.NONE, TzAccessMethod.NONE)]
        CMD_PAYMENTORDER_GET_LIST = 5831,           // Get list of payment orders
        /// <summary>
        /// The payment order sync, delete, save and state members are TzModifyCommand with flags
        /// false then true and area and method NONE.
        /// </summary>
        [TzLocalization(506500, "Synchronize payment orders")]
        [TzModifyCommand(TzCommand.CMD_PAYMENTORDER_SYNC, TzAccessArea.NONE, TzAccessMethod.NONE, false, true)]
        CMD_PAYMENTORDER_SYNC = 5832,               // Synchronize payment order
        [TzLocalization(506501, "Delete payment order")]
        [TzModifyCommand(TzCommand.CMD_PAYMENTORDER_DELETE, TzAccessArea.NONE, TzAccessMethod.NONE, false, true)]
        CMD_PAYMENTORDER_DELETE = 5833,             // Delete payment order
        [TzLocalization(506502, "Save payment order")]
        [TzModifyCommand(TzCommand.CMD_PAYMENTORDER_SAVE, TzAccessArea.NONE, TzAccessMethod.NONE, false, true)]
        CMD_PAYMENTORDER_SAVE = 5834,               // Save payment order
        [TzLocalization(506503, "Generate payment order")]
        [TzCommand(TzCommand.CMD_PAYMENTORDER_GENERATE, TzAccessArea.NONE, TzAccessMethod.NONE)]
        CMD_PAYMENTORDER_GENERATE = 5835,           // Generate payment order
        [TzLocalization(506504, "Set payment order state")]
        [TzModifyCommand(TzCommand.CMD_PAYMENTORDER_SET_STATE, TzAccessArea.NONE, TzAccessMethod.NONE, false, true)]
        CMD_PAYMENTORDER_SET_STATE = 5836,          // Set payment order state
        [TzLocalization(506505, "Get payment order for sync")]
        [TzCommand(TzCommand.CMD_PAYMENTORDER_GET_FOR_SYNC, TzAccessArea.NONE, TzAccessMethod.NONE)]
        CMD_PAYMENTORDER_GET_FOR_SYNC = 5837,       // Get payment order for sync
        [TzLocalization(506506, "Get payment order payments")]
        [TzCommand(TzCommand.CMD_PAYMENTORDER_PAYMENTS_GET, TzAccessArea.NONE, TzAccessMethod.NONE)]
        CMD_PAYMENTORDER_PAYMENTS_GET = 5838,       // Get payment order payments
        /// <summary>
        /// Preparing payment run data reads with SELECT under area NONE, unlike the payment order
        /// members before it, which use method NONE.
        /// </summary>
        [TzLocalization(506543, "Prepare payment run data")]
        [TzCommand(TzCommand.CMD_PAYMENT_RUN_PREPARE_DATA, TzAccessArea.NONE, TzAccessMethod.SELECT)]
        CMD_PAYMENT_RUN_PREPARE_DATA = 5839,        // Prepare data for payment batch processing
        /// <summary>
        /// The report block starts at 6001; the report list getter uses area and method NONE.
        /// </summary>
        [TzLocalization(506170, "Get reports")]
        [TzCommand(TzCommand.CMD_REPORTS_GET, TzAccessArea.NONE, TzAccessMethod.NONE)]
        CMD_REPORTS_GET = 6001,
        [TzLocalization(506171, "Set default report set")]
        [TzCommand(TzCommand.CMD_REPORT_LANGUAGE_SET_DEFAULT, TzAccessArea.REPORTING, TzAccessMethod.UPDATE)]
        CMD_REPORT_LANGUAGE_SET_DEFAULT = 6002,
        [TzLocalization(506172, "Import reports")]
        [TzCommand(TzCommand.CMD_REPORTS_IMPORT, TzAccessArea.REPORTING, TzAccessMethod.NONE)]
        CMD_REPORTS_IMPORT = 6003,
        [TzLocalization(506173, "Export reports")]
        [TzCommand(TzCommand.CMD_REPORTS_EXPORT, TzAccessArea.REPORTING, TzAccessMethod.SELECT)]
        CMD_REPORTS_EXPORT = 6004,
        /// <summary>
        /// Report get is declared with TzExCommand, one of three members in this enum to use it,
        /// along with CMD_REPORT_COLLECTIONS_GET and CMD_FILE_MANAGER_SAVE_REPORT_FILE.
        /// </summary>
        [TzLocalization(506174, "Get report")]
        [TzExCommand(TzCommand.CMD_REPORT_GET, TzAccessArea.NONE, TzAccessMethod.NONE)]
        CMD_REPORT_GET = 6005,
        /// <summary>
        /// Editing and saving reports use area REPORT_DESIGNER, while delete, settings get and
        /// settings set at 6008 to 6010 use area and method NONE.
        /// </summary>
        [TzLocalization(506175, "Edit report")]
        [TzCommand(TzCommand.CMD_REPORT_EDIT, TzAccessArea.REPORT_DESIGNER, TzAccessMethod.UPDATE)]
        CMD_REPORT_EDIT = 6006,
        [TzLocalization(506176, "Save report")]
        [TzCommand(TzCommand.CMD_REPORT_SAVE, TzAccessArea.REPORT_DESIGNER, TzAccessMethod.NONE)]
        CMD_REPORT_SAVE = 6007,
        [TzLocalization(506177, "Delete report")]
        [TzCommand(TzCommand.CMD_REPORT_DELETE, TzAccessArea.NONE, TzAccessMethod.NONE)]
        CMD_REPORT_DELETE = 6008,
        [TzLocalization(506178, "Get report settings")]
        [TzCommand(TzCommand.CMD_REPORT_SETTINGS_GET, TzAccessArea.NONE, TzAccessMethod.NONE)]
        CMD_REPORT_SETTINGS_GET = 6009,
        [TzLocalization(506179, "Set report setings")]
        [TzCommand(TzCommand.CMD_REPORT_SETTINGS_SET, TzAccessArea.NONE, TzAccessMethod.NONE)]
        CMD_REPORT_SETTINGS_SET = 6010,
        /// <summary>
        /// Report set edit and delete at 6011 and 6012 use REPORT_DESIGNER with UPDATE and DELETE.
        /// </summary>
        [TzLocalization(506180, "Edit report set")]
        [TzCommand(TzCommand.CMD_REPORT_LANGUAGE_SAVE, TzAccessArea.REPORT_DESIGNER, TzAccessMethod.UPDATE)]
        CMD_REPORT_LANGUAGE_SAVE = 6011,
        [TzLocalization(506181, "Delete report set")]
        [TzCommand(TzCommand.CMD_REPORT_LANGUAGE_DELETE, TzAccessArea.REPORT_DESIGNER, TzAccessMethod.DELETE)]
        CMD_REPORT_LANGUAGE_DELETE = 6012,
        /// <summary>
        /// Footer and string members use area REPORTING with SELECT for reading and UPSERT for
        /// saving.
        /// </summary>
        [TzLocalization(506182, "Get Report Footer")]
        [TzCommand(TzCommand.CMD_REPORT_FOOTER_GET, TzAccessArea.REPORTING, TzAccessMethod.SELECT)]
        CMD_REPORT_FOOTER_GET = 6013,
        [TzLocalization(506183, "Save Report Footer")]
        [TzCommand(TzCommand.CMD_REPORT_FOOTER_SAVE, TzAccessArea.REPORTING, TzAccessMethod.UPSERT)]
        CMD_REPORT_FOOTER_SAVE = 6014,
        [TzLocalization(506289, "Get Report Strings")]
        [TzCommand(TzCommand.CMD_REPORT_STRINGS_GET, TzAccessArea.REPORTING, TzAccessMethod.SELECT)]
        CMD_REPORT_STRINGS_GET = 6015,
        [TzLocalization(506290, "Save Report Strings")]
        [TzCommand(TzCommand.CMD_REPORT_STRINGS_SAVE, TzAccessArea.REPORTING, TzAccessMethod.UPSERT)]
        CMD_REPORT_STRINGS_SAVE = 6016,
        /// <summary>
        /// The report configuration save names method UPDATE but area NONE.
        /// </summary>
        [TzLocalization(506311, "Save report config")]
        [TzCommand(TzCommand.CMD_REPORT_TREE_SAVE, TzAccessArea.NONE, TzAccessMethod.UPDATE)]
        CMD_REPORT_TREE_SAVE = 6017,
        [TzLocalization(506313, "Copy report")]
        [TzCommand(TzCommand.CMD_REPORT_COPY, TzAccessArea.REPORTING, TzAccessMethod.INSERT)]
        CMD_REPORT_COPY = 6018,
        /// <summary>
        /// The collections getter uses TzExCommand, while the single collection get, save and
        /// delete at 6020 to 6022 use TzCommand.
        /// </summary>
        [TzLocalization(506355, "Get report collecitons")]
        [TzExCommand(TzCommand.CMD_REPORT_COLLECTIONS_GET, TzAccessArea.REPORTING, TzAccessMethod.SELECT)]
        CMD_REPORT_COLLECTIONS_GET = 6019,
        [TzLocalization(506356, "Get report colleciton")]
        [TzCommand(TzCommand.CMD_REPORT_COLLECTION_GET, TzAccessArea.REPORTING, TzAccessMethod.SELECT)]
        CMD_REPORT_COLLECTION_GET = 6020,
        [TzLocalization(506357, "Save report colleciton")]
        [TzCommand(TzCommand.CMD_REPORT_COLLECTION_SAVE, TzAccessArea.REPORTING, TzAccessMethod.UPSERT)]
        CMD_REPORT_COLLECTION_SAVE = 6021,
        [TzLocalization(506358, "Delete report colleciton")]
        [TzCommand(TzCommand.CMD_REPORT_COLLECTION_DELETE, TzAccessArea.REPORTING, TzAccessMethod.DELETE)]
        CMD_REPORT_COLLECTION_DELETE = 6022,
        /// <summary>
        /// Document creation and report copy use INSERT under area REPORTING.
        /// </summary>
        [TzLocalization(506360, "Create Document Report")]
        [TzCommand(TzCommand.CMD_REPORT_DOCUMENT_CREATE, TzAccessArea.REPORTING, TzAccessMethod.INSERT)]
        CMD_REPORT_DOCUMENT_CREATE = 6023,
        [TzLocalization(506378, "Delete report filter")]
        [TzCommand(TzCommand.CMD_REPORT_FILTER_DELETE, TzAccessArea.REPORTING, TzAccessMethod.DELETE)]
        CMD_REPORT_FILTER_DELETE = 6024,
        [TzLocalization(506379, "Delete report filter")]
        [TzCommand(TzCommand.CMD_REPORT_FILTER_RENAME, TzAccessArea.REPORTING, TzAccessMethod.UPDATE)]
        CMD_REPORT_FILTER_RENAME = 6025,
        [TzLocalization(506385, "Get report attributes")]
        [TzCommand(TzCommand.CMD_REPORT_ATTRIBUTES_GET, TzAccessArea.REPORTING, TzAccessMethod.SELECT)]
        CMD_REPORT_ATTRIBUTES_GET = 6026,
        [TzLocalization(506390, "Copy report collection")]
        [TzCommand(TzCommand.CMD_REPORT_COLLECTION_COPY, TzAccessArea.REPORTING, TzAccessMethod.INSERT)]
        CMD_REPORT_COLLECTION_COPY = 6027,
        /// <summary>
        /// The current language getter and the full language list at 6028 and 6029 both read under
        /// REPORTING with SELECT.
        /// </summary>
        [TzLocalization(506414, "Get current report language")]
        [TzCommand(TzCommand.CMD_REPORT_LANGUAGE_CURRENT_GET, TzAccessArea.REPORTING, TzAccessMethod.SELECT)]
        CMD_REPORT_LANGUAGE_CURRENT_GET = 6028,
        [TzLocalization(506521, "Get report languages")]
        [TzCommand(TzCommand.CMD_REPORT_LANGUAGE_GET_ALL, TzAccessArea.REPORTING, TzAccessMethod.SELECT)]
        CMD_REPORT_LANGUAGE_GET_ALL = 6029,
        [TzLocalization(506522, "Export Report File")]
        [TzCommand(TzCommand.CMD_REPORT_EXPORT_FILE, TzAccessArea.REPORTING, TzAccessMethod.SELECT)]
        CMD_REPORT_EXPORT_FILE = 6030,


        /// <summary>
        /// Joker members at 6201 and 6202 use area TRANSACTION_OPTIONS, shared with the autotext
        /// block at 7101.
        /// </summary>
        [TzLocalization(506184, "Jokers Get")]
        [TzCommand(TzCommand.CMD_JOKERS_GET, TzAccessArea.TRANSACTION_OPTIONS, TzAccessMethod.SELECT)]
        CMD_JOKERS_GET = 6201,
        [TzLocalization(506185, "Jokers Save")]
        [TzCommand(TzCommand.CMD_JOKERS_SAVE, TzAccessArea.TRANSACTION_OPTIONS, TzAccessMethod.UPSERT, true, true, false, false)]
        CMD_JOKERS_SAVE = 6202,

        /// <summary>
        /// Data view save, delete and get at 6301 to 6303 use area SYSTEM with method NONE.
        /// </summary>
        [TzLocalization(506186, "Save Current View")]
        [TzCommand(TzCommand.CMD_DATAVIEW_SAVE, TzAccessArea.SYSTEM, TzAccessMethod.NONE)]
        CMD_DATAVIEW_SAVE = 6301,
        [TzLocalization(506187, "Delete Current View")]
        [TzCommand(TzCommand.CMD_DATAVIEW_DELETE, TzAccessArea.SYSTEM, TzAccessMethod.NONE)]
        CMD_DATAVIEW_DELETE = 6302,
        [TzLocalization(506188, "Get Current View")]
        [TzCommand(TzCommand.CMD_DATAVIEW_GET, TzAccessArea.SYSTEM, TzAccessMethod.NONE)]
        CMD_DATAVIEW_GET = 6303,
        /// <summary>
        /// The export passes the parenthesized OR of SELECT, INSERT and UPDATE under area
        /// EXPORT_TO_OTHER_CLIENTS.
        /// </summary>
        [TzLocalization(506266, "Export")]
        [TzCommand(TzCommand.CMD_DATAVIEW_EXPORT, TzAccessArea.EXPORT_TO_OTHER_CLIENTS, ( TzAccessMethod.SELECT | TzAccessMethod.INSERT | TzAccessMethod.UPDATE ) )]
        CMD_DATAVIEW_EXPORT = 6304,

        /// <summary>
        /// Template members at 6401 to 6404 use area TRANSACTION_TEMPLATES; save uses NONE, delete
        /// uses DELETE and the getters use SELECT.
        /// </summary>
        [TzLocalization(506189, "Template Save")]
        [TzCommand(TzCommand.CMD_TEMPLATE_SAVE, TzAccessArea.TRANSACTION_TEMPLATES, TzAccessMethod.NONE, true, true, false, false)]
        CMD_TEMPLATE_SAVE = 6401,
        [TzLocalization(506190, "Template Delete")]
        [TzCommand(TzCommand.CMD_TEMPLATE_DELETE, TzAccessArea.TRANSACTION_TEMPLATES, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_TEMPLATE_DELETE = 6402,
        [TzLocalization(506191, "Template Get")]
        [TzCommand(TzCommand.CMD_TEMPLATE_GET, TzAccessArea.TRANSACTION_TEMPLATES, TzAccessMethod.SELECT)]
        CMD_TEMPLATE_GET = 6403,
        [TzLocalization(506232, "Get Template List")]
        [TzCommand(TzCommand.CMD_TEMPLATE_GET_LIST, TzAccessArea.TRANSACTION_TEMPLATES, TzAccessMethod.SELECT)]
        CMD_TEMPLATE_GET_LIST = 6404,
        /// <summary>
        /// The template settings getter uses area SYSTEM with SELECT, while save, delete and new at
        /// 6406 to 6408 use area and method NONE with the write flags.
        /// </summary>
        [TzLocalization(506291, "Get Template Settings")]
        [TzCommand(TzCommand.CMD_TEMPLATE_SETTINGS_GET, TzAccessArea.SYSTEM, TzAccessMethod.SELECT)]
        CMD_TEMPLATE_SETTINGS_GET = 6405,
        [TzLocalization(506292, "Save Template Settings")]
        [TzCommand(TzCommand.CMD_TEMPLATE_SETTINGS_SAVE, TzAccessArea.NONE, TzAccessMethod.NONE, true, true, false, false)]
        CMD_TEMPLATE_SETTINGS_SAVE = 6406,
        [TzLocalization(506441, "Delete Template Settings")]
        [TzCommand(TzCommand.CMD_TEMPLATE_SETTINGS_DELETE, TzAccessArea.NONE, TzAccessMethod.NONE, true, true, false, false)]
        CMD_TEMPLATE_SETTINGS_DELETE = 6407,
        [TzLocalization(506442, "New Template Settings")]
        [TzCommand(TzCommand.CMD_TEMPLATE_SETTINGS_NEW, TzAccessArea.NONE, TzAccessMethod.NONE, true, true, false, false)]
        CMD_TEMPLATE_SETTINGS_NEW = 6408,
        /// <summary>
        /// The invalid template settings getter carries the write flags true, true, false, false,
        /// the same as its saver at 6410.
        /// </summary>
        [TzLocalization(506445, "Get Invalid Template Settings")]
        [TzCommand(TzCommand.CMD_TEMPLATE_SETTINGS_INVALID_GET, TzAccessArea.NONE, TzAccessMethod.NONE, true, true, false, false)]
        CMD_TEMPLATE_SETTINGS_INVALID_GET = 6409,
        [TzLocalization(506446, "Save Invalid Template Settings")]
        [TzCommand(TzCommand.CMD_TEMPLATE_SETTINGS_INVALID_SAVE, TzAccessArea.NONE, TzAccessMethod.NONE, true, true, false, false)]
        CMD_TEMPLATE_SETTINGS_INVALID_SAVE = 6410,

        /// <summary>
        /// The licensing block starts at 6501; the info getter spells out four false flags while
        /// the setters use UPSERT through the three-argument form.
        /// </summary>
        [TzLocalization(506192, "Get License Info")]
        [TzCommand(TzCommand.CMD_LICENSE_INFO_GET, TzAccessArea.LICENSING, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_LICENSE_INFO_GET = 6501,
        [TzLocalization(506193, "Update License")]
        [TzCommand(TzCommand.CMD_LICENSE_INFO_SET, TzAccessArea.LICENSING, TzAccessMethod.UPSERT)]
        CMD_LICENSE_INFO_SET = 6502,
        [TzLocalization(506194, "Set Emergency")]
        [TzCommand(TzCommand.CMD_LICENSE_EMERGENCY_SET, TzAccessArea.LICENSING, TzAccessMethod.UPSERT)]
        CMD_LICENSE_EMERGENCY_SET = 6503,
        /// <summary>
        /// Mobile device registration uses UPSERT and unregistration DELETE, both under area
        /// LICENSING.
        /// </summary>
        [TzLocalization(506218, "Register mobile device")]
        [TzCommand(TzCommand.CMD_LICENSE_MOBILE_DEVICE_ADD, TzAccessArea.LICENSING, TzAccessMethod.UPSERT)]
        CMD_LICENSE_MOBILE_DEVICE_ADD = 6504,
        [TzLocalization(506219, "Unregister mobile device")]
        [TzCommand(TzCommand.CMD_LICENSE_MOBILE_DEVICE_REMOVE, TzAccessArea.LICENSING, TzAccessMethod.DELETE)]
        CMD_LICENSE_MOBILE_DEVICE_REMOVE = 6505,
        [TzLocalization(506220, "Get mobile users")]
        [TzCommand(TzCommand.CMD_LICENSE_MOBILE_USERS_GET, TzAccessArea.LICENSING, TzAccessMethod.SELECT)]
        CMD_LICENSE_MOBILE_USERS_GET = 6506,
        /// <summary>
        /// The company license getter uses four false flags like the license info getter, and
        /// removal at 6508 uses DELETE.
        /// </summary>
        [TzLocalization(506320, "Get company license")]
        [TzCommand(TzCommand.CMD_COMPANY_LICENSE_GET, TzAccessArea.LICENSING, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_COMPANY_LICENSE_GET = 6507,
        [TzLocalization(506321, "Remove company license")]
        [TzCommand(TzCommand.CMD_COMPANY_LICENSE_REMOVE, TzAccessArea.LICENSING, TzAccessMethod.DELETE)]
        CMD_COMPANY_LICENSE_REMOVE = 6508,


        /// <summary>
        /// Recurrent transaction members at 6601 to 6606 use area RECURRENT_TRANSACTION; save and
        /// increase carry the write flags.
        /// </summary>
        [TzLocalization(506261, "Get Recurrent Transaction")]
        [TzCommand(TzCommand.CMD_RECURRENT_TRANSACTION_GET, TzAccessArea.RECURRENT_TRANSACTION, TzAccessMethod.SELECT)]
        CMD_RECURRENT_TRANSACTION_GET = 6601,
        [TzLocalization(506262, "Get Recurrent Transactions List")]
        [TzCommand(TzCommand.CMD_RECURRENT_TRANSACTION_GET_LIST, TzAccessArea.RECURRENT_TRANSACTION, TzAccessMethod.SELECT)]
        CMD_RECURRENT_TRANSACTION_GET_LIST = 6602,
        [TzLocalization(506263, "Save Recurrent Transaction")]
        [TzCommand(TzCommand.CMD_RECURRENT_TRANSACTION_SAVE, TzAccessArea.RECURRENT_TRANSACTION, TzAccessMethod.NONE, true, true, false, false)]
        CMD_RECURRENT_TRANSACTION_SAVE = 6603,
        [TzLocalization(506264, "Delete Recurrent Transaction")]
        [TzCommand(TzCommand.CMD_RECURRENT_TRANSACTION_DELETE, TzAccessArea.RECURRENT_TRANSACTION, TzAccessMethod.DELETE, true, true, false, false)]
        CMD_RECURRENT_TRANSACTION_DELETE = 6604,
        [TzLocalization(506265, "Get Selected Recurrent Transactions")]
        [TzCommand(TzCommand.CMD_CUSTOM_RECURRENT_TRANSACTION, TzAccessArea.RECURRENT_TRANSACTION, TzAccessMethod.SELECT)]
        CMD_CUSTOM_RECURRENT_TRANSACTION = 6605,
        [TzLocalization(506352, "Increase recurrent trasnactions")]
        [TzCommand(TzCommand.CMD_RECURRENT_TRANSACTION_INCREASE, TzAccessArea.RECURRENT_TRANSACTION, TzAccessMethod.UPDATE, true, true, false, false)]
        CMD_RECURRENT_TRANSACTION_INCREASE = 6606,

        /// <summary>
        /// The FR block at 6701 to 6709 uses area FINANCIAL_RATIO, with UPSERT for saving and
        /// DELETE for removal.
        /// </summary>
        [TzLocalization(506285, "Get FR tree view")]
        [TzCommand(TzCommand.CMD_FR_TREEVIEW_GET, TzAccessArea.FINANCIAL_RATIO, TzAccessMethod.SELECT)]
        CMD_FR_TREEVIEW_GET = 6701,
        [TzLocalization(506286, "Save FR item")]
        [TzCommand(TzCommand.CMD_FR_TREEVIEW_ITEM_SAVE, TzAccessArea.FINANCIAL_RATIO, TzAccessMethod.UPSERT)]
        CMD_FR_TREEVIEW_ITEM_SAVE = 6702,
        [TzLocalization(506287, "Remove FR tree view")]
        [TzCommand(TzCommand.CMD_FR_TREEVIEW_ITEM_DELETE, TzAccessArea.FINANCIAL_RATIO, TzAccessMethod.DELETE)]
        CMD_FR_TREEVIEW_ITEM_DELETE = 6703,
        [TzLocalization(506288, "Get FR formula")]
        [TzCommand(TzCommand.CMD_FR_TREEVIEW_ITEM_GET, TzAccessArea.FINANCIAL_RATIO, TzAccessMethod.SELECT)]
        CMD_FR_TREEVIEW_ITEM_GET = 6704,
        [TzLocalization(506294, "Get MIS Tree")]
        [TzCommand(TzCommand.CMD_FR_TREE_GET, TzAccessArea.FINANCIAL_RATIO, TzAccessMethod.SELECT)]
        CMD_FR_TREE_GET = 6705,
        [TzLocalization(506295, "Save MIS Tree")]
        [TzCommand(TzCommand.CMD_FR_TREE_SAVE, TzAccessArea.FINANCIAL_RATIO, TzAccessMethod.UPSERT)]
        CMD_FR_TREE_SAVE = 6706,
        [TzLocalization(506296, "Delete MIS Tree")]
        [TzCommand(TzCommand.CMD_FR_TREE_DELETE, TzAccessArea.FINANCIAL_RATIO, TzAccessMethod.DELETE)]
        CMD_FR_TREE_DELETE = 6707,
        /// <summary>
        /// The tree data getter and the no-data variant spell out four false flags, unlike the
        /// other FR readers.
        /// </summary>
        [TzLocalization(506513, "Get MIS Tree Data")]
        [TzCommand(TzCommand.CMD_FR_TREE_GET_DATA, TzAccessArea.FINANCIAL_RATIO, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_FR_TREE_GET_DATA = 6708,
        /// <summary>
        /// The no-data variant reuses id 506294 from CMD_FR_TREE_GET, so both show the same
        /// caption.
        /// </summary>
        [TzLocalization(506294, "Get MIS Tree")]
        [TzCommand(TzCommand.CMD_FR_TREE_VIEW_GET_NO_DATA, TzAccessArea.FINANCIAL_RATIO, TzAccessMethod.SELECT, false, false, false, false)]
        CMD_FR_TREE_VIEW_GET_NO_DATA = 6709,


        /// <summary>
        /// Standing order members at 6801 to 6804 use area STANDING_ORDER with SELECT, UPSERT and
        /// DELETE through the three-argument form.
        /// </summary>
        [TzLocalization(506298, "Get Standing Orders")]
        [TzCommand(TzCommand.CMD_STANDING_ORDER_GET_LIST, TzAccessArea.STANDING_ORDER, TzAccessMethod.SELECT)]
        CMD_STANDING_ORDER_GET_LIST = 6801,
        [TzLocalization(506299, "Get Standing Order")]
        [TzCommand(TzCommand.CMD_STANDING_ORDER_GET, TzAccessArea.STANDING_ORDER, TzAccessMethod.SELECT)]
        CMD_STANDING_ORDER_GET = 6802,
        [TzLocalization(506300, "Save Standing Order")]
        [TzCommand(TzCommand.CMD_STANDING_ORDER_SAVE, TzAccessArea.STANDING_ORDER, TzAccessMethod.UPSERT)]
        CMD_STANDING_ORDER_SAVE = 6803,
        [TzLocalization(506301, "Remove Standing Order")]
        [TzCommand(TzCommand.CMD_STANDING_ORDER_DELETE, TzAccessArea.STANDING_ORDER, TzAccessMethod.DELETE)]
        CMD_STANDING_ORDER_DELETE = 6804,

        /// <summary>
        /// Client defaults at 6901 to 6903 use area CLIENT; save and copy both use UPDATE with the
        /// write flags.
        /// </summary>
        [TzLocalization(506303, "Get Client Defaults")]
        [TzCommand(TzCommand.CMD_DEFAULTS_GET, TzAccessArea.CLIENT, TzAccessMethod.SELECT)]
        CMD_DEFAULTS_GET = 6901,
        [TzLocalization(506304, "Save Client Defaults")]
        [TzCommand(TzCommand.CMD_DEFAULTS_SAVE, TzAccessArea.CLIENT, TzAccessMethod.UPDATE, true, true, false, false)]
        CMD_DEFAULTS_SAVE = 6902,
        [TzLocalization(506305, "Copy Client Defaults")]
        [TzCommand(TzCommand.CMD_DEFAULTS_COPY, TzAccessArea.CLIENT, TzAccessMethod.UPDATE, true, true, false, false)]
        CMD_DEFAULTS_COPY = 6903,

        /// <summary>
        /// Consolidation members at 7001 to 7007 use area CONSOLIDATION; generation uses UPSERT.
        /// </summary>
        [TzLocalization(506314, "Get consolidated clients")]
        [TzCommand(TzCommand.CMD_CONSOLIDATION_GET_CLIENTS, TzAccessArea.CONSOLIDATION, TzAccessMethod.SELECT)]
        CMD_CONSOLIDATION_GET_CLIENTS = 7001,
        [TzLocalization(506315, "Add consolidated client")]
        [TzCommand(TzCommand.CMD_CONSOLIDATION_ADD_CLIENT, TzAccessArea.CONSOLIDATION, TzAccessMethod.INSERT)]
        CMD_CONSOLIDATION_ADD_CLIENT = 7002,
        [TzLocalization(506316, "Remove consolidated client")]
        [TzCommand(TzCommand.CMD_CONSOLIDATION_REMOVE_CLIENT, TzAccessArea.CONSOLIDATION, TzAccessMethod.DELETE)]
        CMD_CONSOLIDATION_REMOVE_CLIENT = 7003,
        [TzLocalization(506317, "Generate consolidation transactions")]
        [TzCommand(TzCommand.CMD_CONSOLIDATION_GENERATE, TzAccessArea.CONSOLIDATION, TzAccessMethod.UPSERT)]
        CMD_CONSOLIDATION_GENERATE = 7004,
        [TzLocalization(506318, "Get consolidation data")]
        [TzCommand(TzCommand.CMD_CONSOLIDATION_GET_DATA, TzAccessArea.CONSOLIDATION, TzAccessMethod.SELECT)]
        CMD_CONSOLIDATION_GET_DATA = 7005,
        [TzLocalization(506319, "Get consolidation errors")]
        [TzCommand(TzCommand.CMD_CONSOLIDATION_GET_ERRORS, TzAccessArea.CONSOLIDATION, TzAccessMethod.SELECT)]
        CMD_CONSOLIDATION_GET_ERRORS = 7006,
        /// <summary>
        /// The client list variant reuses id 506314 and the descriptor of
        /// CMD_CONSOLIDATION_GET_CLIENTS.
        /// </summary>
        [TzLocalization(506314, "Get consolidated clients")]
        [TzCommand(TzCommand.CMD_CONSOLIDATION_GET_CLIENTS_LIST, TzAccessArea.CONSOLIDATION, TzAccessMethod.SELECT)]
        CMD_CONSOLIDATION_GET_CLIENTS_LIST = 7007,


        /// <summary>
        /// Autotext members at 7101 to 7104 share area TRANSACTION_OPTIONS with the jokers; copying
        /// to other clients uses UPSERT.
        /// </summary>
        [TzLocalization(506349, "Get Autotext list")]
        [TzCommand(TzCommand.CMD_AUTOTEXT_GET_LIST, TzAccessArea.TRANSACTION_OPTIONS, TzAccessMethod.SELECT)]
        CMD_AUTOTEXT_GET_LIST = 7101,
        [TzLocalization(506350, "Save Autotext")]
        [TzCommand(TzCommand.CMD_AUTOTEXT_SAVE, TzAccessArea.TRANSACTION_OPTIONS, TzAccessMethod.UPSERT)]
        CMD_AUTOTEXT_SAVE = 7102,
        [TzLocalization(506351, "Delete Autotext")]
        [TzCommand(TzCommand.CMD_AUTOTEXT_DELETE, TzAccessArea.TRANSACTION_OPTIONS, TzAccessMethod.DELETE)]
        CMD_AUTOTEXT_DELETE = 7103,
        [TzLocalization(506430, "Copy autotext to other clients")]
        [TzCommand(TzCommand.CMD_AUTOTEXT_COPY_TO, TzAccessArea.TRANSACTION_OPTIONS, TzAccessMethod.UPSERT)]
        CMD_AUTOTEXT_COPY_TO = 7104,

        /// <summary>
        /// The file manager block starts at 7151 under area DMS_DOCUMENTS, with the access method
        /// varying by operation.
        /// </summary>
        [TzLocalization(506472, "Get Transaction Document")]
        [TzCommand(TzCommand.CMD_FILE_MANAGER_GET_TRANSACTION_FILE, TzAccessArea.DMS_DOCUMENTS, TzAccessMethod.SELECT)]
        CMD_FILE_MANAGER_GET_TRANSACTION_FILE = 7151,
        [TzLocalization(506473, "Link Transaction Document")]
        [TzCommand(TzCommand.CMD_FILE_MANAGER_SAVE_TRANSACTION_FILE, TzAccessArea.DMS_DOCUMENTS, TzAccessMethod.INSERT)]
        CMD_FILE_MANAGER_SAVE_TRANSACTION_FILE = 7152,
        [TzLocalization(506474, "Delete Transaction Document")]
        [TzCommand(TzCommand.CMD_FILE_MANAGER_DELETE_TRANSACTION_FILE, TzAccessArea.DMS_DOCUMENTS, TzAccessMethod.DELETE)]
        CMD_FILE_MANAGER_DELETE_TRANSACTION_FILE = 7153,
        [TzLocalization(506475, "Upload File")]
        [TzCommand(TzCommand.CMD_FILE_MANAGER_UPLOAD_FILE, TzAccessArea.DMS_DOCUMENTS, TzAccessMethod.INSERT)]
        CMD_FILE_MANAGER_UPLOAD_FILE = 7154,
        [TzLocalization(506476, "Import Documents")]
        [TzCommand(TzCommand.CMD_FILE_MANAGER_IMPORT_FILES, TzAccessArea.DMS_DOCUMENTS, TzAccessMethod.UPSERT)]
        CMD_FILE_MANAGER_IMPORT_FILES = 7155,
        [TzLocalization(506477, "Download File")]
        [TzCommand(TzCommand.CMD_FILE_MANAGER_DOWNLOAD_FILE, TzAccessArea.DMS_DOCUMENTS, TzAccessMethod.SELECT)]
        CMD_FILE_MANAGER_DOWNLOAD_FILE = 7155,
        [TzLocalization(506478, "Delete File")]
        [TzCommand(TzCommand.CMD_FILE_MANAGER_DELETE_FILE, TzAccessArea.DMS_DOCUMENTS, TzAccessMethod.DELETE)]
        CMD_FILE_MANAGER_DELETE_FILE = 7156,
        /// <summary>
        /// Linking a report document uses TzExCommand, the third and last member with that
        /// attribute.
        /// </summary>
        [TzLocalization(506479, "Link Report Document")]
        [TzExCommand(TzCommand.CMD_FILE_MANAGER_SAVE_REPORT_FILE, TzAccessArea.DMS_DOCUMENTS, TzAccessMethod.INSERT)]
        CMD_FILE_MANAGER_SAVE_REPORT_FILE = 7157,
        /// <summary>
        /// The file manager configuration getter uses area SYSTEM, not DMS_DOCUMENTS.
        /// </summary>
        [TzLocalization(506480, "Get Settings")]
        [TzCommand(TzCommand.CMD_FILE_MANAGER_GET_CONFIG, TzAccessArea.SYSTEM, TzAccessMethod.SELECT)]
        CMD_FILE_MANAGER_GET_CONFIG = 7158,
        [TzLocalization(506481, "Get Document")]
        [TzCommand(TzCommand.CMD_FILE_MANAGER_GET_DOCUMENT, TzAccessArea.DMS_DOCUMENTS, TzAccessMethod.SELECT)]
        CMD_FILE_MANAGER_GET_DOCUMENT = 7159,
        [TzLocalization(506482, "Get Invoice Documents")]
        [TzCommand(TzCommand.CMD_FILE_MANAGER_GET_INVOICE_DOCUMENTS, TzAccessArea.DMS_DOCUMENTS, TzAccessMethod.SELECT)]
        CMD_FILE_MANAGER_GET_INVOICE_DOCUMENTS = 7160,
        [TzLocalization(506483, "Export Documents")]
        [TzCommand(TzCommand.CMD_FILE_MANAGER_EXPORT_DOCUMENTS, TzAccessArea.DMS_DOCUMENTS, TzAccessMethod.SELECT)]
        CMD_FILE_MANAGER_EXPORT_DOCUMENTS = 7161,
        [TzLocalization(506484, "Synchronize Documents")]
        [TzCommand(TzCommand.CMD_FILE_MANAGER_SYNC_DOCUMENTS, TzAccessArea.DMS_DOCUMENTS, TzAccessMethod.UPDATE)]
        CMD_FILE_MANAGER_SYNC_DOCUMENTS = 7162,
        /// <summary>
        /// The progress member uses area and method NONE, unlike the document operations around it.
        /// </summary>
        [TzLocalization(506485, "File manager progress")]
        [TzCommand(TzCommand.CMD_FILE_MANAGER_PROGRESS, TzAccessArea.NONE, TzAccessMethod.NONE)]
        CMD_FILE_MANAGER_PROGRESS = 7163,
        [TzLocalization(506486, "Get Files Settings")]
        [TzCommand(TzCommand.CMD_FILE_MANAGER_GET_FILES_SETTINGS, TzAccessArea.DMS_DOCUMENTS, TzAccessMethod.SELECT)]
        CMD_FILE_MANAGER_GET_FILES_SETTINGS = 7164,
        [TzLocalization(506487, "Get Transaction Documents")]
        [TzCommand(TzCommand.CMD_FILE_MANAGER_GET_TRANSACTION_DOCUMENTS, TzAccessArea.DMS_DOCUMENTS, TzAccessMethod.SELECT)]
        CMD_FILE_MANAGER_GET_TRANSACTION_DOCUMENTS = 7165,
        /// <summary>
        /// Document migration uses area DMS_DOCUMENTS with method NONE.
        /// </summary>
        [TzLocalization(506488, "Documents Migration")]
        [TzCommand(TzCommand.CMD_FILE_MANAGER_MIGRATE_FILES, TzAccessArea.DMS_DOCUMENTS, TzAccessMethod.NONE)]
        CMD_FILE_MANAGER_MIGRATE_FILES = 7166,

        /// <summary>
        /// Automation members at 7201 to 7209 use area and method NONE with four flags.
        /// </summary>
        [TzLocalization(506489, "Get Tasks")]
        [TzCommand(TzCommand.CMD_AUTOMATION_GET_TASKS, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_AUTOMATION_GET_TASKS = 7201,
        [TzLocalization(506490, "Add Task")]
        [TzCommand(TzCommand.CMD_AUTOMATION_SAVE_TASK, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_AUTOMATION_SAVE_TASK = 7202,
        [TzLocalization(506491, "Get Tasks")]
        [TzCommand(TzCommand.CMD_AUTOMATION_END, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_AUTOMATION_END = 7203,
        [TzLocalization(506492, "Execute Task")]
        [TzCommand(TzCommand.CMD_AUTOMATION_TASK_EXECUTE, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_AUTOMATION_TASK_EXECUTE = 7204,
        [TzLocalization(506493, "Delete Tasks")]
        [TzCommand(TzCommand.CMD_AUTOMATION_TASKS_DELETE, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_AUTOMATION_TASKS_DELETE = 7205,
        [TzLocalization(506494, "Get Automation Data")]
        [TzCommand(TzCommand.CMD_AUTOMATION_GET_DATA, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_AUTOMATION_GET_DATA = 7206,
        [TzLocalization(506495, "Abort Task")]
        [TzCommand(TzCommand.CMD_AUTOMATION_TASK_ABORT, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_AUTOMATION_TASK_ABORT = 7207,
        [TzLocalization(506496, "Get Log")]
        [TzCommand(TzCommand.CMD_AUTOMATION_GET_LOG, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, false)]
        CMD_AUTOMATION_GET_LOG = 7208,
        /// <summary>
        /// Action execution is the only member in this enum whose fourth flag is true.
        /// </summary>
        [TzLocalization(506497, "Execute Action")]
        [TzCommand(TzCommand.CMD_AUTOMATION_EXECUTE_ACTION, TzAccessArea.NONE, TzAccessMethod.NONE, false, false, false, true)]
        CMD_AUTOMATION_EXECUTE_ACTION = 7209,

        /// <summary>
        /// The encrypted settings and master hash members at 7251 to 7254 use area and method NONE
        /// through the three-argument form.
        /// </summary>
        [TzLocalization(506514, "Get Encrypted Settings")]
        [TzCommand(TzCommand.CMD_GET_ENCRYPTED_SETTINGS, TzAccessArea.NONE, TzAccessMethod.NONE)]
        CMD_GET_ENCRYPTED_SETTINGS = 7251,
        [TzLocalization(506515, "Save Encrypted Settings")]
        [TzCommand(TzCommand.CMD_SAVE_ENCRYPTED_SETTINGS, TzAccessArea.NONE, TzAccessMethod.NONE)]
        CMD_SAVE_ENCRYPTED_SETTINGS = 7252,
        [TzLocalization(506516, "Get master password hash")]
        [TzCommand(TzCommand.CMD_GET_MASTER_HASH, TzAccessArea.NONE, TzAccessMethod.NONE)]
        CMD_GET_MASTER_HASH = 7253,
        /// <summary>
        /// At 7254 this is the highest value in the enum, well inside the ushort range.
        /// </summary>
        [TzLocalization(506517, "Save master password hash")]
        [TzCommand(TzCommand.CMD_SAVE_MASTER_HASH, TzAccessArea.NONE, TzAccessMethod.NONE)]
        CMD_SAVE_MASTER_HASH = 7254,
    }
    #endregion
}
