/*
 * Lists the recorded import runs: the distinct years that have imports, and all imports of one
 * year.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.DAL;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Payroll.QstTarifService.DAL.API;
using Payroll.QstTarifService.DAL.Mdo.QstTarifDataModelCode;

namespace Payroll.QstTarifService.DAL.Dao
{
    class QstTarifImportDao : BaseDao<AdmQstTarifImport>, IQstTarifImportDao
    {
        public List<int> GetYears(Session session)
        {
            Logger.Debug("Loading all years of " + typeof(AdmQstTarifImport));
            // Loads every import record into memory and takes the distinct years there, keeping
            // first-seen order without sorting.
            return new XPCollection<AdmQstTarifImport>(session).ToList()
                .Select(x => x.Year).Distinct().ToList();
        }

        public List<AdmQstTarifImport> GetAll(Session session, int year)
        {
            Logger.Debug("Loading All of " + typeof(AdmQstTarifImport));
            // The year is an int, so putting it into the criteria text gives a plain numeric
            // comparison.
            var xpCollection =
                new XPCollection<AdmQstTarifImport>(session)
                {
                    Criteria = CriteriaOperator.Parse($"Year == {year}")
                };
            return xpCollection.ToList();
        }
    }
}
