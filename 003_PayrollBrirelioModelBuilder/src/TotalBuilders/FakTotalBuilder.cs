/*
 * Turns a flat list of FAK/CAF salaries into one totals object per institution. It groups first by
 * institutionIDRef and then, within each institution, by workplace canton. Each canton entry holds
 * the summed contributory salary and the summed family income supplement. The salaries are fixed
 * at construction, and each Build call regroups them from scratch and returns a new list.
 */
using Commons.Exceptions;
using NLog;
using Payroll.Brirelio.ModelBuilder.API;
using System.Collections.Generic;
using System.Linq;

namespace Payroll.Brirelio.ModelBuilder.TotalBuilders
{
    internal class FakTotalBuilder
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly IBrirelioDataProvider _dataProvider;
        private readonly List<Payroll.Brirelio.Model.FAKCAFSalaryType> _salaries;

        public FakTotalBuilder(IBrirelioDataProvider dataProvider, List<Payroll.Brirelio.Model.FAKCAFSalaryType> salaries)
        {
            _dataProvider = dataProvider;
            _salaries = salaries;
        }

        public List<Payroll.Brirelio.Model.FAKCAFTotalsType> Build()
        {
            Logger.Debug("Building FAK_CAF_Totals");
            // ToDictionary needs a non-null key, so a salary with a null institutionIDRef makes
            // this throw. Each institution's list keeps the salaries in their original order.
            var dictIVInstitutions = _salaries.GroupBy(x => x.institutionIDRef).ToDictionary(x => x.Key, y => y.ToList());
            List<Payroll.Brirelio.Model.FAKCAFTotalsType> totalList = new List<Payroll.Brirelio.Model.FAKCAFTotalsType>();
            foreach (var it in dictIVInstitutions)
            {
                var instIDRef = it.Key;
                Logger.Debug("Building FAKCAFTotalsType:" + instIDRef);

                // Cantons are grouped only inside the current institution, so the same canton can
                // appear under several institutions.
                var dictCantons = it.Value.GroupBy(x => x.FAKCAFWorkplaceCanton).ToDictionary(x => x.Key, y => y.ToList());
                List<Payroll.Brirelio.Model.TotalFAKCAFPerCantonType> totalFakCAFPerCantonTypesList = new List<Payroll.Brirelio.Model.TotalFAKCAFPerCantonType>();
                foreach (var cantonIt in dictCantons)
                {
                    var fakcafSalaryTypes = cantonIt.Value;
                    var totalFAKCAFContributorySalary = Utils.Sum(fakcafSalaryTypes, a => a.FAKCAFContributorySalary);
                    // The supplement is stored as an object in Item. The "as decimal?" test turns
                    // a missing supplement, or an Item that is not a decimal, into 0. For example,
                    // Items of 100.50m, null and a string add up to 100.50.
                    var totalFAKCAFFamilyIncomeSupplement = Utils.Sum(fakcafSalaryTypes, a => a.FAKCAFFamilyIncomeSupplement?.Item as decimal? ?? 0);
                    totalFakCAFPerCantonTypesList.Add(new Payroll.Brirelio.Model.TotalFAKCAFPerCantonType()
                    {
                        Canton = cantonIt.Key,
                        TotalFAKCAFContributorySalary = SerializationHelper.WithTwoDecimals(totalFAKCAFContributorySalary),
                        TotalFAKCAFFamilyIncomeSupplement = SerializationHelper.WithTwoDecimals(totalFAKCAFFamilyIncomeSupplement)
                    });
                }

                // Each institution gets exactly one totals entry, holding one per-canton element
                // for each distinct canton found among its salaries.
                totalList.Add(new Payroll.Brirelio.Model.FAKCAFTotalsType()
                {
                    TotalFAKCAFPerCanton = totalFakCAFPerCantonTypesList.ToArray(),
                    institutionIDRef = instIDRef
                });
            }

            return totalList;
        }
    }
}
