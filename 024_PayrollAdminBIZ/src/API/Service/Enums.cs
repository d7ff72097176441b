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
            ERROR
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
            FAK = 5011
        }
    }
}
