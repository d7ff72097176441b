/*
 * Registers the license service types with StructureMap, so callers resolve the interfaces instead
 * of building readers and managers themselves.
 */
using NLog;
using Payroll.LicenseService.API;
using Payroll.LicenseService.Readers;
using StructureMap;

namespace Payroll.LicenseService.IOC
{
    public class LicenseServiceRegistry : Registry
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public LicenseServiceRegistry()
        {
            Logger.Debug("Scanning UpdateServiceRegistry");

            For<ILicenseFileReader>().Use<LicenseFileReader>();
            For<ILicenseBytesReader>().Use<LicenseBytesReader>();
            // One LicenseManager instance is shared, so its cached LicenseModel and its injected
            // reader live as long as the container.
            For<ILicenseManager>().Use<LicenseManager>().Singleton();
            For<ILicenseManagerV2>().Use<LicenseManagerV2>().Transient();
            For<LicenseConverter>().Use<LicenseConverter>().Transient();

            Logger.Debug("UpdateServiceRegistry successfully scanned");
        }
    }
}
