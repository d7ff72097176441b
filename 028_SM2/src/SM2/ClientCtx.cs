using Commons;
using CommonsUI.API;
using PayrollAdminBIZ.API.Model;
using SM2.BIZ.Model.Xml;
using System.Collections.Generic;

namespace SM2
{
    /// <summary>
    /// The context the main form runs in: the login's credentials and user context, the command-line
    /// parameters and the settings file.
    /// </summary>
    internal class ClientCtx : IClientCtx
    {
        public ClientCtx(Credentials credentials, IUserAuthContext context, Dictionary<string, object> parameters, CProperties properties)
        {
            Credentials = credentials;
            Context = context;
            Parameters = parameters ?? new Dictionary<string, object>();
            Properties = properties;
        }

        public Credentials Credentials { get; }

        public IUserAuthContext Context { get; }

        public Dictionary<string, dynamic> Parameters { get; }

        public CProperties Properties { get; }

        public bool AllowEditCustomLabels { get; set; }
    }
}
