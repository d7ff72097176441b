/*
 * Manages the dated rate periods of each canton and insurance type and keeps their child tables in
 * step. A new period is saved and then filled with copies of the AHV or FAK table rows and the
 * rate entries of the canton's latest earlier period, re-pointed to the new Id. A failure while
 * copying removes the new period again. Deleting a period first deletes its rows in all three
 * child tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ADM.DAL.Mdo;
using Commons;
using Commons.API.DAL;
using Commons.Exceptions;
using Commons.API.Service;
using Commons.Service;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using static PayrollAdminBIZ.API.Service.Enums;
using PayrollAdminBIZ.DAL.API;
using PayrollAdminBIZ.Properties;

namespace PayrollAdminBIZ.BIZ.Service
{
    internal class VersHistService : BaseModelService<AdmVersHist, IVersicherungHistory>, IVersHistService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly IDynFakDao _dynFakDao;
        private readonly IDynAhvDao _dynAhvDao;
        private readonly IVersDataDao _versDataDao;

        /// <summary>
        /// The three DAOs are used only for copying rows into new periods and for the cascading
        /// delete.
        /// </summary>
        public VersHistService(   IConnectionProvider provider
                                , IVersHistDao dao
                                , IDynFakDao dynFakDao
                                , IDynAhvDao dynAhvDao 
                                , IVersDataDao versDataDao)
            : base(provider, dao)
        {
            _dynFakDao = dynFakDao;
            _dynAhvDao = dynAhvDao;
            _versDataDao = versDataDao;
        }

        public List<IVersicherungHistory> GetHistory(VersicherungTyp typ, string kanton)
        {
            return GetAll().Where(x => x.Kanton == kanton && x.Typ == typ).OrderByDescending(x => x.Von).ToList();
        }
        /// <summary>
        /// The list is sorted newest first, so the first period whose Von is not after date is the
        /// one in force. With periods starting at A and a later B, a date between them gives A and
        /// a date after B gives B. A date before every period falls back to the newest one, and an
        /// empty list gives null.
        /// </summary>
        public IVersicherungHistory GetHistory(VersicherungTyp typ, string kanton, DateTime date)
        {
            var tmp = GetAll().Where(x => x.Kanton == kanton && x.Typ == typ).OrderByDescending(x => x.Von).ToList();

            foreach (var h in tmp.Where(i => date >= i.Von))
            {
                return h;
            }

            return tmp.FirstOrDefault();
        }

        public IVersicherungHistory Get(int key)
        {
            Logger.Debug($"Get {typeof(IVersicherungHistory)} by Id:{key}");
            return GetModel(ConnectionProvider.GetSession(), key);
        }
        public List<IVersicherungHistory> GetAll()
        {
            Logger.Debug($"Get all  {typeof(IVersicherungHistory)}");
            return GetModels(ConnectionProvider.GetSession());
        }
        public Task<IVersicherungHistory> GetAsync(int key, CancellationToken cancellationToken)
        {
            return GetModelAsync(ConnectionProvider.GetSession(), key, cancellationToken);
        }
        public Task<List<IVersicherungHistory>> GetAllAsync(CancellationToken cancellationToken)
        {
            return GetModelsAsync(ConnectionProvider.GetSession(), cancellationToken);
        }
        public void Save(IVersicherungHistory t)
        {
            Logger.Debug($"Saving  {typeof(IVersicherungHistory)} {t}");
            Save(ConnectionProvider.GetCurrentSession(), t);
        }
        /// <summary>
        /// Only a period without an Id counts as new and gets the earlier period's rows copied. An
        /// existing period is just saved, so changing its type or Von copies nothing.
        /// </summary>
        public void Save(IVersicherungHistory t, VersicherungTyp typ)
        {
            Logger.Debug($"Saving  {typeof(IVersicherungHistory)} {t}");
            if (!t.Id.HasValue)
            {
                SaveAndCopyFromLastHistory(t, typ);
                return;
            }

            Save(t);
        }

        /// <summary>
        /// The latest period is looked up before the new one is saved; otherwise a new period with
        /// the latest Von would be found as its own source. The search filters by canton only, so
        /// the source is the canton's latest period of any type. After Save, the code relies on
        /// history.Id holding a value.
        /// </summary>
        private void SaveAndCopyFromLastHistory(IVersicherungHistory history, VersicherungTyp typ)
        {
            Logger.Debug("Start adding history");
            if (history == null) { return; }
            var lastHist = GetAll()
                .Where(x => x.Kanton == history.Kanton)
                .OrderBy(x => x.Von)
                .LastOrDefault();
            Save(ConnectionProvider.GetCurrentSession(), history);
            if (lastHist == null)
            {
                Logger.Debug("No last known history found");
                return;
            }

            Logger.Debug($"Last known history: {lastHist}");

            // The copies go through a different session from the one that saved the history. Any
            // exception, including the one for an unsupported type, deletes the new period
            // together with any rows already pointing at it. It is then rethrown as a
            // ManagedException carrying only the original message.
            using var s = ConnectionProvider.GetSession();
            try
            {
                Logger.Debug("Copying data from last known history");
                switch (typ)
                {
                    case VersicherungTyp.AHV:
                        Logger.Debug($"Copying AdmDynAhv from last known history {lastHist.Id} to {history.Id}");
                        var d = _dynAhvDao.Copy(s, lastHist.Id.Value);
                        d.ForEach(x => x.FkVersichhist = history.Id.Value);
                        s.Save(d);
                        Logger.Debug("AdmDynAhv from last known history copied");
                        break;
                    case VersicherungTyp.FAK:
                        Logger.Debug($"Copying AdmDynFak from last known history {lastHist.Id.Value} to {history.Id}");
                        var f = _dynFakDao.Copy(s, lastHist.Id.Value);
                        f.ForEach(x => x.FkVersichhist = history.Id.Value);
                        s.Save(f);
                        Logger.Debug("AdmDynFak from last known history copied");
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(typ), typ, null);
                }

                Logger.Debug("Copying AdmVersData from last known history");
                // Rate entries are copied for both AHV and FAK periods, after the type-specific
                // table.
                var vdata = _versDataDao.Copy(s, lastHist.Id.Value);
                vdata.ForEach(x => x.FkVersichhist = history.Id.Value);
                s.Save(vdata);
                Logger.Debug("All done");
            }
            catch (Exception e)
            {
                Delete(history);
                throw new ManagedException(string.Format(Resources.VersHistService_SaveAndCopyFromLastHistory_Fehler_beim_Speichern__0_, e.Message));
            }
        }

        /// <summary>
        /// A null or unsaved period is ignored. Child rows of all three tables are deleted before
        /// the period itself, so no row is left pointing at a removed Id.
        /// </summary>
        public void Delete(IVersicherungHistory history)
        {
            if (history == null || !history.Id.HasValue) { return; }
            using var s = ConnectionProvider.GetCurrentSession();
            s.Session.Delete(_dynAhvDao.ByHistory(s.Session, history.Id.Value));
            s.Session.Delete(_dynFakDao.ByHistory(s.Session, history.Id.Value));
            s.Session.Delete(_versDataDao.ByHistory(s.Session, history.Id.Value));
            Delete(s, history);
        }
        /// <summary>
        /// Returns true only when the canton has more than one period, counting periods of every
        /// type, so false marks the canton's only period.
        /// </summary>
        public bool CanDelete(IVersicherungHistory history)
        {
            return GetAll().Count(x => x.Kanton == history.Kanton) > 1;
        }

        public override IVersicherungHistory New()
        {
            return new BIZ.Model.VersicherungHistory();
        }

        public override void MdoToModel(AdmVersHist mdo, IVersicherungHistory model)
        {
            if (mdo == null) { return; }
            base.MdoToModel(mdo, model);
            model.Bemerkung = mdo.Bemerkung.SecureTrim();
            model.Kanton = mdo.Kanton.SecureTrim();
            model.Von = mdo.Von;
            // A stored type number that is not a defined VersicherungTyp value is skipped, and the
            // model's Typ keeps whatever value it had.
            if (Enum.IsDefined(typeof(VersicherungTyp), mdo.VersType))
            {
                model.Typ = (VersicherungTyp)mdo.VersType;
            }
        }

        public override void ModelToMdo(IVersicherungHistory model, AdmVersHist mdo)
        {
            if (model == null) { return; }
            base.ModelToMdo(model, mdo);
            mdo.Bemerkung = model.Bemerkung;
            mdo.Kanton = model.Kanton;
            mdo.Von = model.Von;
            mdo.VersType = (int)model.Typ;
        }
    }
}
