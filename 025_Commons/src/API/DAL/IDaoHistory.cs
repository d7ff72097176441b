/*
 * History operations on an XPO Session: UpdateHistory targets one employee, employment and
 * lohnlauf, while the other three take salary cycle ids, DeleteHistory a list of them.
 */
using DevExpress.Xpo;
using System.Collections.Generic;

namespace Commons.API.DAL
{
    public interface IDaoHistory
    {
        void UpdateHistory(Session session, int employeeId, int employmentId, int lohnlauf);

        void AddHistory(Session session, int salaryCyleId);

        void ReplaceByHistory(Session session, int salaryCyleId);

        void DeleteHistory(Session session, List<int> salaryCycleIds);
    }
}
