/*
 * Version strings of the salary standard (ELM 5.0, schema sd/20200220) that the messages carry.
 */
namespace Payroll.Brirelio.Common
{
    public static class Constants
    {
        /// <summary>UserAgent/StandardVersion of every request.</summary>
        public const string STD_VERSION = "5.0";

        /// <summary>schemaVersion attribute of the salary declaration.</summary>
        public const decimal SCHEMA_VERSION = 0.0m;
    }
}
