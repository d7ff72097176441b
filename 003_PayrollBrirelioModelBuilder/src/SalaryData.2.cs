/*
 * Builds the per-employee salary sections of a Swiss payroll declaration (AHV, UVG, UVGZ, KTG,
 * FAK, BVG and tax at source) from salary records supplied by an IBrirelioDataProvider.
 * GetSalaries loads the employee's salary records once and caches them, and every section method
 * except BVGSalaries reads from that shared list. AHV, UVG, UVGZ and KTG run the same
 * PersonSalariesBuilder pipeline: filter by evaluation code, group, convert with a
 * section-specific builder, then order by accounting start. FAK instead groups copies of the
 * salaries by their FAK mapping and clamps their dates to it. When entry/exit reporting is
 * selected, AHV, FAK and BVG delegate to dedicated EA builders.
 */
using NLog;
using Payroll.Model.API;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Builders;
using Payroll.Brirelio.ModelBuilder.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using static System.FormattableString;
namespace Payroll.Brirelio.ModelBuilder
{
    public class SalaryData
    {
        /// <summary>
        /// One logger is shared by all instances.
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly IBrirelioDataProvider _dataProvider;
        /// <summary>
        /// Stays null until the first GetSalaries call, which fills it; every later call returns
        /// this same list.
        /// </summary>
        private List<SalaryExtended> _employeeSalaries;
        private readonly IEmployee _employee;



        /// <summary>
        /// Only stores the provider and the employee. No data is loaded until a section method or
        /// GetSalaries runs.
        /// </summary>
        internal SalaryData(IBrirelioDataProvider provider, IEmployee employee)
        {
            Logger.Debug("Initializing Salary Data..");
            _dataProvider = provider;
            _employee = employee;
        }

        /// <summary>
        /// Loads the employee's salaries for the reporting period on the first call. If any loaded
        /// salary has a leave date in the previous year, that year's salaries are also fetched and
        /// appended to the cached list itself. Later calls therefore see the combined list. A list
        /// that is empty but not null is cached too and is not loaded again.
        /// </summary>
        public List<SalaryExtended> GetSalaries()
        {
            if (_employeeSalaries != null)
            {
                return _employeeSalaries;
            }

            _employeeSalaries = _dataProvider.GetEmployeeSalaries(_employee.Id, _dataProvider.InputParams.Date);

            if (HasNachzahlungNachAustrittImVorjahr(_employeeSalaries))
            {
                _employeeSalaries.AddRange(_dataProvider.GetSalariesFromLastYear(_employee.Id, _dataProvider.InputParams.Date));
            }

            return _employeeSalaries;
        }

        /// <summary>
        /// Returns a new list with the salaries of the given employment that carry a non-empty
        /// statistics abbreviation; the cached list is not changed.
        /// </summary>
        public List<SalaryExtended> GetSalaries4Stats(IEmployment stelle)
        {
            return GetSalaries()
                .Where(a => a.EmploymentId == stelle.Id &&
                    !string.IsNullOrEmpty(a.StatistikKuerzel))
                .ToList();
        }

        /// <summary>
        /// Evaluation codes treated as tax-at-source related.
        /// </summary>
        private readonly List<TypJahresAuswertung> QST_Filter = new List<TypJahresAuswertung>
        {
            TypJahresAuswertung.QST_Komunalsteuer_LSt1,
            TypJahresAuswertung.QST_Kirchensteuer_LSt2,
            TypJahresAuswertung.QST_zusätzliche_kantonale_LSt_LSt3,
            TypJahresAuswertung.QST_Abrechnung_nach_Barem,
            TypJahresAuswertung.QST_Nebenerwerbsatz,
            TypJahresAuswertung.QST_Zwölftelregelung_Bonifikation,
            TypJahresAuswertung.QST_Monatlohn_mit_erhöhtem_Steuerabz_LSt1c
        };

        /// <summary>
        /// Evaluation codes that AHVSalaries lets through its Filter step; records without an
        /// evaluation code are always excluded.
        /// </summary>
        private readonly List<TypJahresAuswertung> AHV_Filter = new List<TypJahresAuswertung>
        {
            TypJahresAuswertung.AHV_Steuerbarer_Lohn,
            TypJahresAuswertung.AHV_Abrechnung_als_Nebenerwerb,
            TypJahresAuswertung.AHV_Ersatzeinkommen,
            TypJahresAuswertung.AHV_Naturalleistung,
            TypJahresAuswertung.AHV_Spesen,
            TypJahresAuswertung.AHV_SpotFULL,
            TypJahresAuswertung.AHV_SpotBE,
            TypJahresAuswertung.AHV_SpotCH,
            TypJahresAuswertung.AHV_Taggelder_ALV_nach_ELG,
            TypJahresAuswertung.AHV_Ferienentschädigung
        };

        /// <summary>
        /// Evaluation codes that KTGSalaries lets through its Filter step.
        /// </summary>
        private readonly List<TypJahresAuswertung> KTG_Filter = new List<TypJahresAuswertung>
        {
            TypJahresAuswertung.KTG_Überstundenentschädigung,
            TypJahresAuswertung.KTG_Ferienentschädigung,
            TypJahresAuswertung.KTG_Stundenlohn_verrechenbar,
            TypJahresAuswertung.KTG_Stundenlohn_nicht_verrechenbar
        };

        /// <summary>
        /// Evaluation codes that UVGSalaries lets through its Filter step.
        /// </summary>
        private readonly List<TypJahresAuswertung> UVG_Filter = new List<TypJahresAuswertung>
        {
            TypJahresAuswertung.UVG_LAA_Überstundenentschädigung,
            TypJahresAuswertung.UVG_LAA_Ferienentschädigung,
            TypJahresAuswertung.UVG_LAA_Nachzahlung_Naturalleistung
        };

        /// <summary>
        /// Evaluation codes that UVGZSalaries lets through its Filter step.
        /// </summary>
        private readonly List<TypJahresAuswertung> UVGZ_Filter = new List<TypJahresAuswertung>
        {
            TypJahresAuswertung.UVGZ_LAAC_Überstundenentschädigung,
            TypJahresAuswertung.UVGZ_LAAC_Ferienentschädigung,
            TypJahresAuswertung.UVGZ_LAAC_Nachzahlung_Naturalleistung,
            TypJahresAuswertung.UVGZ_LAAC_Spo1Full
        };

        private readonly List<TypJahresAuswertung> BVG_Filter = new List<TypJahresAuswertung>
        {
            TypJahresAuswertung.BVG_AHV_lohn,
            TypJahresAuswertung.BVG_Basisversicherter_Lohn,
            TypJahresAuswertung.BVG_Massgebender_Lohn_Zeitl
        };

        /// <summary>
        /// With entry/exit reporting selected, the result comes entirely from AHVEASalaryBuilder
        /// and the cached salaries are not loaded here. Otherwise the cached salaries pass through
        /// the pipeline with AHV_Steuerbarer_Lohn as basis. AHV uses its own
        /// AHVDataGroupingProcessor, unlike the other pipeline sections, and the output is sorted
        /// by the start of each accounting period.
        /// </summary>
        public List<AHVAVSSalaryType> AHVSalaries()
        {
            Logger.Debug(Invariant($"Building  AHV_AVS_Salary Data for {_employee}.."));

            if (_dataProvider.InputParams.IsEintrittAustrittSelected)
            {
                return new AHVEASalaryBuilder(_dataProvider, _employee).Build();
            }

            var salariesProMitarbeiter = GetSalaries();

            // The builder gets the full salary list, while the pipeline's Filter narrows what is
            // grouped and converted.
            var ahvSalaryBuilder = new AHVSalaryBuilder(_dataProvider, salariesProMitarbeiter);
            var personSalaryBuilder = new PersonSalariesBuilder<AHVAVSSalaryType, DateTime>(salariesProMitarbeiter);
            var salaries = personSalaryBuilder.Basis(TypJahresAuswertung.AHV_Steuerbarer_Lohn)
                .Filter(x => x.TypJahresAuswertung.HasValue && AHV_Filter.Contains(x.TypJahresAuswertung.Value))
                .SalaryDataGroupingProcessor(new AHVDataGroupingProcessor(_dataProvider))
                .SalaryBuilder(ahvSalaryBuilder)
                .Order(a => a.AccountingTime.from)
                .Build();

            return salaries;
        }

        /// <summary>
        /// Same pipeline as AHV, with UVG_Filter and the generic SalaryDataGroupingProcessor; there
        /// is no entry/exit branch.
        /// </summary>
        public List<UVGLAASalaryType> UVGSalaries()
        {
            Logger.Debug("Building  UVG_LAA_Salary Data..");

            var salariesProMitarbeiter = GetSalaries();

            var uvgSalaryBuilder = new UVGSalaryBuilder(_dataProvider, salariesProMitarbeiter);
            var personSalaryBuilder = new PersonSalariesBuilder<UVGLAASalaryType, DateTime>(salariesProMitarbeiter);
            var salaries = personSalaryBuilder.Basis(TypJahresAuswertung.UVG_LAA_Überstundenentschädigung)
                .Filter(x => x.TypJahresAuswertung.HasValue && UVG_Filter.Contains(x.TypJahresAuswertung.Value))
                .SalaryDataGroupingProcessor(new SalaryDataGroupingProcessor(_dataProvider))
                .SalaryBuilder(uvgSalaryBuilder)
                .Order(a => a.AccountingTime.from)
                .Build();

            return salaries;

        }

        /// <summary>
        /// BVG data is fetched before the entry/exit check, because the EA builder also needs it.
        /// In the normal path the annual basis comes from that data, or is 0.00 when there is none
        /// or its value is null. The result is one BVG item with the institution reference, the
        /// amount rounded to two decimals and the insurance salary code.
        /// </summary>
        public BVGLPPSalariesType BVGSalaries()
        {
            Logger.Debug("Building BVGLPPSalary Data..");

            var bvgData = _dataProvider.GetBvgData(_dataProvider.InputParams.BvgDataDate.GetValueOrDefault(), _employee.Id);

            if (_dataProvider.InputParams.IsEintrittAustrittSelected)
            {
                return new BVGEASalaryBuilder(_dataProvider, _employee, bvgData).Build();
            }

            // Looks up the employee's BVG assignment as of the end of the reporting period.
            var bvg = _dataProvider.GetBVG(_employee.Id, _dataProvider.InputParams.Date.End);

            var itemValue = bvgData?.Value;
            decimal value = itemValue.HasValue ? Convert.ToDecimal(itemValue.Value) : 0.00m;

            // Matches both a missing BVG assignment and one without VersKey. In either case a
            // validation error is recorded and no BVG section is produced.
            if (bvg is not { VersKey: not null })
            {
                _dataProvider.AddValidationError(ErrorSource.Employee(_employee), "Kein BVG gesetzt", ErrorPath.Person.Versicherung_BVG);
                return null;
            }

            // If no salary code mapping exists, BVGLPPCode below stays null.
            var lohnArtObj = _dataProvider.GetSalaryCodeInsuranceMapping(_employee.Id, _dataProvider.InputParams.Date.End, LohncodePerson.CalculatedAfterTax_BVGOther);

            var bvgSalaries = new BVGLPPSalariesType
            {
                Items = new BVGLPPSalaryType
                {
                    institutionIDRef = _dataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.BVG, bvg.VersKey!.Value)),
                    BVGLPPAnnualBasis = SerializationHelper.WithTwoDecimals(value),
                    BVGLPPCode = lohnArtObj?.Code
                }.AsArray<object>()
            };

            return bvgSalaries;

        }

        /// <summary>
        /// Same pipeline as UVG, with UVGZ_Filter and UVGZSalaryBuilder.
        /// </summary>
        public List<UVGZLAACSalaryType> UVGZSalaries()
        {
            Logger.Debug("Building  UVGZ_LAAC_Salary Data..");

            var salariesProMitarbeiter = GetSalaries();

            var uvgzSalaryBuilder = new UVGZSalaryBuilder(_dataProvider, salariesProMitarbeiter);
            var personSalaryBuilder = new PersonSalariesBuilder<UVGZLAACSalaryType, DateTime>(salariesProMitarbeiter);
            var salaries = personSalaryBuilder.Basis(TypJahresAuswertung.UVGZ_LAAC_Überstundenentschädigung)
                .Filter(x => x.TypJahresAuswertung.HasValue && UVGZ_Filter.Contains(x.TypJahresAuswertung.Value))
                .SalaryDataGroupingProcessor(new SalaryDataGroupingProcessor(_dataProvider))
                .SalaryBuilder(uvgzSalaryBuilder)
                .Order(a => a.AccountingTime.from)
                .Build();

            return salaries;
        }

        /// <summary>
        /// Same pipeline as UVG, with KTG_Filter and KTGSalaryBuilder.
        /// </summary>
        public List<KTGAMCSalaryType> KTGSalaries()
        {
            Logger.Debug("Building  KTG_AMC_Salary Data..");

            var salariesProMitarbeiter = GetSalaries();

            var ktgSalaryBuilder = new KTGSalaryBuilder(_dataProvider, salariesProMitarbeiter);
            var personSalaryBuilder = new PersonSalariesBuilder<KTGAMCSalaryType, DateTime>(salariesProMitarbeiter);
            var salaries = personSalaryBuilder.Basis(TypJahresAuswertung.KTG_Überstundenentschädigung)
                .Filter(x => x.TypJahresAuswertung.HasValue && KTG_Filter.Contains(x.TypJahresAuswertung.Value))
                .SalaryDataGroupingProcessor(new SalaryDataGroupingProcessor(_dataProvider))
                .SalaryBuilder(ktgSalaryBuilder)
                .Order(a => a.AccountingTime.from)
                .Build();

            return salaries;
        }

        /// <summary>
        /// With entry/exit reporting selected, FAKEASalaryBuilder produces the whole result.
        /// Otherwise the salaries with the two selected codes are grouped per FAK mapping. Each
        /// group is processed separately, so one mapping's salaries never merge with another's.
        /// Returns null, not an empty list, when nothing is produced.
        /// </summary>
        public List<FAKCAFSalaryType> FAKSalaries()
        {
            Logger.Debug("Building  FAK_CAF_Salary Data..");

            if (_dataProvider.InputParams.IsEintrittAustrittSelected)
            {
                return new FAKEASalaryBuilder(_dataProvider, _employee).Build();
            }

            var salariesProMitarbeiter = GetSalaries();

            // Lohnartenabhängigen Burstellen ziehen!
            var salariesWithBurstellenRelatedSalaryCodes = salariesProMitarbeiter
                .Where(x => x.TypJahresAuswertung.GetValueOrDefault() == TypJahresAuswertung.FAK_CAF_Überstundenentschädigung ||
                            x.TypJahresAuswertung.GetValueOrDefault() == TypJahresAuswertung.AHV_Abrechnung_als_Nebenerwerb
                ).ToList();

            // Collects the converted salaries of all mapping groups before the final sort.
            var fakSalaries = new List<FAKCAFSalaryType>();

            // Works on copies with keys and dates adjusted to each mapping; salaries with no
            // mapping are dropped.
            var groupedFakSalaries = GroupFakSalaries(salariesWithBurstellenRelatedSalaryCodes, _dataProvider.InputParams.Date);

            foreach (var item in groupedFakSalaries)
            {
                // IgnoreCode(true) is passed, so grouping within one mapping does not separate
                // salaries by their code.
                var fakSalaryGroups = new SalaryDataGroupingProcessor(_dataProvider)
                    .Input(item.Value)
                    .IgnoreCode(true)
                    .Process();

                // Each group becomes one FAK salary built with this group's mapping. The builder
                // still receives the full cached list, and null results are dropped by
                // CreateSalaries.
                fakSalaries.AddRange(CreateSalaries(fakSalaryGroups, salary =>
                        new FAKSalaryBuilder(_dataProvider, salariesProMitarbeiter)
                        .UseMapping(item.Key)
                        .UseSalary(salary)
                        .Build()));
            }

            // Sorting by period start merges the per-mapping results into one chronological list.
            return fakSalaries.IsNullOrEmpty() ? null : fakSalaries.OrderBy(x => x.FAKCAFPeriod.from).ToList();
        }

        /// <summary>
        /// Delegates entirely to QstSalaryBuilder, which receives the cached salaries and the
        /// employee.
        /// </summary>
        public List<TaxAtSourceSalaryType> QstSalaries()
        {
            Logger.Debug("Building  QstSalaries Data..");

            var salariesProMitarbeiter = GetSalaries();

            var taxAtSourceSalaries = new QstSalaryBuilder(_dataProvider, salariesProMitarbeiter, _employee).Build();

            Logger.Debug(Invariant($"Mitarbeiter {_employee} is not QST relevant"));

            return taxAtSourceSalaries;
        }

        /// <summary>
        /// Checks the previous-year range from the input parameters; used by GetSalaries to decide
        /// whether previous-year salaries must be added.
        /// </summary>
        private bool HasNachzahlungNachAustrittImVorjahr(List<SalaryExtended> salaries)
        {
            return HasNachzahlungNachAustritt(salaries, _dataProvider.InputParams.VorJahrDate);
        }

        private bool HasNachzahlungNachAustritt(List<SalaryExtended> salaries, IRange<DateTime> date)
        {
            // True when at least one salary has a leave date that the range's InYearRange accepts;
            // salaries without a leave date are skipped.
            return salaries.Count(x => x.EmploymentLeaveDate.HasValue && date.InYearRange(x.EmploymentLeaveDate.Value)) > 0;
        }



        /// <summary>
        /// Converts each group and keeps only non-null results, in group order. The capacity is the
        /// group count, so the list is never smaller than needed.
        /// </summary>
        private static List<T> CreateSalaries<T>(IReadOnlyCollection<SalaryGroup<SalaryExtended>> salaryGroups, Func<SalaryGroup<SalaryExtended>, T> converter)
        {
            var salaries = new List<T>(salaryGroups.Count);
            salaries.AddRange(salaryGroups.Select(converter).Where(converted => converted != null));
            return salaries;
        }

        /// <summary>
        /// Keys the result by the mapping the provider finds for each copied salary. Salaries whose
        /// mappings compare equal share one list. Each salary's KantonKey and VersicherungKey are
        /// set from its mapping before it is added. Both branches set the same values; they differ
        /// only in creating the list for a new key.
        /// </summary>
        private Dictionary<BurstelleMapping, List<SalaryExtended>> GroupFakSalaries(List<SalaryExtended> salaries, IRange<DateTime> meldeJahr)
        {
            var groupedFakSalaries = new Dictionary<BurstelleMapping, List<SalaryExtended>>();

            // The keys and dates set below land on the new objects, so the instances in the cached
            // list from GetSalaries keep their values.
            var copiedSalaries = Copy(salaries);

            foreach (var salary in copiedSalaries)
            {
                var burstelleMapping = _dataProvider.FindFAKMapping(salary, meldeJahr);

                if (burstelleMapping == null)
                {
                    continue;
                }

                if (groupedFakSalaries.ContainsKey(burstelleMapping))
                {
                    salary.KantonKey = burstelleMapping.KantonKey;
                    salary.VersicherungKey = burstelleMapping.VersicherungKey;
                    groupedFakSalaries[burstelleMapping].Add(salary);
                }

                else
                {
                    salary.KantonKey = burstelleMapping.KantonKey;
                    salary.VersicherungKey = burstelleMapping.VersicherungKey;
                    groupedFakSalaries.Add(burstelleMapping, new List<SalaryExtended>() { salary });
                }
            }

            // Runs only after every salary has been assigned to a mapping.
            UpdateAccountingPeriod(groupedFakSalaries);

            return groupedFakSalaries;
        }

        /// <summary>
        /// Narrows each salary's employment span to its mapping's validity span. For example, an
        /// employment entered in January under a mapping valid from April gets April as its entry
        /// date. A leave date is replaced by Bis when Bis is set and the leave date is missing or
        /// later than Bis.
        /// </summary>
        private void UpdateAccountingPeriod(Dictionary<BurstelleMapping, List<SalaryExtended>> groupedFakSalaries)
        {
            foreach (var item in groupedFakSalaries)
            {
                var key = item.Key;

                foreach (var salaryExtended in item.Value)
                {
                    // A missing leave date counts as open-ended, so a mapping end always applies
                    // to it.
                    if (key.Bis != null && (salaryExtended.EmploymentLeaveDate == null || salaryExtended.EmploymentLeaveDate > key.Bis))
                    {
                        salaryExtended.EmploymentLeaveDate = key.Bis;
                    }

                    if (key.Von > salaryExtended.EmploymentEntryDate)
                    {
                        salaryExtended.EmploymentEntryDate = key.Von;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new list holding a new SalaryExtended created from each source entry, in the
        /// same order.
        /// </summary>
        private List<SalaryExtended> Copy(List<SalaryExtended> source)
        {
            var salaries = new List<SalaryExtended>(source.Count);
            salaries.AddRange(source.Select(salary => new SalaryExtended(salary)));
            return salaries;
        }
    }
}
