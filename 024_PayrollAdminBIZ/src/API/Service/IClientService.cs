/*
 * Service contract for client records. Beyond the generic model operations, it looks clients up by
 * catalog name or company, backs up and restores their databases and measures read and write time.
 * It also reads database versions and active employee counts for many clients at once, and reads
 * or sets salary-cycle data.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using Commons.API.Model;

namespace PayrollAdminBIZ.API.Service
{
    public interface IClientService : Commons.API.Service.IModelService<PayrollAdminBIZ.API.Model.IClient>
    {
        /// <summary>
        /// The cancellable async twin of ByCatalogName.
        /// </summary>
        Task<PayrollAdminBIZ.API.Model.IClient> ByCatalogNameAsync(string name, CancellationToken cancellationToken);

        PayrollAdminBIZ.API.Model.IClient ByCatalogName(string name);

        void Backup(PayrollAdminBIZ.API.Model.IClient client, string localPath);
        void Backup(PayrollAdminBIZ.API.Model.IClient client, string localPath, string name);

        /// <summary>
        /// The dictionary is keyed by the IClient objects passed in, so lookups need those same
        /// objects unless IClient implements value equality.
        /// </summary>
        Dictionary<PayrollAdminBIZ.API.Model.IClient, double> GetDatabaseVersions(List<PayrollAdminBIZ.API.Model.IClient> clients);

        void Restore(IDbServer formServer, PayrollAdminBIZ.API.Model.IClient formClient, string formFileToRestore);

        PayrollAdminBIZ.API.Model.ReadWriteTime MeasurePerformance(PayrollAdminBIZ.API.Model.IClient client, byte[] file);

        /// <summary>
        /// Keyed the same way as GetDatabaseVersions, by the passed IClient objects.
        /// </summary>
        Dictionary<PayrollAdminBIZ.API.Model.IClient, int> GetEmplActiveCount(List<PayrollAdminBIZ.API.Model.IClient> clients);

        Task<List<PayrollAdminBIZ.API.Model.IClient>> GetByCompanyIdAsync(int companyId, CancellationToken cancellationToken);

        List<PayrollAdminBIZ.API.Model.IClient> GetByCompanyId(int companyId);

        int GetSumOfActiveEmployeesByCompanyId(int companyId);

        void SetAbrechnungsdatum(PayrollAdminBIZ.API.Model.IClient client, int year);

        (int salaryCycleId, DateTime abrechnungsdatum) GetActiveSalaryCycleInfo(PayrollAdminBIZ.API.Model.IClient client);

        bool IsHashIdActive(PayrollAdminBIZ.API.Model.IClient client);
    }
}
