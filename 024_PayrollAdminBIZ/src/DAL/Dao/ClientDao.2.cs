/*
 * Loads the clients of one company, either asynchronously through the inherited query helper or
 * synchronously through an XPCollection. Both paths filter on the company foreign key.
 */
using ADM.DAL.Mdo;
using Commons.DAL;
using DevExpress.Xpo;
using NLog;
using Payroll.DataAccess.Internals;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PayrollAdminBIZ.DAL.API;

namespace PayrollAdminBIZ.DAL.Dao
{
	internal class ClientDao : BaseDao<AdmClient>, IClientDao
	{
		/// <summary>
		/// This is an explicit interface implementation, so callers reach it only through
		/// IClientDao. The criteria goes to the inherited GetAllAsync.
		/// </summary>
		Task<List<AdmClient>> IClientDao.GetAllForCompanyAsync(Session session, int companyId, CancellationToken cancellationToken)
		{
			Logger.Debug($"Async getting all models of type {typeof(AdmClient)} for companyId {companyId}");
			var companyCriteria = AdmClient.Fields.FKCompany == companyId;
			return GetAllAsync(session, companyCriteria, cancellationToken);
		}

		List<AdmClient> IClientDao.GetAllForCompany(Session session, int companyId)
		{
			Logger.Debug($"Async getting all models of type {typeof(AdmClient)} for companyId {companyId}");
			var companyCriteria = AdmClient.Fields.FKCompany == companyId;
			// Uses the same company filter as the async path, but loads the result at once into a
			// list.
			var coll = new XPCollection<AdmClient>(session);
			coll.Criteria = companyCriteria;
			return coll.ToList();
		}
	}
}
