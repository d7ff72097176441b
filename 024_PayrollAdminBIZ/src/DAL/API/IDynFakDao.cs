/*
 * DAO for AdmDynFak rows of one history id: ByHistory lists them, and Copy takes the same session
 * and id and also returns a row list.
 */
using System.Collections.Generic;
using DevExpress.Xpo;

namespace PayrollAdminBIZ.DAL.API
{
    interface IDynFakDao : Commons.API.DAL.IDao<ADM.DAL.Mdo.AdmDynFak>
    {
        List<ADM.DAL.Mdo.AdmDynFak> ByHistory(Session session, int historyId);

        List<ADM.DAL.Mdo.AdmDynFak> Copy(Session uow, int historyId);
    }
}
