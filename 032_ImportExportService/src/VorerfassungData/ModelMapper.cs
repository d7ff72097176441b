/*
 * Imports payroll pre-entry records (Vorerfassung) read from CSV into the database. The class map
 * binds each CSV column to a model property by position and header name, and the pass-through
 * converter lets the same model type serve as its own flat form. The importer walks the records in
 * order: it resolves the employee's current position and the wage type, builds and saves a
 * `sal_vorerfassung`, fills a missing rate or quantity from the wage type's formulas, and adds an
 * accounting split row when a cost centre or account resolves. Per-item results are kept in a
 * key-to-success map, and failures are collected as error logs instead of stopping the run.
 */
using Commons;
using CsvHelper.Configuration;
using ImportExportService.API.Model;
using ImportExportService.API.Service;
using ImportExportService.Properties;
using SM2.BIZ;
using Vorerfassung = ImportExportService.API.Model.Vorerfassung;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Parser;
using nlog = NLog.LogManager;
using NLog;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ImportExportService.VorerfassungData
{
    internal sealed class CsvVorerfassungAttributeMap : ClassMap<Vorerfassung>
    {
        /// <summary>
        /// Header texts used for the CSV columns; together with the index below they decide which
        /// column feeds which property.
        /// </summary>
        private const string COL_MITNAME = "Mitarbeiter-Name";
        private const string COL_MITPERSNR = "Mitarbeiter";
        private const string COL_LOHNART_BEZ = "Lohnart-Bezeichnung";
        private const string COL_LOHNART_KEY = "Lohnart";
        private const string COL_LOHNART_ZUSZEILE = "Zusatzzeile";
        private const string COL_EINHEIT = "Einheit";
        private const string COL_ANSATZ = "Ansatz";
        private const string COL_GÜLTIG_VON = "gueltig_von";
        private const string COL_GÜLTIG_BIS = "gueltig_bis";
        private const string COL_VORTRAGEN_BIS = "vortragen_bis";
        private const string COL_EINH_NULLABLE = "einheitnull";
        private const string COL_ANSATZ_NULLABLE = "ansatznull";
        private const string COL_KOSTENSTELLE = "Kostenstelle";
        private const string COL_FIBUHABEN = "FibuHaben";
        private const string COL_FIBUSOLL = "FibuSoll";
        private const string COL_FIBUFREITEXT = "FibuFreiText";

        public CsvVorerfassungAttributeMap()
        {
            // Each property gets a fixed column index and a header name; the columns without
            // `Optional()` (employee number, wage type, quantity, rate) must be present in a
            // record.
            Map(m => m.MitarbeiterName).Index(0).Name(COL_MITNAME).Optional();
            Map(m => m.MitarbeiterPersNr).Index(1).Name(COL_MITPERSNR);
            Map(m => m.Bezeichnung).Index(2).Name(COL_LOHNART_BEZ).Optional();
            Map(m => m.Lohnart).Index(3).Name(COL_LOHNART_KEY);
            Map(m => m.Zusatzzeile).Index(4).Name(COL_LOHNART_ZUSZEILE).Optional();
            Map(m => m.Einheit).Index(5).Name(COL_EINHEIT);
            Map(m => m.Ansatz).Index(6).Name(COL_ANSATZ);
            Map(m => m.GueltigVon).Index(7).Name(COL_GÜLTIG_VON).Optional();
            Map(m => m.GueltigBis).Index(8).Name(COL_GÜLTIG_BIS).Optional();
            Map(m => m.VortragenBis).Index(9).Name(COL_VORTRAGEN_BIS).Optional();

            // Columns 10 to 15 carry the null-allowed flags for quantity and rate, the cost centre
            // and the accounting fields.
            Map(m => m.Einheitnull).Index(10).Name(COL_EINH_NULLABLE).Optional();
            Map(m => m.Ansatznull).Index(11).Name(COL_ANSATZ_NULLABLE).Optional();
            Map(m => m.Kst).Index(12).Name(COL_KOSTENSTELLE).Optional();
            Map(m => m.FibuHaben).Index(13).Name(COL_FIBUHABEN).Optional();
            Map(m => m.FibuSoll).Index(14).Name(COL_FIBUSOLL).Optional();
            Map(m => m.FibuFreeText).Index(15).Name(COL_FIBUFREITEXT).Optional();
        }
    }

    /// <summary>
    /// The flat type and the model type are the same here, so both directions return the same
    /// instance unchanged.
    /// </summary>
    internal class VorerfassungFlatConverter : IFlatModelConverter<Vorerfassung, Vorerfassung>
    {
        public Vorerfassung ConvertFromFlat(Vorerfassung source)
        {
            return source;
        }

        public Vorerfassung ConvertToFlat(Vorerfassung source)
        {
            return source;
        }
    }

    internal class VorerfassungModelImporter
    {
        private static readonly Logger Logger = nlog.GetCurrentClassLogger();
        private readonly DataCache _cache;
        private readonly ImportLogger _importLogger;

        /// <summary>
        /// Per-run result keyed by the item's `Key` as text: true when the item was saved, false
        /// when it failed. Items skipped for a missing position or wage type get no entry. `Add`
        /// throws on a repeated key, so keys must be unique within one run.
        /// </summary>
        private readonly Dictionary<string, bool> _imported = new Dictionary<string, bool>();

        /// <summary>
        /// All collaborators come from the bootstrapper when the importer is constructed and are
        /// shared by every item the importer handles.
        /// </summary>
        private readonly Loer _loer =  Bootstrapper.GetInstance<Loer>();
        private readonly IParser _parser = Bootstrapper.GetInstance<IParser>();
        private readonly SM2.BIZ.Vorerfassung _vorerfassungDao=Bootstrapper.GetInstance<SM2.BIZ.Vorerfassung>();
        private readonly FibuVorerfassung _fibuVorerfassungDao=Bootstrapper.GetInstance<FibuVorerfassung>();
        private readonly MitarbeiterStelle _mitarbeiterStelleDao=Bootstrapper.GetInstance<MitarbeiterStelle>();

        public VorerfassungModelImporter(DataCache cache)
        {
            _cache = cache;
            _importLogger = new ImportLogger();
        }

        /// <summary>
        /// A read-only wrapper over the live dictionary, so it also shows entries added after it
        /// was fetched.
        /// </summary>
        public IReadOnlyDictionary<string, bool> Imported =>
            new ReadOnlyDictionary<string, bool>(_imported);

        /// <summary>
        /// Clears the previous run's state, then imports the items one by one and concatenates
        /// their errors. Progress is reported before each item with its zero-based index, so for 3
        /// items the calls are (0,3,""), (0,3,…), (1,3,…), (2,3,…); the count itself is never
        /// reported.
        /// </summary>
        public void Import(List<Vorerfassung> data, int lohnlaufId, Action<int, int, string> progressAction,
            out List<IErrorLog> errors)
        {
            errors = new List<IErrorLog>();
            _importLogger.Clear();
            _imported.Clear();
            progressAction?.Invoke(0, data.Count, string.Empty);
            var i = 0;
            foreach (var item in data)
            {
                progressAction?.Invoke(i, data.Count, $"{item.MitarbeiterPersNr}, {item.Lohnart}");
                ImportItem(item, lohnlaufId, out var errImport);
                errors.AddRange(errImport);
                i++;
            }


            Logger.Debug($"<== Data imported");
        }

        public ImporterOptions Options { get; set; }

        #region private

        /// <summary>
        /// Skipped items return early without an error entry. Any exception, including one thrown
        /// while the entity is being built, is turned into an error log, and any entity already
        /// saved is deleted.
        /// </summary>
        private void ImportItem(Vorerfassung item, int lohnlaufId, out List<IErrorLog> errors)
        {
            Logger.Debug($"Start importing Vorerfassung mit person {item.MitarbeiterPersNr} and Lohnart {item.Lohnart}");
            errors = new List<IErrorLog>();
            var errList = new List<IErrorLog>();

            // Declared outside the `try` so the `catch` can delete an entity that was already
            // saved.
            sal_vorerfassung entity = null;
            try
            {
                var mitarbeiter = Mitarbeiter.FindByPersNr(item.MitarbeiterPersNr);
                var aktuellestelle=_mitarbeiterStelleDao.GetAktuelleStelle(mitarbeiter.key_mitarbeiter);
                // Without a current position the item is dropped silently: no error, no
                // `_imported` entry.
                if (aktuellestelle == null)
                {
                    
                    Logger.Warn($"Keine Stelle für mitarbeiter {item.MitarbeiterPersNr} gefunden");
                    return;
                }

                sal_lohnarten loa;
                // The wage type is resolved only from the preloaded cache; an unknown key drops
                // the item in the same silent way.
                if (!_cache.LohnartenCache.TryGetValue(item.Lohnart, out loa))
                {
                    Logger.Warn($"Keine Lohnart  {item.Lohnart} gefunden");
                    return;
                }

                Logger.Warn("Creating Vorerfassung..");
                // Dates equal to `DateTime.MinValue` (not set in the CSV) are stored as null. An
                // empty description falls back to the wage type's text in the current language.
                // The two correction flags are taken from the wage type's enable flags, and the
                // two null flags are stored as 1 or 0.
                var newvox = new sal_vorerfassung()
                {
                    key_vorerfassung = _vorerfassungDao.GetUniqueKey(),
                    FK_Firma = Firma.StandardFirmaData(),
                    fk_lohnart =  item.Lohnart,
                    kuerzel = loa.Loa_Nr.SecureTrim(),
                    einheit_korr = Convert.ToChar(loa.b_einheitenable),
                    ansatz_korr = Convert.ToChar(loa.b_ansatzenable),
                    fk_mastelle = aktuellestelle,
                    FK_LohnLauf = DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<sal_firmaLohnlaeufe>(lohnlaufId),
                    ansatz = item.Ansatz,
                    einheit = item.Einheit,
                    Bezeichnung = string.IsNullOrWhiteSpace(item.Bezeichnung)
                        ? GetLohnartBezeichnung(loa)
                        : item.Bezeichnung,
                    vortragen_bis = item.VortragenBis == DateTime.MinValue ? null : item.VortragenBis,
                    gueltig_bis = item.GueltigBis == DateTime.MinValue ? null : item.GueltigBis,
                    gueltig_von =item.GueltigVon==DateTime.MinValue ? null : item.GueltigVon,
                  
                    ansatznull = Convert.ToBoolean(item.Ansatznull)?1 : 0,
                    einheitnull = Convert.ToBoolean(item.Einheitnull)? 1 : 0,
                    Zusatzzeile = item.Zusatzzeile,
                    FibuFreeText = item.FibuFreeText
                };
                
                // From here on a failure deletes the record in the `catch`.
                entity = newvox;
                
                //einheit & ansatz updaten falls fehlend
                UpdateAnsatzEinheitFromFormula(entity, loa, mitarbeiter?.key_mitarbeiter,aktuellestelle?.Key_MaStelle);
                
                Logger.Debug($"Saving Vorerfassung  {entity.key_vorerfassung}");
                DevExpress.Xpo.XpoDefault.Session.Save(entity);
                Logger.Debug($"Vorerfassung  {entity.key_vorerfassung} saved");

                Logger.Debug("Parsing Kst/FibuH/");

                //Fibu Haben

                sal_fibukonto fibuH = null;
                // The account is looked up only when its text is non-empty. The result is true
                // only when the cache also holds it, and the same rule applies to the cost centre
                // and the debit account below.
                var resH = item.FibuHaben.IsNotNullOrEmpty() && _cache.KontoCache.TryGetValue(item.FibuHaben, out fibuH);
                Logger.Debug($"FibuH: {fibuH?.key.key_konto}, {fibuH?.fibukontonr.SecureTrim()}");
                
                
                //KST
                sal_kostenstellen kost = null;
                var resK =item.Kst.IsNotNullOrEmpty() && _cache.KstCache.TryGetValue(item.Kst, out kost);
                Logger.Debug($"Kostenstelle: {kost?.key.key_kst}, {kost?.kstnr.SecureTrim()}");

                //FibuSoll
                sal_fibukonto fibuS = null;
                var resS = item.FibuSoll.IsNotNullOrEmpty() && _cache.KontoCache.TryGetValue(item.FibuSoll, out fibuS);
                Logger.Debug($"FibuS: {fibuS?.key.key_konto}, {fibuS?.fibukontonr.SecureTrim()}");

                // Saved again after the lookups. The split row below refers to the saved record by
                // its key.
                DevExpress.Xpo.XpoDefault.Session.Save(entity);

                // A split row is written only when at least one of the three lookups succeeded,
                // and each unresolved value is passed as -1. Example: only the cost centre found
                // gives `New(key, true, -1, -1, kstKey, -1, -1)`.
                if (resH || resS || resK)
                {
                    Logger.Debug($"Saving Verteilung :Kst:{kost?.key} FibuH:{fibuH?.key} FibuS: {fibuS?.key}");
                    _fibuVorerfassungDao.New(entity.key_vorerfassung, true,
                        fibuS?.key.key_konto ?? -1,
                        fibuH?.key.key_konto ?? -1,
                        kost?.key.key_kst ?? -1, -1,-1);
                }

                _imported.Add(item.Key.ToString(), true);
                Logger.Debug("Vorerfassung saved");
            }
            catch (Exception e)
            {
                // The inner exception's message is appended because the outer one is often only a
                // wrapper.
                var err = e.Message + " " + Environment.NewLine + e.InnerException?.Message;
                Logger.Error($"--> Error importing Vorerfassung {item.Key}: {err}");
                errors.Add(new ErrorLog()
                {
                    Error = string.Format(Resources.ModelImporter_ImportItem_Unbekannte_Fehler___0_, err),
                    Source = $"{item.Key}"
                });
                entity?.Delete();
                _imported.Add(item.Key.ToString(), false);
            }

            errors.AddRange(errList);
        }

        /// <summary>
        /// Picks the description column that matches the current UI language. Any language other
        /// than the four listed throws, which makes the item fail with an error entry.
        /// </summary>
        private string GetLohnartBezeichnung(sal_lohnarten lohnart)
        {
            switch (CultureInfoProvider.GetCurrent().Language)
            {
                case Language.DE:
                    return lohnart.bezeichnung0.SecureTrim();
                case Language.FR:
                    return lohnart.bezeichnung1.SecureTrim();
                case Language.IT:
                    return lohnart.bezeichnung2.SecureTrim();
                case Language.EN:
                    return lohnart.bezeichnung3.SecureTrim();
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Fills rate and quantity from the wage type's formulas, evaluated for the given employee
        /// and position. It returns without changes when either key or the wage type is missing.
        /// </summary>
        private void UpdateAnsatzEinheitFromFormula(sal_vorerfassung vorerfassung, sal_lohnarten loa,int? personKey, int? stelleKey)
        {
            if (!personKey.HasValue)
            {
                Logger.Warn($"No person found for vorerfassung {vorerfassung}");
                return;
            }
            if (!stelleKey.HasValue)
            {
                Logger.Warn($"No Stelle found for vorerfassung {vorerfassung}");
                return;
            }

            if (loa == null)
            {
                Logger.Warn($"No Lohnart found for vorerfassung {vorerfassung}");
                return;
            }
            // The shared evaluation context must be pointed at this employee and position before
            // parsing, otherwise the formulas would be evaluated against the previous item's data.
            _loer.SetPersStellenKey(personKey.Value, stelleKey.Value);
            FormulaError err;
            var ansatz = _parser.TryGetValue(loa.ansatz, _loer, out err);
            var einheit = _parser.TryGetValue(loa.einheit, _loer, out err);

            // A value from the CSV is replaced only when it is empty or zero. Example: a CSV rate
            // of 0 with a formula result of 12.5 becomes 12.5, while a CSV rate of 3 stays 3.
            if (vorerfassung.ansatz.IsNumericNullOrZero())
            {
                vorerfassung.ansatz = (double)ansatz;
            }

            if (vorerfassung.einheit.IsNumericNullOrZero())
            {
                vorerfassung.einheit = (double)einheit;
            }
            
            Logger.Debug("Ansatz/Einheit updated mit Daten aus Formula");
        }

        #endregion
    }
}
