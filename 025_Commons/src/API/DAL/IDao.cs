/*
 * Generic data-access contract for IMdo entities over a DevExpress XPO Session passed in by the
 * caller on every call; GetAllAsync alone takes a CriteriaOperator filter, while GetAll takes
 * none.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Commons.API.DAL
{
    public interface IDao<MDO> where MDO : IMdo
    {
        MDO Get(Session session, int id);

        List<MDO> GetAll(Session session);

        Task<MDO> GetAsync(Session session, int id, System.Threading.CancellationToken cancellationToken);

        Task<List<MDO>> GetAllAsync(Session session, CriteriaOperator criteriaOperator, System.Threading.CancellationToken cancellationToken);

        void Save(Session session, MDO mdo);

        void Save(Session session, List<MDO> mdos);

        void Delete(Session session, MDO mdo);
    }
}
