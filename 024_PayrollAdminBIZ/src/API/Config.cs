/*
 * Static settings: the master database name and login credentials, and the string codes of the
 * standard AHV-related entries.
 */
namespace PayrollAdminBIZ.API
{
    public class Config
    {
        public class MasterDB
        {
            /// <summary>
            /// These are public static fields, not constants, so any code can reassign them at run
            /// time.
            /// </summary>
            public static string Database = "Payroll_MasterDB";
            public static string Login = "payrollmaster";
            public static string PWD = "<MASTER_DB_PASSWORD>";
        }
        
        public class DynAHVStandardCodes
        {
            public static string AHV = "AHV";
            public static string VK = "VK";
            public static string ALV = "ALV";
            public static string ALVZ = "ALVZ";
        }
    }
}
