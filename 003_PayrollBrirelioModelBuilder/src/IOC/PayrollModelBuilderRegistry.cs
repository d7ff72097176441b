/*
 * StructureMap registry that makes the container resolve BrireLioDataProvider wherever
 * IBrirelioDataProvider is requested. Debug logs bracket this single registration.
 */
using NLog;
using Payroll.Brirelio.ModelBuilder.API;
using StructureMap;

namespace Payroll.Brirelio.ModelBuilder.IOC
{
    public class PayrollModelBuilderRegistry : Registry
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public PayrollModelBuilderRegistry()
        {
            Logger.Debug("Scanning PayrollModelBuilderRegistry");
            For<IBrirelioDataProvider>().Use<BrireLioDataProvider>();
            Logger.Debug("PayrollModelBuilderRegistry successfully scanned");
        }
    }
}
