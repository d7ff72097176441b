/*
 * DAO for import records that adds listing the years present and all imports for one year.
 */
using System.Collections.Generic;
using ADM.DAL.Mdo;
using Commons.API.DAL;
using DevExpress.Xpo;

namespace QstTarifService.DAL.API
{
    internal interface IQstTarifImportDao : IDao<AdmQstTarifImport>
    {
        List<int> GetYears(Session session);
        List<AdmQstTarifImport> GetAll(Session session, int year);
    }
}
