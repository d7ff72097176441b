/*
 * DAO for AdmConfig rows that reads and writes a value by key through a Commons ISession instead
 * of an XPO Session.
 */
using DevExpress.Xpo;

namespace PayrollAdminBIZ.DAL.API
{
    interface IConfigDao : Commons.API.DAL.IDao<ADM.DAL.Mdo.AdmConfig>
    {
        string GetValue(Commons.API.Service.ISession session, string key);

        void SaveValue(Commons.API.Service.ISession session, string key, string value);
    }
}
