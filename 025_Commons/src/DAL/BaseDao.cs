/*
 * Generic XPO data access for one model type: every call takes the caller's Session and no method
 * commits or disposes it, so transaction scope stays with the caller. Each operation logs at debug
 * level before delegating to XPO, lookups by key use an int Id, and deletion either flags or
 * physically removes a record depending on whether the model supports soft delete.
 */
using Commons.API.DAL;
using Commons.API.Model;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Commons.DAL
{
    public abstract class BaseDao<MDO> : IDao<MDO> where MDO : IMdo
    {
        protected static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public List<MDO> GetAll(Session session)
        {
            Logger.Debug($"Loading All of {typeof(MDO)}");
            var col = new XPCollection<MDO>(session);
            return col.ToList();
        }

        public List<MDO> GetAll(Session session, CriteriaOperator criteriaOperator)
        {
            Logger.Debug($"Loading All of {typeof(MDO)}");
            var col = new XPCollection<MDO>(session)
            {
                Criteria = criteriaOperator
            };
            return col.ToList();
        }

        public MDO Get(Session session, int id)
        {
            Logger.Debug($"Loading {typeof(MDO)} by Id:{id}");
            return session.GetObjectByKey<MDO>(id);
        }

        public Task<MDO> GetAsync(Session session, int id, CancellationToken cancellationToken)
        {
            Logger.Debug($"Async Loading {typeof(MDO)} by Id:{id}");
            return session.GetObjectByKeyAsync<MDO>(id, cancellationToken);
        }

        public async Task<List<MDO>> GetAllAsync(Session session, CriteriaOperator criteriaOperator, CancellationToken cancellationToken)
        {
            string pre = criteriaOperator == null ? "ALL" : "PART OF";
            Logger.Debug($"Async Loading {pre} of {typeof(MDO)}");
            // Null criteria loads every object; sorting is null and a top-records value of 0 puts
            // no limit on the number returned.
            var list = await session.GetObjectsAsync(session.GetClassInfo<MDO>(), criteriaOperator, null, 0, false, false, cancellationToken);
            return list.Cast<MDO>().ToList();
        }

        public void Save(Session session, MDO mdo)
        {
            Logger.Debug($"Saving {typeof(MDO)} Id:{mdo.Id}");
            session.Save(mdo);
        }

        public void Save(Session session, List<MDO> mdos)
        {
            Logger.Debug($"Saving list of {typeof(MDO)} by Ids:{string.Join(",", mdos.Select(x => x.Id))}");
            session.Save(mdos);
        }

        public void Delete(Session session, MDO mdo)
        {
            // Soft-deletable models are only flagged and saved, so the row stays in the database;
            // the read methods here add no filter on that flag, so callers must exclude deleted
            // rows through their criteria.
            if (mdo is ISoftDeleteable delete)
            {
                Logger.Debug($"Soft deleting {typeof(MDO)} Id:{mdo.Id}");
                delete.Deleted = true;
                session.Save(mdo);
            }
            else
            {
                Logger.Debug($"Hard deleting {typeof(MDO)} Id:{mdo.Id}");
                session.Delete(mdo);
            }
        }
    }
}
