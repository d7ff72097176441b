/*
 * Probes SQL Server connections and lists databases on a server; each bool check passes its reason
 * for failure back through an out error string.
 */
using System.Collections.Generic;
using Commons.API.Model;

namespace PayrollAdminBIZ.API.Service
{
    public interface IConnectionService
    {
        bool VerifyConnection(IDbServer server, out string errMessage);

        bool VerifyConnection(string connectionstring, out string errMessage);

        bool AcceptSqlAuthentication(string connString, out string errMessage);

        bool DataBaseExists(string connString, string database, out string errMessage);

        List<string> GetDatabases(IDbServer source);

        /// <summary>
        /// Returns IClient records, whereas GetDatabases returns plain names.
        /// </summary>
        List<PayrollAdminBIZ.API.Model.IClient> GetPayrollDatabases(IDbServer source);

        bool CheckAndUpdatePasswordIfNeeded(string masterDB, out string error);
    }
}
