/*
 * Turns one employee's cross-border tax-at-source salary lines into a list of
 * TaxCrossborderSalaryType records, one per group of lines. UseMitarbeiter must run before Build:
 * it stores the employee and fetches the lines, either for the input period or, in the monthly
 * special case, from the start of that year. Build groups the lines by clamped employment period,
 * canton, branch and cross-border start date. CreateTaxCrossborderSalary then sums each group by
 * annual evaluation type and checks the required data. A group with missing data records a
 * validation error on the data provider and is dropped from the result, and the other groups are
 * still built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using NLog;
using Payroll.Model.API;
using Commons;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using Payroll.Brirelio.ModelBuilder.Properties;


namespace Payroll.Brirelio.ModelBuilder.Builders
{
    /// <summary>
    /// Used as a fluent builder: construct it, call UseMitarbeiter, then call Build. The employee
    /// and salary fields are set only by UseMitarbeiter.
    /// </summary>
    internal class TaxCrossborderSalaryBuilder
    : BrirelioBuilderBase<IBrirelioDataProvider, System.Collections.Generic.List<TaxCrossborderSalaryType>>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Employee set by UseMitarbeiter. Its home address country decides the French no-deduction
        /// rule and the Italian checks, whatever country the salary lines carry.
        /// </summary>
        private IEmployee _mitarbeiter;
        /// <summary>
        /// Salary lines fetched in UseMitarbeiter. Build treats null or empty as "nothing to
        /// report".
        /// </summary>
        private System.Collections.Generic.List<TaxCrossBorderSalary> _salaries;
        /// <summary>
        /// Null unless the constructor was asked for the monthly special case. When it is set, it
        /// widens the fetch range in UseMitarbeiter and replaces each record's period with the
        /// months actually booked.
        /// </summary>
        private readonly IRange<DateTime> _specialCaseMonthlyFrSfnTimePeriod;


        /// <summary>
        /// Berechnet werden alle Salary-Gruppen, welche in die selben Vers und Period gruppierten sind.
        /// 
        /// </summary>
        private readonly Func<IBrirelioDataProvider, System.Collections.Generic.List<TaxCrossBorderSalary>, System.Collections.Generic.List<SalaryGroup<TaxCrossBorderSalary>>>
            _groupByPeriodsVers = (dataprovider, input) =>
            {
                Logger.Debug("Start grouping same period/vers/canton/branch groups");

                // Sorting before GroupBy keeps every group's lines in ascending accounting-date
                // order, because GroupBy preserves source order. The key is an anonymous type, so
                // groups form on equal values. Lines with no cross-border date share a group as
                // long as the other parts match.
                var basesalaryPeriodsVers = input
                    .OrderBy(d => d.AccountingDate)
                    .GroupBy(
                        c => new
                        {
                            StellenEintritt = c.Stelle.IsSupplementaryPayment ? c.EmploymentEntryDate : Utils.Max(c.EmploymentEntryDate, dataprovider.InputParams.Date.Start),
                            StellenAustritt = Utils.Min(c.EmploymentLeaveDate, dataprovider.InputParams.Date.End),
                            Canton = c.QstCodeHistory.Canton,
                            TaxAtSourceBranchId = c.TaxAtSourceBranchId,
                            CrossborderValidAsOf = c.QstCodeHistory.CrossborderValidAsOf

                        }
                   
                   )

                    // Gruppe bilden aller Lohnzeilen 
                    .Select(group =>
                    {
                        // A missing entry or leave date falls back to the matching input period
                        // bound, so the range always has both ends.
                        var rangeOriginalFromAndUntil = new Commons.Range<DateTime>(group.Key.StellenEintritt ?? dataprovider.InputParams.Date.Start,

                                                                            group.Key.StellenAustritt ?? dataprovider.InputParams.Date.End);

                        // Both ranges end at the same point, so they differ only in their start:
                        // employment entry versus cross-border validity.
                        var rangeOriginalFromCrossborderValidAsOf = new Commons.Range<DateTime>(group.Key.CrossborderValidAsOf ?? dataprovider.InputParams.Date.Start,

                                                                            group.Key.StellenAustritt ?? dataprovider.InputParams.Date.End);
                        
                        // Overlap mit CrossborderValidAsOf
                        Payroll.Model.AccountingPeriod accountingPeriod;
                        // The overlap is used only when the cross-border date is on or before the
                        // employment end. Otherwise, or when there is no date, the whole
                        // employment range becomes the period. Example: employment from day 1 to
                        // 90 with validity from day 40 gives the overlap of day 1–90 and day
                        // 40–90.
                        if (group.Key.CrossborderValidAsOf != null 
                            && group.Key.CrossborderValidAsOf.Value <= rangeOriginalFromAndUntil.End
                            )
                        {

                            var intersects = Commons.Utils.Intersect(new System.Collections.Generic.List<IRange<DateTime>>()
                            {
                                rangeOriginalFromAndUntil,
                                rangeOriginalFromCrossborderValidAsOf
                            });
                            accountingPeriod =
                                new Payroll.Model.AccountingPeriod(intersects.Start, intersects.End);
                               
                        }
                        else
                        {
                            accountingPeriod = new Payroll.Model.AccountingPeriod(rangeOriginalFromAndUntil.Start, rangeOriginalFromAndUntil.End);
                        }
                       
                        
                        var g = new SalaryGroup<TaxCrossBorderSalary>
                        {
                            AccountingPeriod = accountingPeriod,
                            Salaries = new System.Collections.Generic.List<TaxCrossBorderSalary>(group),

                        };

                        return g;
                    })
                    .ToList();

                Logger.Debug(
                    string.Format("Same   same period/vers/canton/Branch  groups {0}",
                        basesalaryPeriodsVers.Count())
                );
                return basesalaryPeriodsVers;

            };
        /// <summary>
        /// specialcaseMonthly only decides whether the year-to-date range is built. Every other
        /// part of the builder reads that range's null state rather than the flag.
        /// </summary>
        public TaxCrossborderSalaryBuilder(IBrirelioDataProvider dataProvider, bool specialcaseMonthly = false)
            : base(dataProvider)

        {
            Logger.Debug("Initializing Tax Salary Data..");

            if (specialcaseMonthly)
            {
                // Example: an input period covering month 4 gives a range from the first day of
                // that year to the last day of month 4.
                _specialCaseMonthlyFrSfnTimePeriod = new Range<DateTime>(DataProvider.InputParams.Date.Start.FirstDayOfYear(),
                    DataProvider.InputParams.Date.End.LastDayOfMonth());
            }
        }

        public TaxCrossborderSalaryBuilder UseMitarbeiter(IEmployee mitarbeiter)
        {
            _mitarbeiter = mitarbeiter;

            // Replaces any lines from an earlier employee, so one instance can be reused by
            // calling this again before each Build.
            _salaries = DataProvider.GetTaxCrossBorderSalariesList(mitarbeiter.Id, _specialCaseMonthlyFrSfnTimePeriod ?? DataProvider.InputParams.Date);
      
            return this;
        }

        /// <summary>
        /// Returns null when there are no lines at all. It returns an empty list when lines exist
        /// but every group failed validation, and those failures are then on the data provider.
        /// </summary>
        public override System.Collections.Generic.List<TaxCrossborderSalaryType> Build()
        {
            Logger.Debug(string.Format("Building TaxCrossborderSalaryType Data for mitarbeiter {0}..", _mitarbeiter));
            if (_salaries.IsNullOrEmpty())
            {
                Logger.Debug(string.Format("No Salary Data for mitarbeiter {0}..", _mitarbeiter));
                return null;
            }
      
            var groupedSalaries = _groupByPeriodsVers(DataProvider, _salaries);

            // A null from CreateTaxCrossborderSalary means that group's error is already recorded,
            // so the group is filtered out here.
            var salaryList = groupedSalaries.Select(CreateTaxCrossborderSalary)
                .Where(toAdd => toAdd != null)
                .ToList();

            Logger.Debug("Finished buildingTaxCrossborderSalaryType Data");
            return salaryList;
        }

        private TaxCrossborderSalaryType CreateTaxCrossborderSalary(SalaryGroup<TaxCrossBorderSalary> group)
        {
            Logger.Debug(string.Format("Creating  TaxCrossborderSalaryType from grouped content for Employee: {0} and Employment: {1}", group.MitarbeiterKey, group.StelleKey));
            var firstsalaryInGroup = group?.First;

            if (firstsalaryInGroup == null)
            {
                return null;
            }
            // The canton comes from the first line's tax-at-source code history. Grouping put it
            // in the key, so all lines in the group share it.
            var canton = firstsalaryInGroup.QstCodeHistory.Canton;
            if (canton == null)
            {
                DataProvider.AddValidationError(ErrorSource.Employee(DataProvider.GetMitarbeiter(group.MitarbeiterKey)),
                    Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary_QST_Canton_nicht_gesetzt, ErrorPath.Person.QST);
                return null;
            }

            // A canton value that ConvertCanton cannot map yields null, and the group is rejected
            // with the value in the message.
            var taxAtSourceCanton = TypeConverters.ConvertCanton(canton.Value);
            if (taxAtSourceCanton == null)
            {
                DataProvider.AddValidationError(ErrorSource.Employee(DataProvider.GetMitarbeiter(group.MitarbeiterKey)),
                  string.Format( Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary_Kanton_mit_Kürzel__0__ist_ungültig,canton.Value), ErrorPath.Person.QST);
                return null;
            }

            
            // Taxable earning is the sum of lines typed as cross-border taxable income, one of the
            // four sums built below.
            var calcSum = GetSum(group.Salaries, new List<TypJahresAuswertung>() {
                TypJahresAuswertung.QstCrossborderTaxableIncomeEmployee});

            var noQstDeductionCantons = DataProvider.NoQstDeductionCantons("FR");
         
            //Taxable for FR and Cantons in (NoQstDeductionCantons)
            //QSt wird nicht abgezogen, gemäss BfS, weil Arbeitsordt FR ist.
            var calcQstDeduction = default(double?);

            // When the home country is FR and the canton is in the provider's no-deduction list,
            // the deduction is forced to 0. DeductionAtSource is then written as 0 with its
            // Specified flag false, because 0 is not above zero.
            if (_mitarbeiter.HometownAddress.Locality.Country.IsoCode.Equals("FR")
                &&
                noQstDeductionCantons.Contains(canton.Value))
            {
                Logger.Debug(
                    string.Format(
                        "Country is FR-> canton is in (VD, NE, JU, SO,BS, BL, BE, VS):{0}, ->no deduction ",
                        canton));
                calcQstDeduction = 0d;
            }
            else
            {
                // Otherwise the deduction adds tax at source and both permit-fee deduction types.
                // Signs are kept here and removed only when the record is written.
                calcQstDeduction = GetSum(group.Salaries, new List<TypJahresAuswertung>()
                {
                    TypJahresAuswertung.Quellensteuer,
                    TypJahresAuswertung.PermitFeeDeduction,
                    TypJahresAuswertung.PermitFeeDeductionLob
                });
            }


            // Only deduction wage types count toward the social contribution sum. The pension sum
            // below takes every line of its type.
            var calcAhvPhiBonus = GetSum(group.Salaries.Where(x => x.Lohnart.IsDeduction).ToList(), new List<TypJahresAuswertung> {
                TypJahresAuswertung.ContribAVS,
                TypJahresAuswertung.ContribALV,
                TypJahresAuswertung.ContribAAGI,
                TypJahresAuswertung.ContribAAGIwoFT
            });

            var calcPhiBonus = GetSum(group.Salaries,new List<TypJahresAuswertung> {
                TypJahresAuswertung.ContribPension});

            // Takes the first insurance id among lines whose VersTyp is 5010. A null VersTyp
            // becomes 0 and is skipped. If no such line carries an insurance id, the group is
            // rejected.
            var insuranceQst = group.Salaries
                .Where(x => 5010 == (int)x.VersTyp.GetValueOrDefault() && x.InsuranceId.HasValue)
                .Select(x => x.InsuranceId)
                .FirstOrDefault();

            if (insuranceQst == null)
            {
                DataProvider.AddValidationError(ErrorSource.Employee(DataProvider.GetMitarbeiter(group.MitarbeiterKey)),
                 string.Format(Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary_Keine_QST_Versicherung_gefunden_für_Kanton___0_, Commons.Utils.GetDescription(canton)), ErrorPath.Person.QST);
                return null;
            }

            // Searched separately from the insurance, so the branch may come from a different 5010
            // line. Both ids together form the institution reference below.
            var branchIdQst = group.Salaries
                .Where(x => 5010 == (int)x.VersTyp.GetValueOrDefault() && x.TaxAtSourceBranchId.HasValue)
                .Select(x => x.TaxAtSourceBranchId).FirstOrDefault();

            if (branchIdQst == null)
            {
                DataProvider.AddValidationError(
                    ErrorSource.Employee(DataProvider.GetMitarbeiter(group.MitarbeiterKey)),
                    string.Format(Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary_Keine_Filiale_gesetzt_für_QST_Versicherung_in_Kanton__0_, Commons.Utils.GetDescription(canton)), ErrorPath.Person.QST);
                return null;
            }

             
            // These Italian checks use the first line's tax history locality and apply only when a
            // tax ID is present. GetSum returns null only for a null list, so a type with no
            // matching lines gives zero here, not null.
            if (IsXbItaly(firstsalaryInGroup.QstCodeHistory)
                && firstsalaryInGroup.TaxID.IsNotNullOrEmpty())
            {
                if (firstsalaryInGroup.PlaceOfBirth.IsNullOrEmpty() )
                {
                    DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter),
                        Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary_Kein_Geburtsdatum_getsetzt, ErrorPath.Person.QST);
                    return null;
                }
                if (firstsalaryInGroup.CrossborderValidAsOf == null)
                {
                    DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter),
                        Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary_Kein__Grenzgänger_gültig_ab__getsetzt, ErrorPath.Person.QST);
                    return null;
                }
                if (calcQstDeduction == null)
                {
                    DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter),
                        Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary_Kein_Quellensteuerabzug, ErrorPath.Person.QST);
                    return null;
                }
                if (calcAhvPhiBonus == null)
                {
                    DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter),
                        Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary_Kein_AHV_IV_EO_ALV_NBUV_Beitrag, ErrorPath.Person.QST);
                    return null;
                }
                if (calcPhiBonus == null)
                {
                    DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter),
                        Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary_Kein_Beiträg_an_die_Berufliche_Vorsorge__2__Säule_, ErrorPath.Person.QST);
                    return null;
                }

            }

            // The rest of the checks and the record fields read the latest line of the group,
            // because the group is sorted by accounting date.
            var last = group.Last;
            
            // The French special-case telework and travel-day fields are required only when the
            // tax-at-source output is selected. The first missing one rejects the group.
            if (DataProvider.IsSpecialCaseFRSFN(_mitarbeiter)
                 && DataProvider.InputParams.IsQSTSelected)
            {
                if (last.TeleWorkPercentage == null)
                {
                    DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter),
                        Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary_Kein_Telearbeit_spezifiziert, ErrorPath.Person.QST);
                    return null;
                }
                if (last.BusinessTravelDaysOthers == null)
                {
                    DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter),
                        Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary__Geschäftsreisetage_in_Drittstaaten__ist_nicht_angegeben, ErrorPath.Person.QST);
                    return null;
                }
                if (last.NonReturnDaysCH == null)
                {
                    DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter),
                        Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary__Nichtrückkehrtage__Schweiz___ist_nicht_angegeben, ErrorPath.Person.QST);
                    return null;
                }
                if (last.BusinessTravelDaysFr == null)
                {
                    DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter),
                        Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary__Geschäftsreisetage_in_FR__ist_nicht_angegeben, ErrorPath.Person.QST);
                    return null;
                }
            }

            // This Italian check keys on the employee's home country and the last line, unlike the
            // check above. The else-if chain reports only the first missing item.
            if (DataProvider.InputParams.IsQSTSelected
                && _mitarbeiter.HometownAddress.Locality.Country.IsoCode.Equals("IT"))
            {

                if (last.TaxID.IsNullOrEmpty())
                {
                    DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter),
                        Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary__Steueridentifikations_Nr_Heimatland__ist_nicht_angegeben, ErrorPath.Person.QST);
                    return null;
                }
                else if (last.CrossborderValidAsOf == null)
                {
                    DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter),
                        Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary__Grenzgänger_seit__ist_nicht_angegeben, ErrorPath.Person.QST);
                    return null;
                }
                else if (last.PlaceOfBirth.IsNullOrEmpty())
                {
                    DataProvider.AddValidationError(ErrorSource.Employee(_mitarbeiter),
                        Resources.TaxCrossborderSalaryBuilder_CreateTaxCrossborderSalary__Geburtsort__ist_nicht_angegeben, ErrorPath.Person.QST);
                    return null;
                }
            }
            // Telework is flagged as present only under the same conditions that made it required.
            // In all other cases the percentage is written as zero and marked unspecified.
            var telePresent = DataProvider.InputParams.IsQSTSelected
                              && DataProvider.IsSpecialCaseFRSFN(_mitarbeiter)
                              && last.TeleWorkPercentage != null;

            var period = group.AccountingPeriod.GetTimePeriod();

            // In the monthly special case the lines span the year to date. The period becomes
            // whole months, from the month of the earliest booking to the month of the latest,
            // replacing the grouped period.
            if (_specialCaseMonthlyFrSfnTimePeriod != null)
            {
                period.from = group.Salaries.Min(x => x.AccountingDate).FirstDayOfMonth();
                period.until = group.Salaries.Max(x => x.AccountingDate).LastDayOfMonth();
            }


            // Amounts are written as absolute values with two decimals. Each Specified flag is
            // true only for a non-null, non-zero sum. Example: a contribution sum of -350.25 is
            // written as 350.25 and flagged specified.
            var tax = new TaxCrossborderSalaryType()
            {
                institutionIDRef = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.XB, (Int32)insuranceQst).AddTasBranch((Int32)branchIdQst)),
                CrossborderValidAsOfSpecified = last.CrossborderValidAsOf!=null,
                CrossborderValidAsOf = last.CrossborderValidAsOf.GetValueOrDefault(),
                TaxID = last.TaxID.IsNullOrEmpty() ? null : last.TaxID,
                TeleWorkPercentage =
                last.TeleWorkPercentage == null ? Decimal.Zero : ((decimal)last.TeleWorkPercentage.Value).WithTwoDecimals(),
                TeleWorkPercentageSpecified = telePresent,
                PlaceOfBirth = last.PlaceOfBirth.IsNullOrEmpty() ? null : last.PlaceOfBirth,
                Period = period,
                ResidenceAbroadCountry = firstsalaryInGroup.Domicile.Country.IsoCode,
                TaxAtSourceCanton = ((CantonAddressType)taxAtSourceCanton),
                TaxableEarning = GetZeroIfNull(calcSum),
                AHVALVNBUVAVSACAANPContribution = Math.Abs(GetZeroIfNull(calcAhvPhiBonus)),
                AHVALVNBUVAVSACAANPContributionSpecified = (calcAhvPhiBonus != null && (Math.Abs((double)calcAhvPhiBonus) > 0)),
                BVGLPPContributionRegular = Math.Abs(GetZeroIfNull(calcPhiBonus)),
                BVGLPPContributionRegularSpecified = (calcPhiBonus != null && (Math.Abs((double)calcPhiBonus) > 0)),
                DeductionAtSource = Math.Abs(GetZeroIfNull(calcQstDeduction)),
                DeductionAtSourceSpecified = (calcQstDeduction != null && (Math.Abs((double)calcQstDeduction) > 0))

            };

            return tax;
        }

        /// <summary>
        /// Any missing link in the history, locality or country chain gives false rather than an
        /// exception.
        /// </summary>
        private bool IsXbItaly(IEmployeeTaxAtSourceHistory h)
        {
            return ("IT" == h?.Locality?.Country?.IsoCode);
        }

        /// <summary>
        /// Maps a missing sum to zero so that required decimal fields always get a value. Whether
        /// the field is actually sent is decided by the separate Specified flags.
        /// </summary>
        private decimal GetZeroIfNull(double? input)
        {
            if (input == null)
            {
                return Decimal.Zero.WithTwoDecimals();
            }

            var inputDouble = (double) input;

            return inputDouble.WithTwoDecimals();
        }

        /// <summary>
        /// Keeps lines that have an annual calculation and a wage type whose evaluation type is in
        /// the requested list. It passes them through FilterDuplicates, keyed on the calculation
        /// id, and adds their amounts. A null list gives null; no matching lines give 0.
        /// </summary>
        private double? GetSum(System.Collections.Generic.List<TaxCrossBorderSalary> salaries, System.Collections.Generic.List<TypJahresAuswertung> typJahresAuswertung)
        {
            if (salaries == null)
                return null;

            return salaries
                .Where(x => x.JahresBerechnung != null && x.Lohnart.TypJahresAuswertung.HasValue && typJahresAuswertung.Contains((TypJahresAuswertung)x.Lohnart.TypJahresAuswertung))
                .FilterDuplicates(x => x.JahresBerechnung?.Id)
                .Sum(x => x.Amount);

        }


    }
}
