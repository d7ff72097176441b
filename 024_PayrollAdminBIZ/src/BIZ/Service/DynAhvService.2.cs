/*
 * Loads, saves and deletes AdmDynAhv records of the company database through the base model
 * service, converting each record to and from an IDynAhv model field by field. Reads obtain a
 * session with GetSession, while Save and Delete use GetCurrentSession. GetByHistory builds on
 * GetAll and does its filtering and sorting in memory. MdoToModel and ModelToMdo mirror each
 * other, so a field added to only one of them would not survive a save followed by a reload.
 */
namespace PayrollAdminBIZ.BIZ.Service
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using ADM.DAL.Mdo;
    using Commons.API.Service;
    using Commons.Service;
    using NLog;
    using PayrollAdminBIZ.API.Model;
    using PayrollAdminBIZ.API.Service;
    using PayrollAdminBIZ.BIZ.Model;

    internal class DynAhvService : BaseModelService<AdmDynAhv, IDynAhv>, IDynAhvService
    {
        /// <summary>
        /// A single static logger is shared by every instance of the service.
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        ///     Initializes a new instance of the <see cref="DynAhvService" /> class.
        /// </summary>
        /// <param name="provider">An <see cref="IConnectionProvider" />.</param>
        /// <param name="dao">An <see cref="Commons.API.DAL.IDao{AdmDynAhv}" />.</param>
        public DynAhvService(IConnectionProvider provider, Commons.API.DAL.IDao<AdmDynAhv> dao) :
            base(provider, dao)
        {
        }
        /// <inheritdoc />
        public IDynAhv Get(int key)
        {
            Logger.Debug($"Get {typeof(AdmDynAhv)} by Id:{key}");
            // The cast requires the injected provider to implement IConnectionProviderDevExpress;
            // any other provider makes this line throw InvalidCastException.
            ISession session = ((IConnectionProviderDevExpress) ConnectionProvider).GetSession(Database.Company);
            return GetModel(session, key);
        }
        /// <inheritdoc />
        public List<IDynAhv> GetAll()
        {
            Logger.Debug($"Get all  {typeof(AdmDynAhv)}");
            ISession session = ((IConnectionProviderDevExpress) ConnectionProvider).GetSession(Database.Company);
            return GetModels(session);
        }
        /// <inheritdoc />
        public Task<IDynAhv> GetAsync(int key, CancellationToken cancellationToken)
        {
            // Unlike Get, nothing is logged here. The session is fetched before the task is
            // returned, so a failing cast throws at call time rather than inside the task.
            ISession session = ((IConnectionProviderDevExpress) ConnectionProvider).GetSession(Database.Company);
            return GetModelAsync(session, key, cancellationToken);
        }
        /// <inheritdoc />
        public Task<List<IDynAhv>> GetAllAsync(CancellationToken cancellationToken)
        {
            ISession session = ((IConnectionProviderDevExpress) ConnectionProvider).GetSession(Database.Company);
            return GetModelsAsync(session, cancellationToken);
        }
        /// <inheritdoc />
        public void Save(IDynAhv t)
        {
            Logger.Debug($"Saving  {typeof(AdmDynAhv)} {t}");
            // Writes use GetCurrentSession rather than the GetSession used by the read methods.
            ISession session = ((IConnectionProviderDevExpress) ConnectionProvider).GetCurrentSession(Database.Company);
            Save(session, t);
        }
        /// <inheritdoc />
        public void Delete(IDynAhv t)
        {
            Logger.Debug($"Deleting  {typeof(AdmDynAhv)} {t}");
            ISession session = ((IConnectionProviderDevExpress) ConnectionProvider).GetCurrentSession(Database.Company);
            Delete(session, t);
        }
        /// <inheritdoc />
        public override IDynAhv New()
        {
            // Supplies the concrete DynAhv type that stands behind the IDynAhv interface.
            return new DynAhv();
        }
        /// <inheritdoc />
        public override void MdoToModel(AdmDynAhv mdo, IDynAhv model)
        {
            // A null record leaves the model entirely untouched, including the fields the base
            // class would copy.
            if (mdo == null)
            {
                return;
            }
            // The base fields are copied first, and the entity-specific columns follow.
            base.MdoToModel(mdo, model);
            model.Zeile = mdo.Zeile;
            model.Bezeichnung0 = mdo.Bezeichnung0;
            model.Bezeichnung1 = mdo.Bezeichnung1;
            model.Bezeichnung2 = mdo.Bezeichnung2;
            model.Bezeichnung3 = mdo.Bezeichnung3;
            model.LohnBis = mdo.LohnBis;
            model.LohnAb = mdo.LohnAb;
            model.AnM = mdo.AnM;
            model.AnW = mdo.AnW;
            model.AgM = mdo.AgM;
            model.AgW = mdo.AgW;
            model.Code = mdo.Code;
            model.Archived = mdo.Archived;
            model.Bemerkung0 = mdo.Bemerkung0;
            model.Bemerkung1 = mdo.Bemerkung1;
            model.Bemerkung2 = mdo.Bemerkung2;
            model.Bemerkung3 = mdo.Bemerkung3;
            // The foreign key holds the history's id, which GetByHistory compares against
            // history.Id.
            model.VersicherungHistory = mdo.FkVersichhist;
        }
        /// <inheritdoc />
        public override void ModelToMdo(IDynAhv model, AdmDynAhv mdo)
        {
            // A null model leaves the record unchanged.
            if (model == null)
            {
                return;
            }
            base.ModelToMdo(model, mdo);
            mdo.Zeile = model.Zeile;
            mdo.Bezeichnung0 = model.Bezeichnung0;
            mdo.Bezeichnung1 = model.Bezeichnung1;
            mdo.Bezeichnung2 = model.Bezeichnung2;
            mdo.Bezeichnung3 = model.Bezeichnung3;
            mdo.LohnBis = model.LohnBis;
            mdo.LohnAb = model.LohnAb;
            mdo.AnM = model.AnM;
            mdo.AnW = model.AnW;
            mdo.AgM = model.AgM;
            mdo.AgW = model.AgW;
            mdo.Code = model.Code;
            mdo.Archived = model.Archived;
            mdo.Bemerkung0 = model.Bemerkung0;
            mdo.Bemerkung1 = model.Bemerkung1;
            mdo.Bemerkung2 = model.Bemerkung2;
            mdo.Bemerkung3 = model.Bemerkung3;
            mdo.FkVersichhist = model.VersicherungHistory;
        }
        public List<IDynAhv> GetByHistory(IVersicherungHistory history)
        {
            // A null history yields an empty list instead of a lookup.
            if (history == null)
            {
                return new List<IDynAhv>();
            }

            // Every record is loaded and then filtered in memory. Example: for history Id 7 with
            // matching rows whose Zeile values are 3, 1 and 2, the list comes back ordered 1, 2,
            // 3.
            return ((IDynAhvService) this).GetAll()
                .Where(x => x.VersicherungHistory == history.Id)
                .OrderBy(x => x.Zeile)
                .ToList();
        }
    }
}
