/*
 * Builds one AHV/AVS totals object for an institution by adding up the AHV/AVS and ALV income and
 * open amounts of the given salaries through Utils.Sum. The family-allowance (FLG/LFA) totals are
 * always zero, and their Specified flags are false.
 */
using Commons.Exceptions;
using NLog;
using Payroll.Brirelio.ModelBuilder.API;
using System.Collections.Generic;
using System.Linq;

namespace Payroll.Brirelio.ModelBuilder.TotalBuilders
{
    internal class AHVTotalBuilder : TotalBuilderBase<Payroll.Brirelio.Model.AHVAVSSalaryType, Payroll.Brirelio.Model.AHVAVSTotalsType>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public AHVTotalBuilder(IBrirelioDataProvider dataProvider) : base(dataProvider)
        {
        }

        /// <summary>
        /// An empty salary list gives zero for every total, because Utils.Sum falls back to zero.
        /// The data provider held by the base class is not read here.
        /// </summary>
        public override Payroll.Brirelio.Model.AHVAVSTotalsType Build(string instIdRef, List<Payroll.Brirelio.Model.AHVAVSSalaryType> salaries)
        {
            Logger.Debug("Building AHVAVSTotalsType for versicherungsinstitut " + instIdRef);

            Payroll.Brirelio.Model.AHVAVSTotalsType result = new Payroll.Brirelio.Model.AHVAVSTotalsType()
            {
                institutionIDRef = instIdRef,
                TotalAHVAVSIncomes = Utils.Sum(salaries, a => a.AHVAVSIncome),
                TotalAHVAVSOpen = Utils.Sum(salaries, a => a.AHVAVSOpen),
                TotalALVZACSIncomes = Utils.Sum(salaries, a => a.ALVZACSIncome),
                TotalALVACIncomes = Utils.Sum(salaries, a => a.ALVACIncome),
                TotalALVACOpen = Utils.Sum(salaries, a => a.ALVACOpen),
                TotalFLGLFAFamilyIncomeSupplement = SerializationHelper.WithTwoDecimals(decimal.Zero),
                TotalFLGLFAFamilyIncomeSupplementSpecified = false,
                TotalFLGLFAIncomes = SerializationHelper.WithTwoDecimals(decimal.Zero),
                TotalFLGLFAIncomesSpecified = false
            };
            return result;
        }
    }
}
