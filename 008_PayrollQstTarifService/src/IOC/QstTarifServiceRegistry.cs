/*
 * Registers the withholding-tax DAOs and service with StructureMap, each as a singleton, so every
 * consumer of these interfaces shares one instance per container. The DAO methods take the XPO
 * Session as a parameter, so these shared instances hold no per-call session state.
 */
using NLog;
using Payroll.QstTarifService.API.Service;
using Payroll.QstTarifService.BIZ.Service;
using Payroll.QstTarifService.DAL.API;
using Payroll.QstTarifService.DAL.Dao;
using StructureMap;

namespace Payroll.QstTarifService.IOC
{
    public class QstTarifServiceRegistry : Registry
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public QstTarifServiceRegistry()
        {
            Logger.Debug("Scanning QstTarifServiceRegistry");
            For<IQstTarifImportDao>().Use<QstTarifImportDao>().Singleton();
            For<IQstTarifDao>().Use<QstTarifDao>().Singleton();
            For<IQstTarifService>().Use<BIZ.Service.QstTarifService>().Singleton();

            Logger.Debug("QstTarifServiceRegistry successfully scanned");
        }
    }
}
