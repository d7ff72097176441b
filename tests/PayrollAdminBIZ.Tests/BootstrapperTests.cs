using System;
using System.Linq;
using Commons.API.Service;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using Xunit;

namespace PayrollAdminBIZ.Tests
{
    // in the master database's collection: the Bootstrapper configures itself on first use, from one thread at a time
    [Collection("MasterDb")]
    public class BootstrapperTests
    {
        // every service the admin program and the migration suites ask the Bootstrapper for
        [Fact]
        public void Bootstrapper_BuildsEveryServiceTheAdminProgramAsksFor()
        {
            var services = typeof(IClientService).Assembly.GetTypes()
                .Where(t => t.IsInterface && t.IsPublic && t.Namespace == "PayrollAdminBIZ.API.Service")
                .Concat(new[] { typeof(IConnectionProvider), typeof(INotificationsService), typeof(IReleaseNotesService),
                                typeof(UpdateService.API.IUpdateService), typeof(Payroll.QstTarifService.API.Service.IQstTarifService) });
            var getInstance = typeof(Bootstrapper).GetMethod(nameof(Bootstrapper.GetInstance));

            foreach (var service in services)
                Assert.NotNull(getInstance.MakeGenericMethod(service).Invoke(null, null));
        }
    }
}
