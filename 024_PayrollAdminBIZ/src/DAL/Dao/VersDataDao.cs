/*
 * Loads the AdmVersData rows of one history id and can rebuild them as new objects in the same
 * session; Copy reads through ByHistory, so both use the same filter.
 */
using ADM.DAL.Mdo;
using Commons.DAL;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Linq;
using PayrollAdminBIZ.DAL.API;

namespace PayrollAdminBIZ.DAL.Dao
{
    internal class VersDataDao : BaseDao<AdmVersData>, IVersDataDao
    {

        public List<AdmVersData> Copy(Session uow, int historyId)
        {
            var dbList = ByHistory(uow , historyId);
            List<AdmVersData> newList = new List<AdmVersData>(dbList.Count);
            // Each new object comes from the (session, source) constructor and gets the current
            // local time as CreatedOn and UpdatedOn; nothing here saves or commits them.
            newList.AddRange(dbList.Select(item => new AdmVersData(uow, item)
            {
                UpdatedOn = System.DateTime.Now,
                CreatedOn = System.DateTime.Now
            }));
            return newList;
        }

        public List<AdmVersData> ByHistory(Session uow, int historyId)
        {
            XPCollection<AdmVersData> versions = new XPCollection<AdmVersData>(uow);
            // The int id is written straight into the criteria text; ToList then runs the query.
            versions.Criteria = CriteriaOperator.Parse($"FkVersichhist == {historyId}");

            return versions.ToList();
        }
    }
}
