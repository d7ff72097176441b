/*
 * DAO for AdmVersData rows of one history id: ByHistory lists them, and Copy takes the same
 * session and id and also returns a row list.
 */
namespace PayrollAdminBIZ.DAL.API
{
    using DevExpress.Xpo;
    using System.Collections.Generic;

    interface IVersDataDao : Commons.API.DAL.IDao<ADM.DAL.Mdo.AdmVersData>
    {
        List<ADM.DAL.Mdo.AdmVersData> ByHistory(Session uow, int historyId);

        List<ADM.DAL.Mdo.AdmVersData> Copy(Session uow, int historyId);
    }
}
