/*
 * Registers the license service types with StructureMap so that constructors can receive them by
 * interface. Both readers depend on LicenseConverter, which is registered as itself.
 * LicenseManagerV2 and LicenseConverter are marked Transient, so each request gets a new instance.
 */
using NLog;
using Payroll.LicenseService.API;
using Payroll.LicenseService.Readers;
using StructureMap;

namespace Payroll.LicenseService.IOC
{
    /// <summary>
    /// Structuremap registry for this assembly
    /// </summary>
    public class LicenseServiceRegistry : Registry
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public LicenseServiceRegistry()
        {
            Logger.Debug("Scanning LicenseServiceRegistry");

            For<ILicenseFileReader>().Use<LicenseFileReader>();
            For<ILicenseBytesReader>().Use<LicenseBytesReader>();

            For<ILicenseManagerV2>().Use<LicenseManagerV2>().Transient();

            For<LicenseConverter>().Use<LicenseConverter>().Transient();

            Logger.Debug("LicenseServiceRegistry successfully scanned");
        }
    }
}
