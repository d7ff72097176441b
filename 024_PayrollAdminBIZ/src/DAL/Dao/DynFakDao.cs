/*
 * Loads the AdmDynFak rows of one history id and can rebuild them as new objects in the same
 * session; Copy reads through ByHistory, so both use the same filter.
 */
using ADM.DAL.Mdo;
using System.Collections.Generic;
using Commons.DAL;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Linq;
using PayrollAdminBIZ.DAL.API;

namespace PayrollAdminBIZ.DAL.Dao
{
    internal class DynFakDao : BaseDao<AdmDynFak>, IDynFakDao
    {
        public List<AdmDynFak> Copy(Session uow, int historyId)
        {
            var dbList = ByHistory(uow, historyId);
            List<AdmDynFak> newList = new List<AdmDynFak>(dbList.Count);
            // Each new object comes from the (uow, source) constructor and gets the current local
            // time as CreatedOn and UpdatedOn; nothing here saves or commits them.
            newList.AddRange(dbList.Select(item => new AdmDynFak(uow, item)
            {
                UpdatedOn = System.DateTime.Now,
                CreatedOn = System.DateTime.Now
            }));
            return newList;
        }
        public List<AdmDynFak> ByHistory(Session session, int historyId)
        {
            XPCollection<AdmDynFak> versions = new XPCollection<AdmDynFak>(session);
            // The int id is written straight into the criteria text; ToList then runs the query.
            versions.Criteria = CriteriaOperator.Parse($"FkVersichhist == {historyId}");

            return versions.ToList();
        }
    }
}
