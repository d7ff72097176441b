/*
 * Finds the database server record assigned to a client.
 */
using ADM.DAL.Mdo;
using Commons.DAL;
using DevExpress.Xpo;
using Payroll.DataAccess.Internals;
using System.Linq;
using PayrollAdminBIZ.DAL.API;

namespace PayrollAdminBIZ.DAL.Dao
{
	internal class DbServerDao : BaseDao<AdmDbserver>, IDbServerDao
	{
        public AdmDbserver GetByClient(Session session, int client)
        {
            var col = new XPCollection<AdmDbserver>(session);
            col.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse($"FKClientId = {client}");
            // Returns null when the client has no server, and throws if more than one row matches.
            return col.SingleOrDefault();
        }
    }
}
