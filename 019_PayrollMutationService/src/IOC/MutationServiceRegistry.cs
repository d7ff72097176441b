/*
 * Tells StructureMap which classes back the mutation DAO and service interfaces, and logs a debug
 * line before and after the mappings are added.
 */
using Payroll.MutationService.API.Service;
using Payroll.MutationService.BIZ.Service;
using Payroll.MutationService.DAL.API;
using Payroll.MutationService.DAL.Dao;
using Payroll.MutationService.DAL.Mdo;
using Commons.API.DAL;
using NLog;
using StructureMap;

namespace Payroll.MutationService.IOC
{
    public class MutationServiceRegistry : Registry
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        public MutationServiceRegistry()
        {
            Logger.Debug("Scanning MutationServiceRegistry");
            For<IMutationDao>().Use<MutationDao>();
            // The name is qualified through BIZ.Service because, inside this namespace, a bare
            // MutationService would resolve to the Payroll.MutationService namespace rather than
            // the class.
            For<IMutationService>().Use<BIZ.Service.MutationService>();
            For<IDao<sal_mutation>>().Use<MutationDao>();
            Logger.Debug("MutationServiceRegistry successfully scanned");
        }
    }
}
