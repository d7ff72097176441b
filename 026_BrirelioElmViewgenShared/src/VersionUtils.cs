/*
 * Maps a salary declaration schema version to its XML namespace and to the package name under
 * which its stylesheets and schemas are embedded (Xsl.<package>, Schema.<package>).
 */
namespace Brirelio.Elm.Viewgen.Shared
{
    public static class VersionUtils
    {
        private static string Date(Version version)
        {
            switch (version)
            {
                case Version.NS20051002: return "20051002";
                case Version.NS20090803: return "20090803";
                case Version.NS20130514: return "20130514";
                case Version.NS20200220: return "20200220";
                default: return null;
            }
        }

        /// <summary>For example "sd20200220"; empty for Unknown.</summary>
        public static string PackageFromVersion(Version version)
        {
            var date = Date(version);
            return date == null ? string.Empty : "sd" + date;
        }

        /// <summary>For example "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration"; empty for Unknown.</summary>
        public static string GetSalaryDeclarationNS(this Version version)
        {
            var date = Date(version);
            return date == null ? string.Empty : "http://www.brirelio.ch/schema/sd/" + date + "/SalaryDeclaration";
        }
    }
}
