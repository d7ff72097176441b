/*
 * DAO for AdmUsrRoleClient link rows: lists them by user, client or role id and deletes all rows
 * for a user or a client, each on a caller-supplied Session.
 */
using System.Collections.Generic;
using DevExpress.Xpo;

namespace PayrollAdminBIZ.DAL.API
{
    interface IUserRoleClientDao : Commons.API.DAL.IDao<ADM.DAL.Mdo.AdmUsrRoleClient>
    {
        List<ADM.DAL.Mdo.AdmUsrRoleClient> GetByUser(Session session, int user);

        List<ADM.DAL.Mdo.AdmUsrRoleClient> GetByClient(Session session, int client);

        List<ADM.DAL.Mdo.AdmUsrRoleClient> GetByRole(Session session, int role);

        void DeleteByUser(Session session, int user);

        void DeleteByClient(Session session, int client);
    }
}
