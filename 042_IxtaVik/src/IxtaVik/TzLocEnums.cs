/*
 * Collects localization string IDs: int constants for common button captions, month names with
 * full and short default text, and the messages of a database and instance management tool. Each
 * message member pairs an ID with a default text.
 */
using System;
using Obbenix.Utilities;

namespace IxtaVik {
    /// <summary>
    /// These are const ints, so their values are compiled into any code that uses them. Changing a
    /// value means rebuilding that code as well.
    /// </summary>
    public static class TzLocStrings {
       public const int BTN_OK = 520000;
       public const int BTN_CANCEL = 520001;
       public const int BTN_ABORT = 520002;
       public const int BTN_HELP = 520003;
       public const int BTN_FIND = 520004;
       public const int BTN_SAVE = 520005;
       public const int BTN_APPLY = 520006;
       /// <summary>
       /// The IDs are not one run. OK to APPLY are 520000 to 520006, while YES, NO, CREATE, CLOSE
       /// and SELECT sit at 520094, 520095, 520129, 520130 and 520158.
       /// </summary>
       public const int BTN_YES = 520094;
       public const int BTN_NO = 520095;
       public const int BTN_CREATE = 520129;
        public const int BTN_CLOSE = 520130;
        public const int BTN_SELECT = 520158;
    }

	/// <summary>
	/// Months are numbered 1 to 12 in calendar order, and their localization IDs run from 534920 to
	/// 534931 in the same order, so ID = 534919 + month (March: 534919 + 3 = 534922). May repeats
	/// its full name as the short form.
	/// </summary>
	public enum TzMonths {
		[TzLocalization(534920, "January", "Jan")] January = 1,
		[TzLocalization(534921, "February", "Feb")] February = 2,
		[TzLocalization(534922, "March", "Mar")] March = 3,
		[TzLocalization(534923, "April", "Apr")] April = 4,
		[TzLocalization(534924, "May", "May")] May = 5,
		[TzLocalization(534925, "June", "Jun")] June = 6,
		[TzLocalization(534926, "July", "Jul")] July = 7,
		[TzLocalization(534927, "August", "Aug")] August = 8,
		[TzLocalization(534928, "September", "Sep")] September = 9,
		[TzLocalization(534929, "October", "Oct")] October = 10,
		[TzLocalization(534930, "November", "Nov")] November = 11,
		[TzLocalization(534931, "December", "Dec")] December = 12,

	}

    /// <summary>
    /// Most members use their localization ID as their value. PROCESSING, Day, Time and UninstallDB
    /// do not, so the ID has to be read from the attribute rather than taken from a cast of the
    /// value.
    /// </summary>
    public enum TzLocTextEnum
    {
        /// <summary>
        /// PROCESSING is 0, so it is the enum's default value even though its ID is 264044.
        /// </summary>
        [TzLocalization(264044, "Processing...")]
        PROCESSING = 0,
        // connection strings
        [TzLocalization(264000, "Connect To Server")]
        Connect = 264000,
        [TzLocalization(264001, "Connection successfully")]
        ConnectOK = 264001,
        [TzLocalization(264002, "Get Instances")]
        GetInstances = 264002,
        [TzLocalization(264003, "Get Databases")]
        GetDatabases = 264003,
        [TzLocalization(264004, "Select Database To Backup")]
        SelectDatabaseToBackup = 264004,
        [TzLocalization(264005, "Select Database To Restore")]
        SelectDatabaseToRestore = 264005,
        [TzLocalization(264006, "Wrong Database Name")]
        WrongDBName = 264006,
        // create database
        [TzLocalization(264007, "Create Database")]
        CreateDB = 264007,
        [TzLocalization(264008, "Create Database complite successfully")]
        CreateDBSuccess = 264008,
        // remove database
        [TzLocalization(264009, "Delete Database")]
        DeleteDB = 264009,
        [TzLocalization(264010, "Delete Database complite successfully")]
        DeleteDBSuccess = 264010,
        // backup database
        [TzLocalization(264011, "Backup Database")]
        BackupDB = 264011,
        [TzLocalization(264012, "Backup database complite successfully")]
        BackupDBSuccess = 264012,
        // restore database
        [TzLocalization(264013, "Restore Database")]
        RestoreDB = 264013,
        [TzLocalization(264014, "Restore Database complite successfully")]
        RestoreDBSuccess = 264014,
        // schema operations
        [TzLocalization(264015, "Install Database")]
        InstallDB = 264015,
        [TzLocalization(264016, "Uninstall Database")]
        UninstallDB = 12640167,
        [TzLocalization(264017, "Database exist! Override ?")]
        DBExist = 264017,
        [TzLocalization(264018, "There are already database files with the same name exists in your SQL folder, they should be removed before installation. Remove them?")]
        DBFilesExist = 264018,
        [TzLocalization(264019, "Database SysFiles wrong")]
        DBSysFilesWrong = 264019,
        [TzLocalization(264020, "Can't locate Database Schema file")]
        DBSchemaFileNotExist = 264020,
        [TzLocalization(264021, "Can't locate Database Data file")]
        DBDataFileNotExist = 264021,
        [TzLocalization(264022, "Can't locate Database Backup file")]
        DBBackupFileNotExist = 264022,
        [TzLocalization(264024, "Select Database To Delete")]
        SelectDatabaseToDelete = 264024,
		[TzLocalization(264027, "Get SQL Server Memory Properties")]
		GetSQLServerMemory = 264027,
		[TzLocalization(264028, "Set SQL Server Memory Properties")]
		SetSQLServerMemory = 264028,
        [TzLocalization(264030, "Refresh SQL Servers")]
        RefreshSQLServers = 264030,
        [TzLocalization(264031, "Refresh SQL Databases")]
        RefreshSQLDatabases = 264031,
        /// <summary>
        /// From here the IDs leave the 264000 range. Instance actions use 302105 to 302109, with
        /// 302106 not used here. CheckDB, EditObbenixInstance and SQLConnectionProblem take IDs
        /// from other ranges.
        /// </summary>
        [TzLocalization(302105, "Create Obbenix Instance")]
        CreateObbenixInstance = 302105,
        [TzLocalization(302107, "Remove Obbenix Instance")]
        RemoveObbenixInstance = 302107,
        [TzLocalization(302108, "Start Obbenix Instance")]
        StartObbenixInstance = 302108,
        [TzLocalization(302109, "Stop Obbenix Instance")]
        StopObbenixInstance = 302109,
        [TzLocalization(260024, "Check Database")]
        CheckDB = 260024,
        [TzLocalization(260090, "Edit Obbenix Instance")]
        EditObbenixInstance = 260090,
        [TzLocalization(501011, "SQL Connection problem")]
        SQLConnectionProblem = 501011,
        /// <summary>
        /// Day and Time use the small values 2 and 1 rather than their IDs 264043 and 264042. These
        /// values still differ from every other member's value.
        /// </summary>
        [TzLocalization(264043, "Day")]
        Day = 2,
        [TzLocalization(264042, "Time")]
        Time = 1
    }
}
