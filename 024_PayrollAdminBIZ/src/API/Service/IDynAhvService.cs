/*
 * Generic service for IDynAhv rows that can also list the rows belonging to one
 * IVersicherungHistory.
 */
using System.Collections.Generic;

namespace PayrollAdminBIZ.API.Service
{
    public interface IDynAhvService : Commons.API.Service.IModelService<PayrollAdminBIZ.API.Model.IDynAhv>
    {
        List<PayrollAdminBIZ.API.Model.IDynAhv> GetByHistory(PayrollAdminBIZ.API.Model.IVersicherungHistory history);
    }
}
