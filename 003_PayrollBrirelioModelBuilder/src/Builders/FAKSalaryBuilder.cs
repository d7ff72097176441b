/*
 * Builds the FAK/CAF salary record for one salary group. It resolves the workplace canton from the
 * mapping and drops the group when a canton filter in the input parameters names a different
 * canton. It then derives the accounting time, contributory salary, family allowance supplement
 * and institution reference. UseMapping must be called before Build, because Build reads
 * _mapping.KantonKey. Problems are reported through DataProvider.AddValidationError instead of
 * exceptions, so a record can still be returned with a default canton or a null institution
 * reference.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using Payroll.Model;
using Payroll.Brirelio.API;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using Payroll.Brirelio.ModelBuilder.Properties;
using Payroll.Brirelio.Model;
using NLog;

namespace Payroll.Brirelio.ModelBuilder.Builders
{
    internal class FAKSalaryBuilder : SalaryBuilderBase<FAKCAFSalaryType>
    {
        /// <summary>
        /// Set only through UseMapping; Build dereferences it without a null check, so it must be
        /// assigned first.
        /// </summary>
        private BurstelleMapping _mapping;

        public FAKSalaryBuilder(IBrirelioDataProvider parameters, IEnumerable<SalaryExtended> allSalaries) : base(
            parameters, allSalaries)
        {            
        }

        /// <summary>
        /// Fluent setter that returns the same builder so it can be chained with Build.
        /// </summary>
        public FAKSalaryBuilder UseMapping(BurstelleMapping mapping)
        {
            _mapping = mapping;

            return this;
        }

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        public override FAKCAFSalaryType Build()
        {
            Logger.Debug($"Creating FAK_CAF_Salary..for MitarbeiterKey:{SalaryGroup.First.EmployeeId}, stelle:{SalaryGroup.First.EmploymentId}");

            var cantonShortName = DataProvider.GetCantonShortName(_mapping.KantonKey);

            // A null or empty filter accepts every canton; any other filter value that differs
            // from the mapped canton's short name excludes this group by returning null.
            if (!string.IsNullOrEmpty(DataProvider.InputParams.Kanton) &&
                DataProvider.InputParams.Kanton != cantonShortName)
            {
                return null;
            }

            var accountingTime = new AccountingTimeBuilder(DataProvider).UseSalary(SalaryGroup).Build();

            var contributorySalary = GetFakContributions(accountingTime);

            var calculationSet = SalaryGroup.Salaries;
            // In the IsNachzahlungNachAustrittImVorJahr case, only salaries booked in the year of
            // the input end date count toward the supplement, so earlier-year entries of the group
            // are dropped.
            if (IsNachzahlungNachAustrittImVorJahr())
            {
                calculationSet = SalaryGroup.Salaries
                    .Where(x => x.AccountingDate.Year == DataProvider.InputParams.Date.End.Year).ToList();
            }
            var fakZulage = GetValue(calculationSet, x => x.TypJahresAuswertung == TypJahresAuswertung.FakZulage);

            var canton = TypeConverters.ConvertCanton(DataProvider.GetCanton(cantonShortName));

            // An unknown canton is reported against the employment with -1 as the id. Building
            // still continues, and FAKCAFWorkplaceCanton falls back to the enum default via
            // GetValueOrDefault.
            if (!canton.HasValue)
            {
                var mitarbeiter = DataProvider.GetMitarbeiter(SalaryGroup.First.EmployeeId);
                var stelleBezeichnung = DataProvider.GetStelleBezeichnung(SalaryGroup.First.EmploymentId);
                DataProvider.AddValidationError(
                    ErrorSource.Employment(mitarbeiter),
                    string.Format(Resources.FAKSalaryBuilder_Build_Kanton_mit_kürzel__0__und_id__1__bei_stelle__2__wurde_nicht_gefunden_, cantonShortName, -1, stelleBezeichnung));
                
            }


            // Can be null when the FAK association is inactive and the employee has no insurance
            // key.
            var institutionIdRef = GetFakVersicherung(canton);

            return new FAKCAFSalaryType
            {
                institutionIDRef = institutionIdRef,
                FAKCAFPeriod = accountingTime.GetTimePeriod(),
                FAKCAFWorkplaceCanton = canton.GetValueOrDefault(),
                FAKCAFContributorySalary = SerializationHelper.WithTwoDecimals(contributorySalary),
                FAKCAFFamilyIncomeSupplement = new FAKCAFFamilyIncomeSupplementType
                {
                    Item = SerializationHelper.WithTwoDecimals(fakZulage)
                }
            };
        }     

        /// <summary>
        /// Chooses one of two sums. If any salary in the group is booked after its employment leave
        /// date, it sums the group's Fak amounts for this employment within the input end year and
        /// ignores the period. Example: a leave date of 30 June with a salary booked 15 August
        /// selects this branch. Otherwise it sums the employee's Fak amounts for this employment
        /// whose accounting month lies within the period.
        /// </summary>
        private decimal GetFakContributions(AccountingPeriod period)
        {
            if (SalaryGroup.Salaries.Any(x => x.EmploymentLeaveDate.HasValue && x.AccountingDate > x.EmploymentLeaveDate.Value))
            {
                return
                    (decimal)
                        SalaryGroup.Salaries.Where(
                            x =>
                                x.TypJahresAuswertung == TypJahresAuswertung.Fak &&
                                x.AccountingDate.Year == DataProvider.InputParams.Date.End.Year &&
                                x.EmploymentId == SalaryGroup.First.EmploymentId)
                            .Sum(x => x.Amount);
            }
            return (decimal)MitarbeiterSalaries
                   .Where(x => x.TypJahresAuswertung == TypJahresAuswertung.Fak && x.AccountingDate.InYearMonthRange(period.From, period.To) && x.EmploymentId == SalaryGroup.First.EmploymentId)
                   .Sum(x => x.Amount);
        }

        private string GetFakVersicherung(CantonAddressType? canton)
        {
            // The association state is checked at the input end date, except in the back-payment
            // case, where the leave date is used; that case relies on EmploymentLeaveDate having a
            // value.
            var date = DataProvider.InputParams.Date.End;
            if (IsNachzahlungNachAustrittImVorJahr())
            {
                date = SalaryGroup.First.EmploymentLeaveDate.Value;
            }
            var fakVerbActive = DataProvider.IsFakVerbActive(date);
            string institutionIdRef = string.Empty;

            // When the association is active, the main FAK insurance is referenced. A canton
            // branch is added only if a cantonal family allowance association is defined.
            if (fakVerbActive)
            {
                var fak = DataProvider.GetMainFakVersicherung();
                if (Utils.IsCantonalFamAssociationDefined(DataProvider.GetFamilyAllowanceAssociationDetailsList()))
                {
                    institutionIdRef = DataProvider.GetInstitutionIDRef(
                        new AdresseeReference(InstitutionIDProvider.IdRefType.FAKVERB, fak.Id, fak)
                            .AddFakVerbandBranch(TypeConverters.ConvertCanton(canton)));
                }
                else
                {
                    institutionIdRef = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.FAKVERB, fak.Id, fak));
                }
            }
            else
            {
                // Without an active association, the employee's own FAK insurance key is required.
                // If it is missing, a validation error is recorded and null is returned.
                if (!SalaryGroup.First.VersicherungKey.HasValue)
                {
                    var mitarbeiter = DataProvider.GetMitarbeiter(SalaryGroup.First.EmployeeId);
                    DataProvider.AddValidationError(ErrorSource.Employee(mitarbeiter), Resources.FAKSalaryBuilder_GetFakVersicherung_Kein_FAK_gesetzt,
                        ErrorPath.Person.Versicherung_FAK);
                    return null;
                }
                institutionIdRef = DataProvider.GetInstitutionIDRef(new AdresseeReference(InstitutionIDProvider.IdRefType.FAK, SalaryGroup.First.VersicherungKey.Value));
            }
            return institutionIdRef;
        }
    }
}
