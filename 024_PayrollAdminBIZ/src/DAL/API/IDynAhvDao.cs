/*
 * DAO for AdmDynAhv rows of one history id: ByHistory lists them, and Copy takes the same session
 * and id and also returns a row list.
 */
namespace PayrollAdminBIZ.DAL.API
{
    using DevExpress.Xpo;
    using System.Collections.Generic;

    interface IDynAhvDao : Commons.API.DAL.IDao<ADM.DAL.Mdo.AdmDynAhv>
    {
        List<ADM.DAL.Mdo.AdmDynAhv> ByHistory(Session session, int historyId);

        List<ADM.DAL.Mdo.AdmDynAhv> Copy(Session uow, int historyId);
    }
}
