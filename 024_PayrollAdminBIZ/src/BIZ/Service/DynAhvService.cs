/*
 * Maps AdmDynAhv rows to IDynAhv models and back, field by field. The stored FkVersichhist becomes
 * VersicherungHistory on the model. Unlike the other services, it is built on the plain
 * IDao<AdmDynAhv>, so it has no typed queries. GetByHistory therefore loads every row and then
 * filters and sorts them in memory. Reads use GetSession, while Save and Delete use
 * GetCurrentSession.
 */
using ADM.DAL.Mdo;
using Commons.API.DAL;
using Commons.API.Service;
using Commons.Service;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Model;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PayrollAdminBIZ.BIZ.Service
{
    internal class DynAhvService : BaseModelService<AdmDynAhv, IDynAhv>, IDynAhvService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Only the generic DAO is taken, so every lookup beyond get by key or get all has to run
        /// on models already loaded.
        /// </summary>
        public DynAhvService(IConnectionProvider provider, IDao<AdmDynAhv> dao) : base(provider, dao)
        {
        }

        /// <summary>
        /// Loads and maps one row by key with a session from GetSession.
        /// </summary>
        public IDynAhv Get(int key)
        {
            Logger.Debug($"Get {typeof(AdmDynAhv)} by Id:{key}");
            var session = ConnectionProvider.GetSession();
            return GetModel(session, key);
        }
        public List<IDynAhv> GetAll()
        {
            Logger.Debug($"Get all  {typeof(AdmDynAhv)}");
            var session = ConnectionProvider.GetSession();
            return GetModels(session);
        }
        public Task<IDynAhv> GetAsync(int key, CancellationToken cancellationToken)
        {
            var session = ConnectionProvider.GetSession();
            return GetModelAsync(session, key, cancellationToken);
        }
        public Task<List<IDynAhv>> GetAllAsync(CancellationToken cancellationToken)
        {
            var session = ConnectionProvider.GetSession();
            return GetModelsAsync(session, cancellationToken);
        }
        /// <summary>
        /// Save and Delete go through the base class on the current session, so they share whatever
        /// unit of work the connection provider holds.
        /// </summary>
        public void Save(IDynAhv t)
        {
            Logger.Debug($"Saving  {typeof(AdmDynAhv)} {t}");
            var session = ConnectionProvider.GetCurrentSession();
            Save(session, t);
        }
        public void Delete(IDynAhv t)
        {
            Logger.Debug($"Deleting  {typeof(AdmDynAhv)} {t}");
            var session = ConnectionProvider.GetCurrentSession();
            Delete(session, t);
        }

        public override IDynAhv New()
        {
            return new DynAhv();
        }

        /// <summary>
        /// A null row leaves the model untouched. Values are copied as stored, with no SecureTrim,
        /// unlike ConfigService.
        /// </summary>
        public override void MdoToModel(AdmDynAhv mdo, IDynAhv model)
        {
            if(mdo == null) return;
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
            // The foreign key is copied as a plain value; no related history object is loaded.
            model.VersicherungHistory = mdo.FkVersichhist;
        }

        /// <summary>
        /// Mirrors MdoToModel field for field. A new column must be added in both methods, or it is
        /// lost on read or on save.
        /// </summary>
        public override void ModelToMdo(IDynAhv model, AdmDynAhv mdo)
        {
            if (model == null) return;
            base.ModelToMdo(model,mdo);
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

        /// <summary>
        /// A null history gives an empty list rather than null.
        /// </summary>
        public List<IDynAhv> GetByHistory(IVersicherungHistory history)
        {
            if (history == null) return new List<IDynAhv>();

            // Each call loads the whole table. For example, rows of history 7 with Zeile 3, 1 and
            // 2, plus one row of history 8, give the three history 7 rows in order 1, 2, 3.
            // OrderBy is stable, so rows with the same Zeile keep the order in which they were
            // loaded.
            return GetAll().Where(x => x.VersicherungHistory == history.Id).OrderBy(x => x.Zeile).ToList();
        }
    }
}
