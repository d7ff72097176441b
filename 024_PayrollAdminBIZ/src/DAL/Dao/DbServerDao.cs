/*
 * Finds the database server record that is linked to one client id.
 */
using ADM.DAL.Mdo;
using Commons.DAL;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Linq;
using PayrollAdminBIZ.DAL.API;

namespace PayrollAdminBIZ.DAL.Dao
{
    public class DbServerDao : BaseDao<AdmDbserver>, IDbServerDao
    {

        public AdmDbserver GetByClient(Session session, int client)
        {
            XPCollection<AdmDbserver> uc = new XPCollection<AdmDbserver>(session);
            uc.Criteria = CriteriaOperator.Parse($"FKClientId = {client}");
            // SingleOrDefault returns null when no server matches and throws when more than one
            // does.
            return uc.SingleOrDefault();
        }

    }
}
