/*
 * Imports pre-entered pay items into one payroll run, one item at a time. For each item it finds
 * the employee, that employee's current position and the cached wage type. It then builds a
 * sal_vorerfassung, fills a zero rate or unit from the wage type's formulas and saves it through
 * the default XPO session. A cost-centre and ledger distribution is recorded when any of those
 * codes resolve. Per-item success is kept by item key in Imported, and every failure becomes an
 * error entry rather than stopping the run.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using NLog;
using Payroll.ImportExportService.API.Model;
using Payroll.ImportExportService.API.Service;
using Payroll.ImportExportService.Properties;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Parser;

namespace Payroll.ImportExportService.VorerfassungData
{
    internal class VorerfassungModelImporter
    {
        // DAO objects
        private readonly SM2.BIZ.Vorerfassung _vorerfassungDao = Bootstrapper.GetInstance<SM2.BIZ.Vorerfassung>();
        /// <summary>
        /// Shared formula context: ImportItem sets the current person and position on it right
        /// before each formula evaluation, so evaluations for different items must not interleave.
        /// </summary>
        private readonly Loer _loer = Bootstrapper.GetInstance<Loer>();
        private readonly IParser _parser = Bootstrapper.GetInstance<IParser>();
        private readonly FibuVorerfassung _fibuVorerfassungDao = Bootstrapper.GetInstance<FibuVorerfassung>();
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Lookup tables keyed by the codes in the file: wage types, ledger accounts and cost
        /// centres.
        /// </summary>
        private readonly DataCache _cache;
        private readonly ImportLogger _importLogger;
        /// <summary>
        /// Outcome per item, keyed by item.Key.ToString(): true after a full save, false after a
        /// caught failure. Items skipped for a missing position or wage type get no entry.
        /// </summary>
        private readonly Dictionary<string, bool> _imported = new Dictionary<string, bool>();

        public VorerfassungModelImporter(DataCache cache)
        {
            this._cache = cache;
            this._importLogger = new ImportLogger();
        }

        /// <summary>
        /// Key=> EK, Value ==> Success=True/False
        /// </summary>
        public IReadOnlyDictionary<string, bool> Imported => new ReadOnlyDictionary<string, bool>(this._imported);

        public void Import(List<API.Model.Vorerfassung> data, int lohnlaufId, Action<int, int, string> progressAction, out List<IErrorLog> errors)
        {
            errors = new List<IErrorLog>();
            // Both logs are cleared first, so Imported and the error list describe only this call.
            _importLogger.Clear();
            this._imported.Clear();            
            // Progress is reported as the number of items done before each item, so for three
            // items the calls show 0, 0, 1, 2, and the count never reaches data.Count.
            progressAction?.Invoke(0, data.Count, string.Empty);
            var progress = 0;
            foreach (var item in data)
            {               
                progressAction?.Invoke(progress, data.Count, $"{item.MitarbeiterPersNr}, {item.Lohnart}");
                // ImportItem catches its own exceptions, so a failing item adds errors and the
                // loop continues with the next one.
                this.ImportItem(item, lohnlaufId, out var itemimportlogs);
                errors.AddRange(itemimportlogs);
                progress++;
            }
            Logger.Debug("<== Data imported");
        }

        public ImporterOptions Options { get; set; }

        // ReSharper disable once CyclomaticComplexity
        // ReSharper disable once FunctionComplexityOverflow
        private void ImportItem(API.Model.Vorerfassung item, int lohnlaufId, out List<IErrorLog> errors)
        {
            Logger.Debug($"Start importing Vorerfassung mit person {item.MitarbeiterPersNr} and Lohnart {item.Lohnart}");
            errors = new List<IErrorLog>();
            var itemimportlogs = new List<IErrorLog>();
            // Declared outside the try so that the catch can delete a record that was already
            // saved when a later step fails.
            sal_vorerfassung vorerfassung = null;
            try
                {
                    var employee = Mitarbeiter.FindByPersNr(item.MitarbeiterPersNr);
                    var stelle = this._mitarbeiterStelleDao.GetAktuelleStelle(employee.key_mitarbeiter);
                    // A missing position or wage type only logs a warning and returns, leaving no
                    // record, no error entry and no Imported entry.
                    if (stelle == null)
                    {
                        Logger.Warn($"Keine Stelle für mitarbeiter {item.MitarbeiterPersNr} gefunden");
                        return;
                    }

                    if (!this._cache.LohnartenCache.TryGetValue(item.Lohnart, out var lohnart))
                    {
                        Logger.Warn($"Keine Lohnart  {item.Lohnart} gefunden");
                        return;
                    }

                    Logger.Warn("Creating Vorerfassung..");
                    // Dates equal to DateTime.MinValue mean unset and are stored as null. An empty
                    // description falls back to the wage type name in the current language. The
                    // correction flags come from the wage type's enable flags.
                    vorerfassung = new sal_vorerfassung
                    {
                        key_vorerfassung = _vorerfassungDao.GetUniqueKey(),
                        FK_Firma = Firma.StandardFirmaData(),
                        fk_lohnart = item.Lohnart,
                        kuerzel = lohnart.Loa_Nr.SecureTrim(),

                        einheit_korr = Convert.ToChar(lohnart.b_einheitenable),
                        ansatz_korr = Convert.ToChar(lohnart.b_ansatzenable),
                        fk_mastelle = stelle,
                        FK_LohnLauf = XpoDefault.Session.GetObjectByKey<sal_firmaLohnlaeufe>(lohnlaufId),
                        ansatz = item.Ansatz,
                        einheit = item.Einheit,
                        Bezeichnung = string.IsNullOrWhiteSpace(item.Bezeichnung) ? this.GetLohnartBezeichnung(lohnart) : item.Bezeichnung,
                        vortragen_bis = (item.VortragenBis == DateTime.MinValue) ? null : item.VortragenBis,
                        gueltig_bis = (item.GueltigBis == DateTime.MinValue) ? null : item.GueltigBis,
                        gueltig_von = (item.GueltigVon == DateTime.MinValue) ? null : item.GueltigVon,
                        ansatznull = Convert.ToBoolean(item.Ansatznull) ? 1 : 0,
                        einheitnull = Convert.ToBoolean(item.Einheitnull) ? 1 : 0,
                        Zusatzzeile = item.Zusatzzeile,
                        FibuFreeText = item.FibuFreeText
                    };
                    // Runs before the first save, so a zero or empty rate or unit is stored
                    // already replaced by the formula result.
                    this.UpdateAnsatzEinheitFromFormula(vorerfassung, lohnart,
                    employee?.key_mitarbeiter, stelle?.Key_MaStelle);
                    Logger.Debug($"Saving Vorerfassung  {vorerfassung.key_vorerfassung}");

                    // The record is saved before the distribution entry, which refers to it by
                    // key_vorerfassung.
                    XpoDefault.Session.Save(vorerfassung);
                    Logger.Debug($"Vorerfassung  {vorerfassung.key_vorerfassung} saved");
                    Logger.Debug("Parsing Kst/FibuH/");

                    sal_fibukonto habenkonto = null;
                    // A code is used only if it is non-empty and found in the cache; an unknown
                    // account or cost centre is ignored without an error.
                    var hasHaben = item.FibuHaben.IsNotNullOrEmpty() && this._cache.KontoCache.TryGetValue(item.FibuHaben, out habenkonto);
                    Logger.Debug($"FibuH: {habenkonto?.key.key_konto}, {habenkonto?.fibukontonr.SecureTrim()}");

                    sal_kostenstellen kst = null;
                   var hasKst = item.Kst.IsNotNullOrEmpty() && this._cache.KstCache.TryGetValue(item.Kst, out kst);
                    Logger.Debug($"Kostenstelle: {kst?.key.key_kst}, {kst?.kstnr.SecureTrim()}");
                    sal_fibukonto sollkonto = null;
                    var hasSoll = item.FibuSoll.IsNotNullOrEmpty() && this._cache.KontoCache.TryGetValue(item.FibuSoll, out sollkonto);
                    Logger.Debug($"FibuS: {sollkonto?.key.key_konto}, {sollkonto?.fibukontonr.SecureTrim()}");
                    XpoDefault.Session.Save(vorerfassung);
                  
                    // One resolved code is enough, and the others are passed as -1. Example: if
                    // only the cost centre is found, the call is New(key, true, -1, -1, kstKey,
                    // -1, -1).
                    if (hasHaben | hasSoll | hasKst)
                    {
                        Logger.Debug($"Saving Verteilung :Kst:{kst?.key} FibuH:{habenkonto?.key} FibuS: {sollkonto?.key}");
                        _fibuVorerfassungDao.New(vorerfassung.key_vorerfassung, true,
                            sollkonto?.key.key_konto ?? -1, habenkonto?.key.key_konto ?? -1, kst?.key.key_kst ?? -1, -1, -1);
                    }
                    this._imported.Add(item.Key.ToString(), true);
                    Logger.Debug("Vorerfassung saved");
                
            }
            catch (Exception ex)
            {
                var message = ex.Message + " " + Environment.NewLine + ex.InnerException?.Message;
                Logger.Error($"--> Error importing Vorerfassung {item.Key}: {message}");
                errors.Add(new ErrorLog {Error = string.Format(Resources.ModelImporter_ImportItem_Unbekannte_Fehler___0_, message), Source = $"{item.Key}"});
                // Removes a record that was saved before the failure; this is skipped when the
                // failure came before the record was built.
                vorerfassung?.Delete();
                this._imported.Add(item.Key.ToString(), false);
            }
            errors.AddRange(itemimportlogs);
        }

       /// <summary>
       /// Picks bezeichnung0 to bezeichnung3 according to the current language. Any other language
       /// throws, which ImportItem reports as an error for the item.
       /// </summary>
       private string GetLohnartBezeichnung(sal_lohnarten lohnart)
       {           
            switch (CultureInfoProvider.GetCurrent().Language)
            {
                case Language.None:
                    return lohnart.bezeichnung0.SecureTrim();
                case Language.de:
                    return lohnart.bezeichnung1.SecureTrim();
                case Language.it:
                    return lohnart.bezeichnung2.SecureTrim();
                case Language.en:
                    return lohnart.bezeichnung3.SecureTrim();
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Fills a zero or empty rate and unit from the wage type's formulas, evaluated for the
        /// given person and position. If any argument is null it only logs a warning and leaves the
        /// imported values unchanged.
        /// </summary>
        private void UpdateAnsatzEinheitFromFormula(sal_vorerfassung vorerfassung, sal_lohnarten loa, int? personKey,
            int? stelleKey)
        {
            if (personKey == null)
            {
                Logger.Warn($"No person found for vorerfassung {vorerfassung}");
                return;
            }

            if (stelleKey == null)
            {
                Logger.Warn($"No Stelle found for vorerfassung {vorerfassung}");
                return;
            }

            if (loa == null)
            {
                Logger.Warn($"No Lohnart found for vorerfassung {vorerfassung}");
                return;
            }

            this._loer.SetPersStellenKey(personKey.Value, stelleKey.Value);
            // Both formulas are always evaluated and their FormulaError is discarded. A result is
            // cast to double only when it is used, so a result that is not a boxed double throws
            // there and the item fails.
            object ansatz = this._parser.TryGetValue(loa.ansatz, this._loer, out FormulaError _);
            object einheit  = this._parser.TryGetValue(loa.einheit, this._loer, out FormulaError _);
            // Values from the file take precedence: a rate of 12 is kept, while a rate of 0 with a
            // formula giving 25.5 becomes 25.5.
            if (vorerfassung.ansatz.IsNumericNullOrZero())
            {
                vorerfassung.ansatz = (double) ansatz;
            }

            if (vorerfassung.einheit.IsNumericNullOrZero())
            {
                vorerfassung.einheit = (double) einheit;
            }

            Logger.Debug($"Ansatz/Einheit updated mit Daten aus Formula");
        }
    }
}
