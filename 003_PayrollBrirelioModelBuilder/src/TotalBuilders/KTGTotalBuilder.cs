/*
 * Builds the KTG/AMC totals for one institution. The master total sums every salary's contributory
 * salary. The category totals group the salaries by KTGAMCCode, sum each group separately for male
 * and female employees, and sort the groups by code.
 */
using System.Collections.Generic;
using System.Linq;
using NLog;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;

namespace Payroll.Brirelio.ModelBuilder.TotalBuilders
{
    internal class KTGTotalBuilder : TotalBuilderBase<KTGAMCSalaryExt, KTGAMCTotalsType>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();


        public KTGTotalBuilder(IBrirelioDataProvider dataProvider) : base(dataProvider)
        {
        }


        public override KTGAMCTotalsType Build(string instIdRef, List<KTGAMCSalaryExt> salaries)
        {
            Logger.Debug($"Building KTGAMCTotalsType for versicherungsinstitut {instIdRef}");

            // Every salary counts here whatever its gender, so the master total can exceed the sum
            // of all male and female category totals.
            var masterTotal = Utils.Sum(salaries, a => a.KTGAMCContributorySalary);
            var ktgAmcTotalsType = new KTGAMCTotalsType { institutionIDRef = instIdRef,
                KTGAMCMasterTotal = masterTotal, KTGAMCCategoryTotals = KTG_AMC_CategoryTotal(salaries).ToArray() };
            return ktgAmcTotalsType;
        }

        static List<GenericCategoryTotalType> KTG_AMC_CategoryTotal(IEnumerable<KTGAMCSalaryExt> salaries)
        {
            Logger.Debug("Building KTG_AMC_CategoryTotal");

            // A salary with a null code makes ToDictionary throw, because Dictionary keys cannot
            // be null.
            Dictionary<string, List<KTGAMCSalaryExt>> categoryGroups =
                salaries.GroupBy(a => a.KTGAMCCode).ToDictionary(g => g.Key, g => g.ToList());
            var result = new List<GenericCategoryTotalType>(categoryGroups.Count);
            foreach (KeyValuePair<string, List<KTGAMCSalaryExt>> pair in categoryGroups)
            {
                string categoryCode = pair.Key;
                // Salaries whose gender is neither male nor female fall into neither category
                // total. For example, code A with a male salary of 1000 and female salaries of 500
                // and 700 gives MaleTotal 1000 and FemaleTotal 1200.
                decimal male = Utils.Sum(
                    pair.Value.Where(a => a.MitarbeiterGender == SexType.male),
                    a => a.KTGAMCContributorySalary
                );
                decimal female = Utils.Sum(
                    pair.Value.Where(a => a.MitarbeiterGender == SexType.female),
                    a => a.KTGAMCContributorySalary
                );

                result.Add(new GenericCategoryTotalType
                {
                    CategoryCode = categoryCode,
                    FemaleTotal = female,
                    MaleTotal = male
                });
            }

            // Sorting by code fixes the output order, which would otherwise follow the
            // dictionary's enumeration.
            return result.OrderBy(x => x.CategoryCode).ToList();
        }
    }
}
