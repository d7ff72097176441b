/*
 * Holds static configuration strings: the master database name and login credentials, and a set of
 * AHV standard codes whose values equal their field names; the fields are not readonly, so any
 * code can reassign them.
 */
namespace PayrollAdminBIZ.API
{
    public class Config
    {
        public class MasterDB{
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
