/*
 * DAO for AdmMigration records that adds a lookup by name within a session.
 */
using Commons.API.Service;

namespace PayrollAdminBIZ.DAL.API
{
    interface IMigrationDao : Commons.API.DAL.IDao<ADM.DAL.Mdo.AdmMigration>
    {
        ADM.DAL.Mdo.AdmMigration ByName(ISession session, string name);
    }
}
