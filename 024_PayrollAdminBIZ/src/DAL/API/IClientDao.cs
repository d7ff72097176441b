/*
 * DAO for AdmClient rows with a query for the clients of one company, offered both synchronously
 * and as a cancellable Task, each on a caller-supplied XPO Session.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using System.Threading.Tasks;
using System.Threading;

namespace PayrollAdminBIZ.DAL.API
{
    public interface IClientDao : Commons.API.DAL.IDao<ADM.DAL.Mdo.AdmClient>
    {
        Task<List<ADM.DAL.Mdo.AdmClient>> GetAllForCompanyAsync(Session session, int companyId, CancellationToken cancellationToken);

        List<ADM.DAL.Mdo.AdmClient> GetAllForCompany(Session session, int companyId);
    }
}
