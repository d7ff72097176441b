/*
 * Turns browser rows of selected employees into export items, each pairing a person with the
 * person's current position. Build first loads the employee records, all addresses and the
 * positions into three lookup maps, then calls ConvertModel once per row. ConvertModel calls
 * CreatePerson and then CreateStelle. CreatePerson reads the maps and calls the DAOs for children
 * and payouts, and CreateStelle fetches salary values for the position it found. Missing sub-data
 * is logged as a warning and becomes an empty list or null, while a missing employee record
 * becomes an error entry.
 */
using CsvHelper;
using Payroll.ImportExportService.Client;
using Payroll.ImportExportService.API.Model;
using DevExpress.Xpo;
using NLog;
using Payroll.ImportExportService.Properties;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;

namespace Payroll.ImportExportService.PersonenData
{
    class PersDataModelBuilder
    {
        /// <summary>
        /// Keyed by the trimmed PersNr and refilled by every Build call. The private Create methods
        /// read these three maps, so they only work after Build has filled them.
        /// </summary>
        private Dictionary<string, sal_mitarbeiter> _alleMitarbeiter;
        /// <summary>
        /// Addresses grouped by an int employee key; CreateAdressen looks them up with
        /// key_mitarbeiter.
        /// </summary>
        private Dictionary<int, List<sal_mitarbeiteradressen>> _alleAdressen;
        /// <summary>
        /// Positions keyed by fk_mitarbeiter, so each employee maps to at most one position here.
        /// </summary>
        private Dictionary<int, StelleStruct> _alleStellen;

        /// <summary>
        /// All DAOs and the canton service come from the Bootstrapper container when the builder is
        /// constructed.
        /// </summary>
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        private readonly MitarbeiterKinderDao _mitarbeiterKinderDao = Bootstrapper.GetInstance<MitarbeiterKinderDao>();
        private readonly MitarbeiterAuszahlung _mitarbeiterAuszahlungDao = Bootstrapper.GetInstance<MitarbeiterAuszahlung>();
        private readonly MitarbeiterAdressen _mitarbeiterAdressenDao = Bootstrapper.GetInstance<MitarbeiterAdressen>();
        private readonly MitarbeiterStelle _stelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
        private readonly Salaer _salaerDao = Bootstrapper.GetInstance<Salaer>();
        private readonly Commons.Service.CantonService _cantonService = Bootstrapper.GetInstance<Commons.Service.CantonService>();

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();


        internal PersDataModelBuilder() { }

        /// <summary>
        /// Returns one entry per input row in input order. A row whose employee record is missing
        /// still gets an entry, a null one, and also adds a message to errors.
        /// </summary>
        internal List<ImportExportDataItem> Build(List<PersBrowserStruct> data, out List<IErrorLog> errors)
        {
            // Assigned before any lookup, so the out parameter always holds a list even when no
            // rows follow.
            errors = new List<IErrorLog>();
            // ToDictionary throws if two loaded employees trim to the same PersNr, and then
            // nothing is exported.
            _alleMitarbeiter = _mitarbeiterDao.ByPKs(data.Select(x => x.key_mitarbeiter).ToList())
                                              .ToDictionary(x => x.PersNr.SecureTrim(), x => x);
            // Takes no filter, so it loads addresses for every employee, not only the selected
            // ones.
            _alleAdressen = _mitarbeiterAdressenDao.BulkLoadAddressen();
             
            // Rows without a position key are left out here; CreateStelle later finds no entry for
            // them and returns null.
            var stellenKeys = data.Where(x => x.FK_Stelle_Key.HasValue).Select(x => x.FK_Stelle_Key.Value).ToList();
            // Keyed by employee rather than position key, so two selected positions of one
            // employee would make ToDictionary throw.
            _alleStellen = _stelleDao.ByPks(stellenKeys)
                                     .ToDictionary(x => x.fk_mitarbeiter, x => x);

            var result = new List<ImportExportDataItem>(data.Count);
            if(data.IsNullOrEmpty())
            {
                Logger.Debug("Keine Daten vorhanden");
                return result;
            }

            foreach(var item in data)
            {
                // A null from ConvertModel is still added, so the count of the result always
                // equals data.Count.
                result.Add(ConvertModel(item, errors));
            }

            return result;
        }

        /// <summary>
        /// The person is required and the position is optional. A missing person gives null plus an
        /// error message, and a missing position gives an item whose Stelle is null.
        /// </summary>
        private ImportExportDataItem ConvertModel(PersBrowserStruct data, ICollection<IErrorLog> errors)
        {
            Logger.Debug("Start building model for person " + data.PersNr + " " + data.Name + ", " + data.Vorname);
            var person = CreatePerson(data);
            if (person == null)
            {
                errors.Add(new ErrorLog() 
                {
                    Error = string.Format(Resources.PersDataModelBuilder_ConvertModel_Person__0___1____2__wurde_nicht_exportiert, data.PersNr, data.Name, data.Vorname)
                });

                return null;
            }

            // Runs only after the person was found, so no position lookup happens for skipped
            // rows.
            Stelle stelle =  CreateStelle(data);

            return new ImportExportDataItem
            {
                Person = person,
                Stelle = stelle
            };
        }

        /// <summary>
        /// Returns null only when no employee record matches. Every sub-list is set to a list,
        /// empty when no data exists.
        /// </summary>
        private Person CreatePerson(PersBrowserStruct data)
        {
            Logger.Debug("Start building person model for person " + data.PersNr + " " + data.Name + ", " + data.Vorname);
            sal_mitarbeiter mitarbeiter;
            // Looks up the row's PersNr as given, while the keys were trimmed in Build. A row
            // PersNr with extra spaces therefore finds no record.
            if(!(_alleMitarbeiter.TryGetValue(data.PersNr, out mitarbeiter)))
            {
                Logger.Warn("Keine person gefunden mit PersNr " + data.PersNr + " " + data.Name + "," + data.Vorname);
                return null;
            }

            var person = new Person()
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

            return person;
        }

        /// <summary>
        /// Reads the address map filled in Build instead of querying per person. Returns an empty
        /// list when the employee has no addresses.
        /// </summary>
        private List<Adresse> CreateAdressen(PersBrowserStruct data)
        {
            Logger.Debug("Start building Adressen for person " + data.PersNr + " " + data.Name + ", " + data.Vorname);
            List<sal_mitarbeiteradressen> adressen;
            if (!_alleAdressen.TryGetValue(data.key_mitarbeiter, out adressen))
            {
                Logger.Warn("Keine Adressen für Person " + data.PersNr + " " + data.Name + "," + data.Vorname + " gefunden");
                return new List<Adresse>();
            }
            return adressen.ConvertAll(x => new Adresse()
            {
                IsLohnblattadresse = Convert.ToBoolean(x.lohnblattadresse),
                Plz = x.fk_plzort?.plz.SecureTrim(),
                Ortschaft = x.fk_plzort?.ort.SecureTrim(),
                Strasse = x.strasse.SecureTrim(),
                HouseNr = x.HouseNr.SecureTrim(),
                Zusatzbezeichnung = x.zusatzbezeichnung.SecureTrim()
            });
        }

        /// <summary>
        /// Queries the payout DAO once per person. An empty or missing result is logged and becomes
        /// an empty list.
        /// </summary>
        private List<Auszahlung> CreateAuszahlungen(PersBrowserStruct data)
        {
            Logger.Debug("Start building Auszahlungen for person " + data.PersNr + " " + data.Name + ", " + data.Vorname);
            var auszahlungen = _mitarbeiterAuszahlungDao.Data(data.key_mitarbeiter);
            if (auszahlungen.IsNullOrEmpty())
            {
                Logger.Warn("Keine Auszahlungen für Person " + data.PersNr + " " + data.Name + "," + data.Vorname + " gefunden");
                return new List<Auszahlung>();
            }
            return auszahlungen.ConvertAll(x =>
            {
                // The bank record is looked up only when a clearing number is set. Without one,
                // the bank fields of Konto stay null while KontoNr is still filled from the payout
                // row.
                var bank = x.fk_clearingnr != null ? Clearing.Data(x.fk_clearingnr) : null;
                return new Auszahlung()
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

        /// <summary>
        /// Queries the children DAO once per person. Stored flags become bools through
        /// Convert.ToBoolean, and kindnr is passed on as the sort key.
        /// </summary>
        private List<Kind> CreateKinder(PersBrowserStruct data)
        {
            Logger.Debug("Start building Kinder for person " + data.PersNr + " " + data.Name + ", " + data.Vorname);
            var kinder = _mitarbeiterKinderDao.DataModel(data.key_mitarbeiter);
            if (kinder.IsNullOrEmpty())
            {
                Logger.Warn("Keine Kinder für Person " + data.PersNr + " " + data.Name + "," + data.Vorname + " gefunden");
                return new List<Kind>();
            }
            return kinder.ConvertAll(x => new Kind()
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

        /// <summary>
        /// Uses the position found in Build for this employee. Without one it returns null, and
        /// ConvertModel still exports the person.
        /// </summary>
        private Stelle CreateStelle(PersBrowserStruct data)
        {
            Logger.Debug("Start building Stelle model for person " + data.PersNr + " " + data.Name + ", " + data.Vorname);
            StelleStruct stelle;
            if(!(_alleStellen.TryGetValue(data.key_mitarbeiter, out stelle)))
            {
                Logger.Warn("Keine Stelle für Person " + data.PersNr + " " + data.Name + "," + data.Vorname + " gefunden");
                return null;
            }

            return new Stelle
            {
                Aktiv = true,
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

        /// <summary>
        /// Loads salary rows for the position key through the default XPO session. Each item copies
        /// that key into Stelle, so every value can be traced to its position.
        /// </summary>
        private List<SalärDataItem> CreateSalärData(PersBrowserStruct data, StelleStruct stelle)
        {
            Logger.Debug("Start building Salärdata for person " + data.PersNr + " " + data.Name + ", " + data.Vorname);
            List<sal_mitarbeitersalaer> salDaten = _salaerDao.Data(stelle.Key_MaStelle, XpoDefault.Session).ToList();

            if(salDaten.IsNullOrEmpty())
            {
                Logger.Warn("Keine Salärdata für Person " + data.PersNr + " " + data.Name + "," + data.Vorname + " gefunden");
                return new List<SalärDataItem>();
            }

            // SortKey comes from the related key object of each salary row, which is read without
            // a null check.
            return salDaten.ConvertAll(x => new SalärDataItem
            {
                Value = x.Wert,
                SortKey = x.key.Sortkey,
                Stelle = stelle.Key_MaStelle
            });
        }
    }
}
