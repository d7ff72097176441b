/*
 * Static accessors hand out one lazily built connection provider and one rate-table service, and
 * building the service pulls in that same shared provider.
 */
using Commons.API.Service;
using Commons.DAL;
using Payroll.QstTarifService.API.Service;
using Payroll.QstTarifService.BIZ.Service;
using Payroll.QstTarifService.DAL.Dao;
using System;

namespace Payroll.QstTarifService.BIZ
{
    public class QstTarifServiceProvider
    {
        /// <summary>
        /// Lazy's default thread-safe mode runs each factory once, even when the first calls happen
        /// concurrently.
        /// </summary>
        private static readonly Lazy<IConnectionProvider> ConnectionProvider = new Lazy<IConnectionProvider>(() => new ConnectionProvider(typeof(Payroll.QstTarifService.DAL.Mdo.QstTarifDataModelCode.AdmQstTarif).Assembly));
        private static readonly Lazy<IQstTarifService> QstTarifService = new Lazy<IQstTarifService>(() => new BIZ.Service.QstTarifService(GetConnectionProvider(), new QstTarifDao(), new QstTarifImportDao()));
        public static IConnectionProvider GetConnectionProvider()
        {
            return ConnectionProvider.Value;
        }
        public static IQstTarifService GetService()
        {
            return QstTarifService.Value;
        }
    }
}
