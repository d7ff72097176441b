/*
 * Shared string constants: the temp-folder suffix used below LocalApplicationData, temp file
 * names, and the XML namespace prefixes and URIs of the two salary-declaration schema generations
 * with their container variants. DocumentMightBeEmpty binds each prefix to its URI before running
 * its XPath queries.
 */
namespace Brirelio.Elm.Viewgen.Shared
{
    public class Constants
    {
        /// <summary>
        /// Appended to the LocalApplicationData folder by ReportInfo and ReportOptions to build the
        /// default temp directory.
        /// </summary>
        public const string VIEWGEN_TEMP_DIR = "/Viewgen/temp";
        public const string TEMP_XML_DATA = "/data.xml";
        public const string TEMP_FOSTR = "/foStr.xml";

        /// <summary>
        /// Prefixes are local to the XPath namespace manager; documents may use any prefix for the
        /// same URI.
        /// </summary>
        public const string PREFIX_SD40 = "sd40";
        public const string NS_SD_V40 = "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration";
        public const string PREFIX_SDC40 = "sdc40";
        public const string NS_SDC_V40 = "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer";

        public const string PREFIX_C_V50 = "c50";
        public const string NS_C_V50 = "http://www.brirelio.ch/schema/common/20200220/Common";
        public const string PREFIX_SD50 = "sd50";
        public const string NS_SD_V50 = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration";
        public const string PREFIX_SDC50 = "sdc50";
        public const string NS_SDC_V50 = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer";

        // Hide constructor on purpose
        private Constants() { }
    }
}
