/*
 * Groups salaries by employment through the base processor, then hands the groups to
 * AHVPeriodSplitter. Periods with a pension-relevant status change come back split.
 */
using System.Collections.Generic;

using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using NLog;

namespace Payroll.Brirelio.ModelBuilder
{
    public class AHVDataGroupingProcessor : SalaryDataGroupingProcessor
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public AHVDataGroupingProcessor(IBrirelioDataProvider dataProvider) : base(dataProvider)
        {
        }

        /// <summary>
        /// Group salaries by employment
        /// </summary>
        /// <returns></returns>
        public override List<SalaryGroup<SalaryExtended>> Process()
        {
            var result = base.Process();

            // The splitter reads the same data provider for birth, pension and employment history
            // data.
            var splitter = new AHVPeriodSplitter(DataProvider, result);

            return splitter.Process();
        }
    }
}
