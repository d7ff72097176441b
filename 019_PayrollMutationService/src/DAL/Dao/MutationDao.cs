/*
 * Loads the pending mutations: rows dated on or before a given moment that have not yet been
 * executed, whether earlier attempts happened or not.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Payroll.MutationService.DAL.API;
using NLog;
using Payroll.MutationService.DAL.Mdo;
using Commons.DAL;
using DevExpress.Xpo;

namespace Payroll.MutationService.DAL.Dao
{
    class MutationDao : BaseDao<sal_mutation>, IMutationDao
    {
        public List<sal_mutation> GetByDate(Session session, DateTime date)
        {
            // XPQuery turns the Where into SQL run in the caller's session, and ToList runs it at
            // once.
            return new XPQuery<sal_mutation>(session)
                .Where(x => x.Date <= date && !x.Executed)
                .ToList();
        }
    }
}
