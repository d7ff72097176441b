/*
 * Generic service for IDynFak rows: lists those of one history and returns a nullable rate for a
 * ZulagenArt, child number and age.
 */
using System.Collections.Generic;

namespace PayrollAdminBIZ.API.Service
{
    public interface IDynFakService : Commons.API.Service.IModelService<PayrollAdminBIZ.API.Model.IDynFak>
    {
        double? GetFakTarif(PayrollAdminBIZ.API.Model.IVersicherungHistory history, int zulagenArt, int kinderNr, int age);

        List<PayrollAdminBIZ.API.Model.IDynFak> GetByHistory(PayrollAdminBIZ.API.Model.IVersicherungHistory history);
    }
}
