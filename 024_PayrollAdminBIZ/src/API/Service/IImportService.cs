/*
 * Lists clients available for import, then imports a chosen list, calling back with int progress
 * and with an ILog for each client.
 */
using System;
using System.Collections.Generic;

namespace PayrollAdminBIZ.API.Service
{
    public interface IImportService
    {
        List<PayrollAdminBIZ.API.Model.IClient> GetClientsToImport();

        void Import(List<PayrollAdminBIZ.API.Model.IClient> clients, Action<int> progressHandler, Action<PayrollAdminBIZ.API.Model.IClient, PayrollAdminBIZ.API.Model.ILog> statusHandler);
    }
}
