/*
 * Combines the cross-border tax salary records of one institution into a single totals record. Its
 * period runs from the earliest start to the latest end among the records, the canton comes from
 * the first record, and the taxable earnings are summed.
 */
using System.Collections.Generic;
using System.Linq;
using NLog;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;

namespace Payroll.Brirelio.ModelBuilder.TotalBuilders
{
    internal class CrossBorderTotalBuilder : TotalBuilderBase<TaxCrossborderSalaryType,TaxCrossborderTotalsType>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        public CrossBorderTotalBuilder(IBrirelioDataProvider dataProvider) : base(dataProvider)
        {
        }

        public override TaxCrossborderTotalsType Build(string instIdRef, List<TaxCrossborderSalaryType> salaries)
        {
            Logger.Debug($"Building TaxCrossborderTotalsType for versicherungsinstitut {instIdRef}");

            // First throws on an empty list, so callers must pass at least one salary. Only the
            // first record's canton is used, and the other records' cantons are not compared.
            TaxCrossborderSalaryType first = salaries.First();
            var from = salaries.Min(x => x.Period.from);
            var until = salaries.Max(x => x.Period.until);
            return new TaxCrossborderTotalsType
            {
                institutionIDRef = instIdRef,
                Period = new TimePeriodType
                {
                    from = from,
                    until = until
                },
                TaxAtSourceCanton = first.TaxAtSourceCanton,
                TaxableEarning = Utils.Sum(salaries, x => x.TaxableEarning)
            };



        }
    }
}
