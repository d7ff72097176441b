/*
 * Registers the update service as one shared instance, so the version found by a check is the one
 * that is downloaded and installed.
 */
using StructureMap;
using UpdateService.API;

namespace UpdateService.Ioc
{
    public class UpdateServiceRegistry : Registry
    {
        public UpdateServiceRegistry()
        {
            For<IUpdateService>().Singleton().Use<PayrollUpdateService>();
        }
    }
}
