/*
 * Generic XPO data access for one IMdo type. Every method logs at debug level and then delegates
 * to the Session it is given, so the caller owns the session and any commit. Delete chooses
 * between a soft delete and a hard delete by the runtime type of the object.
 */
using Commons.API.DAL;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using NLog;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Collections;
using Commons.API.Model;

namespace Commons.DAL
{
    public abstract class BaseDao<MDO> : IDao<MDO> where MDO : IMdo
    {
        protected static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public List<MDO> GetAll(Session session)
        {
            Logger.Debug($"Loading All of {typeof(MDO)}");
            // ToList enumerates the XPCollection, which triggers the load, and returns a new list.
            return new XPCollection<MDO>(session).ToList();
        }


        public List<MDO> GetAll(Session session, CriteriaOperator criteriaOperator)
        {
            Logger.Debug($"Loading All of {typeof(MDO)}");
            return new XPCollection<MDO>(session) { Criteria = criteriaOperator }.ToList();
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
            string suffix = criteriaOperator == null ? "ALL": "PART OF";
            Logger.Debug($"Async Loading {suffix} of {typeof(MDO)}");
            // Positional arguments mean no sorting, 0 for no record limit, deleted objects
            // excluded and no forced reload; a null criteria loads every object.
            ICollection objectsAsync = await session.GetObjectsAsync(session.GetClassInfo<MDO>(), criteriaOperator, null, 0, false, false, cancellationToken);
            return objectsAsync.Cast<MDO>().ToList();
        }

        public void Save(Session session, MDO mdo)
        {
            Logger.Debug($"Saving {typeof(MDO)} Id:{mdo.Id}");
            session.Save(mdo);
        }

        public void Save(Session session, List<MDO> mdos)
        {
            // An empty list logs an empty Id string, and a null list throws here before anything
            // is saved.
            Logger.Debug($"Saving list of {typeof(MDO)} by Ids:{string.Join(",", mdos.Select(x => x.Id))}");
            session.Save(mdos);
        }

        public void Delete(Session session, MDO mdo)
        {
            // ISoftDeleteable objects are only flagged Deleted and saved, so they stay in the
            // database; other objects are removed through Session.Delete.
            if (mdo is ISoftDeleteable del)
            {
                Logger.Debug($"Soft deleting {typeof(MDO)} Id:{mdo.Id}");
                del.Deleted = true;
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
