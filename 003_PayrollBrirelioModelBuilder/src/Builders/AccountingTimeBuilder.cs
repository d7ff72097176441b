/*
 * Derives one position's accounting period by intersecting three date ranges: the run's input
 * range, the employment range from entry to exit, and the salary group's own accounting period.
 * Each open end is filled with the matching input bound. UseSalary must be called before Build,
 * since Build reads _salary directly. When the three ranges share no day, the employment range is
 * returned instead.
 */
using Commons;
using NLog;
using Payroll.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;

namespace Payroll.Brirelio.ModelBuilder.Builders
{
    internal class AccountingTimeBuilder
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Set only through UseSalary. Build dereferences it without a null check, so calling Build
        /// first throws a NullReferenceException.
        /// </summary>
        private SalaryGroup<SalaryExtended> _salary;
        private readonly IBrirelioDataProvider _dataProvider;

        public AccountingTimeBuilder(IBrirelioDataProvider provider)
        {
            _dataProvider = provider;
        }

        public AccountingTimeBuilder UseSalary(SalaryGroup<SalaryExtended> salary)
        {
            _salary = salary;
            return this;
        }

        public AccountingPeriod Build()
        {
            Logger.Debug($"Building AccountingTime for mitarbeiter {_salary.MitarbeiterKey} und Stelle {_salary.StelleKey}");
            var ranges = new System.Collections.Generic.List<IRange<System.DateTime>>
            {
                new Range<System.DateTime>(_dataProvider.InputParams.Date.Start, _dataProvider.InputParams.Date.End)
            };

            // A missing entry or exit date falls back to the input start or end, so a still-open
            // employment is clipped only by the input range. Example: the input range is a full
            // year, the employment ends mid-year and there is no accounting period; the
            // intersection then runs from the input start to the exit day.
            ranges.Add(new Range<System.DateTime>(_salary.StellenEintritt ?? _dataProvider.InputParams.Date.Start, _salary.StellenAustritt ?? _dataProvider.InputParams.Date.End));
            ranges.Add(new Range<System.DateTime>(_salary.AccountingPeriod?.From ?? _dataProvider.InputParams.Date.Start, _salary.AccountingPeriod?.To ?? _dataProvider.InputParams.Date.End));

            Logger.Debug($"--> ELM Period: {_dataProvider.InputParams.Date.Start:yyyy-MM-dd} - {_dataProvider.InputParams.Date.End:yyyy-MM-dd}");
            Logger.Debug($"--> Employment Period: {_salary.StellenEintritt:yyyy-MM-dd} - {_salary.StellenAustritt:yyyy-MM-dd}");
            Logger.Debug($"--> Calc Period: {_salary.AccountingPeriod?.From:yyyy-MM-dd} - {_salary.AccountingPeriod?.To:yyyy-MM-dd}");

            var intersectResult = Commons.Utils.Intersect(ranges);

            // No common day exists when, for example, the exit lies before the input start. The
            // employment range is then used even though it lies outside the input range.
            if (intersectResult == null)
            {
                Logger.Debug($"-->no overlaps, nachzahlung nach austritt.use employment period");
                intersectResult = new Range<System.DateTime>(_salary.StellenEintritt ?? _dataProvider.InputParams.Date.Start, _salary.StellenAustritt ?? _dataProvider.InputParams.Date.End);
            }

            Logger.Debug($"Accountingperiod[{intersectResult.Start:yyyy-MM-dd} - {intersectResult.End:yyyy-MM-dd}]");
            return new AccountingPeriod(intersectResult.Start, intersectResult.End);
        }
    }
}
