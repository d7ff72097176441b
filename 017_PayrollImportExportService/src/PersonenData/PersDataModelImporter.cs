/*
 * Imports a list of employee records into the payroll database one person at a time, and reports
 * progress and collected errors back to the caller. For each person, Import calls ImportItem,
 * which first validates field lengths and then writes in a fixed order: the person, addresses,
 * children, payout accounts, and finally the job position with its salary fields. Postal places
 * and banks are matched against the shared DataCache, and new entries are created and added to the
 * cache when no match is found. If any step throws, the person row that was already saved is
 * deleted and the person is marked as failed in the Imported map.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Commons;
using Commons.Exceptions;
using DevExpress.Xpo;
using Payroll.ImportExportService.API.Model;
using Payroll.ImportExportService.API.Service;
using Payroll.ImportExportService.Properties;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Connection;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;

namespace Payroll.ImportExportService.PersonenData
{
    /// <summary>
    /// Holds per-run state (the import log and the success map) that Import resets at its start, so
    /// one instance can be reused for several runs but not for parallel ones.
    /// </summary>
    class PersDataModelImporter
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        private readonly ImportLogger _importLogger;
        /// <summary>
        /// Lookup tables for nations, cantons, postal places and banks; GetPLZOrt and
        /// GetBankClearing add new entries to it, so later persons in the same run reuse places and
        /// banks created for earlier ones.
        /// </summary>
        private readonly DataCache _cache;

        private readonly Clearing _clearingDao = Bootstrapper.GetInstance<Clearing>();
        private readonly PLZOrt _plzOrt = Bootstrapper.GetInstance<PLZOrt>();
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        private readonly MitarbeiterAdressen _mitarbeiterAdressenDao = Bootstrapper.GetInstance<MitarbeiterAdressen>();
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
        private readonly Salaer _salaerDao = Bootstrapper.GetInstance<Salaer>();
        private readonly MitarbeiterKinderDao _mitarbeiterKinderDao = Bootstrapper.GetInstance<MitarbeiterKinderDao>();
        private readonly LohncodeHistory _lohncodeHistoryDao = Bootstrapper.GetInstance<LohncodeHistory>();
        private readonly MitarbeiterEinAustritt _mitarbeiterEinAustrittDao = Bootstrapper.GetInstance<MitarbeiterEinAustritt>();
        private readonly MitarbeiterAuszahlung _mitarbeiterAuszahlungDao = Bootstrapper.GetInstance<MitarbeiterAuszahlung>();
        private readonly FirmaKonto _firmaKontoDao = Bootstrapper.GetInstance<FirmaKonto>();
        /// <summary>
        /// Maps each processed PersNr to true when the person was fully imported, or false when it
        /// was rolled back after an exception; persons skipped or rejected by validation get no
        /// entry.
        /// </summary>
        private readonly Dictionary<string, bool> _imported = new Dictionary<string, bool>();
        public ImporterOptions Options { get; set; }

        /// <summary>
        /// Wraps the live dictionary rather than copying it, so a view taken during a run also
        /// shows entries added later.
        /// </summary>
        public IReadOnlyDictionary<string, bool> Imported => new ReadOnlyDictionary<string, bool>(_imported);

        /// <summary>
        /// Default options keep the file's personnel numbers, import every person even if one
        /// already exists, and record the logged-in user as the import source; callers can replace
        /// Options before calling Import.
        /// </summary>
        public PersDataModelImporter(DataCache cache)
        {
            Options = new ImporterOptions
            {
                CreateNewPersNr = false,
                NurNeuePersonen = false,
                ImportType = "Employee data",
                ImportSource = SessionManager.Current.LoggedInUser.Loginname
            };
            _cache = cache;
            _importLogger = new ImportLogger();
        }

        /// <summary>
        /// Runs every item through ImportItem and concatenates their error lists into errors. A
        /// failing person does not stop the loop, because ImportItem catches exceptions itself.
        /// </summary>
        public void Import(List<ImportExportDataItem> data,Action<int, int, string> progressAction, out List<IErrorLog> errors)
        {
            Logger.Debug("==> Start importing data into database");
            errors = new List<IErrorLog>();

            _importLogger.Clear();
            _imported.Clear();

            // At least one BUR entry must exist, because the job position import and the default
            // position creation read their weekly hours from it.
            if (BUR.FirstBur() == null)
            {
                throw new ManagedException(Resources.ModelImporter_Import_Kein_BUR_erfasst);
            }
     
            progressAction?.Invoke(0, data.Count, string.Empty);

            int counter = 0;
            foreach (ImportExportDataItem item in data)
            {
                
                // Reports the number of persons already processed before each person starts,
                // together with a label of PersNr and name.
                progressAction?.Invoke(counter, data.Count, $"{item.Person.PersNr}, {item.Person.Name} {item.Person.Vorname}");

                ImportItem(item, out var errorslog);
                errors.AddRange(errorslog);
                counter++;
            }

            Logger.Debug("<== Data imported");
        }
        /// <summary>
        /// Imports one person and returns its problems in errors. Validation errors replace the
        /// list and end the import before anything is written. Non-fatal problems from the import
        /// steps (such as an unresolved postal place) go into itemErrors and are appended at the
        /// end, even when an exception follows.
        /// </summary>
        private void ImportItem(ImportExportDataItem item, out List<IErrorLog> errors)
        {
            Logger.Debug($"Start importing person {item.Person.PersNr}");
            errors = new List<IErrorLog>();
            List<IErrorLog> itemErrors = new List<IErrorLog>();
            PersStruct pers = null;

            try
            {
                // With NurNeuePersonen set, a PersNr that already exists is only logged and
                // skipped, and no error is returned.
                if (Options.NurNeuePersonen && Mitarbeiter.FindPersNr(item.Person.PersNr))
                {
                    _importLogger.Add(item, Resources.ModelImporter_ImportItem_Person_wird_nicht_importiert_weil_schon_vorhanden_ist);
                    Logger.Debug($"Person {item.Person.PersNr} wird nicht importiert weil schon vorhanden ist");
                    return;
                }

                if (!ValidateData(item, out var validationErrors))
                {
                    errors = validationErrors;
                    Logger.Debug($"Validation Person {item.Person.PersNr} failed");
                    return;
                }

                // ImportPerson must run first: it saves the person and provides the
                // Key_mitarbeiter that every later step uses as the foreign key.
                pers = ImportPerson(item, itemErrors);
                ImportAdresse(pers, item, itemErrors);
                ImportKinder(pers, item, itemErrors);
                ImportAuszahlungen(pers, item, itemErrors);
                ImportStelle(pers, item, itemErrors);

                var person = _mitarbeiterDao.ByPK(pers.Key_mitarbeiter);

                // The wage code history is rebuilt from scratch and starts on the first day of the
                // month of the current payroll run's billing date.
                _lohncodeHistoryDao.DeleteAllHistory(person.key_mitarbeiter);
                _lohncodeHistoryDao.CreateFirstHistoryIfNeeded(person, Lohnlauf.Abrechnungsdatum.FirstDayOfMonth());

                _importLogger.Add(item, string.Format(Resources.ModelImporter_ImportItem_Person__0____1____2__importiert, pers.PersNr, pers.Name, pers.Vorname));
                _imported.Add(pers.PersNr, true);
                Logger.Debug($"--> Person {item.Person.PersNr} imported");
            }

            catch (Exception e)
            {
                // The inner exception's message is appended because the outer message alone often
                // does not tell which database operation failed.
                var error = e.Message + " " + Environment.NewLine + e.InnerException?.Message;
                Logger.Error("--> Error importing Person " + error);
                errors.Add(new ErrorLog()
                           {
                               Error = string.Format(Resources.ModelImporter_ImportItem_Unbekannte_Fehler___0_,
                                                     error),
                               Source = item.Person.PersNr
                           });

                Logger.Debug("-->Rolling back, deleting Person " + item.Person.PersNr);
                // Rollback only happens when the person row was already saved (its key is
                // positive); failures before ImportPerson saves leave nothing to delete.
                if (pers != null && pers.Key_mitarbeiter > 0)
                {
                    _mitarbeiterDao.Delete(pers.Key_mitarbeiter);
                    _imported.Add(pers.PersNr, false);
                }
            }
            errors.AddRange(itemErrors);
        }

        /// <summary>
        /// Runs all length and emptiness checks and collects every failure instead of stopping at
        /// the first, so the returned list shows all problems of one person together. It returns
        /// true only when the list is empty.
        /// </summary>
        private bool ValidateData(ImportExportDataItem item, out List<IErrorLog> validationErrors)
        {
            Logger.Debug($"Validating data {item.Person.PersNr}");
            List<IErrorLog> errors = new List<IErrorLog>();
            CheckMaxLength(item, x => x.Person.Name, 40, false, Resources.PersDataModelImporter_ValidateData_Person__Name, item.Person.PersNr, errors);
            CheckMaxLength(item, x => x.Person.Vorname, 40, true, Resources.PersDataModelImporter_ValidateData_Person__Vorname, item.Person.PersNr, errors);

            CheckMaxLength(item, x => x.Person.PersNr, 12, false, Resources.PersDataModelImporter_ValidateData_Person__PersNr, item.Person.PersNr, errors);
            CheckMaxLength(item, x => x.Person.Kürzel, 10, true, Resources.PersDataModelImporter_ValidateData_Person__Kürzel, item.Person.PersNr, errors);
            CheckMaxLength(item, x => x.Person.AHVNr, 50, true, Resources.PersDataModelImporter_ValidateData_Person__Soz_Vers_Nr_, item.Person.PersNr, errors);
            CheckMaxLength(item, x => x.Person.EmailPrivat, 100, true, Resources.PersDataModelImporter_ValidateData_Person__Email_Privat, item.Person.PersNr, errors);
            CheckMaxLength(item, x => x.Person.EmailBetrieb, 100, true, Resources.PersDataModelImporter_ValidateData_Person__Email_Betrieb, item.Person.PersNr, errors);
            CheckMaxLength(item, x => x.Person.Mobile, 20, true, Resources.PersDataModelImporter_ValidateData_Person__Mobile, item.Person.PersNr, errors);
           
            foreach (var adresse in item.Person.Adressen)
            {
                CheckMaxLength(adresse, x => x.Plz, 10, false, Resources.PersDataModelImporter_ValidateData_Adresse__Plz, item.Person.PersNr, errors);
                CheckMaxLength(adresse, x => x.Ortschaft, 50, false, Resources.PersDataModelImporter_ValidateData_Adresse__Ortschaft, item.Person.PersNr, errors);
                CheckMaxLength(adresse, x => x.Strasse, 40, true, Resources.PersDataModelImporter_ValidateData_Adresse__Strasse, item.Person.PersNr, errors);
                CheckMaxLength(adresse, x => x.HouseNr, 10, true, Resources.PersDataModelImporter_ValidateData_Adresse__Hausnummer, item.Person.PersNr, errors);
                CheckMaxLength(adresse, x => x.Zusatzbezeichnung, 40, true, Resources.PersDataModelImporter_ValidateData_Adresse__Zusatzbezeichnung, item.Person.PersNr, errors);
            }

            foreach (var kind in item.Person.Kinder)
            {
                CheckMaxLength(kind, x => x.Name, 35, true, Resources.PersDataModelImporter_ValidateData_Kind__Name, item.Person.PersNr, errors);
                CheckMaxLength(kind, x => x.Vorname, 35, true, Resources.PersDataModelImporter_ValidateData_Kind__Vorname, item.Person.PersNr, errors);
            }

            foreach (var auszahlung in item.Person.Auszahlungen)
            {
                CheckMaxLength(auszahlung, x => x.Konto?.KontoNr, 35, true, Resources.PersDataModelImporter_ValidateData_Auszahlung__Konto_Nr_, item.Person.PersNr, errors);
                CheckMaxLength(auszahlung, x => x.Konto?.BcNummer, 20, true, Resources.PersDataModelImporter_ValidateData_Auszahlung__BcNummer, item.Person.PersNr, errors);
                CheckMaxLength(auszahlung, x => x.Konto?.Ortschaft, 35, true, Resources.PersDataModelImporter_ValidateData_Auszahlung__Ortschaft, item.Person.PersNr, errors);
            }

            validationErrors = errors;
            return errors.Count == 0;
        }

        /// <summary>
        /// Reads one string through the attribute selector. An empty or null value is an error only
        /// when nullable is false, and it is never length-checked. A value longer than max is an
        /// error that reports the field name, the maximum and the actual length. For example, a
        /// 13-character PersNr against max 12 yields the "too long" message with 12 and 13.
        /// </summary>
        private static void CheckMaxLength<T>(T item, Func<T, string> attribute, int max, bool nullable, string field, string errorSource,List<IErrorLog> errors)
        {
            string value = attribute(item);
            if (value.IsNullOrEmpty())
            {
                if (!nullable)
                {
                    errors.Add(new ErrorLog() { Source = errorSource, Error = string.Format(Resources.PersDataModelImporter_CheckMaxLength__0__ist_leer, field) });
                }
                return;
            }

            if (value.Length > max)
            {
                errors.Add(new ErrorLog() { Source = errorSource, Error = string.Format(Resources.PersDataModelImporter_CheckMaxLength__0__ist_zu_lang__Max__1___aktuell__2__, field, max, value.Length) });
            }
        }

        /// <summary>
        /// Builds the person record from the file and saves it. CreateNewPersNr chooses between a
        /// freshly generated number and the one from the file.
        /// </summary>
        private PersStruct ImportPerson(ImportExportDataItem item, List<IErrorLog> errors)
        {
            Logger.Debug($"Importing person data {item.Person.PersNr}");
            string personalnummer = Options.CreateNewPersNr ? _mitarbeiterDao.GetNeuePersnr() : item.Person.PersNr;

            var pers = Mitarbeiter.Data(personalnummer);
            pers.PersNr = personalnummer;

            pers.IsTemplate = item.Person.IsTemplate;
            pers.Name = item.Person.Name;
            pers.Vorname = item.Person.Vorname;
            pers.GebDatum = item.Person.Geburtsdatum;
            pers.FK_Anrede = item.Person.Anrede;
            pers.Fk_nationalitaet = _cache.FindNationalität(item.Person.Nationalität);
            // A title that is not found leaves FK_Titel null instead of failing.
            pers.FK_Titel = Titel.Data(item.Person.Titel)?.Key_Titel;
            pers.FK_Firma = 1;
            pers.Kuerzel = item.Person.Kürzel;
            pers.SozVersNr = item.Person.AHVNr;
            pers.FK_Zivilstand = item.Person.Zivilstand;
            pers.KonkubinatsArt = 1;
            pers.ZivilStandGueltigAb = item.Person.ZivstandGültigAb;
            pers.FK_Sprache = item.Person.KorrespondenzSprache;
            pers.fk_muttersprache = item.Person.Muttersprache;
            // The FAK canton is a reverse lookup: the file carries the canton's value, and the
            // matching dictionary key is stored. An unknown or empty canton leaves FK_FAK as it
            // was.
            if (item.Person.FakKanton.IsNotNullOrEmpty() && _cache.Kantone.Values.Contains(item.Person.FakKanton))
            {
                //Mitarbeiter(Importdatei) hat Woko-Kanton -> übernehmen
                pers.FK_FAK = _cache.Kantone.FirstOrDefault(x => x.Value == item.Person.FakKanton).Key;
            }
            pers.Persinfo2 = item.Person.EmailBetrieb;
            pers.Persinfo5 = item.Person.EmailPrivat;
            pers.Natel = item.Person.Mobile;
            pers.Alleinerziehend = item.Person.Alleinerziehend;
            pers.FK_Konfession = item.Person.Konfession;

            pers.FK_Heimatort = GetPLZOrt(item.Person.HeimatortPlz, item.Person.Heimatort, item.Person.HeimatLand);

            pers.AHVFreiGrenzeTyp = 2;

            // Guards against saving a person with an empty number by generating a new one.
            if (pers.PersNr.IsNullOrEmpty())
            {
                pers.PersNr = _mitarbeiterDao.GetNeuePersnr();
            }

            _mitarbeiterDao.Save(pers);
            Logger.Debug($"Data for person {pers.PersNr} imported");
            return pers;
        }

        /// <summary>
        /// Replaces all of the person's addresses with those from the file. Existing addresses are
        /// deleted first, then the now-current list is loaded and extended, and the whole list is
        /// saved in one call.
        /// </summary>
        private void ImportAdresse(PersStruct person, ImportExportDataItem item, List<IErrorLog> errors)
        {
            Logger.Debug($"Importing adresses for person {person.PersNr}");
            Logger.Debug($"Deleting adresses for person {person.PersNr}");
            _mitarbeiterAdressenDao.Delete(person.Key_mitarbeiter);
            var adressen = _mitarbeiterAdressenDao.Data(person.Key_mitarbeiter);

            var counter = 0;
            foreach (var adresse in item.Person.Adressen)
            {

                // Every address is stored as private, gets its position in the file as both
                // adressnr and sortorder (the first address is 0), and takes the person-level
                // phone number.
                var mitAdr = new MitarbeiterAdressenStruct
                {
                    fk_adresstyp = 1, //privat
                    fk_plzort = GetPLZOrt(adresse.Plz, adresse.Ortschaft, adresse.landISO),
                    strasse = adresse.Strasse,
                    houseNr = adresse.HouseNr,
                    lohnblattadresse = adresse.IsLohnblattadresse ? 1 : 0,
                    qstadresse = 0,
                    adressnr = counter,
                    fromdate = DateTime.Now,
                    insertdate = DateTime.Now,
                    insertuser = SessionManager.Current.LoggedInUser.Loginname,
                    sortorder = counter,
                    telefon1 = item.Person.Tel,
                    zusatzbezeichnung = adresse.Zusatzbezeichnung,
                    fk_mitarbeiter = person.Key_mitarbeiter
                };

                // A place that cannot be resolved is reported both in the import log and as an
                // error, but the address is still added and saved.
                if (mitAdr.fk_plzort == -1)
                {
                    _importLogger.Add(item, SM2.BIZ.Properties.Resources.FehlerPLZOrtNichtGefunden);
                    errors.Add(new ErrorLog() { Error = SM2.BIZ.Properties.Resources.FehlerPLZOrtNichtGefunden, Source = item.Person.PersNr });
                }

                adressen.Add(mitAdr);
                counter++;
            }

            _mitarbeiterAdressenDao.Save(adressen, person.Key_mitarbeiter);
            Logger.Debug($"Adresses for person {person.PersNr} imported");
        }
        /// <summary>
        /// Updates the person's current job position from the file, creating a default position
        /// first when none exists, and then stores the salary fields against the saved position's
        /// id.
        /// </summary>
        private StelleStruct ImportStelle(PersStruct person, ImportExportDataItem item, List<IErrorLog> errors)
        {
             
            Logger.Debug($"Importing Stelle data for person {person.PersNr}");
            var stelle = _mitarbeiterStelleDao.GetAktuelleStelleModel(person.Key_mitarbeiter);
            if (stelle == null)
            {
                Logger.Debug($"Keine Stelle vorhanden für person {person.PersNr}, wird erzeugt");
                CreateNewStelle(person);
                // CreateNewStelle writes through its own session, so the position is reloaded here
                // to obtain it as a model.
                stelle = _mitarbeiterStelleDao.GetAktuelleStelleModel(person.Key_mitarbeiter);
            }
            var bur = BUR.FirstBur();

            // A missing or DateTime.MinValue entry date becomes January 1 of the current year.
            stelle.Stelle_Eintritt = item.Stelle.Eintritt == null || item.Stelle.Eintritt == DateTime.MinValue ? new DateTime(DateTime.Today.Year, 1, 1) : item.Stelle.Eintritt.Value;
            stelle.Stelle_Austritt = item.Stelle.Austritt;
            stelle.Wochenstunden = item.Stelle.Wochenstunden;
            stelle.fk_mitarbeiter = person.Key_mitarbeiter;
            stelle.Stelle_Pensum = item.Stelle.Pensum;

            stelle.FK_Lohnstatus = item.Stelle.Lohnstatus;
            stelle.Stelle_Aktiv = 1;
            stelle.gesperrt = item.Stelle.Gesperrt ? 1 : 0;
            // Payment count type 11 marks a monthly wage, matching the value CreateNewStelle uses.
            stelle.FK_AnzLohnzahlungen = 11; //-> Monatslohn

            if (bur != null)
            {
                stelle.Wochenstunden = bur.Stunden;
            }

            // Only one of weekly hours and lessons is scaled by Stelle_Pensum, which is a
            // percentage of full time, so hours become hours / 100 * Pensum. If neither or both
            // are set and a BUR exists, hours are reset from the BUR's full-time hours the same
            // way and lessons are set to zero.
            if (stelle.AnzahlLektionen.IsNullOrDefault() && stelle.Wochenstunden.IsNotNullOrDefault())
            {
                stelle.Wochenstunden = stelle.Wochenstunden / 100 * stelle.Stelle_Pensum;
            }
            else if (stelle.AnzahlLektionen.IsNotNullOrDefault() && stelle.Wochenstunden.IsNullOrDefault())
            {
                stelle.AnzahlLektionen = stelle.AnzahlLektionen / 100 * stelle.Stelle_Pensum;
            }
            else if (bur != null)
            {
                stelle.Wochenstunden = bur.Stunden / 100 * stelle.Stelle_Pensum; //Defaultsetzen, wenn keine Werte in der Datei sind
                stelle.AnzahlLektionen = 0;
            }
            
            // The returned id links the salary fields below to this position.
            var mitarbStelleId = _mitarbeiterStelleDao.Save(stelle, false);

            Logger.Debug($"Stelle data imported for person {person.PersNr}");

            if (item.Stelle.SalärData.IsNullOrEmpty())
            {
                return stelle;
            }

            Logger.Debug($"Importing Salärfelder data for person {person.PersNr}");

            foreach (var salärItem in item.Stelle.SalärData)
            {
                // Each salary field is stored under its SortKey; a missing value is saved as the
                // type's default.
                _salaerDao.Save(mitarbStelleId, salärItem.SortKey, salärItem.Value.GetValueOrDefault());
            }

            Logger.Debug($"Salärfelder data for person {person.PersNr} imported");

            return stelle;
        }

        /// <summary>
        /// Replaces all children of the person. Existing children are deleted, then the file's
        /// children are saved with their file position as kindnr, starting at 0.
        /// </summary>
        private void ImportKinder(PersStruct person, ImportExportDataItem item, List<IErrorLog> errors)
        {
            Logger.Debug($"Importing Kinder for person {person.PersNr}");
            Logger.Debug($"Delete all kinder for person {person.PersNr}");

            _mitarbeiterKinderDao.DeleteAll(person.Key_mitarbeiter);
            var data = new List<MitKinderModel>();

            var counter = 0;
            foreach (var kind in item.Person.Kinder)
            {
                data.Add(new MitKinderModel
                {
                    name = kind.Name,
                    vorname = kind.Vorname,
                    kindnr = counter,
                    kz_bis = kind.KinderzulagenBis,
                    kz = kind.HasKinderzulagen ? 1 : 0,
                    gebdatum = kind.Geburtsdatum ?? DateTime.MinValue,
                    az = kind.HasAusbildungszulagen ? 1 : 0,
                    az_von = kind.AusbildungszulagenVon,
                    az_bis = kind.AusbildungszulagenBis,
                    qst_bis = kind.QstRelevantBis,
                    qst = kind.IsQstRelevant ? 1 : 0,
                    Maennlich = kind.Maennlich
                });
                counter++;
            }

            Logger.Debug($"Kinder imported  for person {person.PersNr} ");

            _mitarbeiterKinderDao.Save(data, person.Key_mitarbeiter);
        }

        /// <summary>
        /// Deletes every payout record whose key refers to this person, using an XPO criteria
        /// string on the default session.
        /// </summary>
        private void DeleteAuszahlungen(PersStruct pers)
        {
            string filter = $"key.fk_mitarbeiter.key_mitarbeiter == {pers.Key_mitarbeiter}";
            var xpc = new XPCollection<sal_mitarbeiterauszahlung>(XpoDefault.Session);
            xpc.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(filter);

            XpoDefault.Session.Delete(xpc);
            Logger.Debug($"alle Auszahlungen for Person {pers.PersNr} gelöscht");
        }

        /// <summary>
        /// Replaces the person's payout accounts. All new entries get priority 1 and the first
        /// company account (or null if there is none), and the bank is resolved through
        /// GetBankClearing.
        /// </summary>
        private void ImportAuszahlungen(PersStruct person, ImportExportDataItem item, List<IErrorLog> errors)
        {
            Logger.Debug($"Importing Auszahlungen for person {person.PersNr}");
            var firmaKonto = _firmaKontoDao.DataList().FirstOrDefault();
            DeleteAuszahlungen(person);
            

            var auszahlungen = new List<MitarbeiterAuszahlungStruct>();
            foreach (var auszahlung in item.Person.Auszahlungen)
            {
                auszahlungen.Add(new MitarbeiterAuszahlungStruct
                {
                    prioritaet = 1,
                    fk_mitarbeiter = person.Key_mitarbeiter,
                    auszahlungsart = auszahlung.Auszahlungsart,
                    auszahlungstyp = auszahlung.KontoArt,
                    dta_art = auszahlung.DtaArt,
                    fk_firmakontonr = firmaKonto?.kontoid,
                    fk_clearingnr = GetBankClearing(auszahlung.Konto.BcNummer, auszahlung.Konto.Ortschaft),
                    kontonr = auszahlung.Konto.KontoNr,
                    Iban = auszahlung.Konto.KontoNr.IsIban() ? 1 : 0,
                    Gutschriftsanzeige = auszahlung.Gutschrift,
                    Beguenstigter = 0
                });
            }
            _mitarbeiterAuszahlungDao.Save(auszahlungen);
            Logger.Debug($"Auszahlungen imported for person {person.PersNr}");
        }

        /// <summary>
        /// Resolves a postal place to its key in several passes, returning the first hit in cache
        /// order. The passes are: exact postal code and place name; place name only; postal code
        /// only. When nothing matches, a manual place is inserted. Returns -1 only when both postal
        /// code and place are empty. For example, postal code "8000" with a place spelled
        /// differently from the cache falls through to the postal-code-only pass and takes the
        /// first cached place with that code.
        /// </summary>
        private int GetPLZOrt(string plz, string ort, string landISO)
        {
            Logger.Debug($"Try finding Ortschaft with plz:{plz} and Ort:{ort}");
            if (plz.IsNullOrEmpty() && ort.IsNullOrEmpty())
            {
                Logger.Debug("Nothing defined ->back");
                return -1;
            }

            //Suche nach exaktem Eintrag in der DB nach plz und Ort, auch im Drop-down gibt es nur Ort und Plz
            foreach (var kv in _cache.PLZOrt.Where(x => x.Value != null))
            {
                var po = kv.Value;
                // The first pass trims only the cached values, so input with surrounding spaces
                // does not match here.
                if (string.Equals(plz, po.Plz.SecureTrim()) && string.Equals(ort, po.Ort.SecureTrim()))
                {
                    Logger.Debug($"Ortschaft found:{kv.Key}");
                    return kv.Key;
                }
            }

            //Kein Eintrag gefunden nach Plz und Ort exakt, Umkehr Suche nur nach Ort
            if (ort.IsNotNullOrEmpty())
            {
                Logger.Debug("Try finding Ortschaft with Ort:" + ort);
                foreach (var kv in _cache.PLZOrt.Where(x => x.Value != null))
                {
                    if (kv.Value.Ort.Equals(ort.SecureTrim()))
                    {
                        Logger.Debug($"Ortschaft found:{kv.Key}");
                        return kv.Key;
                    }
                }
            }
            //Kein Eintrag gefunden nach Plz und Ort exakt, Umkehr Suche nach plz
            if (plz.IsNotNullOrEmpty())
            {
                Logger.Debug("Try finding Ortschaft with plz:" + plz);
                foreach (var kv in _cache.PLZOrt.Where(x => x.Value != null))
                {
                    var po = kv.Value;
                    if (plz.Equals(po.Plz.SecureTrim()))
                    {
                        Logger.Debug($"Ortschaft found:{kv.Key}");
                        return kv.Key;
                    }
                }
            }
            Logger.Debug("Insert ortschaft");
            // The new place is saved and added to the cache, so later addresses with the same
            // postal code and place find it in the first pass instead of inserting another row.
            var s = new sal_ortschaften(XpoDefault.Session)
            {
                key_plzortnr = _plzOrt.GetUniqueKey(),
                Manuell = true,
                land = landISO,
                plz = plz,
                ort = ort
            };
            s.Save();
            _cache.AddPlzOrtToCache(s);
            return s.key_plzortnr;
        }

        /// <summary>
        /// Resolves a bank the same way: first by trimmed clearing number, then by trimmed place
        /// name, otherwise a new bank is created and cached. Returns -1 without creating anything
        /// when the clearing number is unmatched and no place is given.
        /// </summary>
        private int GetBankClearing(string clearing, string ort)
        {
            Logger.Debug("Try finding Bank with clearing:" + clearing);
            foreach (var kv in _cache.Clearings.Where(x => x.Value.BcNummer.IsNotNullOrEmpty()))
            {
                if (kv.Value.BcNummer.SecureTrim().Equals(clearing.SecureTrim()))
                {
                    Logger.Debug($"Bank gefunden with Clearing:{ort}:{kv.Key}");
                    return kv.Key;
                }
            }

            Logger.Debug("No Bank found with clearing:" + clearing);
            Logger.Debug("Try finding Bank with Ortschaft:" + ort);
            if (ort.IsNullOrEmpty())
            {
                Logger.Debug("Keine Ortschaft definiert->back");
                return -1;
            }

            //falls nix gefunden wurde, versuchen wir es mit Ort
            foreach (var kv in _cache.Clearings.Where(x => x.Value.Ort.IsNotNullOrEmpty()))
            {
                var cl = kv.Value;
                if (ort.SecureTrim().Equals(cl.Ort.SecureTrim()))
                {
                    Logger.Debug($"Bank gefunden with Ortschaft:{ort}:{kv.Key}");
                    return kv.Key;
                }
            }

            Logger.Debug("Keine Bank with Ortschaft:" + ort);
            var s = new sal_bankenstamm(XpoDefault.Session)
            {
                key_bank = _clearingDao.GetUniqueKey(),
                bcnummer = clearing,
                ort = ort
            };
            s.Save();
            _cache.AddBankToCache(s);
            return s.key_bank;
        }

        /// <summary>
        /// Creates a default job position for a person who has none, in a separate session. An
        /// entry/exit record is created first, because the position refers to it. The position has
        /// 100 percent pensum, starts on the first day of the billing month, takes its weekly hours
        /// from the first BUR (0 if there is none), and is then linked to that BUR.
        /// </summary>
        private void CreateNewStelle(PersStruct person)
        {
            using (var session = ConnectionFactory.GetSession())
            {
                var mitarbeiterEinAustritt = new sal_mitarbeitereinaustritt(session)
                {
                    key_eintritt = _mitarbeiterEinAustrittDao.GetUniqueKey()
                };
                session.Save(mitarbeiterEinAustritt);
                var bur = BUR.FirstBur(session);
                double wochenstunden = 0;
                if (bur != null)
                {
                    wochenstunden = bur.Stunden;
                }
                var mitarbeiterStelle = new sal_xxmitarbeiterstelle(session)
                {
                    Key_MaStelle = _mitarbeiterStelleDao.GetUniqueKey(),
                    fk_mitarbeiter = session.GetObjectByKey<sal_mitarbeiter>(person.Key_mitarbeiter),
                    FK_EinAustritt = mitarbeiterEinAustritt,
                    Stelle_Eintritt = Lohnlauf.Abrechnungsdatum.FirstDayOfMonth(),
                    Stelle_Austritt = null,
                    Stelle_Pensum = 100,
                    Stelle_Aktiv = 1,
                    AnzahlLektionen = 0,
                    Wochenstunden = wochenstunden,
                    insertdate = DateTime.Now,
                    ErfasstAm = DateTime.Now,
                    insertuser = SessionManager.Current.LoggedInUser.Loginname,
                    insertmachine = Environment.MachineName,
                    ErfasstVon = SessionManager.Current.LoggedInUser.Loginname,
                    FK_Stelle = Stelle.FirstStelle(session),
                    FK_AnzLohnzahlungen = 11,
                    FK_Lohnstatus = 1
                };
                session.Save(mitarbeiterStelle);
                CreateBurStelle(session, bur, mitarbeiterStelle);
            }
        }

        /// <summary>
        /// Links the position to the BUR, valid from the first day of the current billing month,
        /// and saves the link in the caller's session.
        /// </summary>
        private void CreateBurStelle(Session session, sal_bur bur, sal_xxmitarbeiterstelle stelle)
        {
            var burstelle = new sal_burstelle(session)
            {
                fk_bur = bur,
                fk_Stelle_Key = stelle,
                Von = Lohnlauf.Abrechnungsdatum.FirstDayOfMonth()
            };
            session.Save(burstelle);
        }

        
    }
}
