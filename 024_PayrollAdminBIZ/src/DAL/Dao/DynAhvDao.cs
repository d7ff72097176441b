/*
 * Loads the AdmDynAhv rows that point at one FkVersichhist id and clones them. Copy calls
 * ByHistory, then builds a new AdmDynAhv per row in the same session through the copying
 * constructor, with both timestamps set to the current time, keeping the source order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ADM.DAL.Mdo;
using PayrollAdminBIZ.DAL.API;
using Commons.DAL;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace PayrollAdminBIZ.DAL.Dao
{
    class DynAhvDao : BaseDao<AdmDynAhv>, IDynAhvDao
    {
        public List<AdmDynAhv> Copy(Session uow, int historyId)
        {
            var list = ByHistory(uow, historyId);
            var newList = new List<AdmDynAhv>(list.Count);
            newList.AddRange(list.Select(item => new AdmDynAhv(uow, item) { UpdatedOn = DateTime.Now, CreatedOn = DateTime.Now }));
            return newList;

        }
        public List<AdmDynAhv> ByHistory(Session session, int historyId)
        {
            var items = new XPCollection<AdmDynAhv>(session);
            // The integer id is formatted into the criteria text, so 7 gives "FkVersichhist == 7".
            items.Criteria = CriteriaOperator.Parse(string.Format("FkVersichhist == {0}", historyId));
            return items.ToList();
        }
    }
}
