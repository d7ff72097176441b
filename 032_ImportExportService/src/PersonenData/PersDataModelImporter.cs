/*
 * Imports a list of employee records into the payroll database one item at a time, reporting
 * progress and collecting error logs for each item. Import first checks that a BUR record exists.
 * ImportItem then validates field lengths and, if they pass, saves the person, replaces addresses,
 * children and payouts, updates or creates the current Stelle with its salary fields, and rebuilds
 * the Lohncode history. Postal places and bank clearings are matched against the shared DataCache,
 * and new ones are created and added to it, so later items in the same run reuse them. When an
 * item throws after its employee was saved, that employee is deleted and recorded as not imported.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Commons;
using Commons.Exceptions;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using ImportExportService.API.Model;
using ImportExportService.API.Service;
using ImportExportService.Properties;
using NLog;
using Payroll.Model;
using SinKien.IBAN4Net;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;

namespace ImportExportService.PersonenData;

internal class PersDataModelImporter
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Collects the per-item messages for the user; it is cleared at the start of each Import run.
    /// </summary>
    private readonly ImportLogger _importLogger;
    private readonly Clearing _clearingDao = Bootstrapper.GetInstance<Clearing>();
    /// <summary>
    /// Shared lookup cache for nationalities, cantons, postal places and bank clearings. GetPLZOrt
    /// and GetBankClearing add to it, so it grows during a run.
    /// </summary>
    private readonly DataCache _cache;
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
    /// Outcome per personnel number for the current run: true after a full import, false when the
    /// item failed after its employee row was saved and that row was deleted again.
    /// </summary>
    private readonly Dictionary<string, bool> _imported = new();

    /// <summary>
    /// The defaults keep the incoming personnel numbers and also import persons that already exist.
    /// The import source is the current session user's login name, so a user must be logged in when
    /// this is constructed.
    /// </summary>
    public PersDataModelImporter(DataCache cache)
    {
        Options = new ImporterOptions
        {
            CreateNewPersNr = false,
            NurNeuePersonen = false,
            ImportType = "Employee data",
            ImportSource = SessionManager.Current.LoggedInUser.Loginname,
        };
        _cache = cache;
        _importLogger = new ImportLogger();
    }

    public ImporterOptions Options { get; set; }

    /// <summary>
    /// ReadOnlyDictionary wraps the live dictionary rather than copying it, so a reference taken
    /// earlier reflects later runs, including the Clear at their start.
    /// </summary>
    public IReadOnlyDictionary<string, bool> Imported => new ReadOnlyDictionary<string, bool>(_imported);

    /// <summary>
    /// Progress is reported as (done, total, label): first (0, count, empty), then before each item
    /// its zero-based index and "PersNr, Name Vorname". Errors from every item are concatenated,
    /// and a failing item does not stop the loop.
    /// </summary>
    public void Import(List<ImportExportDataItem> data, Action<int, int, string> progressAction, out List<IErrorLog> errors)
    {
        Logger.Debug("==> Start importing data into database");
        errors = new List<IErrorLog>();
        _importLogger.Clear();
        _imported.Clear();
        // Nothing is imported without a BUR record, because ImportStelle and CreateNewStelle read
        // weekly hours from it.
        if (BUR.FirstBur(null) == null)
        {
            throw new ManagedException(Resources.ModelImporter_Import_Kein_BUR_erfasst);
        }
        progressAction?.Invoke(0, data.Count, string.Empty);
        var num = 0;
        foreach (var i in data)
        {
            progressAction?.Invoke(num, data.Count, i.Person.PersNr + ", " + i.Person.Name + " " + i.Person.Vorname);
            ImportItem(i, out var itemErrors);
            errors.AddRange(itemErrors);
            num++;
        }
        Logger.Debug("<== Data imported");
    }

    /// <summary>
    /// Errors come from three sources. Validation failures end the item before anything is written.
    /// A caught exception adds its message. The list passed to the import steps is filled only by
    /// ImportAdresse, when a postal place resolves to -1.
    /// </summary>
    private void ImportItem(ImportExportDataItem item, out List<IErrorLog> errors)
    {
        Logger.Debug("Start importing person " + item.Person.PersNr);
        errors = new List<IErrorLog>();
        var validationErrors = new List<IErrorLog>();
        PersStruct person = null;
        try
        {
            // When only new persons are wanted, an existing personnel number is logged and
            // skipped, without adding an error entry.
            if (Options.NurNeuePersonen && Mitarbeiter.FindPersNr(item.Person.PersNr))
            {
                _importLogger.Add(item, Resources.ModelImporter_ImportItem_Person_wird_nicht_importiert_weil_schon_vorhanden_ist);
                Logger.Debug("Person " + item.Person.PersNr + " wird nicht importiert weil schon vorhanden ist");
                return;
            }
            if (!ValidateData(item, out var dataErrors))
            {
                errors = dataErrors;
                Logger.Debug("Validation Person " + item.Person.PersNr + " failed");
                return;
            }
            // The person is saved first because every later step keys its rows on
            // person.Key_mitarbeiter.
            person = ImportPerson(item, validationErrors);
            ImportAdresse(person, item, validationErrors);
            ImportKinder(person, item, validationErrors);
            ImportAuszahlungen(person, item, validationErrors);
            ImportStelle(person, item, validationErrors);
            // This runs after the Stelle is saved. All Lohncode history of the employee is
            // deleted, and a first entry is created as of the first day of the month of
            // Lohnlauf.Abrechnungsdatum.
            var sal_mitarbeiter = _mitarbeiterDao.ByPK(person.Key_mitarbeiter);
            _lohncodeHistoryDao.DeleteAllHistory(sal_mitarbeiter.key_mitarbeiter);
            _lohncodeHistoryDao.CreateFirstHistoryIfNeeded(sal_mitarbeiter, Lohnlauf.Abrechnungsdatum.FirstDayOfMonth());
            _importLogger.Add(item, string.Format(Resources.ModelImporter_ImportItem_Person__0____1____2__importiert, person.PersNr, person.Name, person.Vorname));
            // Reached only after every step above has succeeded.
            _imported.Add(person.PersNr, value: true);
            Logger.Debug("--> Person " + item.Person.PersNr + " imported");
        }
        catch (Exception ex)
        {
            // Only the outer exception message and the first inner one are kept.
            var text = ex.Message + " " + Environment.NewLine + ex.InnerException?.Message;
            Logger.Error("--> Error importing Person " + text);
            errors.Add(new ErrorLog
            {
                Error = string.Format(Resources.ModelImporter_ImportItem_Unbekannte_Fehler___0_, text),
                Source = item.Person.PersNr
            });
            Logger.Debug("-->Rolling back, deleting Person " + item.Person.PersNr);
            // Rollback happens only when ImportPerson has returned with a key. A failure inside
            // ImportPerson leaves person null, so nothing is deleted. Which related rows disappear
            // depends on Mitarbeiter.Delete.
            if (person != null && person.Key_mitarbeiter > 0)
            {
                _mitarbeiterDao.Delete(person.Key_mitarbeiter);
                _imported.Add(person.PersNr, value: false);
            }
        }
        // Step errors are appended even when the item threw, so a failed item can carry both the
        // exception text and earlier address errors.
        errors.AddRange(validationErrors);
    }

    /// <summary>
    /// Checks only required fields and maximum string lengths. Every problem is collected rather
    /// than stopping at the first, and each is tagged with the item's PersNr. Name, PersNr, and
    /// each address's Plz and Ortschaft are required; the other fields may be empty.
    /// </summary>
    private bool ValidateData(ImportExportDataItem item, out List<IErrorLog> validationErrors)
    {
        Logger.Debug("Validating data " + item.Person.PersNr);
        var list = new List<IErrorLog>();
        CheckMaxLength(item, (ImportExportDataItem x) => x.Person.Name, 40, nullable: false, Resources.PersDataModelImporter_ValidateData_Person__Name, item.Person.PersNr, list);
        CheckMaxLength(item, (ImportExportDataItem x) => x.Person.Vorname, 40, nullable: true, Resources.PersDataModelImporter_ValidateData_Person__Vorname, item.Person.PersNr, list);
        CheckMaxLength(item, (ImportExportDataItem x) => x.Person.PersNr, 12, nullable: false, Resources.PersDataModelImporter_ValidateData_Person__PersNr, item.Person.PersNr, list);
        CheckMaxLength(item, (ImportExportDataItem x) => x.Person.Kürzel, 10, nullable: true, Resources.PersDataModelImporter_ValidateData_Person__Kürzel, item.Person.PersNr, list);
        CheckMaxLength(item, (ImportExportDataItem x) => x.Person.AHVNr, 50, nullable: true, Resources.PersDataModelImporter_ValidateData_Person__Soz_Vers_Nr_, item.Person.PersNr, list);
        CheckMaxLength(item, (ImportExportDataItem x) => x.Person.EmailPrivat, 100, nullable: true, Resources.PersDataModelImporter_ValidateData_Person__Email_Privat, item.Person.PersNr, list);
        CheckMaxLength(item, (ImportExportDataItem x) => x.Person.EmailBetrieb, 100, nullable: true, Resources.PersDataModelImporter_ValidateData_Person__Email_Betrieb, item.Person.PersNr, list);
        CheckMaxLength(item, (ImportExportDataItem x) => x.Person.Mobile, 20, nullable: true, Resources.PersDataModelImporter_ValidateData_Person__Mobile, item.Person.PersNr, list);

        foreach (var adresse in item.Person.Adressen)
        {
            CheckMaxLength(adresse, (Adresse x) => x.Plz, 10, nullable: false, Resources.PersDataModelImporter_ValidateData_Adresse__Plz, item.Person.PersNr, list);
            CheckMaxLength(adresse, (Adresse x) => x.Ortschaft, 50, nullable: false, Resources.PersDataModelImporter_ValidateData_Adresse__Ortschaft, item.Person.PersNr, list);
            CheckMaxLength(adresse, (Adresse x) => x.Strasse, 40, nullable: true, Resources.PersDataModelImporter_ValidateData_Adresse__Strasse, item.Person.PersNr, list);
            CheckMaxLength(adresse, (Adresse x) => x.HouseNr, 10, nullable: true, Resources.PersDataModelImporter_ValidateData_Adresse__Hausnummer, item.Person.PersNr, list);
            CheckMaxLength(adresse, (Adresse x) => x.Zusatzbezeichnung, 40, nullable: true, Resources.PersDataModelImporter_ValidateData_Adresse__Zusatzbezeichnung, item.Person.PersNr, list);
        }
        foreach (var kinder in item.Person.Kinder)
        {
            CheckMaxLength(kinder, (Kind x) => x.Name, 35, nullable: true, Resources.PersDataModelImporter_ValidateData_Kind__Name, item.Person.PersNr, list);
            CheckMaxLength(kinder, (Kind x) => x.Vorname, 35, nullable: true, Resources.PersDataModelImporter_ValidateData_Kind__Vorname, item.Person.PersNr, list);
        }
        foreach (var auszahlungen in item.Person.Auszahlungen)
        {
            // Payout fields are read through Konto with a null check, so a payout without an
            // account passes validation.
            CheckMaxLength(auszahlungen, (Auszahlung x) => x.Konto?.KontoNr, 35, nullable: true, Resources.PersDataModelImporter_ValidateData_Auszahlung__Konto_Nr_, item.Person.PersNr, list);
            CheckMaxLength(auszahlungen, (Auszahlung x) => x.Konto?.BcNummer, 20, nullable: true, Resources.PersDataModelImporter_ValidateData_Auszahlung__BcNummer, item.Person.PersNr, list);
            CheckMaxLength(auszahlungen, (Auszahlung x) => x.Konto?.Ortschaft, 35, nullable: true, Resources.PersDataModelImporter_ValidateData_Auszahlung__Ortschaft, item.Person.PersNr, list);
        }
        validationErrors = list;
        return list.Count == 0;
    }

    /// <summary>
    /// A null or empty value, as the Commons extension reports it, is accepted when the field is
    /// nullable. Example: a 41-character Name against max 40 gives one error quoting 40 and 41. An
    /// empty Name gives the "is empty" error instead.
    /// </summary>
    private static void CheckMaxLength<T>(T item, Func<T, string> attribute, int max, bool nullable, string field, string errorSource, List<IErrorLog> errors)
    {
        var text = attribute(item);
        if (text.IsNullOrEmpty())
        {
            if (!nullable)
            {
                errors.Add(new ErrorLog
                {
                    Source = errorSource,
                    Error = string.Format(Resources.PersDataModelImporter_CheckMaxLength__0__ist_leer, field)
                });
            }
        }
        else if (text.Length > max)
        {
            errors.Add(new ErrorLog
            {
                Source = errorSource,
                Error = string.Format(Resources.PersDataModelImporter_CheckMaxLength__0__ist_zu_lang__Max__1___aktuell__2__, field, max, text.Length)
            });
        }
    }

    /// <summary>
    /// Loads the employee struct for the chosen personnel number through Mitarbeiter.Data,
    /// overwrites its fields from the item and saves it. Later steps use the returned struct for
    /// Key_mitarbeiter.
    /// </summary>
    private PersStruct ImportPerson(ImportExportDataItem item, List<IErrorLog> errors)
    {
        Logger.Debug("Importing person data " + item.Person.PersNr);
        // With CreateNewPersNr the incoming number is ignored and a fresh one is requested from
        // the DAO.
        var persNr = Options.CreateNewPersNr ? _mitarbeiterDao.GetNeuePersnr() : item.Person.PersNr;
        var persStruct = Mitarbeiter.Data(persNr);
        persStruct.PersNr = persNr;
        persStruct.IsTemplate = item.Person.IsTemplate;
        persStruct.Name = item.Person.Name;
        persStruct.Vorname = item.Person.Vorname;
        persStruct.GebDatum = item.Person.Geburtsdatum;
        persStruct.FK_Anrede = item.Person.Anrede;
        // Nationality and title are looked up from their imported text. The title stays null when
        // Titel.Data finds nothing.
        persStruct.Fk_nationalitaet = _cache.FindNationalität(item.Person.Nationalität);
        persStruct.FK_Titel = Titel.Data(item.Person.Titel)?.Key_Titel;
        // Company and Konkubinat type are fixed to 1 for every imported person.
        persStruct.FK_Firma = 1;
        persStruct.Kuerzel = item.Person.Kürzel;
        persStruct.SozVersNr = item.Person.AHVNr;
        persStruct.FK_Zivilstand = item.Person.Zivilstand;
        persStruct.KonkubinatsArt = 1;
        persStruct.ZivilStandGueltigAb = item.Person.ZivstandGültigAb;
        persStruct.FK_Sprache = item.Person.KorrespondenzSprache;
        persStruct.fk_muttersprache = item.Person.Muttersprache;
        // The canton is stored as its cache key, found by reverse lookup on the Kantone values.
        // Example: an entry 3 → "ZH" with FakKanton "ZH" gives FK_FAK 3. An empty or unknown
        // canton leaves FK_FAK as loaded.
        if (item.Person.FakKanton.IsNotNullOrEmpty() && _cache.Kantone.Values.Contains(item.Person.FakKanton))
        {
            persStruct.FK_FAK = (from x in _cache.Kantone
                                 where x.Value == item.Person.FakKanton
                                 select x).FirstOrDefault().Key;
        }
        // Business and private e-mail go into the generic Persinfo2 and Persinfo5 fields.
        persStruct.Persinfo2 = item.Person.EmailBetrieb;
        persStruct.Persinfo5 = item.Person.EmailPrivat;
        persStruct.Natel = item.Person.Mobile;
        persStruct.Alleinerziehend = item.Person.Alleinerziehend;
        persStruct.FK_Konfession = item.Person.Konfession;
        // The home town is resolved like an address place, including creating it when no match
        // exists.
        persStruct.FK_Heimatort = GetPLZOrt(item.Person.HeimatortPlz, item.Person.Heimatort, item.Person.HeimatLand);
        // Fallback for when the chosen personnel number is empty.
        if (persStruct.PersNr.IsNullOrEmpty())
        {
            persStruct.PersNr = _mitarbeiterDao.GetNeuePersnr();
        }
        _mitarbeiterDao.Save(persStruct);
        Logger.Debug("Data for person " + persStruct.PersNr + " imported");
        return persStruct;
    }

    /// <summary>
    /// Replaces the employee's addresses. Existing ones are deleted, the list is read back through
    /// Data, and the imported addresses are appended before one Save for the whole list.
    /// </summary>
    private void ImportAdresse(PersStruct person, ImportExportDataItem item, List<IErrorLog> errors)
    {
        Logger.Debug("Importing adresses for person " + person.PersNr);
        Logger.Debug("Deleting adresses for person " + person.PersNr);
        _mitarbeiterAdressenDao.Delete(person.Key_mitarbeiter);
        var adressen = _mitarbeiterAdressenDao.Data(person.Key_mitarbeiter);
        var num = 0;
        foreach (var a in item.Person.Adressen)
        {
            // adressnr and sortorder share a running index starting at 0, so file order becomes
            // sort order. Every address gets type 1, the person's Tel as telefon1 and the current
            // time as its start date. Lohnblattadresse is 1 only when the nullable flag is true.
            var persStruktur = new MitarbeiterAdressenStruct
            {
                fk_adresstyp = 1,
                fk_plzort = GetPLZOrt(a.Plz, a.Ortschaft, a.landISO),
                strasse = a.Strasse,
                houseNr = a.HouseNr,
                lohnblattadresse = ((a.IsLohnblattadresse == true) ? 1 : 0),
                qstadresse = 0,
                adressnr = num,
                fromdate = DateTime.Now,
                insertdate = DateTime.Now,
                insertuser = SessionManager.Current.LoggedInUser.Loginname,
                sortorder = num,
                telefon1 = item.Person.Tel,
                zusatzbezeichnung = a.Zusatzbezeichnung,
                fk_mitarbeiter = person.Key_mitarbeiter
            };
            // GetPLZOrt returns -1 only when both Plz and Ortschaft are empty. The address is
            // still added, but the item gets an error and a log entry.
            if (persStruktur.fk_plzort == -1)
            {
                _importLogger.Add(item, SM2.BIZ.Properties.Resources.FehlerPLZOrtNichtGefunden);
                errors.Add(new ErrorLog
                {
                    Error = SM2.BIZ.Properties.Resources.FehlerPLZOrtNichtGefunden,
                    Source = item.Person.PersNr
                });
            }
            adressen.Add(persStruktur);
            num++;
        }
        _mitarbeiterAdressenDao.Save(adressen, person.Key_mitarbeiter);
        Logger.Debug("Adresses for person " + person.PersNr + " imported");
    }

    /// <summary>
    /// Updates the current position, creating one first when the employee has none. It then stores
    /// the salary fields against the value returned by the Stelle save.
    /// </summary>
    private StelleStruct ImportStelle(PersStruct person, ImportExportDataItem item, List<IErrorLog> errors)
    {
        Logger.Debug("Importing Stelle data for person " + person.PersNr);
        var stelle = _mitarbeiterStelleDao.GetAktuelleStelleModel(person.Key_mitarbeiter);
        if (stelle == null)
        {
            Logger.Debug("Keine Stelle vorhanden für person " + person.PersNr + ", wird erzeugt");
            // CreateNewStelle writes through its own session, so the model is fetched again
            // afterwards.
            CreateNewStelle(person);
            stelle = _mitarbeiterStelleDao.GetAktuelleStelleModel(person.Key_mitarbeiter);
        }
        // A missing or DateTime.MinValue entry date becomes 1 January of the current year.
        stelle.Stelle_Eintritt = ((item.Stelle.Eintritt == DateTime.MinValue || !item.Stelle.Eintritt.HasValue) ? new DateTime(DateTime.Today.Year, 1, 1) : item.Stelle.Eintritt.Value);
        stelle.Stelle_Austritt = item.Stelle.Austritt;
        stelle.Wochenstunden = item.Stelle.Wochenstunden;
        stelle.fk_mitarbeiter = person.Key_mitarbeiter;
        stelle.Stelle_Pensum = item.Stelle.Pensum;
        stelle.FK_Lohnstatus = item.Stelle.Lohnstatus;
        stelle.Stelle_Aktiv = ((item.Stelle.Aktiv == true) ? 1 : 0);
        stelle.gesperrt = ((item.Stelle.Gesperrt == true) ? 1 : 0);
        // The number of salary payments is set to 11 on every import, overriding any stored value.
        stelle.FK_AnzLohnzahlungen = 11;
        // When a BUR exists, its hours replace the imported weekly hours before the scaling below.
        var sal_bur = BUR.FirstBur(null);
        if (sal_bur != null)
        {
            stelle.Wochenstunden = sal_bur.Stunden;
        }
        // Hours are scaled by the workload percentage. Example: BUR 42 hours, Pensum 80, no
        // lessons gives 42 / 100 * 80 = 33.6 weekly hours. When only lessons are set, they are
        // scaled instead. When both or neither are set and a BUR exists, the BUR hours are scaled
        // and lessons reset to 0.
        if (Utils.IsNullOrDefault(stelle.AnzahlLektionen) && Utils.IsNotNullOrDefault(stelle.Wochenstunden))
        {
            stelle.Wochenstunden = stelle.Wochenstunden / 100.0 * stelle.Stelle_Pensum;
        }
        else if (Utils.IsNotNullOrDefault(stelle.AnzahlLektionen) && Utils.IsNullOrDefault(stelle.Wochenstunden))
        {
            stelle.AnzahlLektionen = stelle.AnzahlLektionen / 100.0 * stelle.Stelle_Pensum;
        }
        else if (sal_bur != null)
        {
            stelle.Wochenstunden = sal_bur.Stunden / 100.0 * stelle.Stelle_Pensum;
            stelle.AnzahlLektionen = 0.0;
        }
        // The value returned here is passed as the first argument of every Salaer save below.
        var num = _mitarbeiterStelleDao.Save(stelle, false);
        Logger.Debug("Stelle data imported for person " + person.PersNr);
        if (item.Stelle.SalärData.IsNullOrEmpty())
        {
            return stelle;
        }
        Logger.Debug("Importing Salärfelder data for person " + person.PersNr);
        foreach (var salärDatum in item.Stelle.SalärData)
        {
            // A missing salary value is stored as 0.
            _salaerDao.Save(num, salärDatum.SortKey, salärDatum.Value ?? 0.0);
        }
        Logger.Debug("Salärfelder data for person " + person.PersNr + " imported");
        return stelle;
    }

    /// <summary>
    /// Replaces all children. They are deleted first, then the imported list is saved as a whole.
    /// </summary>
    private void ImportKinder(PersStruct person, ImportExportDataItem item, List<IErrorLog> errors)
    {
        Logger.Debug("Importing Kinder for person " + person.PersNr);
        Logger.Debug("Delete all kinder for person " + person.PersNr);
        _mitarbeiterKinderDao.DeleteAll(person.Key_mitarbeiter);
        var kinders = new List<MitKinderModel>();
        var num = 0;
        foreach (var k in item.Person.Kinder)
        {
            // kindnr numbers children from 0 in file order. Nullable flags count as set only when
            // true, and a missing birth date is stored as DateTime.MinValue.
            kinders.Add(new MitKinderModel
            {
                name = k.Name,
                vorname = k.Vorname,
                kindnr = num,
                kz_bis = k.KinderzulagenBis,
                kz = ((k.HasKinderzulagen == true) ? 1 : 0),
                gebdatum = k.Geburtsdatum ?? DateTime.MinValue,
                az = ((k.HasAusbildungszulagen == true) ? 1 : 0),
                az_von = k.AusbildungszulagenVon,
                az_bis = k.AusbildungszulagenBis,
                qst_bis = k.QstRelevantBis,
                qst = ((k.IsQstRelevant == true) ? 1 : 0),
                Maennlich = k.Maennlich
            });
            num++;
        }
        Logger.Debug("Kinder imported  for person " + person.PersNr + " ");
        _mitarbeiterKinderDao.Save(kinders, person.Key_mitarbeiter);
    }

    private void DeleteAuszahlungen(PersStruct pers)
    {
        // Selects every payout row whose key refers to this employee, using the default XPO
        // session. The numeric key is embedded directly in the criteria string.
        var source = new XPCollection<sal_mitarbeiterauszahlung>(XpoDefault.Session)
        {
            Criteria = CriteriaOperator.Parse("key.fk_mitarbeiter.key_mitarbeiter == " + pers.Key_mitarbeiter)
        };
        var sal_mitarbeiterauszahlungs = source;
        // Session.Delete on the collection removes every object the criteria matched.
        XpoDefault.Session.Delete(sal_mitarbeiterauszahlungs);
        Logger.Debug("alle Auszahlungen for Person " + pers.PersNr + " gelöscht");
    }

    /// <summary>
    /// Replaces payouts. Old rows are deleted, then each imported payout is saved with priority 1
    /// and the first company account, or null when none exists.
    /// </summary>
    private void ImportAuszahlungen(PersStruct person, ImportExportDataItem item, List<IErrorLog> errors)
    {
        Logger.Debug("Importing Auszahlungen for person " + person.PersNr);
        var firmakontoStruct = _firmaKontoDao.DataList().FirstOrDefault();
        DeleteAuszahlungen(person);
        var mitarbeiterAuszahlungStructs = new List<MitarbeiterAuszahlungStruct>();
        foreach (var a in item.Person.Auszahlungen)
        {
            // The Iban flag is 1 when IbanUtils accepts the account number as an IBAN. The
            // clearing key is found or created from BcNummer and Ortschaft.
            mitarbeiterAuszahlungStructs.Add(new MitarbeiterAuszahlungStruct
            {
                prioritaet = 1,
                fk_mitarbeiter = person.Key_mitarbeiter,
                auszahlungsart = a.Auszahlungsart,
                auszahlungstyp = a.KontoArt,
                dta_art = a.DtaArt,
                fk_firmakontonr = firmakontoStruct?.kontoid,
                fk_clearingnr = GetBankClearing(a.Konto.BcNummer, a.Konto.Ortschaft),
                kontonr = a.Konto.KontoNr,
                Iban = ((IbanUtils.IsValid(a.Konto.KontoNr, out _) == true) ? 1 : 0),
                Gutschriftsanzeige = a.Gutschrift
            });
        }
        _mitarbeiterAuszahlungDao.Save(mitarbeiterAuszahlungStructs);
        Logger.Debug("Auszahlungen imported for person " + person.PersNr);
    }

    /// <summary>
    /// Resolves a postal place key in four steps, each taking the first hit in cache order:
    /// postcode and town together, then town alone, then postcode alone. Otherwise a new manual
    /// place with the given country is saved and cached. -1 is returned only when both plz and ort
    /// are empty.
    /// </summary>
    private int GetPLZOrt(string plz, string ort, string landISO)
    {
        Logger.Debug("Try finding Ortschaft with plz:" + plz + " and Ort:" + ort);
        if (plz.IsNullOrEmpty() && ort.IsNullOrEmpty())
        {
            Logger.Debug("Nothing defined ->back");
            return -1;
        }
        foreach (var item in _cache.PLZOrt.Where(x => x.Value != null))
        {
            var value = item.Value;
            // Cached postcode and town are trimmed before comparing; the imported values are
            // compared as given.
            if (plz != null && plz.Equals(value.Plz.SecureTrim()) && ort.Equals(value.Ort.SecureTrim()))
            {
                Logger.Debug($"Ortschaft found:{item.Key}");
                return item.Key;
            }
        }
        if (ort.IsNotNullOrEmpty())
        {
            Logger.Debug("Try finding Ortschaft with Ort:" + ort);
            foreach (var item2 in _cache.PLZOrt.Where(x => x.Value != null))
            {
                // Here the imported town is trimmed and the cached one is not.
                if (item2.Value.Ort.Equals(ort.SecureTrim()))
                {
                    Logger.Debug($"Ortschaft found:{item2.Key}");
                    return item2.Key;
                }
            }
        }
        if (plz.IsNotNullOrEmpty())
        {
            Logger.Debug("Try finding Ortschaft with plz:" + plz);
            foreach (var item3 in _cache.PLZOrt.Where(x => x.Value != null))
            {
                var value2 = item3.Value;
                if (plz.Equals(value2.Plz.SecureTrim()))
                {
                    Logger.Debug($"Ortschaft found:{item3.Key}");
                    return item3.Key;
                }
            }
        }
        Logger.Debug("Insert ortschaft");
        // The new place is flagged Manuell and takes a fresh key from the PLZOrt DAO.
        var sal_ortschaften = new sal_ortschaften(XpoDefault.Session)
        {
            key_plzortnr = _plzOrt.GetUniqueKey(),
            Manuell = true,
            land = landISO,
            plz = plz,
            ort = ort
        };
        sal_ortschaften.Save();
        // Caching lets later items in the same run match this place instead of creating it again.
        _cache.AddPlzOrtToCache(sal_ortschaften);
        return sal_ortschaften.key_plzortnr;
    }

    /// <summary>
    /// Finds a bank key by trimmed clearing number, then by trimmed town, and otherwise saves a new
    /// bank record with both values and caches it. -1 is returned only when no clearing matches and
    /// the town is empty.
    /// </summary>
    private int GetBankClearing(string clearing, string ort)
    {
        Logger.Debug("Try finding Bank with clearing:" + clearing);
        // Entries without a clearing number are skipped in this pass.
        foreach (var item in _cache.Clearings.Where(x => x.Value.BcNummer.IsNotNullOrEmpty()))
        {
            if (item.Value.BcNummer.SecureTrim().Equals(clearing.SecureTrim()))
            {
                Logger.Debug($"Bank gefunden with Clearing:{ort}:{item.Key}");
                return item.Key;
            }
        }
        Logger.Debug("No Bank found with clearing:" + clearing);
        Logger.Debug("Try finding Bank with Ortschaft:" + ort);
        if (ort.IsNullOrEmpty())
        {
            Logger.Debug("Keine Ortschaft definiert->back");
            return -1;
        }
        // Entries without a town are skipped. The first entry whose trimmed town equals the
        // imported one wins, whatever its clearing number.
        foreach (var item2 in _cache.Clearings.Where(x => x.Value.Ort.IsNotNullOrEmpty()))
        {
            var value = item2.Value;
            if (ort.SecureTrim().Equals(value.Ort.SecureTrim()))
            {
                Logger.Debug($"Bank gefunden with Ortschaft:{ort}:{item2.Key}");
                return item2.Key;
            }
        }
        Logger.Debug("Keine Bank with Ortschaft:" + ort);
        var sal_bankenstamm = new sal_bankenstamm(XpoDefault.Session)
        {
            key_bank = _clearingDao.GetUniqueKey(),
            bcnummer = clearing,
            ort = ort
        };
        // The new bank is added to the cache so later payouts with the same clearing find it.
        sal_bankenstamm.Save();
        _cache.AddBankToCache(sal_bankenstamm);
        return sal_bankenstamm.key_bank;
    }

    /// <summary>
    /// Creates an entry/exit record, a position and its BUR link in a fresh Session that is
    /// disposed at the end. The position starts on the first day of the Abrechnungsdatum month at
    /// 100 percent, active, with Lohnstatus 1, 11 payments, the first Stelle, and the BUR hours (0
    /// without a BUR).
    /// </summary>
    private void CreateNewStelle(PersStruct person)
    {
        using var session = new Session();
        var sal_mitarbeitereinaustritt = new sal_mitarbeitereinaustritt(session)
        {
            key_eintritt = _mitarbeiterEinAustrittDao.GetUniqueKey()
        };
        // The entry/exit record is saved before the position that references it.
        session.Save(sal_mitarbeitereinaustritt);
        var sal_bur = BUR.FirstBur(session);
        var num = 0.0;
        if (sal_bur != null)
        {
            num = sal_bur.Stunden;
        }
        var sal_xxmitarbeiterstelle = new sal_xxmitarbeiterstelle(session)
        {
            Key_MaStelle = _mitarbeiterStelleDao.GetUniqueKey(),
            fk_mitarbeiter = session.GetObjectByKey<sal_mitarbeiter>(person.Key_mitarbeiter),
            FK_EinAustritt = sal_mitarbeitereinaustritt,
            Stelle_Eintritt = Lohnlauf.Abrechnungsdatum.FirstDayOfMonth(),
            Stelle_Austritt = null,
            Stelle_Pensum = 100.0,
            Stelle_Aktiv = 1,
            AnzahlLektionen = 0.0,
            Wochenstunden = num,
            insertdate = DateTime.Now,
            ErfasstAm = DateTime.Now,
            insertuser = SessionManager.Current.LoggedInUser.Loginname,
            insertmachine = Environment.MachineName,
            ErfasstVon = SessionManager.Current.LoggedInUser.Loginname,
            FK_Stelle = SM2.BIZ.Stelle.FirstStelle(session),
            FK_AnzLohnzahlungen = 11,
            FK_Lohnstatus = 1
        };
        session.Save(sal_xxmitarbeiterstelle);
        // The BUR link is written in the same session, right after the position it points to.
        CreateBurStelle(session, sal_bur, sal_xxmitarbeiterstelle);
    }

    /// <summary>
    /// Links the position to the BUR from the first day of the Abrechnungsdatum month. bur is null
    /// when FirstBur found none in this session.
    /// </summary>
    private void CreateBurStelle(Session session, sal_bur bur, sal_xxmitarbeiterstelle stelle)
    {
        var sal_burstelle = new sal_burstelle(session)
        {
            fk_bur = bur,
            fk_Stelle_Key = stelle,
            Von = Lohnlauf.Abrechnungsdatum.FirstDayOfMonth()
        };
        session.Save(sal_burstelle);
    }
}
