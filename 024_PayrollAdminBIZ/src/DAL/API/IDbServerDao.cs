/*
 * DAO for AdmDbserver rows that finds the server of a client from its int id.
 */
using DevExpress.Xpo;
using Commons.API.Model;

namespace PayrollAdminBIZ.DAL.API
{
    interface IDbServerDao : Commons.API.DAL.IDao<ADM.DAL.Mdo.AdmDbserver>
    {
        ADM.DAL.Mdo.AdmDbserver GetByClient(Session session, int client);
    }
}
