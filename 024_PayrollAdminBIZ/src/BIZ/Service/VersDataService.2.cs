/*
 * Loads, saves and deletes AdmVersData records of the company database as IVersicherungData
 * models, mapping the German-named columns to English model properties. Text columns pass through
 * SecureTrim on the way into the model, while ModelToMdo writes the model's values back as they
 * stand. SetArchived changes a single flag and persists it at once through Save. GetByHistory and
 * Get(history, codeNr) both load every record via GetAll and select in memory.
 */
namespace PayrollAdminBIZ.BIZ.Service
{
    using System;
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

    internal class VersDataService : BaseModelService<AdmVersData, IVersicherungData>, IVersDataService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        ///     Initializes a new instance of the <see cref="VersDataService" /> class.
        /// </summary>
        /// <param name="provider">An <see cref="IConnectionProvider" />.</param>
        /// <param name="dao">An <see cref="Commons.API.DAL.IDao{AdmVersData}" />.</param>
        public VersDataService(IConnectionProvider provider, Commons.API.DAL.IDao<AdmVersData> dao) :
            base(provider, dao)
        {
        }
        /// <inheritdoc />
        public IVersicherungData Get(int key)
        {
            Logger.Debug($"Get {typeof(IVersicherungData)} by Id:{key}");
            // The provider must implement IConnectionProviderDevExpress, otherwise this cast
            // throws InvalidCastException.
            ISession session = ((IConnectionProviderDevExpress) ConnectionProvider).GetSession(Database.Company);
            return GetModel(session, key);
        }
        /// <inheritdoc />
        public List<IVersicherungData> GetAll()
        {
            Logger.Debug($"Get all  {typeof(IVersicherungData)}");
            ISession session = ((IConnectionProviderDevExpress) ConnectionProvider).GetSession(Database.Company);
            return GetModels(session);
        }
        /// <inheritdoc />
        public Task<IVersicherungData> GetAsync(int key, CancellationToken cancellationToken)
        {
            ISession session = ((IConnectionProviderDevExpress) ConnectionProvider).GetSession(Database.Company);
            return GetModelAsync(session, key, cancellationToken);
        }
        /// <inheritdoc />
        public Task<List<IVersicherungData>> GetAllAsync(CancellationToken cancellationToken)
        {
            ISession session = ((IConnectionProviderDevExpress) ConnectionProvider).GetSession(Database.Company);
            return GetModelsAsync(session, cancellationToken);
        }
        /// <inheritdoc />
        public void Save(IVersicherungData t)
        {
            Logger.Debug($"Saving  {typeof(IVersicherungData)} {t}");
            // Writes use GetCurrentSession rather than the GetSession used by the read methods.
            ISession session = ((IConnectionProviderDevExpress) ConnectionProvider).GetCurrentSession(Database.Company);
            Save(session, t);
        }
        /// <inheritdoc />
        public void Delete(IVersicherungData t)
        {
            Logger.Debug($"Deleting  {typeof(IVersicherungData)} {t}");
            ISession session = ((IConnectionProviderDevExpress) ConnectionProvider).GetCurrentSession(Database.Company);
            Delete(session, t);
        }
        /// <inheritdoc />
        public override IVersicherungData New()
        {
            // Supplies the concrete VersicherungData type behind IVersicherungData.
            return new VersicherungData();
        }
        /// <inheritdoc />
        public override void MdoToModel(AdmVersData mdo, IVersicherungData model)
        {
            // A null record leaves the model untouched.
            if (mdo == null)
            {
                return;
            }
            base.MdoToModel(mdo, model);
            model.Value = mdo.Wert;
            model.From = mdo.Fromdate;
            model.To = mdo.Todate;
            model.Archived = Convert.ToBoolean(mdo.Archived);
            // SecureTrim is applied only in this direction; ModelToMdo copies Pg and the text
            // fields back without it.
            model.Pg = mdo.Pg.SecureTrim();
            model.VersicherungHistory = mdo.FkVersichhist;
            model.CodeNr = mdo.Codenummer;
            model.Comment0 = mdo.Kommentar0.SecureTrim();
            model.Comment1 = mdo.Kommentar1.SecureTrim();
            model.Comment2 = mdo.Kommentar2.SecureTrim();
            model.Comment3 = mdo.Kommentar3.SecureTrim();
            model.Description0 = mdo.Bezeichnung0.SecureTrim();
            model.Description1 = mdo.Bezeichnung1.SecureTrim();
            model.Description2 = mdo.Bezeichnung2.SecureTrim();
            model.Description3 = mdo.Bezeichnung3.SecureTrim();
        }
        /// <inheritdoc />
        public override void ModelToMdo(IVersicherungData model, AdmVersData mdo)
        {
            // A null model leaves the record unchanged.
            if (model == null)
            {
                return;
            }
            base.ModelToMdo(model, mdo);
            mdo.Wert = model.Value;
            mdo.Fromdate = model.From;
            mdo.Todate = model.To;
            mdo.Archived = Convert.ToBoolean(model.Archived);
            mdo.Pg = model.Pg;
            mdo.FkVersichhist = model.VersicherungHistory;
            mdo.Codenummer = model.CodeNr;
            mdo.Kommentar0 = model.Comment0;
            mdo.Kommentar1 = model.Comment1;
            mdo.Kommentar2 = model.Comment2;
            mdo.Kommentar3 = model.Comment3;
            mdo.Bezeichnung0 = model.Description0;
            mdo.Bezeichnung1 = model.Description1;
            mdo.Bezeichnung2 = model.Description2;
            mdo.Bezeichnung3 = model.Description3;
        }
        /// <inheritdoc />
        public void SetArchived(IVersicherungData v, bool archived)
        {
            // The flag is set on the caller's object first and then saved immediately, so the
            // change is both visible in memory and persisted through the current session.
            v.Archived = archived;
            ((IVersDataService) this).Save(v);
        }
        /// <inheritdoc />
        public List<IVersicherungData> GetByHistory(IVersicherungHistory history)
        {
            // Matching rows are sorted by CodeNr, and history must not be null when any record
            // exists.
            return ((IVersDataService) this).GetAll()
                .Where(x => x.VersicherungHistory == history.Id)
                .OrderBy(x => x.CodeNr)
                .ToList();
        }

        public IVersicherungData Get(IVersicherungHistory history, int codeNr)
        {
            // Returns null when no record matches. If several records share the history and code,
            // the one GetAll lists first is returned.
            return ((IVersDataService) this).GetAll()
                .FirstOrDefault(x => x.VersicherungHistory == history.Id && x.CodeNr == codeNr);
        }
    }
}
