/*
 * Lists seven credential command arguments, each with its accepted spellings; the five from server
 * to workFolder pass true, while ssl and certThumbPrint pass false.
 */
namespace IxtaVik
{
    /// <summary>
    /// Enumeration of possible arguments to be passed to credential command
    /// </summary>
    public enum TzCredentialCommandArg
    {
        [TzCommandLine(new string[] { "server", "srv" }, true)]
        server=0,

        [TzCommandLine(new string[] { "login", "log" }, true)]
        login,

        /// <summary>
        /// The member is named pass but accepts both "password" and "pass".
        /// </summary>
        [TzCommandLine(new string[] { "password", "pass" }, true)]
        pass,

        [TzCommandLine(new string[] { "syslogin", "syslog", "sl" }, true)]
        systemLogin,

        [TzCommandLine(new string[] { "folder", "path", "fld" }, true)]
        workFolder,
        
        [TzCommandLine(new string[] { "ssl" }, false)]
        ssl,

        [TzCommandLine(new string[] { "certThumbPrint", "sslCer" }, false)]
        certThumbPrint
    }
}
