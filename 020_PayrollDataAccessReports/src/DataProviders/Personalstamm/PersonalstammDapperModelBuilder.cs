/*
 * Builds the data model for the personnel master report. Build opens one SQL connection and loads
 * the employee list for the current payroll run and company. It then bulk-loads lookup tables into
 * keyed dictionaries and turns each selected employee into an Employee with addresses, payments,
 * children, position and insurance wage codes, all wrapped in a Company built from the firm
 * record. InitCaches must run before CreateData because the helpers read the cache fields instead
 * of querying. Wage-code history, insurance details, source-tax history and reserve wage-code
 * texts are still queried per employee on the same open connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Commons;
using Commons.API.i18n;
using Commons.API.Service;
using Commons.Service;
using NLog;
using Payroll.DataAccess.Dao;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Reports.DataProviders.Personalstamm.Model;
using Payroll.DataAccess.Reports.Properties;
using Payroll.Model;

namespace Payroll.DataAccess.Reports.DataProviders.Personalstamm
{
    /// <summary>
    /// The builder is stateful: each Build call reassigns the list and cache fields, so two
    /// overlapping Build calls on one instance would overwrite each other's data.
    /// </summary>
    public class PersonalstammDapperModelBuilder : PersonalstammModelBuilderBase
    {
        /// <summary>
        /// Class-scoped NLog logger used for debug tracing of each build step and for errors when
        /// an employee record or a position is not found.
        /// </summary>
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Supplies the connection that Build opens and disposes. Every DAO call made during one
        /// build receives that same connection.
        /// </summary>
        private readonly IConnectionProvider _connectionProvider;
        private readonly MitarbeiterDaoV2 _mitarbeiterDao;
        private readonly FirmaDaoV2 _firmaDao;
        private readonly PLZOrtDaoV2 _plzOrtDao;
        private readonly MitarbeiterAdressenDaoV2 _mitarbeiterAdressenDao;
        private readonly LohncodesDaoV2 _lohncodesDao;
        private readonly MitarbeiterKinderDaoV2 _mitarbeiterKinderDao;
        private readonly MitarbeiterAuszahlungDaoV2 _mitarbeiterAuszahlungDao;
        private readonly MitarbeiterStelleDaoV2 _mitarbeiterStelleDao;
        private readonly StelleDaoV2 _stelleDao;
        private readonly FFunktionDaoV2 _ffunktionDao;
        private readonly FunktionDaoV2 _funktionDao;
        private readonly AbteilungenDaoV2 _abteilungenDao;
        private readonly BURStelleDaoV2 _burStelleDao;
        private readonly MitarbeiterResLohncodeDaoV2 _mitarbeiterResLohncodeDao;
        private readonly SalaerDaoV2 _salaerDao;
        private readonly LohncodeHistoryDaoV2 _lohncodeHistoryDao;
        private readonly LohncodeMAHistMappingDaoV2 _histMappingDao;
        private readonly MitarbQstCodeHistDaoV2 _mitarbQstCodeHistDao;
        private readonly FirmareslohncodeDaoV2 _firmareslohncodeDao;
        private readonly CantonService _cantonService;
        private readonly StelleStatisticDaoV2 _stelleStatisticDao;
        private readonly SalKostenstelleDaoV2 _kostenstelleDaoV2;
        private readonly SalKstVerteilungDaoV2 _kstVerteilungDaoV2;
        private readonly VersicherungHistoryDaoV2 _versicherungHistoryDao;
        private readonly SalDynAhvDaoV2 _salDynAhvDaoV2;
        private readonly SalDynSuvaDaoV2 _salDynSuvaDaoV2;
        private readonly FirmaLohnlaeufeDaoV2 _firmaLohnlaeufeDaoV2;

        /// <summary>
        /// Holds all persons returned by AllePersonenData for the current run and company. Only
        /// entries whose key is in _selection become report rows, but the employee cache is filled
        /// for the whole list.
        /// </summary>
        private List<PersBrowserStruct> _mitarbeiterList;
        /// <summary>
        /// Keyed by key_mitarbeiter. ToDictionary throws if GetByPKs returns the same key twice. An
        /// employee missing here makes BuildEmployee return null.
        /// </summary>
        private Dictionary<int, SalMitarbeiter> _mitarbeiterCache;
        /// <summary>
        /// Addresses per employee key, already grouped by the DAO's bulk load.
        /// </summary>
        private Dictionary<int, List<SalMitarbeiterAdressen>> _mitarbeiterAdressenCache;
        /// <summary>
        /// Children grouped by fk_mitarbeiter. An employee with no children has no key, so
        /// BuildKinder returns an empty list rather than failing.
        /// </summary>
        private Dictionary<int, List<MitKinderModelLight>> _mitarbeiterKinderCache;
        /// <summary>
        /// Payment instructions grouped by fk_mitarbeiter. A missing key gives an empty
        /// Auszahlungen list.
        /// </summary>
        private Dictionary<int, List<SalMitarbeiterauszahlung>> _mitarbeiterAuszahlungCache;
        /// <summary>
        /// Current position per employee for _year, keyed by employee key. An employee missing here
        /// gets a null Stelle in the report.
        /// </summary>
        private Dictionary<int, StelleStruct> _mitarbeiterStelleCache;
        /// <summary>
        /// All positions, keyed by Key_Stelle, for resolving the position caption.
        /// </summary>
        private Dictionary<int, SalStellen> _stellenCache;
        /// <summary>
        /// Only active management functions are loaded, so a position referring to an inactive one
        /// shows an empty HierEinstufung.
        /// </summary>
        private Dictionary<int, SalFuehrungsfunktionen> _ffunktionCache;
        /// <summary>
        /// Only active functions are loaded. An inactive function referenced by a position resolves
        /// to an empty caption.
        /// </summary>
        private Dictionary<int, SalFunktionen> _funktionCache;
        /// <summary>
        /// Only active departments are loaded. An inactive department shows as an empty string.
        /// </summary>
        private Dictionary<int, SalAbteilungen> _abteilungCache;
        /// <summary>
        /// BUR entries valid at _billingDate, keyed by FkStelleKey.
        /// </summary>
        private Dictionary<int, BurStelleModel> _burCache;
        /// <summary>
        /// Wage codes grouped by fk_lohncode. GetLohnstatus uses the numeric LohncodePerson value
        /// as the group key and then matches lohncodenr inside the group.
        /// </summary>
        private Dictionary<int, List<LohncodeModelLight>> _lohncodesCache;
        /// <summary>
        /// Reserve wage-code settings grouped by the employee-position key fk_Mastelle, so each
        /// position has its own list.
        /// </summary>
        private Dictionary<int, List<SalMitarbeiterreslohncode>> _stelleResLcCache;
        /// <summary>
        /// Base salary per employee-position key, as returned by the salary DAO.
        /// </summary>
        private Dictionary<int, SalMitarbeitersalaer> _grundLohnCache;
        /// <summary>
        /// Holiday entitlement per employee-position key. GetFerienAnspruch reads its Wert.
        /// </summary>
        private Dictionary<int, SalMitarbeitersalaer> _ferienanspruchCache;
        /// <summary>
        /// Job statistics keyed by EmploymentId. BuildStelle looks them up with Key_MaStelle.
        /// </summary>
        private Dictionary<int, StelleStatisticModel> _lseStelleCache;
        /// <summary>
        /// Firm record loaded once per build. BuildClient reads its street and caption.
        /// </summary>
        private FirmaStruct _firma;
        /// <summary>
        /// Locality of the firm, resolved from _firma.fk_plzortnr.
        /// </summary>
        private PlzOrtStruct _firmaOrtschaft;
        /// <summary>
        /// Source-tax wage codes used by GetAbzug to turn an employee's FK_qst into a caption.
        /// </summary>
        private IEnumerable<LohncodeModelLight> _qstLohncodes;
        /// <summary>
        /// Main cost-center allocation for the current payroll run, keyed by fk_stelle and looked
        /// up with Key_MaStelle.
        /// </summary>
        private Dictionary<int, SalKstVerteilung> _kstVerteilungCache;
        /// <summary>
        /// Cost centers for the current payroll run, keyed by key_kst. This is the second step of
        /// the main cost-center lookup.
        /// </summary>
        private Dictionary<int, SalKostenstelle> _kostenstelleCache;

        /// <summary>
        /// Only stores the injected DAOs and services. No query runs until Build is called.
        /// </summary>
        public PersonalstammDapperModelBuilder(IConnectionProvider connectionProvider, MitarbeiterDaoV2 mitarbeiterDao,
            FirmaDaoV2 firmaDao, PLZOrtDaoV2 plzOrtDao, MitarbeiterAdressenDaoV2 mitarbeiterAdressenDao,
            LohncodesDaoV2 lohncodesDao, MitarbeiterKinderDaoV2 mitarbeiterKinderDao,
            MitarbeiterAuszahlungDaoV2 mitarbeiterAuszahlungDao, MitarbeiterStelleDaoV2 mitarbeiterStelleDao,
            StelleDaoV2 stelleDao, FFunktionDaoV2 ffunktionDao, FunktionDaoV2 funktionDao, AbteilungenDaoV2 abteilungenDao,
            BURStelleDaoV2 burStelleDao, MitarbeiterResLohncodeDaoV2 mitarbeiterResLohncodeDao, SalaerDaoV2 salaerDao,
            SalKostenstelleDaoV2 kostenstelleDaoV2, SalKstVerteilungDaoV2 kstVerteilungDaoV2,LohncodeHistoryDaoV2 lohncodeHistoryDao,
            LohncodeMAHistMappingDaoV2 histMappingDao, MitarbQstCodeHistDaoV2 mitarbQstCodeHistDao, FirmareslohncodeDaoV2 firmareslohncodeDao,
            CantonService cantonService, StelleStatisticDaoV2 stelleStatisticDao, VersicherungHistoryDaoV2 versicherungHistoryDao,
            SalDynAhvDaoV2 salDynAhvDaoV2, SalDynSuvaDaoV2 salDynSuvaDaoV2, FirmaLohnlaeufeDaoV2 firmaLohnlaeufeDaoV2)
        {
            _connectionProvider = connectionProvider;
            _mitarbeiterDao = mitarbeiterDao;
            _firmaDao = firmaDao;
            _plzOrtDao = plzOrtDao;
            _mitarbeiterAdressenDao = mitarbeiterAdressenDao;
            _lohncodesDao = lohncodesDao;
            _mitarbeiterKinderDao = mitarbeiterKinderDao;
            _mitarbeiterAuszahlungDao = mitarbeiterAuszahlungDao;
            _mitarbeiterStelleDao = mitarbeiterStelleDao;
            _stelleDao = stelleDao;
            _ffunktionDao = ffunktionDao;
            _funktionDao = funktionDao;
            _abteilungenDao = abteilungenDao;
            _burStelleDao = burStelleDao;
            _mitarbeiterResLohncodeDao = mitarbeiterResLohncodeDao;
            _salaerDao = salaerDao;
            _lohncodeHistoryDao = lohncodeHistoryDao;
            _histMappingDao = histMappingDao;
            _mitarbQstCodeHistDao = mitarbQstCodeHistDao;
            _firmareslohncodeDao = firmareslohncodeDao;
            _cantonService = cantonService;
            _stelleStatisticDao = stelleStatisticDao;
            _kostenstelleDaoV2 = kostenstelleDaoV2;
            _kstVerteilungDaoV2 = kstVerteilungDaoV2;
            _versicherungHistoryDao = versicherungHistoryDao;
            _salDynAhvDaoV2 = salDynAhvDaoV2;
            _salDynSuvaDaoV2 = salDynSuvaDaoV2;
            _firmaLohnlaeufeDaoV2 = firmaLohnlaeufeDaoV2;
        }

        /// <summary>
        /// Assigned by Build from ProcessParameters before any report data is loaded.
        /// </summary>
        public Dictionary<string, object> FormattedParameters { get; private set; }

        private Dictionary<string, object> ProcessParameters(IDbConnection connection)
        {
            var queryParams = new Dictionary<string, object>();
            return queryParams;
        }

        /// <summary>
        /// The using block keeps one connection open for the whole build and disposes it at the
        /// end. The employee list is loaded first because both the progress count and the employee
        /// cache keys come from it. The caches must be filled before CreateData, which runs inside
        /// the block while the connection is still usable.
        /// </summary>
        public override Model.PersonalstammModel Build()
        {
            using (IDbConnection conn = _connectionProvider.GetDbConnection(Database.sqlClient))
            {
                Logger.Debug("Start collecting data for personalstamm report");
                FormattedParameters = ProcessParameters(conn);
                _mitarbeiterList = _mitarbeiterDao.AllePersonenData(conn, true, _lohnlaufCurrentKey, _currentFirma);

                // Counts only employees in the selection. With 3 selected out of 50 loaded, count
                // is 3.
                int count = _mitarbeiterList.Count(x => _selection.Contains(x.key_mitarbeiter));
                // Reports count + 1 as the maximum progress: one step for the database-load
                // message below and one per employee from BuildEmployee. For 3 selected employees
                // the maximum is 4.
                NotifyMaxCountHandler?.Invoke(this, new GenericEventArgs<int>(count + 1));
                NotifyProgressHandler?.Invoke(this, new ProgressEventArgs { Text = Resources.LohnkontoReport_DBData });

                InitCaches(conn);

                // CreatedOn is the local time after the caches are loaded. CreateData is evaluated
                // here, still inside the using block.
                return new Model.PersonalstammModel { CreatedOn = DateTime.Now, Data = CreateData(conn) };

            }
        }

        /// <summary>
        /// Builds the employee list first, then the company from the cached firm data, and attaches
        /// the list to the company.
        /// </summary>
        private Company CreateData(IDbConnection connection)
        {
            List<Employee> employees = BuildEmployees(connection);

            Company client = BuildClient();
            client.Employees = employees;

            return client;
        }

        /// <summary>
        /// Precondition: _mitarbeiterList must already be loaded, since the employee keys for
        /// GetByPKs come from it. Most other caches load whole tables without filtering by
        /// selection. Each ToDictionary call throws ArgumentException if its key column repeats in
        /// the result.
        /// </summary>
        private void InitCaches(IDbConnection connection)
        {
            Logger.Debug("Initializing caches");
            _firma = _firmaDao.DataStruct(connection);
            // Depends on _firma from the previous line for the locality key.
            _firmaOrtschaft = _plzOrtDao.GetData(connection, _firma.fk_plzortnr);
            // Keys come from the full person list, not only from the selected employees.
            var mitKeys = _mitarbeiterList.Select(x => x.key_mitarbeiter).ToList();
            _mitarbeiterCache = _mitarbeiterDao.GetByPKs(connection, mitKeys).ToDictionary(x => x.key_mitarbeiter);
            _mitarbeiterAdressenCache = _mitarbeiterAdressenDao.BulkLoadAddressen(connection);
            _qstLohncodes = _lohncodesDao.Data(connection, LohncodePerson.QST);
            _mitarbeiterKinderCache = _mitarbeiterKinderDao.GetAll(connection).GroupBy(x => x.fk_mitarbeiter).ToDictionary(g => g.Key, g => g.ToList());
            _mitarbeiterAuszahlungCache = _mitarbeiterAuszahlungDao.BulkLoadAuszahlungen(connection).GroupBy(x => x.fk_mitarbeiter).ToDictionary(g => g.Key, g => g.ToList());
            _mitarbeiterStelleCache = _mitarbeiterStelleDao.AlleAktuelleStelleModelImJahr(connection, _year);
            _stellenCache = _stelleDao.GetAll(connection).ToDictionary(x => x.Key_Stelle);
            _ffunktionCache = _ffunktionDao.GetAllActive(connection).ToDictionary(x => x.Key_FFunktion);
            _funktionCache = _funktionDao.GetAllActive(connection).ToDictionary(x => x.Key_Funktion);
            _abteilungCache = _abteilungenDao.GetAllActive(connection).ToDictionary(x => x.key_abteilung);
            // Only BUR entries valid on _billingDate are loaded. GetBUR returns an empty string
            // for positions without one.
            _burCache = _burStelleDao.GetAllActualBurStellen(connection, _billingDate).ToDictionary(x => x.FkStelleKey);
            _lohncodesCache = _lohncodesDao.GetAll(connection).GroupBy(x => x.fk_lohncode).ToDictionary(g => g.Key, g => g.ToList());
            _stelleResLcCache = _mitarbeiterResLohncodeDao.GetAll(connection).GroupBy(x => x.fk_Mastelle).ToDictionary(g => g.Key, g => g.ToList());
            _grundLohnCache = _salaerDao.GetGrundlohnrbyStellen(connection);
            _ferienanspruchCache = _salaerDao.GetSalaerbyStellen(connection);
            _lseStelleCache = _stelleStatisticDao.GetAll(connection).ToDictionary(x => x.EmploymentId);
            // Restricted to the current payroll run. A position without a main allocation yields
            // an empty MainCostCenter.
            _kstVerteilungCache = _kstVerteilungDaoV2.GetAllMainCostCenters(connection, _lohnlaufCurrentKey).ToDictionary(x => x.fk_stelle);
            _kostenstelleCache = _kostenstelleDaoV2.GetAll(connection, _lohnlaufCurrentKey).ToDictionary(x => x.key_kst);
            Logger.Debug("Caches initialized");
        }

        /// <summary>
        /// Turns one person row into a report Employee. Master data comes from the caches.
        /// Wage-code history, its insurance mappings, the active payroll run and insurance history
        /// are queried here per employee. Returns null when the employee record is missing, and
        /// that null stays in the employee list. Emits one progress message per employee, matching
        /// the +1 per employee in Build's maximum.
        /// </summary>
        private Employee BuildEmployee(IDbConnection connection, PersBrowserStruct item)
        {
            Logger.Debug($"Start building Employee {item.key_mitarbeiter}");
            NotifyProgressHandler?.Invoke(this,
                new ProgressEventArgs
                {
                    Text = string.Format(Resources.LohnkontoReport_AggregatingEmpl,
                        $"{item.PersNr.SecureTrim()}-{item.Name.SecureTrim()} {item.Vorname.SecureTrim()}")
                });
            // Missing master data is logged and the employee is skipped by returning null instead
            // of throwing.
            if (!_mitarbeiterCache.TryGetValue(item.key_mitarbeiter, out SalMitarbeiter mitarbeiter))
            {
                Logger.Error($"Employee {item.key_mitarbeiter} not found");
                return null;
            }

            // Wage-code history valid at _billingDate. Without history the mapping list is empty,
            // so every insurance wage-code field of the employee becomes null.
            SalLohncodeHist historyLcMitarbeiter = _lohncodeHistoryDao.GetActualData(connection, item.key_mitarbeiter, _billingDate);
            List<SalLohncodeMAHistMapping> mappings = historyLcMitarbeiter != null ? _histMappingDao.GetByHLcHistory(connection, historyLcMitarbeiter.key_lohncodeHist).ToList() : new List<SalLohncodeMAHistMapping>();
            // The active payroll run is queried once per employee. Its abrechnungsdatum is the
            // reference date for the insurance history lookup below.
            SalFirmaLohnlaeufe firmenlohnlauf = _firmaLohnlaeufeDaoV2.GetActiveLohnlaufQuery(connection);
            // Enriches the mapping objects in place with DynAhv or DynSuva, so that the later
            // BuildLohncode calls can read these properties without further queries.
            foreach (SalLohncodeMAHistMapping lcMapping in mappings)
            {
                // Only mappings whose fk_lchist is set and resolves to a stored history row are
                // enriched. The others keep DynAhv and DynSuva unset.
                if (lcMapping.fk_lchist != null && _lohncodeHistoryDao.Get(connection, (int) lcMapping.fk_lchist) != null)
                {
                    SalVersicherungHist versicherung = _versicherungHistoryDao.GetActualData(connection, lcMapping.fk_versich, firmenlohnlauf.abrechnungsdatum);
                    if (versicherung != null)
                    {
                        // VersTyp is compared with the numeric LohncodePerson values. Types not
                        // listed, such as AHV, KK or PK, get no enrichment because their Lohncode
                        // does not read these fields.
                        switch (lcMapping.VersTyp)
                        {
                            case (int)LohncodePerson.BVG:
                            case (int)LohncodePerson.KTG2:
                            case (int)LohncodePerson.UVGZ1:
                            case (int)LohncodePerson.BVG2:
                            case (int)LohncodePerson.UVGZ2:
                            case (int)LohncodePerson.KTG1:
                                // Takes the first non-archived AHV-dynamic entry whose Code equals
                                // VersCode exactly. DynAhv stays null if none matches.
                                SalDynahv dynAhv = _salDynAhvDaoV2.Get(connection, versicherung.key_versicherungshist).FirstOrDefault(x => x.Code == lcMapping.VersCode && !x.Archived);
                                lcMapping.DynAhv = dynAhv;
                                break;
                            case (int)LohncodePerson.SUVA:
                            case (int)LohncodePerson.NBU:
                                // SUVA and NBU match only the first character of VersCode, so a
                                // VersCode of "A1" selects a non-archived entry coded "A".
                                // Substring(0, 1) requires VersCode to hold at least one
                                // character.
                                SalDynsuva dynSuva = _salDynSuvaDaoV2.Get(connection, versicherung.key_versicherungshist).FirstOrDefault(x => x.Code == lcMapping.VersCode.Substring(0, 1) && !x.Archived);
                                lcMapping.DynSuva = dynSuva;
                                break;
                        }
                    }
                }
            }

            // The source-tax history may be null. The Qst fields below read it through
            // null-conditional access.
            SalMitarbQstCodeHist mitarbQstCodeHist = _mitarbQstCodeHistDao.GetCurrent(connection, item.key_mitarbeiter, _lohnlaufCurrentKey);
            // Name fields come from the person row (item), while contact, civil-status and
            // residence fields come from the cached entity (mitarbeiter). Both share the same
            // employee key.
            Employee employee = new Employee
            {
                Vorname = item.Vorname.SecureTrim(),
                Name = item.Name.SecureTrim(),
                Kürzel = item.Kuerzel.SecureTrim(),
                PersNr = item.PersNr.SecureTrim(),
                TelefonIntern = mitarbeiter.persinfo1.SecureTrim(),
                SozialVersNr = mitarbeiter.Militaereinteilung.SecureTrim(),
                Alleinerziehend = Utils.GetLocalizedBoolean(mitarbeiter.Alleinerziehend),
                Anrede = Get(mitarbeiter.Anrede, _language, x => x.bezeichnung0, x => x.bezeichnung1, x => x.bezeichnung2, x => x.bezeichnung3),
                Adressen = BuildAdressen(item.key_mitarbeiter),
                Geschlecht = GetGeschlechtFromAnrede(mitarbeiter.Anrede?.geschlecht),
                Geburtsdatum = item.GebDatum,
                Konfession = GetKonfession(mitarbeiter.FK_Konfession),
                Zivilstand = GetZivilstand(mitarbeiter.FK_Zivilstand),
                Konkubinat = Utils.GetLocalizedBoolean(mitarbeiter.Konkubinat),
                KonkubinatArt = GetKonkubinatArt(mitarbeiter.KonkubinatsArt),
                Titel = Get(mitarbeiter.Titel, _language, x => x.Bezeichnung0, x => x.Bezeichnung1, x => x.Bezeichnung2,
                    x => x.Bezeichnung3),
                TelefonMobile = mitarbeiter.Natel.SecureTrim(),
                EMailBetrieb = mitarbeiter.persinfo2.SecureTrim(),
                EMailPrivat = mitarbeiter.persinfo5.SecureTrim(),
                Korrespondenzsprache = Get(mitarbeiter.Sprache, _language, x => x.Bezeichnung0, x => x.Bezeichnung1,
                    x => x.Bezeichnung2, x => x.Bezeichnung3),
                Muttersprache = Get(mitarbeiter.Muttersprache, _language, x => x.Bezeichnung0, x => x.Bezeichnung1,
                    x => x.Bezeichnung2, x => x.Bezeichnung3),
                ZivilstandAb = mitarbeiter.ZivilStandGueltigAb,
                Aufenthaltstyp = GetAufenthaltstyp(mitarbeiter.QSTAufenthaltsTyp),
                Nationalität = Get(mitarbeiter.Nationalitaet, _language, x => x.bezeichnung0, x => x.bezeichnung1, x => x.bezeichnung2, x => x.bezeichnung3),
                AHV = BuildLohncode(LohncodePerson.AHV, mappings),
                BVG = BuildLohncode(LohncodePerson.BVG, mappings),
                BVG2 = BuildLohncode(LohncodePerson.BVG2, mappings),
                KTG = BuildLohncode(LohncodePerson.KTG1, mappings),
                KTG2 = BuildLohncode(LohncodePerson.KTG1, mappings),
                UVGZ = BuildLohncode(LohncodePerson.UVGZ1, mappings),
                UVGZ2 = BuildLohncode(LohncodePerson.UVGZ2, mappings),
                KK = BuildLohncode(LohncodePerson.KK, mappings),
                PK = BuildLohncode(LohncodePerson.PK, mappings),
                UVG = BuildLohncode(LohncodePerson.NBU, mappings),
                Austrittsgrund = ((QSTMutationsGrund?) mitarbeiter.FK_QSTAustrittGrund).DescriptionInLanguage(_language),
                Ausweis = ((Certificate?) mitarbeiter.FK_Ausweis).DescriptionInLanguage(_language),
                AusweisBis = mitarbeiter.Ausweis_bis,
                AusweisVon = mitarbeiter.Ausweis_von,
                Rente = Utils.GetLocalizedBoolean(mitarbeiter.QSTRente),
                QstAbzug = GetAbzug(mitarbQstCodeHist?.FK_qst),
                Nebenbeschäftigung = Utils.GetLocalizedBoolean(mitarbQstCodeHist?.Nebenerwerb),
                QstCode = mitarbQstCodeHist?.QstCode.SecureTrim(),
                QstOrt = BuildAdresse(mitarbQstCodeHist?.Qstort),
                Auszahlungen = BuildAuszahlungen(mitarbeiter.key_mitarbeiter),
                Kinder = BuildKinder(mitarbeiter.key_mitarbeiter),
                Stelle = BuildStelle(connection, mitarbeiter.key_mitarbeiter),
                Heimatort = BuildAdresse(mitarbeiter.Heimatort),
                Partner = BuildPartner(mitarbeiter),
                NotfallAdresse = BuildNotfallAdresse(mitarbeiter)
            };
            Logger.Debug($"Employee {item.key_mitarbeiter} done");
            return employee;
        }

        /// <summary>
        /// Maps the emergency-contact fields of the employee entity. BuildAdresse returns an
        /// Adresse object even when NotfallOrt is null, with its fields left null.
        /// </summary>
        private NotfallAdresse BuildNotfallAdresse(SalMitarbeiter mitarbeiter)
        {
            return new NotfallAdresse
            {
                Adresse = BuildAdresse(mitarbeiter.NotfallOrt),
                Anrede = Get(mitarbeiter.NotfallAnrede, _language, x => x.bezeichnung0, x => x.bezeichnung1,
                    x => x.bezeichnung2, x => x.bezeichnung3),
                Name = mitarbeiter.NotfallName.SecureTrim(),
                Vorname = mitarbeiter.NotfallVorname.SecureTrim(),
                Mobile = mitarbeiter.notfallmobile.SecureTrim(),
                Strasse = mitarbeiter.partnerstrasse,
                Telefon = mitarbeiter.notfalltelefon.SecureTrim(),
                Verwandschaftsgrad = Get(mitarbeiter.Verwandtschaftsgrad, _language, x => x.bezeichnung0,
                    x => x.bezeichnung1,
                    x => x.bezeichnung2, x => x.bezeichnung3)
            };
        }

        /// <summary>
        /// Maps the partner fields of the employee entity. Geschlecht is derived from the partner
        /// salutation through null-conditional access. Both locality fields go through
        /// BuildAdresse(SalOrtschaften).
        /// </summary>
        private Partner BuildPartner(SalMitarbeiter mitarbeiter)
        {
            return new Partner
            {
                Adresse = BuildAdresse(mitarbeiter.PartnerOrt),
                Strasse = mitarbeiter.Partner_Strasse.SecureTrim(),
                Anrede = Get(mitarbeiter.Partneranrede, _language, x => x.bezeichnung0, x => x.bezeichnung1,
                    x => x.bezeichnung2, x => x.bezeichnung3),
                BeschäftigungBis = mitarbeiter.Partner_BeschBis,
                BeschäftigungVon = mitarbeiter.Partner_BeschVon,
                BeschäftigungsOrt = BuildAdresse(mitarbeiter.PartnerHeimatort),
                Erwerbstätig = Utils.GetLocalizedBoolean(mitarbeiter.Partner_arbeitet),
                Geburtsdatum = mitarbeiter.PartnerGebDatum,
                Geschlecht = GetGeschlechtFromAnrede(mitarbeiter.Partneranrede?.geschlecht),
                Hauptbeschäftigung = Utils.GetLocalizedBoolean(mitarbeiter.Partner_Hauptbesch),
                Konfession = GetKonfession(mitarbeiter.FK_PartnerKonfession),
                Name = mitarbeiter.PartnerName.SecureTrim(),
                Nationalität = Get(mitarbeiter.PartnerNationalitaet, _language, x => x.bezeichnung0, x => x.bezeichnung1,
                    x => x.bezeichnung2, x => x.bezeichnung3),
                Rentebezüger = Utils.GetLocalizedBoolean(mitarbeiter.Partner_RentenBezueger),
                SozialVersNr = mitarbeiter.PartnerSozVersNr.SecureTrim(),
                Vorname = mitarbeiter.PartnerVorname.SecureTrim(),
                Telefon = mitarbeiter.partnertelefon.SecureTrim(),
                Arbeitgeber = mitarbeiter.Partner_AG.SecureTrim(),
                Mobile = mitarbeiter.partnermobile.SecureTrim()
            };
        }

        /// <summary>
        /// Builds the report position from the cached current position of the employee. Returns
        /// null if the employee has no current position in _year. Captions come from the lookup
        /// caches. Each of the eight reserve wage codes may cause one GetWertText query, so up to
        /// eight queries run per employee here.
        /// </summary>
        private Stelle BuildStelle(IDbConnection connection, int mitKey)
        {
            Logger.Debug($"Start building Stelle for Employee {mitKey}");
            if (!_mitarbeiterStelleCache.TryGetValue(mitKey, out StelleStruct stelle))
            {
                Logger.Error($"Keine Stelle  für Mitarbeiter {mitKey} gefunden");
                return null;
            }
            // The statistic record is optional. It stays null when none exists, and GetStatistic
            // and Lohnzahlung handle the null.
            StelleStatisticModel statistic = null;
            if (_lseStelleCache.TryGetValue(stelle.Key_MaStelle, out StelleStatisticModel f))
            {
                statistic = f;
            }

            Stelle stel = new Stelle()
            {
                Bezeichnung = GetStelleBezeichnung(stelle.FK_Stelle),
                Funktion = GetFunktionBezeichnung(stelle.FK_Funktion),
                Abteilung = GetAbteilungBezeichnung(stelle.FK_Abteilung),
                HierEinstufung = GetFFunktion(stelle.FK_FFunktion),
                BUR = GetBUR(stelle.Key_MaStelle),
                Von = stelle.Stelle_Eintritt,
                Bis = stelle.Stelle_Austritt,
                Wochenstunden = (stelle.WorkingType == WorkingType.Steady ? stelle.Wochenstunden : null),
                Pensum = stelle.Stelle_Pensum,
                Lektionen =  (stelle.WorkingType == WorkingType.Steady ? stelle.AnzahlLektionen : null),
                WorkingType = stelle.WorkingType.GetDescription(),
                Lohnstatus = GetLohnstatus(LohncodePerson.LOHNSTATUS, stelle.FK_Lohnstatus),
                LohnzahlungenProJahr = GetLohnstatus(LohncodePerson.ANZAHLLOHNZAHLUNGEN, stelle.FK_AnzLohnzahlungen),
                Anstellungsstatus = GetLohnstatus(LohncodePerson.ANSTELLUNGSSTATUS, stelle.FK_AnzLohnzahlungen),
                FARBeitrag = GetMitarbeitestelleResLc(connection, stelle.Key_MaStelle, ResLohncodes.FAR_BEITRAG),
                Parifond = GetMitarbeitestelleResLc(connection, stelle.Key_MaStelle, ResLohncodes.PARIFOND),
                Feriengeld = GetMitarbeitestelleResLc(connection, stelle.Key_MaStelle, ResLohncodes.FERIENGELD),
                Feiertagentschädigung = GetMitarbeitestelleResLc(connection, stelle.Key_MaStelle, ResLohncodes.FERIENENTSCHÄDIGIUNG),
                Monatslohn13 = GetMitarbeitestelleResLc(connection, stelle.Key_MaStelle, ResLohncodes.MONATSLOHN_13),
                AuszahlungMonatslohn13 = GetMitarbeitestelleResLc(connection, stelle.Key_MaStelle, ResLohncodes.AUSZ_MONATSLOHN_13),
                RückstellungMonatslohn13 = GetMitarbeitestelleResLc(connection, stelle.Key_MaStelle, ResLohncodes.RÜCKST_MONATSLOHN_13),
                AutomLohnfortZahlung = GetMitarbeitestelleResLc(connection, stelle.Key_MaStelle, ResLohncodes.LOHNFORTZAHLUNG),
                GrundLohn = GetGrundLohn(stelle.Key_MaStelle),
                FerienAnspruch = GetFerienAnspruch(stelle.Key_MaStelle),
                Statistic = GetStatistic(statistic),
                Lohnzahlung = statistic?.Lohnart != null ? ((LohnzahlungStatisticType) statistic.Lohnart).DescriptionInLanguage(_language) : string.Empty,
                MainCostCenter = GetMainCostCenter(stelle)
            };
            Logger.Debug($"Stelle for Employee {mitKey}");
            return stel;
        }

        /// <summary>
        /// Resolves the main cost center in two steps, from position allocation to cost center. If
        /// either lookup misses, the result is an empty string.
        /// </summary>
        private string GetMainCostCenter(StelleStruct stelle)
        {
            if (_kstVerteilungCache.TryGetValue(stelle.Key_MaStelle, out var kstVerteilung)
                && _kostenstelleCache.TryGetValue(kstVerteilung.fk_kst, out var kostenstelle))
            {
                return I18nUtils.GetBezeichnung(kostenstelle, _language);
            }

            return string.Empty;
        }

        /// <summary>
        /// Accepts a null statistic. In that case every flag is false, and the enum texts come from
        /// null nullable values.
        /// </summary>
        private Statistic GetStatistic(StelleStatisticModel stat)
        {
            return new Statistic
            {
                Lohnvereinbarung = ((Commons.Lohnvereinbarung?) stat?.Lohnvereinbarung).DescriptionInLanguage(_language),
                Lohnart = ((LohnzahlungStatisticType?) stat?.Lohnart).DescriptionInLanguage(_language),
                Ausbildung = ((AusbildungType?) stat?.Ausbildung).DescriptionInLanguage(_language),
                BeruflicheStellung = ((BeruflicheStellungType?) stat?.BeruflicheStellung).DescriptionInLanguage(_language),
                Vertragsart = GetVertragsArt(stat),
                Monatslohn = stat?.Monatslohn ?? false,
                _13Monatslohn = stat?._13Monatslohn ?? false,
                _14Monatslohn = stat?._14Monatslohn ?? false,
                Stdlohn = stat?.Stdlohn ?? false,
                FeiertagsEntsch = stat?.FeiertagsEntsch ?? false,
                FerienVergütung = stat?.FerienVergütung ?? false,
                WeitereLohnbestandsteile = stat?.WeitereLohnbestandsteile ?? false,
                VerliehenesPersonal = stat?.VerliehenesPersonal ?? false,
                StammPersonal = stat?.StammPersonal ?? false,
                Bezeichnung = Get(stat, _language, x => x.Bezeichnung0, x => x.Bezeichnung1, x => x.Bezeichnung2, x => x.Bezeichnung3),
                Profiling = Get(stat, _language, x => x.Profiling0, x => x.Profiling1, x => x.Profiling2, x => x.Profiling3)
            };
        }

        /// <summary>
        /// Vertragsart is stored as a number whose meaning depends on Lohnart. For example, Lohnart
        /// Hourly makes it a HourlyContractType and Monthly makes it a MonthlyContractType. A
        /// Lohnart value outside the listed cases throws ArgumentOutOfRangeException, and nothing
        /// in this class catches it, so the whole Build fails.
        /// </summary>
        private string GetVertragsArt(StelleStatisticModel stat)
        {
            if (stat == null)
            {
                return string.Empty;
            }
            
            switch (stat.Lohnart)
            {
                case LohnzahlungStatisticType.Monthly:
                    return stat.Vertragsart != null
                        ? ((MonthlyContractType) stat.Vertragsart).DescriptionInLanguage(_language)
                        : string.Empty;
                case LohnzahlungStatisticType.Hourly:
                    return stat.Vertragsart != null
                        ? ((HourlyContractType) stat.Vertragsart).DescriptionInLanguage(_language)
                        : string.Empty;
                case LohnzahlungStatisticType.NoTimeConstraint:
                    return stat.Vertragsart != null
                        ? ((EmploymentNoTimeConstraintContract) stat.Vertragsart).DescriptionInLanguage(_language)
                        : string.Empty;
                case null:
                    return string.Empty;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Returns 0 when no entitlement is stored for the position, so a missing value and a
        /// stored 0 look the same in the report.
        /// </summary>
        private double GetFerienAnspruch(int stelleKey)
        {
            return _ferienanspruchCache.TryGetValue(stelleKey, out SalMitarbeitersalaer ferAnspr) ? ferAnspr.Wert : 0;
        }

        /// <summary>
        /// Same pattern as GetFerienAnspruch: the base salary Wert or 0 when the position key is
        /// absent.
        /// </summary>
        private double GetGrundLohn(int stelleKey)
        {
            return _grundLohnCache.TryGetValue(stelleKey, out SalMitarbeitersalaer grundLohn) ? grundLohn.Wert : 0;
        }

        /// <summary>
        /// stelleKey is the employee-position key. Takes the first setting with the requested
        /// reserve code number and asks the company reserve wage-code DAO for the display text of
        /// its value. A position without settings, or without this code, yields an empty string.
        /// </summary>
        private string GetMitarbeitestelleResLc(IDbConnection connection, int stelleKey, ResLohncodes reserveLc)
        {
            if (!_stelleResLcCache.TryGetValue(stelleKey, out List<SalMitarbeiterreslohncode> lcs))
            {
                return string.Empty;
            }
            var result = lcs.FirstOrDefault(x => x.ResLohncodeNr == (int) reserveLc);
            return result != null ? _firmareslohncodeDao.GetWertText(connection, result.ResLohncodeNr, result.ResLohncodeWert) : string.Empty;
        }

        /// <summary>
        /// Returns empty when id is null or the category has no wage codes. Otherwise the caption
        /// of the wage code in category lcp whose lohncodenr equals id.
        /// </summary>
        private string GetLohnstatus(LohncodePerson lcp,int? id)
        {
            if (id == null || !_lohncodesCache.TryGetValue((int) lcp, out List<LohncodeModelLight> lcs))
            {
                return string.Empty;
            }
            return I18nUtils.GetBezeichnung(lcs.FirstOrDefault(x => x.lohncodenr == id), _language);
        }

        /// <summary>
        /// Formats the BUR entry as "Nr - Plz Ort". For example, Nr "12345678", Plz "3000" and Ort
        /// "Bern" give "12345678 - 3000 Bern". Null parts concatenate as empty, leaving only the
        /// separators.
        /// </summary>
        private string GetBUR(int id)
        {
            if (!_burCache.TryGetValue(id, out var bur))
            {
                return string.Empty;
            }
            return bur?.Bur?.Nr + " - " + bur?.Bur?.Ortschaft?.Plz + " " + bur?.Bur?.Ortschaft?.Ort;
        }

        /// <summary>
        /// A null id or a function missing from the active-only cache gives an empty string.
        /// </summary>
        private string GetFFunktion(int? id)
        {
            if (id != null && _ffunktionCache.TryGetValue((int)id, out var ffkt))
            {
                return I18nUtils.GetBezeichnung(ffkt, _language);
            }
            return string.Empty;
        }

        /// <summary>
        /// A null id or an inactive or unknown department gives an empty string.
        /// </summary>
        private string GetAbteilungBezeichnung(int? id)
        {
            if (id != null && _abteilungCache.TryGetValue((int)id, out SalAbteilungen abteilungen))
            {
                return I18nUtils.GetBezeichnung(abteilungen, _language);
            }
            return string.Empty;
        }
        
        /// <summary>
        /// A null id or an inactive or unknown function gives an empty string.
        /// </summary>
        private string GetFunktionBezeichnung(int? id)
        {
            if (id != null && _funktionCache.TryGetValue((int)id, out SalFunktionen funktion))
            {
                return I18nUtils.GetBezeichnung(funktion, _language);
            }
            return string.Empty;
        }

        /// <summary>
        /// The position key is not nullable here. An unknown key still gives an empty caption.
        /// </summary>
        private string GetStelleBezeichnung(int stelleFkStelle)
        {
            if (!_stellenCache.TryGetValue(stelleFkStelle, out SalStellen stelle))
            {
                return string.Empty;
            }
            return I18nUtils.GetBezeichnung(stelle, _language);
        }

        /// <summary>
        /// Maps one child record. Maennlich converted to true gives the male description, and any
        /// other value gives the female description.
        /// </summary>
        private Kinder BuildKind(MitKinderModelLight kind)
        {
            Logger.Debug($"Start building child {kind}");
            Kinder employee = new Kinder()
            {
                Vorname = kind.vorname.SecureTrim(),
                Name = kind.name.SecureTrim(),
                SozialVersNr = kind.SozVersNr.SecureTrim(),
                Geschlecht = Convert.ToBoolean(kind.Maennlich)
                    ? Geschlecht.Männlich.DescriptionInLanguage(_language)
                    : Geschlecht.Weiblich.DescriptionInLanguage(_language),
                Geburtsdatum = kind.gebdatum,
                Ausbildungzulagen = Utils.GetLocalizedBoolean(kind.az),
                AusbildungzulagenBis = kind.az_bis,
                AusbildungzulagenVon = kind.az_von,
                KiZuBerechtigt = Utils.GetLocalizedBoolean(kind.kz),
                KizuBis = kind.kz_bis
            };
            return employee;
        }

        /// <summary>
        /// Returns a new list that is empty when the cache has no children for the employee.
        /// </summary>
        private List<Kinder> BuildKinder(int mitKey)
        {
            Logger.Debug($"Start building children for Employee {mitKey}");
            List<Kinder> res = new List<Kinder>();
            if (_mitarbeiterKinderCache.TryGetValue(mitKey, out List<MitKinderModelLight> kinder))
            {
                res.AddRange(kinder.Select(BuildKind));
            }
            Logger.Debug($"Children for Employee {mitKey} done");
            return res;
        }

        /// <summary>
        /// Returns a new list that is empty when the employee has no payment instructions.
        /// </summary>
        private List<Auszahlung> BuildAuszahlungen(int mitKey)
        {
            Logger.Debug($"Start building Payments for Employee {mitKey}");
            List<Auszahlung> auszahlungen = new List<Auszahlung>();
            if (_mitarbeiterAuszahlungCache.TryGetValue(mitKey, out List<SalMitarbeiterauszahlung> auszahlung))
            {
                auszahlungen.AddRange(auszahlung.Select(BuildAuszahlung));
            }
            Logger.Debug($"Payments for Employee {mitKey} done");
            return auszahlungen;
        }

        /// <summary>
        /// Both AuszahlungVon and ZeitlichBegrenztVon take vondatum. Clearing joins the bank
        /// clearing number and short name with a space, so a null Clearingnr leaves a single space.
        /// </summary>
        private Auszahlung BuildAuszahlung(SalMitarbeiterauszahlung a)
        {
            Auszahlung auszahlung = new Auszahlung()
            {
                IBAN = a.kontonr.SecureTrim(),
                AndereZahlungsempfänger = CreateAndererZahlungsEmpf(a),
                Clearing = a.Clearingnr?.bcnummer.SecureTrim() + " " + a.Clearingnr?.kurzbezeichnung.SecureTrim(),
                Aufteilung = GetAufteilung(a),
                AuszahlungVon = a.vondatum,
                ZeitlichBegrenztVon = a.vondatum,
                ZeitlichBegrenztBis = a.bisdatum,
                Zahlungstyp = GetZahlungstyp(a.dta_art),
                Auszahlungsart = GetAuszahlungsart(a.auszahlungstyp),
                Salärzahlung = GetGutschriftsanzeige(a.Gutschriftsanzeige)
            };

            return auszahlung;
        }

        /// <summary>
        /// Null or any number not defined in AuszahlungsArt gives an empty string instead of a
        /// failed cast.
        /// </summary>
        private string GetGutschriftsanzeige(int? gutschriftanzeige)
        {
            if (gutschriftanzeige == null || !Enum.IsDefined(typeof(AuszahlungsArt), gutschriftanzeige.Value))
            {
                return string.Empty;
            }

            return ((AuszahlungsArt) gutschriftanzeige.Value).DescriptionInLanguage(_language);
        }

        /// <summary>
        /// Appends fixbetrag according to the split type. For example, Fix with 500 gives
        /// "&lt;description&gt;: 500.-", Prozent with 30 gives "&lt;description&gt;: 30 %", and
        /// Lohnart appends the bare number. Keine and any other defined value return only the
        /// description. Undefined values return empty.
        /// </summary>
        private string GetAufteilung(SalMitarbeiterauszahlung auszahlung)
        {
            if (auszahlung?.auszahlungsart == null || !Enum.IsDefined(typeof(ZahlungsArt), auszahlung.auszahlungsart.Value))
            {
                return string.Empty;
            }
            ZahlungsArt zahlungsArt = (ZahlungsArt) auszahlung.auszahlungsart.Value;
            string res = zahlungsArt.DescriptionInLanguage(_language);
            switch (zahlungsArt)
            {
                case ZahlungsArt.Keine:
                    return res;
                case ZahlungsArt.Fix:
                    return $"{res}: {auszahlung.fixbetrag}.-";
                case ZahlungsArt.Prozent:
                    return $"{res}: {auszahlung.fixbetrag} %";
                case ZahlungsArt.Lohnart:
                    return $"{res}: {auszahlung.fixbetrag}";
            }

            return res;
        }

        /// <summary>
        /// A beneficiary that is null or not positive means no other recipient. Otherwise the
        /// result is "Name, Strasse HouseNr plz ort".
        /// </summary>
        private string CreateAndererZahlungsEmpf(SalMitarbeiterauszahlung a)
        {
            return a.Beguenstigter == null || a.Beguenstigter <= 0 ? string.Empty : $"{a.Name.SecureTrim()}, {a.Strasse.SecureTrim()} {a.HouseNr.SecureTrim()} {a.PlzOrtNr?.plz.SecureTrim()} {a.PlzOrtNr?.ort.SecureTrim()}";
        }

        /// <summary>
        /// Picks the first mapping of the requested insurance type and dispatches to a
        /// type-specific builder. AHV, KK and PK use the wage code caption as Code. BVG adds DynAhv
        /// as Gruppe. KTG and UVGZ use DynAhv as Code and FirmaVersich as Gruppe. NBU uses DynSuva.
        /// No mapping, or a type outside the switch, returns null.
        /// </summary>
        private Lohncode BuildLohncode(LohncodePerson lcp, List<SalLohncodeMAHistMapping> mappings)
        {
            Logger.Debug($"Start building Lohncode {lcp}");
            SalLohncodeMAHistMapping lc = GetMapping(lcp, mappings);
            if (lc == null)
            {
                return null;
            } 
            switch (lcp)
            {
                case LohncodePerson.AHV:
                    return BuildAHV(lc);
                case LohncodePerson.BVG:
                case LohncodePerson.BVG2:
                    return BuildBVG(lc);
                case LohncodePerson.KTG2:
                case LohncodePerson.UVGZ1:
                case LohncodePerson.UVGZ2:
                case LohncodePerson.KTG1:
                    return BuildKTGUVGZ(lc);
                case LohncodePerson.KK:
                    return BuildKK(lc);
                case LohncodePerson.PK:
                    return BuildPK(lc);
                case LohncodePerson.NBU:
                    return BuildUVG(lc);
            }
            return null;
        }

        /// <summary>
        /// Gruppe relies on DynSuva, which the enrichment loop in BuildEmployee sets only for SUVA
        /// and NBU mappings with a matching entry.
        /// </summary>
        private Lohncode BuildUVG(SalLohncodeMAHistMapping lc)
        {
            return new Lohncode
            {
                Code = I18nUtils.GetBezeichnung(lc.Lohncodes, _language),
                Gruppe = GetDynSuva(lc.DynSuva),
                Versicherung = BuildVersicherung(lc.Versich)
            };
        }

        /// <summary>
        /// Caption of the mapped wage code plus its insurance, without a group.
        /// </summary>
        private Lohncode BuildPK(SalLohncodeMAHistMapping lc)
        {
            return new Lohncode
            {
                Code = I18nUtils.GetBezeichnung(lc.Lohncodes, _language),
                Versicherung = BuildVersicherung(lc.Versich)
            };
        }

        /// <summary>
        /// Same shape as BuildPK: wage code caption plus insurance.
        /// </summary>
        private Lohncode BuildKK(SalLohncodeMAHistMapping lc)
        {
            return new Lohncode
            {
                Code = I18nUtils.GetBezeichnung(lc.Lohncodes, _language),
                Versicherung = BuildVersicherung(lc.Versich)
            };
        }

        /// <summary>
        /// Code here is the AHV-dynamic entry rather than the wage code caption, and the company
        /// insurance group fills Gruppe.
        /// </summary>
        private Lohncode BuildKTGUVGZ(SalLohncodeMAHistMapping lc)
        {
            return new Lohncode()
            {
                Code = GetDynAHV(lc.DynAhv),
                Gruppe = GetFirmaVers(lc.FirmaVersich),
                Versicherung = BuildVersicherung(lc.Versich)
            };
        }

        /// <summary>
        /// Like BuildAHV, but Gruppe holds the AHV-dynamic entry attached by the enrichment loop.
        /// </summary>
        private Lohncode BuildBVG(SalLohncodeMAHistMapping lc)
        {
            return new Lohncode
            {
                Code = I18nUtils.GetBezeichnung(lc.Lohncodes, _language),
                Gruppe = GetDynAHV(lc.DynAhv),
                Versicherung = BuildVersicherung(lc.Versich)
            };
        }

        /// <summary>
        /// Caption of the mapped wage code and its insurance, without a group.
        /// </summary>
        private Lohncode BuildAHV(SalLohncodeMAHistMapping lc)
        {
            return new Lohncode
            {
                Code = I18nUtils.GetBezeichnung(lc.Lohncodes, _language),
                Versicherung = BuildVersicherung(lc.Versich)
            };
        }

        /// <summary>
        /// Formats "PG - caption", or an empty string when there is no company insurance.
        /// </summary>
        private string GetFirmaVers(SalFirmaversicherungen v)
        {
            return v != null ? v.PG.SecureTrim() + " - " + I18nUtils.GetBezeichnung(v, _language) : string.Empty;
        }

        /// <summary>
        /// Formats "Code - caption", or an empty string when no SUVA-dynamic entry was matched.
        /// </summary>
        private string GetDynSuva(SalDynsuva suva)
        {
            return suva != null ? suva.Code.SecureTrim() + " - " + I18nUtils.GetBezeichnung(suva, _language) : string.Empty;
        }

        /// <summary>
        /// Formats "Code - caption", or an empty string when no AHV-dynamic entry was matched.
        /// </summary>
        private string GetDynAHV(SalDynahv ahv)
        {
            return ahv != null ? ahv.Code.SecureTrim() + " - " + I18nUtils.GetBezeichnung(ahv, _language) : string.Empty;
        }

        /// <summary>
        /// Returns null for a mapping without an insurance. The start message is logged before the
        /// null check, so it also appears for null.
        /// </summary>
        private Versicherung BuildVersicherung(SalVersicherungen versicherung)
        {
            Logger.Debug($"Start building Versicherung {versicherung}");
            if (versicherung == null)
            {
                return null;
            }
            Versicherung v = new Versicherung
            {
                Adresse = BuildAdresse(versicherung.Plzort),
                Bezeichnung = Get(versicherung, _language, x => x.Bezeichnung0, x => x.Bezeichnung1, x => x.Bezeichnung2, x => x.Bezeichnung3),
                PoliceAbrNr = versicherung.policeabrnr.SecureTrim(),
                PoliceNr = versicherung.policenr.SecureTrim(),
                Typ = versicherung.kuerzel.SecureTrim(),
                VersNr = Get(versicherung, _language, x => x.versNr1, x => x.versNr2, x => x.versNr3, x => x.versNr4)
            };
            Logger.Debug($"Versicherung {versicherung} built");
            return v;
        }

        /// <summary>
        /// Returns null for a null or empty list. When several mappings share a type, only the
        /// first one counts.
        /// </summary>
        private SalLohncodeMAHistMapping GetMapping(LohncodePerson lcp, List<SalLohncodeMAHistMapping> mappings)
        {
            if (mappings.IsNullOrEmpty())
            {
                return null;
            }
            return mappings.FirstOrDefault(x => x.VersTyp != null && ((int) lcp == (int) x.VersTyp));
        }

        /// <summary>
        /// Null address entries are skipped, so the list holds only built addresses.
        /// </summary>
        private List<Adresse> BuildAdressen(int keyMitarbeiter)
        {
            Logger.Debug($"Start building Adresen for Mitarbeiter {keyMitarbeiter}");
            List<Adresse> addresses = new List<Adresse>();
            if (_mitarbeiterAdressenCache.TryGetValue(keyMitarbeiter, out List<SalMitarbeiterAdressen> adressen))
            {
                addresses.AddRange(adressen.Where(adresse => adresse != null).Select(adresse => BuildAdresse(adresse)));
            }
            Logger.Debug($"Adresen for Mitarbeiter {keyMitarbeiter} built");
            return addresses;
        }

        /// <summary>
        /// Always returns a new Adresse, even for a null locality, whose fields then come from
        /// null-conditional access. The canton short name is resolved from the nullable fk_kanton
        /// by the canton service.
        /// </summary>
        private Adresse BuildAdresse(SalOrtschaften ort)
        {
            Adresse adresse = new Adresse
            {
                GemeindeNr = ort?.gemeinde.SecureTrim(),
                Kanton = _cantonService.GetCantonShortName(ort?.fk_kanton),
                Land = ort?.land.SecureTrim(),
                PLZ = ort?.plz.SecureTrim(),
                Ort = ort?.ort.SecureTrim(),
            };
            return adresse;
        }

        /// <summary>
        /// Builds the locality part first and then adds street, house number, supplement, type and
        /// private phone from the employee address.
        /// </summary>
        private Adresse BuildAdresse(SalMitarbeiterAdressen adresse)
        {
            Adresse employee = BuildAdresse(adresse?.Plzort);
            employee.Strasse = adresse?.strasse.SecureTrim();
            employee.HouseNr = adresse?.HouseNr.SecureTrim();
            employee.Zusatz = adresse?.zusatzbezeichnung.SecureTrim();
            employee.Typ = adresse?.fk_adresstyp;
            employee.TelefonPrivat = adresse?.telefon1.SecureTrim();
            return employee;
        }

        /// <summary>
        /// Keeps the order of _mitarbeiterList and includes null entries for employees
        /// BuildEmployee could not find. ToList forces the lazy Select while the connection in
        /// Build is still open.
        /// </summary>
        private List<Employee> BuildEmployees(IDbConnection connection)
        {
            Logger.Debug("Start building Employees");
            List<Employee> res = _mitarbeiterList.Where(x => _selection.Contains(x.key_mitarbeiter))
                .Select(x => BuildEmployee(connection, x)).ToList();
            Logger.Debug("Employees built");
            return res;
        }

        /// <summary>
        /// Address is formatted as "strasse, plz gemeinde" from the firm record and its locality. A
        /// null locality leaves only the street and separators.
        /// </summary>
        private Company BuildClient()
        {
            Logger.Debug("Start building Client");
            Company client = new Company
            {
                Address = _firma.strasse.SecureTrim() + ", " + _firmaOrtschaft?.plz.SecureTrim() + " " + _firmaOrtschaft?.gemeinde.SecureTrim(),
                Caption = _firma.bezeichnung.SecureTrim()
            };
            Logger.Debug("Client built");
            return client;
        }

        /// <summary>
        /// Looks up the employee's FK_qst among the source-tax wage codes by lohncodenr. A null key
        /// gives an empty string.
        /// </summary>
        private string GetAbzug(int? fkQst)
        {
            return fkQst != null ? I18nUtils.GetBezeichnung(_qstLohncodes.FirstOrDefault(x => x.lohncodenr == fkQst), _language) : string.Empty;
        }
    }
}
