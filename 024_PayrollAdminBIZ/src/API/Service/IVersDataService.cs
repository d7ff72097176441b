/*
 * Generic service for IVersicherungData with archiving, listing the rows of one history and
 * fetching one row by history and CodeNr.
 */
using System.Collections.Generic;

namespace PayrollAdminBIZ.API.Service
{
    public interface IVersDataService : Commons.API.Service.IModelService<PayrollAdminBIZ.API.Model.IVersicherungData>
    {
        /// <summary>
        /// Takes the flag as an argument, so it can also clear Archived.
        /// </summary>
        void SetArchived(PayrollAdminBIZ.API.Model.IVersicherungData v, bool archived);

        List<PayrollAdminBIZ.API.Model.IVersicherungData> GetByHistory(PayrollAdminBIZ.API.Model.IVersicherungHistory history);

        PayrollAdminBIZ.API.Model.IVersicherungData Get(PayrollAdminBIZ.API.Model.IVersicherungHistory history, int codeNr);
    }
}
