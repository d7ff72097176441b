/*
 * Finds the AdmClient rows of one company, either synchronously through an XPCollection or
 * asynchronously through BaseDao.GetAllAsync, with the same company filter in both.
 */
using ADM.DAL.Mdo;
using Commons.DAL;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PayrollAdminBIZ.DAL.API;

namespace PayrollAdminBIZ.DAL.Dao
{
    public class ClientDao : BaseDao<AdmClient>, IClientDao
    {

        /// <summary>
        /// This is an explicit interface implementation, so it can only be called through an
        /// IClientDao reference; the filter is built as a typed operator expression rather than
        /// parsed text.
        /// </summary>
        Task<List<AdmClient>> IClientDao.GetAllForCompanyAsync(Session session, int companyId , CancellationToken cancellationToken)
        {
            Logger.Debug($"Async getting all models of type {typeof(AdmClient)} for companyId {companyId}");
            CriteriaOperator crit = AdmClient.Fields.FKCompany == companyId;
            return base.GetAllAsync(session , crit , cancellationToken);
        }
        /// <summary>
        /// Explicit interface member: it runs the same company filter synchronously, and ToList
        /// loads the rows in the given session.
        /// </summary>
        List<AdmClient> IClientDao.GetAllForCompany(Session session, int companyId)
        {
            Logger.Debug($"Async getting all models of type {typeof(AdmClient)} for companyId {companyId}");
            CriteriaOperator crit = AdmClient.Fields.FKCompany == companyId;
            XPCollection<AdmClient> clients = new XPCollection<AdmClient>(session);
            clients.Criteria = crit;
            return clients.ToList();
        }
    }
}
