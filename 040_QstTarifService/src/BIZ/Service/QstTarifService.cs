/*
 * Manages tarif rows and their per-year import records in the Adm database through XPO sessions.
 * ImportQstTarife first calls AddHeader, which removes the year's rows and saves one import
 * record. It then runs QstTarifImporter, and on any failure DeleteData removes both the record and
 * the year's rows. The read side offers TryGetQstTarif's income-bracket lookup, per-Kanton
 * listings and GetLastUpdates. MdoToModel and ModelToMdo map between AdmQstTarif and IQstTarif.
 * Every session comes from ConnectionProvider cast to IConnectionProviderDevExpress for
 * Database.Adm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ADM.DAL.Mdo;
using Commons;
using Commons.API.DAL;
using Commons.API.Model;
using Commons.API.Service;
using Commons.Service;
using DevExpress.Xpo;
using NLog;
using QstTarifService.API.Model;
using QstTarifService.API.Service;
using QstTarifService.BIZ.Model;
using QstTarifService.DAL.API;
using Database = Commons.API.Service.Database;

namespace QstTarifService.BIZ.Service
{
    internal class QstTarifService : BaseModelService<AdmQstTarif, IQstTarif>, IQstTarifService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// DAO for AdmQstTarifImport records, kept apart from the base Dao, which handles
        /// AdmQstTarif rows.
        /// </summary>
        private readonly IQstTarifImportDao _importDao;

        public QstTarifService(IConnectionProvider provider, IDao<AdmQstTarif> dao, IQstTarifImportDao importDao)
            : base(provider, dao)
        {
            _importDao = importDao;
        }

        /// <summary>
        /// Returns at most one entry per year reported by GetYears: the import with the newest
        /// Importdate. Years with no import rows are skipped, so the list can be shorter than the
        /// year count.
        /// </summary>
        public List<IQstTarifImport> GetLastUpdates()
        {
            using (var session = ((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.Adm))
            {
                var years = _importDao.GetYears(session);
                var result = new List<IQstTarifImport>(years.Count);
                foreach (var year in years)
                {
                    var import = _importDao.GetAll(session, year).OrderByDescending(x => x.Importdate).FirstOrDefault();
                    if (import != null)
                        result.Add(new QstTarifImport
                        {
                            Year = import.Year,
                            CreatedBy = import.FKCreatedBy,
                            CreatedOn = import.CreatedOn,
                            UpdatedBy = import.FKUpdatedBy,
                            UpdatedOn = import.UpdatedOn,
                            Id = import.Id,
                            Filename = import.Filename,
                            ImportDate = import.Importdate
                        });
                }
                return result;
            }
        }

        /// <summary>
        /// Removes the import record with this id and then every adm_qsttarif row of that record's
        /// year.
        /// </summary>
        public void Delete(int importId)
        {
            DeleteData(importId);
        }

        /// <summary>
        /// Returns true only when the importer reports success. errors is never null, and importer
        /// messages are added even on success, so true can still come with entries. On false the
        /// year has no tarif rows left, because AddHeader already deleted them and the failure path
        /// deletes again.
        /// </summary>
        public bool ImportQstTarife(string url, int year, Action<string, int, int> progressAction, IUser user,
            out List<string> errors)
        {
            Logger.Debug("Start importing qst tarife");
            errors = new List<string>();

            // Must run before the importer: it clears the year's old rows and records this import.
            // A null result means that step failed, and nothing is imported.
            var head = AddHeader(url, year, user, progressAction);
            if (head == null)
            {
                errors.Add("Fehler beim  QST-Tarife-Import");
                return false;
            }
            try
            {
                List<string> importErrors;
                // The importer shares this service's ConnectionProvider, so its rows land in the
                // same Adm database that DoDeleteData clears.
                var result = new QstTarifImporter(ConnectionProvider).Url(url).Year(year).ProgressAction(progressAction).Import(out importErrors);
                errors.AddRange(importErrors);
                if (result)
                {
                    Logger.Debug("Importing qst tarife successfully ended");
                    return true;
                }
                Logger.Error("Importing qst tarife had errors:" + string.Join(Environment.NewLine, errors));
                // Rolls back the failed import by deleting the header record and whatever rows
                // were written for the year.
                DeleteData(head);
                return false;
            }
            catch (Exception e)
            {
                Logger.Error($"Importing qst tarife had errors: {e}");
                DeleteData(head);
                errors.Add("Import Fehler " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Bulk delete by raw SQL, bypassing XPO objects. year is an int, so it is interpolated as
        /// plain digits.
        /// </summary>
        private void DoDeleteData(Session session, int year)
        {
            var delDataCmd = $"DELETE FROM adm_qsttarif where year = {year}";
            session.ExecuteQuery(delDataCmd);
        }

        /// <summary>
        /// Clears the year's rows, then reuses the existing import record for that year or creates
        /// a new one. Creation sets CreatedOn and FKCreatedBy, and reuse sets UpdatedOn and
        /// FKUpdatedBy. Returns the saved record, or null after logging any exception.
        /// </summary>
        private AdmQstTarifImport AddHeader(string url, int year, IUser user, Action<string, int, int> progressAction)
        {
            using (var session = ((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.Adm))
            {
                AdmQstTarifImport header = null;
                try
                {
                    Logger.Debug("Deleting all records");
                    progressAction?.Invoke(Properties.Resources.QstTarifService_AddHeader_Alte_Tarife_werden_gelöscht__, 0, 0);
                    DoDeleteData(session, year);
                    Logger.Debug("Writing header");
                    // Loads all import records into memory and takes the first whose Year matches.
                    // If several share a year, only that first one is updated.
                    header = _importDao.GetAll(session).ToList().FirstOrDefault(x => x.Year == year);
                    // One timestamp serves as both the import date and the audit date, so the two
                    // always match.
                    var importDate = DateTime.Now;
                    if (header == null)
                    {
                        header = new AdmQstTarifImport(session)
                        {
                            Importdate = importDate,
                            Year = year,
                            Filename = url,
                            CreatedOn = importDate,
                            FKCreatedBy = user.Id
                        };
                    }
                    else
                    {
                        header.Importdate = importDate;
                        header.Filename = url;
                        header.UpdatedOn = importDate;
                        header.FKUpdatedBy = user.Id;
                    }
                    _importDao.Save(session, header);
                    return header;
                }
                catch (Exception e)
                {
                    Logger.Error(e, "Error importing tarife: " + e.Message);
                    // A null header, meaning the failure came before it was assigned, makes this
                    // call do nothing.
                    DeleteData(header);
                    return null;
                }
            }
        }

        /// <summary>
        /// Reloads the record by Id in a fresh session before deleting it. Year is read first
        /// because the deleted object is not used afterwards.
        /// </summary>
        private void DeleteData(AdmQstTarifImport admQstTarifImport)
        {
            if (admQstTarifImport == null)
                return;
            using (var session = ((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.Adm))
            {
                var year = admQstTarifImport.Year;
                _importDao.Get(session, admQstTarifImport.Id).Delete();
                DoDeleteData(session, year);
            }
        }

        private void DeleteData(int importId)
        {
            using (var session = ((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.Adm))
            {
                var admQstTarifImport = _importDao.Get(session, importId);
                var year = admQstTarifImport.Year;
                admQstTarifImport.Delete();
                DoDeleteData(session, year);
            }
        }

        /// <summary>
        /// For einkommen of zero or less, returns true with a zero tarif carrying only Kanton and
        /// Qstcode, without touching the database. Otherwise returns false when no row matches or a
        /// query error is logged.
        /// </summary>
        public bool TryGetQstTarif(int year, string code, string kanton, double einkommen, out IQstTarif tarif)
        {
            if (einkommen <= 0)
            {
                tarif = new QstTarif
                {
                    Steuerpr = 0,
                    Steuerfr = 0,
                    Kanton = kanton,
                    Qstcode = code
                };
                return true;
            }
            try
            {
                // Picks the bracket row: same Kanton, Qstcode and Year, with the highest
                // Einkommenab not above einkommen. Example: with Einkommenab rows at 0, 1000 and
                // 2000, an income of 1500 selects the 1000 row, and 2000 selects the 2000 row.
                var admTarif = (from tar in new XPQuery<AdmQstTarif>(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.Adm))
                                where tar.Kanton == kanton && tar.Qstcode == code && tar.Einkommenab <= einkommen
                                && tar.Year == year
                                orderby tar.Einkommenab descending select tar).Take(1).FirstOrDefault();
                // Reached when every matching row starts above einkommen or none exist for the
                // key.
                if (admTarif == null)
                {
                    Logger.Debug($"Did not found any QstTarif with code: {code}, kanton: {kanton}, einkommen ab: {einkommen} and year {year}");
                    tarif = null;
                    return false;
                }
                tarif = new QstTarif();
                MdoToModel(admTarif, tarif);
                return true;
            }
            catch (Exception e)
            {
                Logger.Error(e, "Error executing TryGetQstTarif: " + e.Message);
                tarif = null;
                return false;
            }
        }

        public List<string> GetTarifCodesByKanton(int year, string kanton)
        {
            var session = ((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.Adm);
            return GetDao().GetTarifCodesByKanton(session, year, kanton);
        }

        /// <summary>
        /// Builds new QstTarif objects with trimmed strings. Audit fields such as CreatedOn are not
        /// copied and keep their defaults.
        /// </summary>
        public List<IQstTarif> GetTarifeByKanton(int year, string kanton)
        {
            var session = ((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.Adm);
            return GetDao().GetTarifeByKanton(session, year, kanton)
                .ConvertAll(x => new QstTarif
                {
                    Kanton = x.Kanton.SecureTrim(),
                    Status = x.Status.SecureTrim(),
                    Qstcode = x.Qstcode.SecureTrim(),
                    Geschlecht = x.Geschlecht.SecureTrim(),
                    Recordart = x.Recordart.SecureTrim(),
                    Transaktionsart = x.Transaktionsart.SecureTrim(),
                    Gültigab = x.Gültigab,
                    Einkommenab = x.Einkommenab,
                    Schritt = x.Schritt,
                    Anzkinder = x.Anzkinder,
                    Steuerfr = x.Steuerfr,
                    Steuerpr = x.Steuerpr,
                    Id = x.Id,
                    Year = x.Year,
                }).ToList<IQstTarif>();
        }

        /// <summary>
        /// A null mdo leaves model untouched. String columns pass through SecureTrim, while numbers
        /// and dates are copied unchanged.
        /// </summary>
        public override void MdoToModel(AdmQstTarif mdo, IQstTarif model)
        {
            if (mdo == null)
                return;
            base.MdoToModel(mdo, model);
            model.Kanton = mdo.Kanton.SecureTrim();
            model.Status = mdo.Status.SecureTrim();
            model.Qstcode = mdo.Qstcode.SecureTrim();
            model.Geschlecht = mdo.Geschlecht.SecureTrim();
            model.Anzkinder = mdo.Anzkinder;
            model.Einkommenab = mdo.Einkommenab;
            model.Gültigab = mdo.Gültigab;
            model.Recordart = mdo.Recordart.SecureTrim();
            model.Schritt = mdo.Schritt;
            model.Steuerfr = mdo.Steuerfr;
            model.Steuerpr = mdo.Steuerpr;
            model.Transaktionsart = mdo.Transaktionsart.SecureTrim();
            model.Year = mdo.Year;
        }

        /// <summary>
        /// Strings are written as given, without trimming, so a value can differ from what
        /// MdoToModel later returns.
        /// </summary>
        public override void ModelToMdo(IQstTarif model, AdmQstTarif mdo)
        {
            if (model == null)
                return;
            base.ModelToMdo(model, mdo);
            mdo.Kanton = model.Kanton;
            mdo.Status = model.Status;
            mdo.Qstcode = model.Qstcode;
            mdo.Geschlecht = model.Geschlecht;
            mdo.Anzkinder = model.Anzkinder;
            mdo.Einkommenab = model.Einkommenab;
            mdo.Gültigab = model.Gültigab;
            mdo.Recordart = model.Recordart;
            mdo.Schritt = model.Schritt;
            mdo.Steuerfr = model.Steuerfr;
            mdo.Steuerpr = model.Steuerpr;
            mdo.Transaktionsart = model.Transaktionsart;
            mdo.Year = model.Year;
        }

        /// <summary>
        /// Factory the base class uses to create empty models.
        /// </summary>
        public override IQstTarif New()
        {
            return new QstTarif();
        }

        /// <summary>
        /// Assumes the dao passed to the constructor implements IQstTarifDao. Any other type makes
        /// this cast throw InvalidCastException.
        /// </summary>
        protected IQstTarifDao GetDao()
        {
            return (IQstTarifDao)Dao;
        }

        /// <summary>
        /// Hides the base Get with "new". A call made through a base-typed reference reaches the
        /// base version, not this one.
        /// </summary>
        new public IQstTarif Get(int key)
        {
            Logger.Debug($"Get {typeof(IQstTarif)} by Id:{key}");
            return GetModel(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.Adm), key);
        }

        public List<IQstTarif> GetAll()
        {
            Logger.Debug($"Get all  {typeof(IQstTarif)}");
            return GetModels(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.Adm));
        }

        /// <summary>
        /// Uses GetCurrentSession, unlike the reads above, which call GetSession.
        /// </summary>
        new public void Save(IQstTarif client)
        {
            Logger.Debug($"Saving  {typeof(IQstTarif)} {client}");
            base.Save(((IConnectionProviderDevExpress)ConnectionProvider).GetCurrentSession(Database.Adm), client);
        }

        /// <summary>
        /// Also hides the base member and uses the current session.
        /// </summary>
        new public void Delete(IQstTarif client)
        {
            Logger.Debug($"Deleting  {typeof(IQstTarif)} {client}");
            Delete(((IConnectionProviderDevExpress)ConnectionProvider).GetCurrentSession(Database.Adm), client);
        }
    }
}
