/*
 * Finds payroll databases on the configured SQL servers that are not yet registered as clients,
 * and registers them. GetClientsToImport asks the connection service for each server's qualifying
 * databases and drops those whose name matches an existing client's catalog. Import then gives
 * each client a company where it has none and saves it, reporting per-client status through the
 * caller's handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons.API.Model;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using static PayrollAdminBIZ.API.Service.Enums;
using PayrollAdminBIZ.BIZ.Model;
using PayrollAdminBIZ.Properties;

namespace PayrollAdminBIZ.BIZ.Service
{
    public class ImportService : IImportService
    {
        /// <summary>
        /// Lowest sal_version.DBVersion accepted; ConnectionService compares against it, so 6.41 is
        /// skipped and 6.42 is imported.
        /// </summary>
        public const double MIN_DB_VERSION_SUPPORTED = 6.42;
        private readonly IConnectionService _connectionService;
        private readonly IDbServerService _serverService;
        private readonly IClientService _clientService;
        private readonly ICompanyService _companyService;

        public ImportService(IDbServerService serverService, IConnectionService connectionService,
            IClientService clientService, ICompanyService companyService)
        {
            _serverService = serverService;
            _connectionService = connectionService;
            _clientService = clientService;
            _companyService = companyService;
        }

        public List<IClient> GetClientsToImport()
        {
            Logger.Debug("Start getting databases to import");
            var clients = new List<IClient>();
            // Servers without an Id are excluded here because ConnectionService.GetClient reads
            // server.Id.Value when building each client.
            var dbServerIds = _serverService.GetAll().Where(x => x.Id.HasValue);
            foreach (var server in dbServerIds)
            {
                var availableDatabases = _clientService.GetAll().Select(x => x.Catalog).ToList();
                Logger.Debug(string.Format("Getting databases from {0}", server));
                clients.AddRange(_connectionService.GetPayrollDatabases(server)
                    .Where(database => !availableDatabases.Contains(database.Name)));
            }

            Logger.Debug(string.Format("Found {0} databases to import", clients.Count));
            return clients;
        }

        public void Import(List<IClient> clients, Action<int> progressHandler,
            Action<IClient, ILog> statusHandler)
        {
            if (clients == null)
            {
                Logger.Debug("No clients to import");
                return;
            }

            Logger.Debug("Starting clients import");
            foreach (var client in clients)
            {
                // A CompanyId of zero or below counts as unset: with a default company whose Id is
                // 5 the client gets 5, and with no default company or one without an Id it gets
                // 1000.
                if (client.CompanyId <= 0)
                {
                    client.CompanyId = _companyService.GetDefault()?.Id != null
                        ? Convert.ToInt32(_companyService.GetDefault()?.Id)
                        : 1000;
                }

                ImportClient(client, statusHandler);
            }

            Logger.Debug("All clients successfully imported");
        }

        private void ImportClient(IClient client, Action<IClient, ILog> statusHandler)
        {
            Logger.Debug(string.Format("Import Client {0}", client));
            // The client is saved whether or not it is active; an inactive one is stored as
            // deactivated and reported to the handler as a warning instead of info.
            client.Deactivated = !_clientService.IsHashIdActive(client);
            _clientService.Save(client);
            if (client.Deactivated)
            {
                statusHandler(client, new LogItem {Type = LogType.WARN, Message = Resources.ImportService_ImportClient_Deaktiviert});
                return;
            }

            statusHandler(client, new LogItem {Type = LogType.INFO});
        }

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
    }
}
