/*
 * Reads the rate rows for one canton and year through XPO queries that run as SQL, and does only
 * the trimming and sorting in memory.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.DAL;
using DevExpress.Xpo;
using Payroll.QstTarifService.DAL.API;
using Payroll.QstTarifService.DAL.Mdo.QstTarifDataModelCode;

namespace Payroll.QstTarifService.DAL.Dao
{
    class QstTarifDao : BaseDao<AdmQstTarif>, IQstTarifDao
    {
        public List<string> GetTarifCodesByKanton(Session session, int year, string kanton)
        {
            // Distinct runs in the database. The codes are then passed through SecureTrim and
            // sorted alphabetically, and an unknown canton or year yields an empty list.
            return new XPQuery<AdmQstTarif>(session)
                .Where(tarif => tarif.Kanton == kanton && tarif.Year == year)
                .Select(tarif => tarif.Qstcode)
                .Distinct()
                .ToList()
                .ConvertAll(x => (string)x.SecureTrim())
                .OrderBy(x => x)
                .ToList();
        }

        public List<AdmQstTarif> GetTarifeByKanton(Session session, int year, string kanton)
        {
            return new XPQuery<AdmQstTarif>(session)
                .Where(tarif => tarif.Kanton == kanton && tarif.Year == year)
                .ToList();
        }
    }
}
