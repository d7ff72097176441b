/*
 * Turns a list of personnel browser rows into export items, each made of a person and that
 * person's job position. Build bulk-loads the employees, addresses and positions into three
 * dictionaries; ConvertModel then runs per row and the Create methods read those dictionaries.
 * Children, payouts and salary data are instead queried per row. Because the dictionaries are
 * assigned only in Build, the Create methods rely on Build having run first. A row whose employee
 * is not in the loaded set yields a null entry and an error log entry instead of stopping the run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.Service;
using ImportExportService.API.Model;
using ImportExportService.Properties;
using NLog;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using Adresse = ImportExportService.API.Model.Adresse;
using Auszahlung = ImportExportService.API.Model.Auszahlung;
using Kind = ImportExportService.API.Model.Kind;
using Stelle = ImportExportService.API.Model.Stelle;

namespace ImportExportService.PersonenData;

internal class PersDataModelBuilder
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// The data access objects are resolved from the Bootstrapper container once per builder
    /// instance and reused for every row.
    /// </summary>
    private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
    private readonly MitarbeiterKinderDao _mitarbeiterKinderDao = Bootstrapper.GetInstance<MitarbeiterKinderDao>();
    private readonly MitarbeiterAuszahlung _mitarbeiterAuszahlungDao = Bootstrapper.GetInstance<MitarbeiterAuszahlung>();
    private readonly MitarbeiterAdressen _mitarbeiterAdressenDao = Bootstrapper.GetInstance<MitarbeiterAdressen>();
    private readonly MitarbeiterStelle _stelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
    private readonly Salaer _salaerDao = Bootstrapper.GetInstance<Salaer>();
    private readonly CantonService _cantonService = Bootstrapper.GetInstance<CantonService>();
    /// <summary>
    /// Keyed by the trimmed PersNr and filled in Build; CreatePerson reads it.
    /// </summary>
    private Dictionary<string, sal_mitarbeiter> _alleMitarbeiter;
    /// <summary>
    /// Keyed by employee key; each value holds all addresses loaded for that employee.
    /// </summary>
    private Dictionary<int, List<sal_mitarbeiteradressen>> _alleAdressen;
    /// <summary>
    /// Keyed by fk_mitarbeiter, so CreateStelle can look up a position with the row's
    /// key_mitarbeiter.
    /// </summary>
    private Dictionary<int, StelleStruct> _alleStellen;

    internal PersDataModelBuilder()
    {
    }

    internal List<ImportExportDataItem> Build(List<PersBrowserStruct> data, out List<IErrorLog> errors)
    {
        errors = new List<IErrorLog>();

        // ToDictionary throws if two loaded employees have the same trimmed PersNr.
        _alleMitarbeiter = _mitarbeiterDao.ByPKs(data.Select(x => x.key_mitarbeiter).ToList())
            .ToDictionary(x => x.PersNr.SecureTrim());

        // The argument is null rather than the row keys; the result is keyed by employee key and
        // read in CreateAdressen.
        _alleAdressen = _mitarbeiterAdressenDao.BulkLoadAddressen(null);

        // Rows without FK_Stelle_Key add no id, so they later get no position.
        var stellenIds = data.Where(x => x.FK_Stelle_Key.HasValue).Select(x => x.FK_Stelle_Key.Value).ToList();
        // ToDictionary throws if two loaded positions belong to the same employee.
        _alleStellen = _stelleDao.ByPks(stellenIds).ToDictionary(x => x.fk_mitarbeiter);

        var daten = new List<ImportExportDataItem>(data.Count);

        // An empty list returns the empty result here, after the bulk loads above have already
        // run.
        if (data.IsNullOrEmpty())
        {
            Logger.Debug("Keine Daten vorhanden");
            return daten;
        }

        foreach (var model in data)
        {
            // ConvertModel can return null, so the result has one entry per input row, nulls
            // included. For example, with three rows where one employee is missing, the result
            // holds three entries (one null) and errors holds one entry.
            daten.Add(ConvertModel(model, errors));
        }

        return daten;
    }

    private ImportExportDataItem ConvertModel(PersBrowserStruct data, ICollection<IErrorLog> errors)
    {
        Logger.Debug("Start building model for person " + data.PersNr + " " + data.Name + ", " + data.Vorname);

        var person = CreatePerson(data);

        if (person == null)
        {
            errors.Add(new ErrorLog
            {
                Error = string.Format(Resources.PersDataModelBuilder_ConvertModel_Person__0___1____2__wurde_nicht_exportiert,
                    data.PersNr, data.Name, data.Vorname)
            });
            return null; //kein export wenn mitarbeiter fehlt
        }

        // Stelle may be null when no position was loaded for the employee; the item is still
        // returned.
        var stelle = CreateStelle(data);

        return new ImportExportDataItem
        {
            Person = person,
            Stelle = stelle
        };
    }

    private Person CreatePerson(PersBrowserStruct data)
    {
        Logger.Debug("Start building person model for person " + data.PersNr + " " + data.Name + ", " + data.Vorname);

        // The lookup uses the row's PersNr as given, while the dictionary keys were trimmed in
        // Build.
        if (!_alleMitarbeiter.TryGetValue(data.PersNr, out var mitarbeiter))
        {
            Logger.Warn("Keine person gefunden mit PersNr " + data.PersNr + " " + data.Name + "," + data.Vorname);
            return null;
        }

        // Most fields come from the loaded employee record rather than the row. AHVNr is read from
        // Militaereinteilung, and the e-mails and phone numbers from persinfo fields. References
        // are read with null-conditional access, so a missing reference gives a null field and
        // does not throw.
        var p = new Person
        {
            IsTemplate = data.IsTemplate,
            PersNr = data.PersNr,
            Vorname = data.Vorname,
            Name = data.Name,
            Geburtsdatum = data.GebDatum,
            AHVNr = mitarbeiter.Militaereinteilung.SecureTrim(),
            Alleinerziehend = mitarbeiter.Alleinerziehend,
            Anrede = mitarbeiter.FK_Anrede?.key_anrede,
            FakKanton = _cantonService.GetCantonShortName(mitarbeiter.FK_FAK?.fk_versicherung?.fk_kanton),
            EmailBetrieb = mitarbeiter.persinfo2.SecureTrim(),
            EmailPrivat = mitarbeiter.persinfo5.SecureTrim(),
            Heimatort = mitarbeiter.FK_Heimatort?.ort.SecureTrim(),
            HeimatortPlz = mitarbeiter.FK_Heimatort?.plz.SecureTrim(),
            HeimatLand = mitarbeiter.FK_Heimatort?.land.SecureTrim(),
            Konfession = mitarbeiter.FK_Konfession,
            Konkubinat = mitarbeiter.KonkubinatsArt,
            KorrespondenzSprache = mitarbeiter.FK_Sprache?.Key_Sprache,
            Muttersprache = mitarbeiter.fk_muttersprache?.Key_Sprache,
            Kürzel = data.Kuerzel,
            Mobile = mitarbeiter.Natel.SecureTrim(),
            Nationalität = mitarbeiter.FK_Nationalitaet?.isocode,
            Tel = mitarbeiter.persinfo4.SecureTrim(),
            Titel = mitarbeiter.FK_Titel?.Key_Titel,
            Zivilstand = mitarbeiter.FK_Zivilstand,
            ZivstandGültigAb = mitarbeiter.ZivilStandGueltigAb,
            Kinder = CreateKinder(data),
            Auszahlungen = CreateAuszahlungen(data),
            Adressen = CreateAdressen(data)
        };
        return p;
    }

    private List<Adresse> CreateAdressen(PersBrowserStruct data)
    {
        Logger.Debug("Start building Adressen for person " + data.PersNr + " " + data.Name + ", " + data.Vorname);

        // An employee without addresses gets an empty list, never null.
        if (!_alleAdressen.TryGetValue(data.key_mitarbeiter, out var modelAdressen))
        {
            Logger.Warn("Keine Adressen für Person " + data.PersNr + " " + data.Name + "," + data.Vorname + " gefunden");
            return new List<Adresse>();
        }

        // Every loaded address is exported; Convert.ToBoolean turns the stored lohnblattadresse
        // flag into a bool.
        return modelAdressen.ConvertAll(x => new Adresse
        {
            IsLohnblattadresse = Convert.ToBoolean(x.lohnblattadresse),
            Plz = x.fk_plzort?.plz.SecureTrim(),
            Ortschaft = x.fk_plzort?.ort.SecureTrim(),
            Strasse = x.strasse.SecureTrim(),
            HouseNr = x.HouseNr.SecureTrim(),
            Zusatzbezeichnung = x.zusatzbezeichnung.SecureTrim()
        });
    }

    private List<Auszahlung> CreateAuszahlungen(PersBrowserStruct data)
    {
        Logger.Debug("Start building Auszahlungen for person " + data.PersNr + " " + data.Name + ", " + data.Vorname);


        // Payouts are queried once per row, unlike the bulk-loaded addresses.
        var modelAuszahlungen = _mitarbeiterAuszahlungDao.Data(data.key_mitarbeiter, null);

        if (modelAuszahlungen.IsNullOrEmpty())
        {
            Logger.Warn("Keine Auszahlungen für Person " + data.PersNr + " " + data.Name + "," + data.Vorname + " gefunden");
            return new List<Auszahlung>();
        }

        return modelAuszahlungen.ConvertAll(x =>
        {
            // The bank record is looked up for each payout, and only when a clearing number is
            // set. Without one, the Konto fields that come from the bank are null, but KontoNr is
            // still filled.
            var bank = x.fk_clearingnr.HasValue ? Clearing.Data(x.fk_clearingnr.Value, null) : null;

            return new Auszahlung
            {
                Auszahlungsart = x.auszahlungsart,
                Betrag = x.betrag,
                DtaArt = x.dta_art,
                Gutschrift = x.Gutschriftsanzeige,
                KontoArt = x.auszahlungstyp,
                Priorität = x.prioritaet,
                AuszahlungId = x.auszahlungsid,
                Konto = new Konto
                {
                    Ortschaft = bank?.ort.SecureTrim(),
                    BcNummer = bank?.bcnummer.SecureTrim(),
                    KontoNr = x.kontonr.SecureTrim(),
                    Clearing = bank?.Swift.SecureTrim()
                }
            };
        });
    }

    private List<Kind> CreateKinder(PersBrowserStruct data)
    {
        Logger.Debug("Start building Kinder for person " + data.PersNr + " " + data.Name + ", " + data.Vorname);

        // Children are queried once per row; a null or empty result gives an empty list.
        var modelKinder = _mitarbeiterKinderDao.DataModel(data.key_mitarbeiter);

        if (modelKinder.IsNullOrEmpty())
        {
            Logger.Warn("Keine Kinder für Person " + data.PersNr + " " + data.Name + "," + data.Vorname + " gefunden");
            return new List<Kind>();
        }

        // SortKey keeps the stored kindnr, and the stored flags become bools through
        // Convert.ToBoolean.
        return modelKinder.ConvertAll(x => new Kind
        {
            AusbildungszulagenBis = x.az_bis,
            AusbildungszulagenVon = x.az_von,
            Geburtsdatum = x.gebdatum,
            HasAusbildungszulagen = Convert.ToBoolean(x.az),
            HasKinderzulagen = Convert.ToBoolean(x.kz),
            IsQstRelevant = Convert.ToBoolean(x.qst),
            KinderzulagenBis = x.kz_bis,
            Name = x.name.SecureTrim(),
            Vorname = x.vorname.SecureTrim(),
            AhvNr = x.SozVersNr.SecureTrim(),
            QstRelevantBis = x.qst_bis,
            SortKey = x.kindnr,
            Maennlich = Convert.ToBoolean(x.Maennlich)
        });
    }

    private Stelle CreateStelle(PersBrowserStruct data)
    {
        Logger.Debug("Start building Stelle model for person " + data.PersNr + " " + data.Name + ", " + data.Vorname);

        // Looked up by employee key, so this only finds positions whose ids came from rows with
        // FK_Stelle_Key.
        if (!_alleStellen.TryGetValue(data.key_mitarbeiter, out var stelle))
        {
            Logger.Warn("Keine Stelle für Person " + data.PersNr + " " + data.Name + "," + data.Vorname + " gefunden");
            return null;
        }

        // SalärData is always built for a found position and may be an empty list.
        return new Stelle
        {
            Aktiv = Convert.ToBoolean(stelle.Stelle_Aktiv),
            AnzahlLektionen = stelle.AnzahlLektionen,
            Austritt = stelle.Stelle_Austritt,
            Eintritt = stelle.Stelle_Eintritt,
            Lohnstatus = stelle.FK_Lohnstatus,
            Gesperrt = Convert.ToBoolean(stelle.gesperrt),
            Pensum = stelle.Stelle_Pensum,
            Wochenstunden = stelle.Wochenstunden,
            SalärData = CreateSalärData(data, stelle)
        };
    }

    private List<SalärDataItem> CreateSalärData(PersBrowserStruct data, StelleStruct stelle)
    {
        Logger.Debug("Start building Salärdata for person " + data.PersNr + " " + data.Name + ", " + data.Vorname);

        // The default XPO session is passed, and the result is copied into a list so that
        // ConvertAll can be used.
        var salÄrdata = _salaerDao.Data(stelle.Key_MaStelle, DevExpress.Xpo.XpoDefault.Session).ToList();

        if (salÄrdata.IsNullOrEmpty())
        {
            Logger.Warn("Keine Salärdata für Person " + data.PersNr + " " + data.Name + "," + data.Vorname + " gefunden");
            return new List<SalärDataItem>();
        }

        // Each item carries the position key, so the salary values can be tied back to their
        // position.
        return salÄrdata.ConvertAll(x => new SalärDataItem
        {
            Value = x.Wert,
            SortKey = x.key.Sortkey,
            Stelle = stelle.Key_MaStelle
        });
    }
}
