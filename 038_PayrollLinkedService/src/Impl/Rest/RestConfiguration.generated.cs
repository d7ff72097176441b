/*
 * Holds the connection and login settings for the REST target; RestConnectionProvider builds its
 * base address from Host and ApiVersion and sends Parameters as its token request body.
 */
using System.Collections.Generic;
using Payroll.LinkedService.API;

namespace Payroll.LinkedService.Impl.Rest
{
    /// <summary>
    /// Configuration for rest service.
    /// </summary>
    public class RestConfiguration : IReportLinkConfiguration
    {
        public string FileName { get; }
        public string FileDir { get; }

        public string Server { get; set; } = string.Empty;
        public bool UseSSL { get; set; }
        public string Localization { get; set; } = "de";

        /// <summary>
        /// Joined to ApiVersion by plain concatenation to form the HTTP client's base address; the
        /// trailing slash of the default ApiVersion makes relative requests such as Token resolve
        /// below it.
        /// </summary>
        public string Host { get; set; } = "http://localhost:9001";

        /// <summary>
        /// Optional API version.
        /// </summary>
        public string ApiVersion { get; set; } = "/api/v1/";

        public bool KeepAlive { get; set; }

        /// <summary>
        /// Parameters builds a new list on every read, so changed values apply at the next Connect;
        /// the booleans are sent as "True" or "False".
        /// </summary>
        public string Username { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// Parameter for REST login.
        /// </summary>
        internal List<KeyValuePair<string,string>> Parameters =>new List<KeyValuePair<string, string>>
        {
            new KeyValuePair<string, string>("grant_type", "password"),
            new KeyValuePair<string, string>("username", Username),
            new KeyValuePair<string, string>("password", Password),
            new KeyValuePair<string, string>("server", Server),
            new KeyValuePair<string, string>("useSSL", UseSSL.ToString()),
            new KeyValuePair<string, string>("localization", Localization),
            new KeyValuePair<string, string>("keep_alive", KeepAlive.ToString())
        };
    }
}
