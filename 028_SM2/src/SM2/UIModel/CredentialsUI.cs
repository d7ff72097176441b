/*
 * Adapts a stored Credentials entry for display, passing its last-used time, payroll login and
 * master database through read-only properties.
 */
using System;
using SM2.BIZ.Model.Xml;

namespace SM2.UIModel
{
    public class CredentialsUI
    {
        public CredentialsUI()
        {
        }

        public CredentialsUI(Credentials credentials)
        {
            Credentials = credentials;
        }

        public Credentials Credentials { get; }

        public DateTime? LastUsed => Credentials.LastUsed;

        public string Login => Credentials.PayrollLogin;

        public string MasterDatabase => Credentials.MasterDatabase;
    }
}
