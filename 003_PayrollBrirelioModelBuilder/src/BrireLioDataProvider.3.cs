/*
 * Builds per-employee insurance history mappings for FAK, AHV and BVG and a statistics lookup, and
 * picks which employees to report from the report type flags in InputParams. For FAK, either every
 * reported employee gets the main federation insurance, or each employee gets their own FAK
 * reference, both covering the whole reporting period. AHV and BVG histories come from an XPO join
 * over wage-code history, grouped per employee. The insurance list is loaded once and cached, and
 * HasFakVerband and GetMainFakVersicherung both read that cache. A volatile flag lets callers
 * request a stop that running code can poll through ShouldStop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.i18n;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using NLog;
using Payroll.Model.API;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using StructureMap;

namespace Payroll.Brirelio.ModelBuilder
{
    [AlwaysUnique]
    public partial class BrireLioDataProvider  : IBrirelioDataProvider
    {
        private Dictionary<int, IEmployeeStatistic>? LoadStatisticsMappings()
        {
            // The dictionary key is the employment id, not the employee id. ToDictionary throws if
            // two statistics share an EmploymentId.
            return _stelleStatisticDao
                .GetModels()
                .ToDictionary(x => x.EmploymentId,
                    y => _modelConverter.Convert(y));
        }

        private Dictionary<int, List<MitarbeiterVersHistory>>? LoadFAKVersMappings()
        {
            List<MitarbeiterVersHistory>? result;

            var meldeMA = MitarbeiterZuMelden(InputParams.Date);
            // The capacity is set to the employee count because each reported employee gets
            // exactly one entry holding a one-element list. Add throws if an employee id appears
            // twice.
            var fakVersHistMappings = new Dictionary<int, List<MitarbeiterVersHistory>>(meldeMA.Count);
            if (HasFakVerband())
            {
                Logger.Debug($"FAK Verband active, loading data for all employees");

                // The main insurance is the first cached FAKVERB entry without a canton.
                // HasFakVerband, by contrast, only checks that some FAKVERB entry is enabled.
                var versFak = GetMainFakVersicherung();
                foreach (var ma in meldeMA)
                {
                    fakVersHistMappings.Add(ma.Id, new List<MitarbeiterVersHistory>() { new MitarbeiterVersHistory()
                    {
                            // The period spans the full reporting range, so this mapping carries
                            // no dated history of its own.
                            Period = new Range<DateTime?>{ Start = InputParams.Date.Start, End = InputParams.Date.End },
                            MitarbeiterKey = ma.Id,
                            VersKey = versFak.Id
                    } });
                }
            }
            else
            {
                Logger.Debug($"Kein FAK Verband, loading data from employees");
                foreach (var ma in meldeMA)
                {
                    result = new List<MitarbeiterVersHistory>()
                    {
                        new MitarbeiterVersHistory()
                        {
                            Period = new Range<DateTime?>{ Start = InputParams.Date.Start, End = InputParams.Date.End },
                            MitarbeiterKey = ma.Id,
                            VersKey = ma.Fk_Fak is null? null : _fakInsurances.Get((int)ma.Fk_Fak)
                        } };
                    fakVersHistMappings.Add(ma.Id, result);
                }
            }

            return fakVersHistMappings;
        }

        private Dictionary<int, List<MitarbeiterVersHistory>>? LoadAHVVersMappings()
        {
            // AHV histories are limited to mappings typed as the employer AHV share.
            return LoadVersMappings(new() { LohncodePerson.AHVAGAnteil });
        }

        private Dictionary<int, List<MitarbeiterVersHistory>>? LoadBVGVersMappings()
        {
            // BVG histories combine two wage-code kinds into one list per employee.
            return LoadVersMappings(new() { LohncodePerson.bvgAnteilAG, LohncodePerson.BVGALMahnspesen });
        }

        private Dictionary<int, List<MitarbeiterVersHistory>> LoadVersMappings(List<LohncodePerson> lcp)
        {
            using var session = new Session();
            // Only mappings whose VersTyp is one of the requested kinds are kept. Each joined row
            // becomes one entry whose period is the history's Von/Bis. ToList runs before
            // grouping, so grouping and sorting happen in memory. For example, employee 7 with
            // rows starting in March and January yields [January, March].
            return (from mapping in new XPQuery<sal_LohncodeMAHistMapping>(session)
                    join lcHist in new XPQuery<sal_lohncodeHist>(session) on mapping.fk_lchist equals lcHist.key_lohncodeHist

                    where mapping.VersTyp.HasValue && lcp.Contains((LohncodePerson)mapping.VersTyp!.Value)
                    select new MitarbeiterVersHistory
                    {
                        MitarbeiterKey = lcHist.fk_mitarbeiter.key_mitarbeiter,
                        VersKey = (int?)mapping.fk_versich!.Id,
                        Period = new Range<DateTime?> { Start = lcHist.Von, End = lcHist.Bis }
                    }).ToList()
                        .GroupBy(r => r.MitarbeiterKey).ToDictionary(g => g.Key, g => g.OrderBy(x => x.Period.Start).ToList());
        }

        public DateTime? GetInsuranceFirstTimeLine(int insuranceId) => _versicherungsHistoryDao.GetFirstTimeLine(insuranceId);

        public List<IAdresseeReference> GetAdresseeReferences()
        {
            return _adresseeReferences;
        }

        public BrirelioXmlInputParams InputParams { get; }

        public IEmployment GetAktuelleStelle(int mitarbeiterKey)
        {
            // The current position is taken at the end of the reporting range, not at its start.
            return _modelConverter.Convert(_mitarbeiterStelleDao.GetAktuelleStelleAt(mitarbeiterKey, InputParams.Date.End));
        }

        public IInsurance? GetMainFakVersicherung()
        {
            return GetVersicherungen().FirstOrDefault(x => x.VersType == LohncodePerson.FAKVERB && x.Canton == null);
        }

        public bool HasFakVerband()
        {
            return GetVersicherungen().Any(x => x.VersType == LohncodePerson.FAKVERB && x.Enabled == true);
        }

        public List<IInsurance> GetVersicherungen()
        {
            using var session = new Session();
            // The list is loaded on the first call only, and later calls return the same list
            // instance. A session is still opened on every call.
            if (_versicherungen == null)
            {
                _versicherungen = _versicherungDao.GetList(session).ConvertAll(x => _modelConverter.Convert(x));
            }

            return _versicherungen;
        }

        public ICompany Company()
        {
            using var session = new Session();
            return _modelConverter.Convert(Firma.StandardFirmaData(session));
        }

        public string Land(ILocality ortschaft)
        {
            // A null locality passes a null country on to GetBezeichnung.
            return I18nUtils.GetBezeichnung(ortschaft?.Country);
        }

        public List<int> GetVersIdsAusMutationen()
        {
            // The HashSet removes duplicate insurance keys, which arise when several mutations
            // share a canton.
            return GetMappingsAusMutationen()
                .Select(x => x.VersicherungKey).ToHashSet().ToList();
        }

        private List<VersKantonMapping> GetMappingsAusMutationen()
        {
            var result = new List<VersKantonMapping>();
            foreach (var mutationList in _qstMutationen.GetCache().Values)
            {
                // Only mutations that have a canton and whose salary cycle accounting date falls
                // in the year/month range of the reporting date are considered.
                foreach (var mutation in mutationList.Where(x => x.Canton.HasValue && InputParams.Date.InYearMonthRange(x.SalaryCycle.AccountingDate)))
                {
                    // Each matching mutation adds every QST canton mapping for its canton, so the
                    // same mapping can be added more than once.
                    result.AddRange(_versKantonMappings.Where(x => mutation.Canton.HasValue && x.KantonKey == (int)mutation.Canton.Value && (int)x.LohncodePerson == (int)LohncodePerson.QST));
                }
            }

            return result;
        }

        public List<IBur> BURList()
        {
            using var session = new Session();
            return _burDao.GetAll(session).ConvertAll(x => _modelConverter.Convert(x));
        }

        /// <summary>
        /// The field is volatile so a value written by RequestStop is seen by readers of
        /// ShouldStop. Nothing shown here resets it.
        /// </summary>
        private volatile bool _shouldStop;

        public bool ShouldStop => _shouldStop;

        public void RequestStop() => _shouldStop = true;

        public List<IEmployee> MitarbeiterZuMelden() => MitarbeiterZuMelden(InputParams.Date);

        public List<IEmployee> MitarbeiterZuMelden(IRange<DateTime> meldeJahr)
        {
            // The branches are checked in priority order. Entry/exit selection comes first and
            // skips the exclusion list, but it drops template employees.
            if (InputParams.IsEintrittAustrittSelected)
            {
                //Die Liste der selektierten Mitarbeiter
                return InputParams.EAMitarbeiterSelection.Where(x => !x.IsTemplate).ToList();
            }
            if (InputParams.IsBVGSelected)
            {
                // BVG relevance is decided by the year of the range end. For example, a range
                // ending in December 2023 uses 2023.
                return GetBvgRelevanteMitarbeiter(meldeJahr.End.Year).Where(x => x.IsTemplate == false).ToList();
            }
            else if (InputParams.IsQSTSelected || InputParams.IsStatisticSelected)
            {
                var monthlyRelevantEMployees = GetMonthlyRelevantEMployees(InputParams.IsQSTSelected, InputParams.IsStatisticSelected, meldeJahr);
                return FilterExcluded(monthlyRelevantEMployees, InputParams.EmployeeToBeExcluded);
            }
            else if (InputParams.IsStatisticSelected)
            {
                var relevantEMployees = GetActiveEmployeesAt(meldeJahr);
                return FilterExcluded(relevantEMployees, InputParams.EmployeeToBeExcluded);
            }
            else
            {
                // Beim Erstellen des Brirelio Test Falles kann es vorkommen, dass eine Person gemeldet wird, die nicht im
                // angegebenen Meldungsjahr angestellt ist.
                var allEmployeesToReport = InputParams.MitarbeiterSelection.IsNotNullOrEmpty() ? InputParams.MitarbeiterSelection : GetActiveEmployeesAt(meldeJahr);
                return FilterExcluded(allEmployeesToReport, InputParams.EmployeeToBeExcluded);
            }
        }

        private List<IEmployee> FilterExcluded(List<IEmployee> source, List<int>? toBeExcluded)
        {
            // A null or empty exclusion list returns the source list itself, not a copy.
            if (!toBeExcluded.IsNotNullOrEmpty())
            {
                return source;
            }
            return source.Where(x => !toBeExcluded.Contains(x.Id)).ToList();
        }

        private List<IEmployee> GetMonthlyRelevantEMployees(bool inputParamsIsQstSelected, bool inputParamsIsStatisticSelected, IRange<DateTime> meldeJahr)
        {
            var monthlyRelevantEMployees = new List<IEmployee>();
            // QST-relevant employees come first. Active employees are then appended only when
            // Contains finds no equal entry, so duplicate removal depends on the employee type's
            // equality.
            if (inputParamsIsQstSelected)
            {
                var monthlyRelevantEmployees = GetQstRelevantMitarbeiter(meldeJahr);
                monthlyRelevantEMployees.AddRange(monthlyRelevantEmployees);
            }

            if (inputParamsIsStatisticSelected)
            {
                var relevantEMployees = GetActiveEmployeesAt(meldeJahr);
                foreach (var employee in relevantEMployees)
                {
                    if (!monthlyRelevantEMployees.Contains(employee))
                    {
                        monthlyRelevantEMployees.Add(employee);
                    }
                }
            }

            return monthlyRelevantEMployees;
        }

    }
}
