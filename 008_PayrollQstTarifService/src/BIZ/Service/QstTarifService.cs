/*
 * Manages the yearly withholding-tax rate data. An import first clears a year's rates and writes
 * or refreshes that year's header record, then hands the download to QstTarifImporter, and removes
 * the header and rates again if that fails. Lookups query rate rows by year, canton and code, pick
 * the row with the highest income threshold not above the given income, and map XPO objects to
 * QstTarif models with text fields passed through SecureTrim. Deleting an import always removes
 * all rate rows of its year as well. Most operations get their session through GetSession, while
 * Save and Delete use GetCurrentSession.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.DAL;
using Commons.API.Model;
using Commons.API.Service;
using Commons.Service;
using DevExpress.Xpo;
using NLog;
using Payroll.QstTarifService.API.Model;
using Payroll.QstTarifService.API.Service;
using Payroll.QstTarifService.BIZ.Model;
using Payroll.QstTarifService.DAL.API;
using Payroll.QstTarifService.DAL.Mdo.QstTarifDataModelCode;
using QstTarifService.Properties;

#nullable enable
namespace Payroll.QstTarifService.BIZ.Service
{

  internal class QstTarifService : BaseModelService<AdmQstTarif, IQstTarif>, IQstTarifService
  {

    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Reads and saves import header records; the rate rows themselves go through the base class's
    /// Dao.
    /// </summary>
    private readonly IQstTarifImportDao _importDao;

    public QstTarifService(IConnectionProvider provider, IDao<AdmQstTarif> dao, IQstTarifImportDao importDao) :
      base(provider, dao)
    {
      _importDao = importDao;
    }

    /// <summary>
    /// Returns at most one entry per year listed by GetYears, taking the header with the latest
    /// Importdate when a year has several; a year without headers is skipped, so with no imports
    /// the list is empty.
    /// </summary>
    public List<IQstTarifImport> GetLastUpdates()
    {
      using (Session? session = ((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.QstTarifService))
      {
        var years = _importDao.GetYears(session);
        var list = new List<IQstTarifImport>(years.Count);
        foreach (var i in years)
        {
          AdmQstTarifImport? mdo = _importDao.GetAll(session, i).OrderByDescending(x => x.Importdate).FirstOrDefault();
          if (mdo != null)
          {
            list.Add(new QstTarifImport
            {
              Year = mdo.Year,
              CreatedBy = mdo.FKCreatedBy,
              CreatedOn = mdo.CreatedOn,
              UpdatedBy = mdo.FKUpdatedBy,
              UpdatedOn = mdo.UpdatedOn,
              Id = mdo.Id,
              Filename = mdo.Filename,
              ImportDate = mdo.Importdate,
            });
          }
        }

        return list;
      }
    }

    public void Delete(int importId)
    {
      DeleteData(importId);
    }

    /// <summary>
    /// Returns false with messages in errors on failure. The header step has already deleted the
    /// year's existing rates, so after a failed import the year has neither header nor rates.
    /// </summary>
    public bool ImportQstTarife(string url, int year, Action<string, int, int> progressAction, IUser user, out List<string> errors)
    {
      Logger.Debug("Start importing qst tarife");
      errors = [];
      // AddHeader returns null when clearing the rates or saving the header threw, and then
      // nothing is imported.
      var import = AddHeader(url, year, user, progressAction);
      if (import == null)
      {
        errors.Add("Fehler beim  QST-Tarife-Import");
        return false;
      }

      try
      {
        // The importer fills the rate table for the year from url and reports its own messages
        // through importErrors.
        bool success = new QstTarifImporter(ConnectionProvider).
          Url(url).Year(year).ProgressAction(progressAction).
          Import(out var importErrors);

        errors.AddRange(importErrors);

        if (success)
        {
          Logger.Debug("Importing qst tarife successfully ended");
          return true;
        }

        Logger.Error("Importing qst tarife had errors:" + string.Join(Environment.NewLine, errors));

        // Rolls back by deleting the header and any rates already written for the year.
        DeleteData(import);

        return false;
      }
      catch (Exception ex)
      {
        Logger.Error($"Importing qst tarife had errors: {ex}");

        // Same rollback as an unsuccessful import, after which the exception message is appended
        // to errors.
        DeleteData(import);

        errors.Add("Import Fehler " + ex.Message);

        return false;
      }
    }

    /// <summary>
    /// Removes every rate row of the year with one SQL statement run directly on the session,
    /// without loading XPO objects.
    /// </summary>
    private void DoDeleteData(Session session, int year)
    {
      string query = $"DELETE FROM adm_qsttarif where year = {year}";
      session.ExecuteQuery(query);
    }

    /// <summary>
    /// Clears the year's rates before writing the header, then reuses the year's existing header or
    /// creates one. Returns null after logging if any step throws.
    /// </summary>
    private AdmQstTarifImport? AddHeader(string url, int year, IUser user, Action<string, int, int>? progressAction)
    {
      using (Session? session = ((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.QstTarifService))
      {
        AdmQstTarifImport? header = null;
        try
        {
          Logger.Debug("Deleting all records");
          if (progressAction != null)
          {
            // Progress is reported with both counters at zero during this step.
            progressAction.Invoke(Resources.QstTarifService_AddHeader_Alte_Tarife_werden_gelöscht__, 0, 0);
          }

          DoDeleteData(session, year);

          Logger.Debug("Writing header");

          // All headers are loaded and filtered in memory, and the first one with this Year is
          // reused, so this path never creates a second header for a year.
          header = _importDao.GetAll(session).ToList().FirstOrDefault(x => x.Year == year);
          var now = DateTime.Now;
          // A new header gets CreatedOn and FKCreatedBy; an existing one keeps those and gets
          // UpdatedOn and FKUpdatedBy instead. Importdate and Filename are refreshed in both
          // cases.
          if (header == null)
          {
            header = new AdmQstTarifImport(session)
            {
              Importdate = now,
              Year = year,
              Filename = url,
              CreatedOn = now,
              FKCreatedBy = user.Id
            };
          }
          else
          {
            header.Importdate = now;
            header.Filename = url;
            header.UpdatedOn = now;
            header.FKUpdatedBy = user.Id;
          }

          _importDao.Save(session, header);

          return header;
        }
        catch (Exception ex)
        {
          Logger.Error(ex, "Error importing tarife: " + ex.Message);

          DeleteData(header);

          return null;
        }
      }
    }

    /// <summary>
    /// Deletes the header, reloaded by Id in a new session, and then all rate rows of its year.
    /// Null does nothing, which covers AddHeader failing before a header was found or created.
    /// </summary>
    private void DeleteData(AdmQstTarifImport? admQstTarifImport)
    {
      if (admQstTarifImport == null)
      {
        return;
      }

      using (Session? session = ((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.QstTarifService))
      {
        int year = admQstTarifImport.Year;
        _importDao.Get(session, admQstTarifImport.Id).Delete();
        DoDeleteData(session, year);
      }
    }

    /// <summary>
    /// Loads the header by id, keeps its Year before deleting it, then removes that year's rate
    /// rows.
    /// </summary>
    private void DeleteData(int importId)
    {
      using (Session? session = ((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.QstTarifService))
      {
        var import = _importDao.Get(session, importId);
        int year = import.Year;
        import.Delete();
        DoDeleteData(session, year);
      }
    }

    public bool TryGetQstTarif(int year, string code, string kanton, double einkommen, out IQstTarif tarif)
    {
      // Zero or negative income needs no query: it returns true with zero for both amounts, plus
      // the given canton and code.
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
        // Picks the bracket whose Einkommenab is the highest value not above einkommen. Example:
        // with brackets at 0, 36433 and 36435 and einkommen 36434, the filter leaves 0 and 36433,
        // and the descending order returns 36433.
        var admQstTarif = new XPQuery<AdmQstTarif>(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.QstTarifService)).
          OrderByDescending(x => x.Einkommenab).
          Where(x => x.Kanton == kanton &&
                     x.Qstcode == code &&
                     x.Einkommenab <= einkommen &&
                     x.Year == year).
          Take(1).
          FirstOrDefault();

        // No bracket at or below the income exists for this year, canton and code. tarif is then
        // set to null even though its type is non-nullable.
        if (admQstTarif == null)
        {
          Logger.Debug("Did not found any QstTarif with code: {0}, kanton: {1}, einkommen ab: {2} and year {3}",
            code, kanton, einkommen, year);
          tarif = null!;
          return false;
        }

        tarif = new QstTarif();
        MdoToModel(admQstTarif, tarif);
        return true;
      }
      catch (Exception ex)
      {
        // Query failures are logged and reported as not found rather than thrown.
        Logger.Error(ex, "Error executing TryGetQstTarif: " + ex.Message);
        tarif = null!;
        return false;
      }
    }

    public List<string> GetTarifCodesByKanton(int year, string kanton)
    {
      return GetDao().GetTarifCodesByKanton(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.QstTarifService), year, kanton);
    }

    /// <summary>
    /// Maps each DAO row to a new QstTarif with text fields passed through SecureTrim. Of the base
    /// fields only Id and Year are copied, so the audit fields keep their defaults.
    /// </summary>
    public List<IQstTarif> GetTarifeByKanton(int year, string kanton)
    {
      return GetDao().GetTarifeByKanton(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.QstTarifService), year, kanton)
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
          Year = x.Year
        }).ToList<IQstTarif>();
    }

    /// <summary>
    /// Leaves model untouched when mdo is null. Text fields go through SecureTrim; numbers and
    /// dates are copied as they are.
    /// </summary>
    public override void MdoToModel(AdmQstTarif mdo, IQstTarif model)
    {
      if (mdo == null)
      {
        return;
      }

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
    /// The reverse mapping writes text fields unchanged, without SecureTrim. A null model leaves
    /// mdo untouched.
    /// </summary>
    public override void ModelToMdo(IQstTarif model, AdmQstTarif mdo)
    {
      if (model == null)
      {
        return;
      }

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

    public override IQstTarif New()
    {
      return new QstTarif();
    }

    /// <summary>
    /// Casts the Dao handed to the constructor, so that object must implement IQstTarifDao or this
    /// throws InvalidCastException.
    /// </summary>
    protected IQstTarifDao GetDao() => (IQstTarifDao)Dao;

    //  C R U D

    public IQstTarif? Get(int key)
    {
      Logger.Debug($"Get {typeof(IQstTarif)} by Id:{key}");
      return GetModel(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.QstTarifService), key);
    }

    public List<IQstTarif>? GetAll()
    {
      Logger.Debug($"Get all  {typeof(IQstTarif)}");
      return GetModels(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(Database.QstTarifService));
    }

    public void Save(IQstTarif client)
    {
      Logger.Debug($"Saving  {typeof(IQstTarif)} {client}");
      // Save and Delete use the current session, while Get and GetAll above open one through
      // GetSession.
      Save(((IConnectionProviderDevExpress)ConnectionProvider).GetCurrentSession(Database.QstTarifService), client);
    }

    public void Delete(IQstTarif client)
    {
      Logger.Debug($"Deleting  {typeof(IQstTarif)} {client}");
      Delete(((IConnectionProviderDevExpress)ConnectionProvider).GetCurrentSession(Database.QstTarifService), client);
    }
  }
}
