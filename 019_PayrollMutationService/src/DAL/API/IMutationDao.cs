/*
 * Adds to the generic DAO a query for unexecuted rows due by a date, run in a given XPO session.
 */
using System;
using System.Collections.Generic;
using Commons.API.DAL;
using DevExpress.Xpo;
using Payroll.MutationService.DAL.Mdo;

namespace Payroll.MutationService.DAL.API
{
    interface IMutationDao : IDao<sal_mutation>
    {
        List<sal_mutation> GetByDate(Session session, DateTime date);
    }
}
