/*
 * Generic service for IDbServer with lookup by name, a template update for one server and a
 * per-database space usage report.
 */
using System.Collections.Generic;
using Commons.API.Model;
using PayrollAdminBIZ.BIZ.Model;

namespace PayrollAdminBIZ.API.Service
{
    public interface IDbServerService : Commons.API.Service.IModelService<Commons.API.Model.IDbServer>
    {
        Commons.API.Model.IDbServer Get(string name);
        void UpdateTemplates(IDbServer server);

        List<DatabaseSpaceUsage> GetDatabaseSpaceUsage(IDbServer server);
    }
}
