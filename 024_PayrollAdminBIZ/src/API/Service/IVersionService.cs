/*
 * Saves a version record on the caller's open SqlConnection and SqlTransaction, so the write joins
 * the caller's other work in that transaction.
 */
using System.Data.SqlClient;

namespace PayrollAdminBIZ.API.Service
{
    public interface IVersionService : Commons.API.Service.IModelService<PayrollAdminBIZ.API.Model.IVersion>
    {
        void SaveVersion(SqlConnection c, SqlTransaction t, PayrollAdminBIZ.API.Model.IVersion version);
    }
}
