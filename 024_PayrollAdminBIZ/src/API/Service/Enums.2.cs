/*
 * Groups a log severity enum and a VersicherungTyp enum whose members have explicit numeric
 * values.
 */
namespace PayrollAdminBIZ.API.Service
{
    public class Enums
    {
        public enum LogType
        {
            INFO, WARN, ERROR
        }

        public enum VersicherungTyp
        {
            AHV = 5001,
            FAK = 5011
        }
    }
}
