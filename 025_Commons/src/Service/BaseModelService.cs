/*
 * Base class for services that convert between persisted records (MDO) and plain models (MOD) and
 * run saves, loads and deletes through an IDao. Subclasses supply New and extend MdoToModel and
 * ModelToMdo, and ToModel and ToMdo build on these. Save and Delete commit the session's
 * transaction themselves. Save chooses between insert and update in GetOrCreate, stamps the audit
 * fields there, and copies the stored record back so the model receives its Id.
 */
using Commons.API.DAL;
using Commons.API.Model;
using Commons.API.Service;
using DevExpress.Xpo;
using NLog;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Commons.Service
{
    public abstract class BaseModelService<MDO, MOD>
        where MDO : IMdo
        where MOD : IModel
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        protected BaseModelService(IConnectionProvider provider, IDao<MDO> dao)
        {
            ConnectionProvider = provider;
            Dao = dao;
        }

        protected IConnectionProvider ConnectionProvider { get; }

        public abstract MOD New();

        /// <summary>
        /// Copies the shared Id and audit fields, and a null mdo leaves the model unchanged.
        /// Overrides that skip the base call lose these values.
        /// </summary>
        public virtual void MdoToModel(MDO mdo, MOD model)
        {
            if (mdo is null)
                return;
            model.Id = mdo.Id;
            model.CreatedOn = mdo.CreatedOn;
            model.UpdatedOn = mdo.UpdatedOn;
            model.CreatedBy = mdo.FKCreatedBy;
            model.UpdatedBy = mdo.FKUpdatedBy;
        }

        public virtual void ModelToMdo(MOD model, MDO mdo)
        {
            if (model is null)
                return;
            // Id is copied only when set, so a new model leaves the record's Id as it was
            // constructed.
            if (model.Id.HasValue)
                mdo.Id = model.Id.Value;
            mdo.CreatedOn = model.CreatedOn;
            mdo.UpdatedOn = model.UpdatedOn;
            mdo.FKCreatedBy = model.CreatedBy;
            mdo.FKUpdatedBy = model.UpdatedBy;
        }

        protected IDao<MDO> Dao { get; }

        protected MOD ToModel(MDO mdo)
        {
            if (mdo is null)
                return default;
            MOD model = New();
            MdoToModel(mdo, model);
            return model;
        }

        protected MDO ToMdo(Session session, MOD model)
        {
            if (model is null)
                return default;
            // MDO needs a public constructor taking a Session, otherwise Activator throws
            // MissingMethodException.
            MDO mdo = (MDO) Activator.CreateInstance(typeof(MDO), session);
            ModelToMdo(model, mdo);
            return mdo;
        }


        public void Save(ISession session, MOD model)
        {
            Logger.Debug("Check for insert/update");
            MDO mdo = GetOrCreate(session, model);
            Dao.Save(session.Session, mdo);
            Logger.Debug($"Model {model.GetType()} successfully saved, mdo id:'{mdo.Id}'");
            session.Session.CommitTransaction();
            // Copying back after the commit gives the caller the Id and audit stamps of the stored
            // record, for example the Id of a freshly inserted row.
            MdoToModel(mdo, model);
            Logger.Debug($"Copied back attributes into Model {model.GetType()}, model id:'{model.Id}'");
        }

        protected MOD GetModel(Session session, int id)
        {
            Logger.Debug($"Getting model {id} of type {typeof(MOD)}");

            MDO mdo = Dao.Get(session, id);
            return mdo is null ? default(MOD) : ToModel(mdo);
        }

        protected List<MOD> GetModels(Session session)
        {
            Logger.Debug($"Getting all models of type {typeof(MOD)}");

            return Dao.GetAll(session).ConvertAll(ToModel);
        }

        protected async Task<MOD> GetModelAsync(Session session, int id, CancellationToken cancellationToken)
        {
            Logger.Debug($"Async Getting model {id} of type {typeof(MOD)}");

            MDO mdo = await Dao.GetAsync(session, id, cancellationToken);
            return mdo is null ? default(MOD) : ToModel(mdo);
        }

        protected async Task<List<MOD>> GetModelsAsync(Session session, CancellationToken cancellationToken)
        {
            Logger.Debug($"Async getting all models of type {typeof(MOD)}");

            return (await Dao.GetAllAsync(session, null, cancellationToken)).ConvertAll(ToModel);
        }

        public virtual void Delete(ISession session, MOD model)
        {
            Logger.Debug($"Deleting model {model.Id} of type {typeof(MOD)}");
            // A model that was never saved has no Id and is skipped without touching the session.
            // An Id with no stored record is skipped too.
            if (model.Id == null)
                return;

            MDO mdo = Dao.Get(session.Session, model.Id.Value);
            if (mdo is null)
                return;

            // For soft-deleteable models, UpdatedOn and FKUpdatedBy are stamped on the record
            // before Dao.Delete. A session without a user gives a null FKUpdatedBy.
            if (model is ISoftDeleteable)
            {
                mdo.UpdatedOn = DateTime.Now;
                mdo.FKUpdatedBy = session.User?.Id;
            }
            Dao.Delete(session.Session, mdo);
            session.Session.CommitTransaction();
        }

        protected virtual MDO GetOrCreate(ISession session, MOD model)
        {
            MDO mdo = default;
            // An Id whose record no longer exists falls through to the insert branch, and
            // ModelToMdo then carries that Id into the new record.
            if (model.Id.HasValue)
                mdo = Dao.Get(session.Session, model.Id.Value);

            if (mdo != null)
            {
                Logger.Debug($"Model {model.GetType()} and id:{model.Id} was found in DB => Update");
                // Audit fields are set on the model first so that ModelToMdo copies them onto the
                // record.
                model.UpdatedBy = session.User?.Id;
                model.UpdatedOn = DateTime.Now;
                ModelToMdo(model, mdo);
            }
            else
            {
                Logger.Debug($"Model {model.GetType()} and id:{model.Id} was NOT found in DB => Insert");
                model.CreatedBy = session.User?.Id;
                model.CreatedOn = DateTime.Now;
                mdo = ToMdo(session.Session, model);
            }
            return mdo;
        }
    }
}
