/*
 * Loads the AdmVersData rows that point at one FkVersichhist id and clones them. Copy calls
 * ByHistory, then builds a new AdmVersData per row in the same session through the copying
 * constructor, with both timestamps set to the current time, keeping the source order of the rows.
 */
using ADM.DAL.Mdo;
using Commons.DAL;
using PayrollAdminBIZ.DAL.API;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using System.Linq;
using System;

namespace PayrollAdminBIZ.DAL.Dao
{
    class VersDataDao : BaseDao<AdmVersData>, IVersDataDao
    {
        public List<AdmVersData> Copy(Session uow, int historyId)
        {
            var list = ByHistory(uow, historyId);
            var newList = new List<AdmVersData>(list.Count);
            newList.AddRange(list.Select(item => new AdmVersData(uow, item) { UpdatedOn = DateTime.Now, CreatedOn = DateTime.Now }));
            return newList;
        }

        public List<AdmVersData> ByHistory(Session uow, int historyId)
        {
            var items = new XPCollection<AdmVersData>(uow);
            // The integer id is formatted into the criteria text, so 7 gives "FkVersichhist == 7".
            items.Criteria = CriteriaOperator.Parse(string.Format("FkVersichhist == {0}", historyId));
            return items.ToList();
        }
    }
}
