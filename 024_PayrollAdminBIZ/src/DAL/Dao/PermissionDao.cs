/*
 * Data access for AdmPermission records, using only what BaseDao provides.
 */
using ADM.DAL.Mdo;
using Commons.DAL;
using PayrollAdminBIZ.DAL.API;

namespace PayrollAdminBIZ.DAL.Dao
{
    internal class PermissionDao : BaseDao<AdmPermission>, IPermissionDao
    {
    }
}
