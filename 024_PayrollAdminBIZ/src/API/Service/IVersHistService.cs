/*
 * Generic service for history entries: lists them by VersicherungTyp and Kanton, picks one for a
 * date, tells whether one may be deleted, and saves one under a given type.
 */
using System;
using System.Collections.Generic;
using static PayrollAdminBIZ.API.Service.Enums;

namespace PayrollAdminBIZ.API.Service
{
    public interface IVersHistService : Commons.API.Service.IModelService<PayrollAdminBIZ.API.Model.IVersicherungHistory>
    {
        List<PayrollAdminBIZ.API.Model.IVersicherungHistory> GetHistory(VersicherungTyp typ, string kanton);

        PayrollAdminBIZ.API.Model.IVersicherungHistory GetHistory(VersicherungTyp typ, string kanton, DateTime date);

        bool CanDelete(PayrollAdminBIZ.API.Model.IVersicherungHistory history);

        void Save(PayrollAdminBIZ.API.Model.IVersicherungHistory history, VersicherungTyp typ);
    }
}
