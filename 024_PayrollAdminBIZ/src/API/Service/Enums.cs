/*
 * Nests the enums for log severity, optimization strategy and insurance type inside one class.
 */
namespace PayrollAdminBIZ.API.Service
{
    public class Enums
    {
        public enum LogType
        {
            INFO,
            WARN,
            ERROR,

            // Other names the admin screens use for the same three.
            Successful = INFO, Warning = WARN, Warn = WARN, Error = ERROR
        }
        
        public enum OptimizationStrategyType
        {
            Full,
            Quick
        }
        
        public enum VersicherungTyp
        {
            /// <summary>
            /// VersicherungTyp members have explicit values, so values already stored as numbers
            /// stay valid only while 5001 and 5011 are kept.
            /// </summary>
            AHV = 5001,
            FAK = 5011,

            // Other names the admin screens use for the same two.
            Alterssicherung = AHV, ErsatzOrdnung = FAK, Lohnausgleichskasse_Publica = FAK
        }
    }
}
