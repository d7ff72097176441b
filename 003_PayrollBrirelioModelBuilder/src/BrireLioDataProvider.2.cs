/*
 * Builds the data source for the payroll model builders: the constructor stores the input
 * parameters, derives a few eager lookups, and registers one LazyDictionaryCache per kind of data,
 * each with a loader delegate that queries a DAO, service or XPO session and converts the rows to
 * model interfaces. Most tax-at-source caches go through GetFilteredQSTData, which takes source
 * rows, a predicate over a row, an employee record and a start and end date, and a converter to
 * the model type. The loaders read InputParams and other fields, so those must be set before any
 * loader runs. One loader reads another cache: _mitarbeiterCache pulls its employee keys from
 * _stellenCache.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Commons;
using Payroll.Model.API;
using Payroll.Model.Impl;
using Payroll.Brirelio;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using StructureMap;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Service;
using DevExpress.Xpo;
using SM2.BIZ.ioc;
using StructureMap.Configuration.DSL;
using SM2.BIZ.Connection;
using NLog;
using Commons.Service;
using System.Reflection.Emit;

namespace Payroll.Brirelio.ModelBuilder
{
    public partial class BrireLioDataProvider : IBrirelioDataProvider
    {
        #region private fields

        /// <summary>
        /// Field initializers run before the constructor body, so every DAO and service below is
        /// already resolved from the Bootstrapper container when the loader delegates are
        /// registered.
        /// </summary>
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
        private readonly PLZOrt _plzOrtDao = Bootstrapper.GetInstance<PLZOrt>();
        private readonly BUR _burDao = Bootstrapper.GetInstance<BUR>();
        private readonly IVersicherungDao _versicherungDao = Bootstrapper.GetInstance<IVersicherungDao>();
        private readonly MitarbeiterAdressen _mitarbeiterAdressenDao = Bootstrapper.GetInstance<MitarbeiterAdressen>();
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        private readonly NLA2Dao _nla2Dao = Bootstrapper.GetInstance<NLA2Dao>();
        private readonly VersicherungsHistory _versicherungsHistoryDao = Bootstrapper.GetInstance<VersicherungsHistory>();
        private readonly ModelConverter _modelConverter = Bootstrapper.GetInstance<ModelConverter>();
        private readonly AhvSplitService _ahvSplitService = Bootstrapper.GetInstance<AhvSplitService>();
        private readonly BURStelle _burStelleDao = Bootstrapper.GetInstance<BURStelle>();
        private readonly FamilienAK _familienAkDao = Bootstrapper.GetInstance<FamilienAK>();
        private readonly BvgDataService _bvgDataService = Bootstrapper.GetInstance<BvgDataService>();
        private readonly CantonService _cantonUtils = Bootstrapper.GetInstance<CantonService>();
        private readonly QstNebenbeschDao _qstNebenbeschDao = Bootstrapper.GetInstance<QstNebenbeschDao>();
        private readonly QstNebenbeschItemDao _qstNebenbeschItemDao = Bootstrapper.GetInstance<QstNebenbeschItemDao>();
        private readonly QstFilialeDao _qstFilialeDao = Bootstrapper.GetInstance<QstFilialeDao>();
        private readonly StelleStatisticDao _stelleStatisticDao = Bootstrapper.GetInstance<StelleStatisticDao>();
        private readonly Salaer _salaerDao = Bootstrapper.GetInstance<Salaer>();
        private readonly LohncodeMAHistMappingDao _lohncodeMaHistMappingDao = Bootstrapper.GetInstance<LohncodeMAHistMappingDao>();
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly Jahr _jahrDao = Bootstrapper.GetInstance<Jahr>();
        private readonly FamilyAllowanceAssociationDetailsDao _allowanceAssociationDetailsDao = Bootstrapper.GetInstance<FamilyAllowanceAssociationDetailsDao>();
        private readonly MitarbeiterResLohncode _mitarbeiterResLohncodeDao = Bootstrapper.GetInstance<MitarbeiterResLohncode>();
        private readonly FakVerbandDao _fakVerbandDao = Bootstrapper.GetInstance<FakVerbandDao>();
        private readonly AhvHistoryDao _ahvHistoryDao = Bootstrapper.GetInstance<AhvHistoryDao>();
        private readonly RectificateDao _rectificateDao = Bootstrapper.GetInstance<RectificateDao>();
        private readonly MitarbeiterStelleHistoryDao _mitarbeiterStelleHistoryDao = Bootstrapper.GetInstance<MitarbeiterStelleHistoryDao>();
        private readonly MitarbQstCodeHistDao _mitarbQstCodeHistDao = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();
        /// <summary>
        /// Shared per provider instance; entries are collected here rather than thrown, so callers
        /// see all problems of a run together.
        /// </summary>
        private readonly List<IErrorLog> _validationErrors = new List<IErrorLog>();
        /// <summary>
        /// QST salary rows grouped by QstSalaryKey, with a list per key because one key can map to
        /// several extended salary rows.
        /// </summary>
        private readonly Dictionary<QstSalaryKey, List<QstSalaryExtended>> _qstSalaryData = new Dictionary<QstSalaryKey, List<QstSalaryExtended>>();
        private readonly Dictionary<QstSalaryKey, List<TaxCrossBorderSalary>> _taxCrossBorderSalaryData = new Dictionary<QstSalaryKey, List<TaxCrossBorderSalary>>();
        /// <summary>
        /// Employees keyed by the date range they were looked up for, so each range has its own
        /// list.
        /// </summary>
        private readonly Dictionary<IRange<DateTime>, List<IEmployee>> _qstRelevantMitarbeiter = new Dictionary<IRange<DateTime>, List<IEmployee>>();
        private readonly List<IAdresseeReference> _adresseeReferences = new List<IAdresseeReference>();
        /// <summary>
        /// Contains only "FR"; Italy is handled separately through _italyRelevantCantons.
        /// </summary>
        private readonly List<string> _crossBorderCountriesWithoutItaly = new List<string> { "FR" };
        /// <summary>
        /// The canton enum values are converted to int so they can be compared with integer canton
        /// keys.
        /// </summary>
        private readonly List<int> _italyRelevantCantons = new List<int> { Convert.ToInt32(Canton.TI), Convert.ToInt32(Canton.GR), Convert.ToInt32(Canton.VS) };
        #endregion
       

        /// <summary>
        /// The order of steps matters: _einAustritte must be set before the GetEmas calls, and
        /// InputParams before the mappings and before any loader that reads InputParams.Date.
        /// </summary>
        public BrireLioDataProvider(BrirelioXmlInputParams inputParams)
        {
            Logger.Debug("Initializing BrireLioDataProvider..");
            InputParams = inputParams;
            // GetEmas reads this field, so it has to be assigned before the three GetEmas calls
            // below.
            _einAustritte = inputParams.EinAustritte;
            // Each call splits the same entry and exit list by insurance type into per-employee
            // lists, so AHV, FAK and BVG changes are looked up independently.
            _ahvChanges = GetEmas(EmaType.AHV);
            _fakChanges = GetEmas(EmaType.FAK);
            _bvgChanges = GetEmas(EmaType.BVG);
            _countryProvider = new Commons.API.Common.CountryProvider();
            // The provider receives this instance while the constructor is still running, so
            // fields assigned further down are not yet set at that moment.
            _institutionIdProvider = new InstitutionIDProvider(this);

            // Read once here; later code uses the stored flag, so a change in the insurance data
            // during the run has no effect.
            _useFakVerband = _versicherungDao.IsFakVerbandActive();
            _versKantonMappings = GetVersKantonMappings();
            _stelleKantonMappings = GetStelleKantonMappings(InputParams.Date);
            // Computed eagerly and kept as a local; it is only reachable later through the
            // _qstData loader, which captures it.
            var mitarbeiterzuMelden = MitarbeiterZuMelden(InputParams.Date);

            // Cache zentraler Daten - kann von den ModelBuildern über das ModelProvider-Interface abgefragt werden
            _13thsalaryMappings = (LazyDictionaryCache<int, IEmployeeSalaryCode>)new LazyDictionaryCache<int, IEmployeeSalaryCode>().Load(() =>
            {
                using (var s = ConnectionFactory.GetSession())
                {
                    // Keyed by the employment key; ToDictionary throws if two entries share a
                    // Key_MaStelle. The session is disposed when the loader returns, after
                    // ToDictionary has already read all rows.
                    return _mitarbeiterResLohncodeDao.GetLohncodesByEmployment(s, 7508).ToDictionary(x => x.Key.Key_MaStelle, y => _modelConverter.Convert(y.Value));
                }
            });

            // Splits are loaded only for the year of the range start and keyed by employee, so a
            // range spanning two years still uses the first year's splits.
            _ahvSplits = (LazyDictionaryCache<int, IAhvSplit>)new LazyDictionaryCache<int, IAhvSplit>().Load(
                () => _ahvSplitService.GetAllAhvSplits(InputParams.Date.Start.Year).ToDictionary(x => x.Key.key_mitarbeiter, y => y.Value));

            _lohnlaufMappings = (LazyDictionaryCache<int, DateTime>)new LazyDictionaryCache<int, DateTime>().Load(() =>
            {
                using (var s = new Session())
                {
                    // ToList loads every payroll-run row into memory first, and only then filters
                    // by accounting date with InYearMonthRange, so the filter is not part of the
                    // database query; the result maps run key to accounting date.
                    return new XPQuery<sal_firmaLohnlaeufe>(s).ToList().Where(ll => InputParams.Date.InYearMonthRange(ll.abrechnungsdatum)).ToDictionary(x => x.key_Lohnlauf, x => x.abrechnungsdatum);
                }
            });

            var qstMitarbeiterCorrections = (LazyDictionaryCache<int, List<ITaxAtSourceCorrection>>)new LazyDictionaryCache<int, List<ITaxAtSourceCorrection>>().Load(() =>
            {
                return GetFilteredQSTData(
                    _mitarbeiterDao.GetTaxAtSourceCorrections(),
                    (correction, ma, start, end) =>
                    {
                        // Both branches require the correction month to lie in the input range; a
                        // correction matches either through the employee's deputy key (sv) or
                        // through the main key (hs).
                        return
                            (correction.Stellvertreter == ma.sv &&
                                InputParams.Date.InYearMonthRange(correction.Korrekturmonat)) ||
                            (correction.Haupt == ma.hs &&
                                InputParams.Date.InYearMonthRange(correction.Korrekturmonat));
                    },
                    correction => new TaxAtSourceCorrection(correction));
            });

            _mitarbeiterHist = (LazyDictionaryCache<int, List<IEmployeeHistory>>)new LazyDictionaryCache<int, List<IEmployeeHistory>>().Load(() =>
            {
                return GetFilteredQSTData(
                    _mitarbeiterDao.GetEmployeeHistory(), 
                    (hist, ma, start, end) =>
                    {
                        // HasValue guards let an employee with only hs or only sv still match; the
                        // entry date must overlap the start to end range, both converted with
                        // Date.LocalDateTime().
                        return 
                            ((ma.hs.HasValue && ma.hs.Value == hist.Key_MaHistId) || (ma.sv.HasValue && ma.sv.Value == hist.Key_MaHistId)) &&
                            hist.Eingabedatum.Overlaps(new Range<DateTime>(start.Date.LocalDateTime(), end.Date.LocalDateTime()));
                    },
                    hist => new EmployeeHistory(hist));
            });

            _mitarbeiterStelleHist = (LazyDictionaryCache<int, List<IEmploymentHistory>>)new LazyDictionaryCache<int, List<IEmploymentHistory>>().Load(() =>
            {
                return GetFilteredQSTData(
                    EmploymentHistoryRows(InputParams.Date.Start, InputParams.Date.End.EndOfMonth()),
                    (hist, ma, start, end) =>
                    {
                        // Beyond the matching employment key, a row is kept if it starts in the
                        // range or before it while the employee has no exit date, or if it has an
                        // exit date that lies in the range or on or after its start.
                        return hist.Key_MaStelle == ma.Key_MaStelle &&
                            ((InputParams.Date.InYearMonthRange(hist.Eintritt) && !ma.Austritt.HasValue) || (hist.Eintritt <= InputParams.Date.Start && !ma.Austritt.HasValue) ||
                            (hist.Austritt.HasValue && InputParams.Date.InYearMonthRange(hist.Austritt.Value)) || (hist.Austritt.HasValue && hist.Austritt.Value >= InputParams.Date.Start));
                    },
                    hist => new EmploymentHistory(hist));
            });

            _qstCodeHist = (LazyDictionaryCache<int, List<IEmployeeTaxAtSourceHistory>>)new LazyDictionaryCache<int, List<IEmployeeTaxAtSourceHistory>>().Load(() =>
            {
                // Rows are loaded up to the end of the month of the range end; the predicate below
                // then decides which of them belong to each employee.
                return GetFilteredQSTData(
                    QstCodeHistRows(InputParams.Date.End.EndOfMonth()),
                    (hist, ma, start, end) =>
                    {
                        // Same four-way test as the employment history, applied to GueltigVon and
                        // GueltigBis and matched by employee key instead of employment key.
                        return hist.Key_Mitarbeiter == ma.Key_Mitarbeiter && ((InputParams.Date.InYearMonthRange(hist.GueltigVon) && !ma.Austritt.HasValue) || (hist.GueltigVon <= InputParams.Date.Start && !ma.Austritt.HasValue) ||
                            (hist.GueltigBis.HasValue && InputParams.Date.InYearMonthRange(hist.GueltigBis.Value)) || (hist.GueltigBis.HasValue && hist.GueltigBis.Value >= InputParams.Date.Start));
                    },
                    hist => new EmployeeTaxAtSourceHistory(hist));
            });

            _qstMutationen = (LazyDictionaryCache<int, List<ITaxAtSourceMutation>>)new LazyDictionaryCache<int, List<ITaxAtSourceMutation>>().Load(() =>
            {
                return GetFilteredQSTData(
                    _mitarbeiterDao.GetTaxAtSourceChanges(),
                    (mutation, ho, start, end) =>
                    {
                        // Both branches require a QST number in use within the range, no
                        // association in use within it, and hs equal to the mutation's history
                        // key. For an employee without an exit date the mutation date must equal
                        // the end of the month of the range end exactly; for one with an exit date
                        // the mutation date and the end of the exit month must both lie in the
                        // range.
                        return
                            (
                                (!ho.Austritt.HasValue && HasUsedInDateQSTNumber(ho.Qst_Nummer, start.Date.LocalDateTime(), end.Date.LocalDateTime()) && !HasUseInDateAssoc(ho, start.Date.LocalDateTime(), end.Date.LocalDateTime())) && ho.hs == mutation.Key_MaHist && mutation.Datum.Equals(InputParams.Date.End.EndOfMonth())
                                ||
                                (
                                    (
                                        ho.Austritt.HasValue && HasUsedInDateQSTNumber(ho.Qst_Nummer, start.Date.LocalDateTime(), end.Date.LocalDateTime()) && !HasUseInDateAssoc(ho, start.Date.LocalDateTime(), end.Date.LocalDateTime())
                                        && ho.hs == mutation.Key_MaHist && InputParams.Date.InYearMonthRange(mutation.Datum) && InputParams.Date.InYearMonthRange(ho.Austritt.Value.EndOfMonth())
                                    ) && ho.hs == mutation.Key_MaHist
                                )
                            );
                    },
                    mutation => new TaxAtSourceMutation(mutation));
            });

            var qstMitarbeiterKinder = (LazyDictionaryCache<int, List<IEmployeeChild>>)new LazyDictionaryCache<int, List<IEmployeeChild>>().Load(() =>
            {
                return GetFilteredQSTData(
                    _mitarbeiterDao.MaKinderInYearMonth(),
                    (kind, mitarbeiter, start, end) =>
                    {
                        // A child counts when the employee's hs equals the history key at which
                        // the family allowance starts or ends and the claim start is not after the
                        // date returned by DateUntilWhichEndsSpan. Unlike the other predicates,
                        // start and end are passed here without Date.LocalDateTime().
                        return (mitarbeiter.hs.Equals(kind.Key_MaHist_FamZul_Beginn) ||
                            mitarbeiter.hs.Equals(kind.Key_MaHist_FamZul_Ende)) &&
                            kind.Anspruchsbeginn <= new Range<DateTime>(start,
                            end).DateUntilWhichEndsSpan(mitarbeiter);
                    },
                    km => new EmployeeChild(km));
            });

            _adressenCache = (LazyDictionaryCache<int, List<IEmployeeAddress>>)new LazyDictionaryCache<int, List<IEmployeeAddress>>().Load(() =>
            {
                using (Session s = new Session())
                {
                    // Every address list is converted element by element through the model
                    // converter, keeping the dictionary keys.
                    return Utils.ConvertListValues(_mitarbeiterAdressenDao.BulkLoadAddressen(s), x => _modelConverter.Convert(x));
                }
            });

            _stellenCache = (LazyDictionaryCache<int, List<IEmployment>>)new LazyDictionaryCache<int, List<IEmployment>>().Load(() =>
            {
                using (Session session = new Session())
                {
                    // Only employments of the year of the range start are loaded; the employee
                    // cache below depends on this set.
                    return Utils.ConvertListValues(_mitarbeiterStelleDao.AlleStellenImJahr(InputParams.Date.Start.Year, session), x => _modelConverter.Convert(x));
                }
            });

            _mitarbeiterCache = (LazyDictionaryCache<int, IEmployee>)new LazyDictionaryCache<int, IEmployee>().Load(
                () =>
                {
                    // Employees are bulk-loaded from all employments in _stellenCache, so an
                    // employee with no employment in that year is not in this cache.
                    var result = _mitarbeiterDao.BulkLoadEmployee(_stellenCache.GetAll().SelectMany(x => x.Value).ToList());
                    return result.ToDictionary(x => x.Key, y => _modelConverter.Convert(y.Value));
                });

            _fakBurstelleStelleMappings = (LazyDictionaryCache<int, List<BurstelleMapping>>)new LazyDictionaryCache<int, List<BurstelleMapping>>().Load(() =>
            {
                // Loaded for the whole input range; the mapping lists are keyed by int as returned
                // by LoadFakBurstelleStelleMappings.
                return LoadFakBurstelleStelleMappings(InputParams.Date);
            });

            // These caches take the loader methods directly as method groups instead of lambdas.
            _stelleNlaMappings = (LazyDictionaryCache<int, ISalaryStatement>)new LazyDictionaryCache<int, ISalaryStatement>().Load(LoadStelleNlaMappings);
            _ahvHistPerSMappings = (LazyDictionaryCache<int, List<MitarbeiterVersHistory>>)new LazyDictionaryCache<int, List<MitarbeiterVersHistory>>().Load(LoadAHVVersMappings);
            _bvgHistPerSMappings = (LazyDictionaryCache<int, List<MitarbeiterVersHistory>>)new LazyDictionaryCache<int, List<MitarbeiterVersHistory>>().Load(LoadBVGVersMappings);
            _fakHistPerSMappings = (LazyDictionaryCache<int, List<MitarbeiterVersHistory>>)new LazyDictionaryCache<int, List<MitarbeiterVersHistory>>().Load(LoadFAKVersMappings);
            _statisticStelleMappings = (LazyDictionaryCache<int, IEmployeeStatistic>)new LazyDictionaryCache<int, IEmployeeStatistic>().Load(LoadStatisticsMappings);

            _qstData = (LazyDictionaryCache<int, QstData>)new LazyDictionaryCache<int, QstData>().Load(() =>
            {
                // The corrections and children caches are locals captured here, so they are only
                // ever loaded through this QST data loader.
                return LoadQstData(mitarbeiterzuMelden, qstMitarbeiterCorrections, qstMitarbeiterKinder);
            });

            _burEmploymentsByEmployment = (LazyDictionaryCache<int, IBurEmployment>)new LazyDictionaryCache<int, IBurEmployment>().Load(() =>
            {
                using (Session s = new Session())
                {
                    // All BUR assignments are read and grouped by employment key, and one
                    // assignment is chosen per employment.
                    return _burStelleDao.GetAll(s).GroupBy(x => x.fk_Stelle_Key.Key_MaStelle).ToDictionary(x => x.Key, y =>
                    {
                        // Picks the latest assignment starting on or before the range end: with
                        // entries starting in January and July and a range ending in March, the
                        // January entry wins. If every entry starts after the end, FirstOrDefault
                        // yields null and null is passed to Convert.
                        var result = y.ToList().Where(x => x.Von <= InputParams.Date.End).OrderByDescending(x => x.Von).FirstOrDefault();
                        return _modelConverter.Convert(result);
                    });
                }
            });

            _fakInsurances = (LazyDictionaryCache<int, int>)new LazyDictionaryCache<int, int>().Load(() =>
            {
                // Both key and value are ints, taken from the mapping the FamilienAK DAO returns.
                return _familienAkDao.GetFakInsuranceMappings();
            });

            _employmentNrHolidays = (LazyDictionaryCache<int, double>)new LazyDictionaryCache<int, double>().Load(() =>
            {
                // Holiday counts per employment, stored as doubles so non-integer values are kept.
                return _salaerDao.NrHolidaysByStellen();
            });
        }

        /// <summary>
        /// Returns an empty dictionary when IsNotNullOrEmpty is false for the entry and exit list;
        /// otherwise keeps only entries of the given insurance type and groups them into one list
        /// per FkEmployeeId, so employees without such entries have no key.
        /// </summary>
        private Dictionary<int, List<Ema>> GetEmas(EmaType type)
        {
            if (!_einAustritte.IsNotNullOrEmpty())
            {
                return new Dictionary<int, List<Ema>>();
            }
            return _einAustritte.Where(x => x.InsuranceType == type).GroupBy(x => x.FkEmployeeId).ToDictionary(x => x.Key, y => y.ToList());
        }
    }
}
