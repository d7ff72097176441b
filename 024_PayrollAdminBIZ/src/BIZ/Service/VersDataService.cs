/*
 * Maps dated rate entries of an insurance history, each identified by a code number, between
 * AdmVersData records and IVersicherungData models. Reads use GetSession and writes use
 * GetCurrentSession. Both pass through the inherited BaseModelService helpers, which call New and
 * the two mapping methods. The history queries load the full table and filter in memory by the
 * history foreign key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ADM.DAL.Mdo;
using Commons;
using Commons.API.Service;
using Commons.API.DAL;
using Commons.Service;
using DevExpress.Xpo;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.DAL.API;

namespace PayrollAdminBIZ.BIZ.Service
{
    internal class VersDataService : BaseModelService<AdmVersData, IVersicherungData>, IVersDataService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public VersDataService(IConnectionProvider provider, IDao<AdmVersData> dao)
            : base(provider, dao)
        {
        }

        public IVersicherungData Get(int key)
        {
            Logger.Debug($"Get {typeof(IVersicherungData)} by Id:{key}");
            return GetModel(ConnectionProvider.GetSession(), key);
        }
        public List<IVersicherungData> GetAll()
        {
            Logger.Debug($"Get all  {typeof(IVersicherungData)}");
            return GetModels(ConnectionProvider.GetSession());
        }
        public Task<IVersicherungData> GetAsync(int key, CancellationToken cancellationToken)
        {
            return GetModelAsync(ConnectionProvider.GetSession(), key, cancellationToken);
        }
        public Task<List<IVersicherungData>> GetAllAsync(CancellationToken cancellationToken)
        {
            return GetModelsAsync(ConnectionProvider.GetSession(), cancellationToken);
        }
        public void Save(IVersicherungData t)
        {
            Logger.Debug($"Saving  {typeof(IVersicherungData)} {t}");
            Save(ConnectionProvider.GetCurrentSession(), t);
        }
        public void Delete(IVersicherungData t)
        {
            Logger.Debug($"Deleting  {typeof(IVersicherungData)} {t}");
            Delete(ConnectionProvider.GetCurrentSession(), t);
        }
        public override IVersicherungData New()
        {
            return new BIZ.Model.VersicherungData();
        }

        /// <summary>
        /// Text columns are trimmed with SecureTrim when they are read, while ModelToMdo writes the
        /// strings back as they are. A null record leaves the model untouched.
        /// </summary>
        public override void MdoToModel(AdmVersData mdo, IVersicherungData model)
        {
            if (mdo == null) { return; }
            base.MdoToModel(mdo, model);
            model.Value = mdo.Wert;
            model.From = mdo.Fromdate;
            model.To = mdo.Todate;
            model.Archived = Convert.ToBoolean(mdo.Archived);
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

        /// <summary>
        /// A null model returns early. Otherwise every column is overwritten from the model,
        /// including the history foreign key and all four description and comment variants.
        /// </summary>
        public override void ModelToMdo(IVersicherungData model, AdmVersData mdo)
        {
            if (model == null) { return; }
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

        /// <summary>
        /// Changes the flag on the passed model and persists it at once through Save, that is, in
        /// the current session. The flag is set before saving, so the model stays changed even if
        /// Save throws.
        /// </summary>
        public void SetArchived(IVersicherungData v, bool archived)
        {
            v.Archived = archived;
            Save(v);
        }

        /// <summary>
        /// Returns the entries of one history sorted by CodeNr. A history without entries gives an
        /// empty list.
        /// </summary>
        public List<IVersicherungData> GetByHistory(IVersicherungHistory history)
        {
            return GetAll().Where(x => x.VersicherungHistory == history.Id)
                .OrderBy(x => x.CodeNr)
                .ToList<IVersicherungData>();
        }

        /// <summary>
        /// Returns the first entry of the history with that code number, or null when there is
        /// none. If several entries share the code, the order of GetAll decides which one is
        /// returned.
        /// </summary>
        public IVersicherungData Get(IVersicherungHistory history, int codeNr)
        {
            return GetAll().FirstOrDefault(x => x.VersicherungHistory == history.Id
                                                && x.CodeNr == codeNr);
        }
    }
}
