/*
 * Optimizes databases with an OptimizationStrategy: either the master database on one server, or
 * the given clients' databases with an optional progress callback.
 */
using System;
using System.Collections.Generic;
using PayrollAdminBIZ.BIZ.Service;

namespace PayrollAdminBIZ.API.Service
{
    public interface IDbMaintenanceService
    {
        void OptimizeDatabases(string masterDbServer, List<PayrollAdminBIZ.API.Model.IClient> clients, OptimizationStrategy strategy, Action<int, int, string>? progressAction = null);

        void OptimizeMasterDatabase(string server, OptimizationStrategy strategy);
    }
}
