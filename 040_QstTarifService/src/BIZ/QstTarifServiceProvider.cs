/*
 * Static accessors hand out one lazily built connection provider and one rate-table service, and
 * building the service pulls in that same shared provider.
 */
using Commons.API.DAL;
using Commons.DAL;
using QstTarifService.API.Service;
using QstTarifService.BIZ.Service;
using QstTarifService.DAL.Dao;
using System;

namespace QstTarifService.BIZ
{
    public class QstTarifServiceProvider
    {
        /// <summary>
        /// Lazy's default thread-safe mode runs each factory once, even when the first calls happen
        /// concurrently.
        /// </summary>
        private static readonly Lazy<IConnectionProvider> ConnectionProvider = new Lazy<IConnectionProvider>(() => new ConnectionProvider(typeof(ADM.DAL.Mdo.AdmQstTarif).Assembly));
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
