/*
 * Data access for AdmMigration records: the BaseDao operations plus the lookup by migration name.
 */
using ADM.DAL.Mdo;
using Commons.DAL;
using DevExpress.Data.Filtering;
using Commons.API.Service;
using PayrollAdminBIZ.DAL.API;

namespace PayrollAdminBIZ.DAL.Dao
{
    internal class MigrationDao : BaseDao<AdmMigration>, IMigrationDao
    {
        public AdmMigration ByName(ISession session, string name)
        {
            Logger.Debug($"Loading {typeof(AdmMigration)} by name:{name}");
            return session.Session.FindObject<AdmMigration>(new BinaryOperator("Name", name));
        }
    }
}
