/*
 * The withholding-tax data of each employee to report, gathered once from the data provider's
 * caches (code history, mutations, corrections, children, employee and employment history) for the
 * QST salary builders (GetQstData).
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using Payroll.Model.API;

namespace Payroll.Brirelio.ModelBuilder
{
    public partial class BrireLioDataProvider
    {
        private Dictionary<int, QstData> LoadQstData(List<IEmployee> mitarbeiterZuMelden,
            LazyDictionaryCache<int, List<ITaxAtSourceCorrection>> corrections,
            LazyDictionaryCache<int, List<IEmployeeChild>> children)
        {
            return mitarbeiterZuMelden.GroupBy(x => x.Id).ToDictionary(x => x.Key, x => new QstData(this, x.First())
            {
                Children = children.Get(x.Key) ?? new List<IEmployeeChild>(),
                Mutationen = _qstMutationen.Get(x.Key) ?? new List<ITaxAtSourceMutation>(),
                CodeHistory = _qstCodeHist.Get(x.Key) ?? new List<IEmployeeTaxAtSourceHistory>(),
                Corrections = corrections.Get(x.Key) ?? new List<ITaxAtSourceCorrection>(),
                MitarbeiterHistory = _mitarbeiterHist.Get(x.Key) ?? new List<IEmployeeHistory>(),
                MitarbeiterStelleHistory = _mitarbeiterStelleHist.Get(x.Key) ?? new List<IEmploymentHistory>()
            });
        }
    }
}
