/*
 * Builds the cross-border tax-at-source salary records for one employee. UseMitarbeiter must run
 * before Build, because it stores the employee and loads that employee's salary lines for the
 * input date range. Build sorts and groups those lines, giving each group an accounting period. It
 * then converts each group into a TaxCrossborderSalaryType and keeps only the groups that pass
 * validation. Problems are recorded through DataProvider.AddValidationError, and that group yields
 * null instead of throwing, so one bad group does not stop the others.
 */
using System.Collections.Generic;
using System.Linq;
using NLog;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using Payroll.Model.API;
using Payroll.Brirelio.ModelBuilder.Properties;
using Commons;
using Payroll.Model;

namespace Payroll.Brirelio.ModelBuilder.Builders
{
    internal class TaxCrossborderSalaryBuilder : BrirelioBuilderBase<IBrirelioDataProvider, List<TaxCrossborderSalaryType>>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Both fields are filled only by UseMitarbeiter and read by Build and
        /// CreateTaxCrossborderSalary, so a Build without a prior UseMitarbeiter works on unset
        /// state.
        /// </summary>
        private IEmployee _mitarbeiter;
        private List<TaxCrossBorderSalary> _salaries;

        /// <summary>
        /// Splits salary lines into groups that share the same clamped entry and leave dates,
        /// canton, tax-at-source branch and cross-border valid-as-of date. Each group gets an
        /// accounting period. For supplementary payments the raw entry date is kept. Otherwise the
        /// entry date is the later of entry and input period start, and the leave date is always
        /// the earlier of leave and input period end.
        /// </summary>
        private readonly System.Func<IBrirelioDataProvider, List<TaxCrossBorderSalary>, List<SalaryGroup<TaxCrossBorderSalary>>>
            _groupByPeriodsVers =
                (dataprovider, input) =>
                {
                    Logger.Debug($"Start grouping same period/vers/canton/branch groups");
                    // Sorting before GroupBy matters because LINQ keeps source order inside each
                    // group and orders groups by their first element, so groups and their salaries
                    // follow AccountingDate.
                    var res = input
                        .OrderBy(d => d.AccountingDate)

                        .GroupBy(c => 
                            new
                            {
                                StellenEintritt = c.Stelle.IsSupplementaryPayment ? 
                                    c.EmploymentEntryDate : 
                                    Utils.Max(c.EmploymentEntryDate, dataprovider.InputParams.Date.Start),
                                 StellenAustritt = Utils.Min(c.EmploymentLeaveDate, dataprovider.InputParams.Date.End), 
                                 c.QstCodeHistory.Canton, 
                                 c.TaxAtSourceBranchId,
                                 c.QstCodeHistory.CrossborderValidAsOf,
                             })
                        
                        .Select(group =>

                        {
                            // A missing clamped entry or leave date falls back to the input
                            // period's start or end, so groupRange is always built from concrete
                            // dates.
                            var gStart = group.Key.StellenEintritt ?? dataprovider.InputParams.Date.Start;
                            var gEnd = group.Key.StellenAustritt ?? dataprovider.InputParams.Date.End;

                            var groupRange = new Range<System.DateTime>(gStart, gEnd);

                            AccountingPeriod accountingPeriod = null; 

                            // When the cross-border valid-as-of date falls on or before the group
                            // end, the period is cut down to start at that date. Example: group 1
                            // Jan–31 Dec with valid-as-of 1 Jul intersects to 1 Jul–31 Dec. If the
                            // date is missing or lies after the group end, the whole group range
                            // is used.
                            if (group.Key.CrossborderValidAsOf != null
                                && group.Key.CrossborderValidAsOf <= groupRange.End)
                            {

                                var crossBorderRangeStart = group.Key.CrossborderValidAsOf ?? dataprovider.InputParams.Date.Start;
                                var crossBorderRangeEnd = group.Key.StellenAustritt ?? dataprovider.InputParams.Date.End;
                                var crossBorderRange = new Range<System.DateTime>(crossBorderRangeStart, crossBorderRangeEnd);

                                var intersectionPeriod = Utils.Intersect(new List<IRange<System.DateTime>>() { groupRange, crossBorderRange });

                                accountingPeriod = new AccountingPeriod(intersectionPeriod.Start, intersectionPeriod.End);
                            }
                            else
                            {
                                accountingPeriod = new AccountingPeriod(groupRange.Start, groupRange.End);
                            }
                           

                            return new SalaryGroup<TaxCrossBorderSalary>
                            {
                                AccountingPeriod = accountingPeriod,
                                Salaries = group.ToList()
                            };

                        })
                        .ToList(); 

                    Logger.Debug($"Same   same period/vers/canton/Branch  groups {res.Count()}");
                    return res;
                };

        public TaxCrossborderSalaryBuilder(IBrirelioDataProvider dataProvider) : base(dataProvider)
        {
            Logger.Debug("Initializing Tax Salary Data..");
        }

        /// <summary>
        /// Loads the salary lines for the employee's Id over DataProvider.InputParams.Date and
        /// returns this for chaining into Build.
        /// </summary>
        public TaxCrossborderSalaryBuilder UseMitarbeiter(IEmployee mitarbeiter)
        {
            _mitarbeiter = mitarbeiter;
            _salaries = DataProvider.GetTaxCrossBorderSalariesList(key: mitarbeiter.Id, date: DataProvider.InputParams.Date);
            return this;
        }

        public override List<TaxCrossborderSalaryType> Build()
        {
            Logger.Debug($"Building TaxCrossborderSalaryType Data for mitarbeiter {_mitarbeiter}..");
            // An employee without salary lines yields null, not an empty list, so callers must
            // handle null.
            if (_salaries.IsNullOrEmpty())
            {
                Logger.Debug($"No Salary Data for mitarbeiter {_mitarbeiter}..");
                return null;
            }

            // Creates Salary Groups
            var salaryGroups = _groupByPeriodsVers(DataProvider, _salaries);


            // Create a TaxCrossborderSalary for each group
            var res = salaryGroups
                .Select(CreateTaxCrossborderSalary)
                .Where(toAdd => toAdd != null)
                .ToList();

            Logger.Debug($"Finished buildingTaxCrossborderSalaryType Data");
            return res;
        }

        /// <summary>
        /// Converts one group into a record, or returns null after logging a validation error. The
        /// checks run in order: first line present, canton set and convertible, BVG insurance id
        /// found, branch found, and then the Italy-specific checks. The first failure stops
        /// processing.
        /// </summary>
        private TaxCrossborderSalaryType CreateTaxCrossborderSalary(SalaryGroup<TaxCrossBorderSalary> group)
        {
            Logger.Debug($"Creating  TaxCrossborderSalaryType from grouped content for Employee: {group.MitarbeiterKey} and Employment: {group.StelleKey}");
          
            //Falls tax History vorhanden ist.
            var h = group?.First;
            if (h == null) return null;

            // Canton, valid-as-of, tax id, place of birth and domicile are all taken from the
            // group's first salary line, not checked across the whole group.
            var tmp = h.QstCodeHistory.Canton;
            if (tmp == null) {
                DataProvider.AddValidationError(
                             ErrorSource.Employee(DataProvider.GetMitarbeiter(group.MitarbeiterKey)),
                             Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary_QST_Canton_nicht_gesetzt,
                             ErrorPath.Person.QST);
                return null;
            }

            var canton = TypeConverters.ConvertCanton(tmp.Value);
            if (canton == null)
            {
                DataProvider.AddValidationError(
                            ErrorSource.Employee(DataProvider.GetMitarbeiter(group.MitarbeiterKey)),
                            string.Format(Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary_Kanton_mit_Kürzel__0__ist_ungültig, tmp.Value),
                            ErrorPath.Person.QST);
                return null;
            }

            var brutto = GetSum(group.Salaries, new List<TypJahresAuswertung> { TypJahresAuswertung.FinalWithholdingTaxBrut });

            // Residents of France whose canton is in this list get a forced deduction of 0. That
            // makes DeductionAtSourceSpecified false in the result. Note that the country comes
            // from the employee's hometown address, while ResidenceAbroadCountry later comes from
            // the line's domicile.
            var frCantons = new List<Canton> { Canton.VD, Canton.NE, Canton.JU, Canton.SO, Canton.BS, Canton.BL, Canton.BE, Canton.VS };

            double? deduction;
            if (_mitarbeiter.HometownAddress.Locality.Country.IsoCode.Equals("FR") &&
                frCantons.Contains(tmp.Value))
            {
                Logger.Debug($"Country is FR-> canton is in (VD, NE, JU, SO,BS, BL, BE, VS):{tmp}, ->no deduction ");
                deduction = 0;
            }
            else
            {
                // In every other case the deduction is the sum of the three withholding-tax
                // treatment types.
                deduction = GetSum(group.Salaries, new List<TypJahresAuswertung>
                {
                    TypJahresAuswertung.TreatmentFinalWithholdingTaxAcquired,
                    TypJahresAuswertung.TreatmentFinalWithholdingTaxUsedByCompany,
                    TypJahresAuswertung.TreatmentFinalWithholdingTaxToEconomizeCompensationOfNonCommissionedServices,
                });
            }
                

            // Only lines whose wage type is a deduction count toward the social contribution sum,
            // unlike the other sums, which use every line in the group.
            var avsBeitrag = GetSum(group.Salaries.Where(x => x.Lohnart.IsDeduction).ToList(), new List<TypJahresAuswertung>
            {
                TypJahresAuswertung.AVSDeductionSAAC,
                TypJahresAuswertung.ALVContribution,
                TypJahresAuswertung.NBUVContribution,
                TypJahresAuswertung.AVSDeductionSAAC2016,
            });

            var fzinsBeitrag = GetSum(group.Salaries, new List<TypJahresAuswertung>
            {
                TypJahresAuswertung.IncomingContributionDPP,
            });

            // The first BVG line with an insurance id supplies the institution reference. A group
            // with no such line is rejected, because the result cannot be addressed without it.
            var version = group.Salaries
                .Where(x => VersTyp.BVG == x.VersTyp && x.InsuranceId != null)
                .Select(x => x.InsuranceId).FirstOrDefault();

            if (version == null)
            {
                DataProvider.AddValidationError(
                    ErrorSource.Employee(DataProvider.GetMitarbeiter(group.MitarbeiterKey)),
                    string.Format(Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary_Keine_QST_Versicherung_gefunden_für_Kanton___0_, tmp.Value.GetDescription()),
                    ErrorPath.Person.QST);
                return null;
            }

            // The branch is taken the same way from BVG lines with a branch id. It is combined
            // with the insurance id in the institution reference below.
            var filiale = group.Salaries
                .Where(x => VersTyp.BVG == x.VersTyp && x.TaxAtSourceBranchId!= null)
                .Select(x => x.TaxAtSourceBranchId).FirstOrDefault();

            if (filiale == null)
            {
                DataProvider.AddValidationError(
                  ErrorSource.Employee(DataProvider.GetMitarbeiter(group.MitarbeiterKey)),
                  string.Format(Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary_Keine_Filiale_gesetzt_für_QST_Versicherung_in_Kanton__0_, tmp.Value.GetDescription()),
                  ErrorPath.Person.QST);
                return null;
            }

            // Falls CH/Canton : XB Itarly behandlung

            if (IsXbItaly(h.QstCodeHistory) && h.TaxID.IsNotNullOrEmpty())
            {
                if(h.PlaceOfBirth.IsNullOrEmpty())
                {
                    DataProvider.AddValidationError(
                               ErrorSource.Employee(_mitarbeiter),
                               Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary_Kein_Geburtsdatum_getsetzt,
                               ErrorPath.Person.QST);
                    return null;
                }

                if (h.CrossborderValidAsOf == null)
                {
                    DataProvider.AddValidationError(
                               ErrorSource.Employee(_mitarbeiter),
                               Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary_Kein__Grenzgänger_gültig_ab__getsetzt,
                               ErrorPath.Person.QST);
                    return null;
                }

                if (deduction == null) {
                    DataProvider.AddValidationError(
                               ErrorSource.Employee(_mitarbeiter),
                               Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary_Kein_Quellensteuerabzug,
                               ErrorPath.Person.QST);
                    return null;
                }

                if (avsBeitrag == null)
                {
                    DataProvider.AddValidationError(
                               ErrorSource.Employee(_mitarbeiter),
                               Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary_Kein_AHV_IV_EO_ALV_NBUV_Beitrag,
                               ErrorPath.Person.QST);
                    return null;
                }

                if (fzinsBeitrag == null)
                {
                    DataProvider.AddValidationError(
                               ErrorSource.Employee(_mitarbeiter),
                               Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary_Kein_Beiträg_an_die_Berufliche_Vorsorge__2__Säule_,
                               ErrorPath.Person.QST);
                    return null;
                }
                


            }
            


            // Amounts are made positive with Math.Abs after GetZeroIfNull. Each Specified flag is
            // true only for a non-null, non-zero sum. Example: a contribution sum of -500 gives
            // 500 with its flag true, while 0 or null gives 0 with the flag false.
            // CrossborderValidAsOf falls back to default(DateTime), with its flag false, when
            // unset.
            return new TaxCrossborderSalaryType
            {
               institutionIDRef = DataProvider.GetInstitutionIDRef(
               new AdresseeReference(InstitutionIDProvider.IdRefType.XB, version.Value)
               .AddTasBranch(filiale.Value)
               ),

                CrossborderValidAsOfSpecified = h.CrossborderValidAsOf != null,
                CrossborderValidAsOf = h.CrossborderValidAsOf ?? default(System.DateTime),

                TaxID = h.TaxID.IsNullOrEmpty() ? null : h.TaxID,
                PlaceOfBirth = h.PlaceOfBirth.IsNullOrEmpty() ? null : h.PlaceOfBirth,

                Period = group.AccountingPeriod.GetTimePeriod(),
                ResidenceAbroadCountry = h.Domicile.Country.IsoCode,
                TaxAtSourceCanton = canton.Value,
                TaxableEarning = GetZeroIfNull(brutto),
                AHVALVNBUVAVSACAANPContribution = System.Math.Abs(GetZeroIfNull(avsBeitrag)),
                AHVALVNBUVAVSACAANPContributionSpecified = (avsBeitrag != null) && (System.Math.Abs((double)avsBeitrag) > 0.00),
                BVGLPPContributionRegular = System.Math.Abs(GetZeroIfNull(fzinsBeitrag)),
                BVGLPPContributionRegularSpecified = (fzinsBeitrag != null) && (System.Math.Abs((double)fzinsBeitrag) > 0.00),
                DeductionAtSource = System.Math.Abs(GetZeroIfNull(deduction)),
                DeductionAtSourceSpecified = (deduction != null) && (System.Math.Abs((double)deduction) > 0.00)
            };
        }

        /// <summary>
        /// Null-safe along the locality chain. It returns true only when the country ISO code is
        /// exactly "IT".
        /// </summary>
        private bool IsXbItaly(IEmployeeTaxAtSourceHistory h)
        {
            return "IT" == h?.Locality?.Country?.IsoCode;
        }

        /// <summary>
        /// Maps null to zero so the output fields always carry a value. Both paths go through
        /// WithTwoDecimals.
        /// </summary>
        private decimal GetZeroIfNull(double? input)
        {
            if (input == null) return decimal.Zero.WithTwoDecimals();
            return ((double)input).WithTwoDecimals();
        }


        /// <summary>
        /// Returns null only for a null list. Otherwise it keeps lines that have a JahresBerechnung
        /// and whose wage type's annual evaluation type is in the requested list. It then passes
        /// them through FilterDuplicates keyed on the JahresBerechnung id and sums their Amount. As
        /// a result, several lines tied to the same calculation id are not simply all added.
        /// </summary>
        private double? GetSum(List<TaxCrossBorderSalary> salaries, List<TypJahresAuswertung> typJahresAuswertung)
        {
            if (salaries == null) return null;
            return salaries.Where(x => x.JahresBerechnung != null && x.Lohnart.TypJahresAuswertung.HasValue && typJahresAuswertung.Contains(x.Lohnart.TypJahresAuswertung.Value)).FilterDuplicates(x => x.JahresBerechnung?.Id).Sum(x => x.Amount);
        }
    }
}
