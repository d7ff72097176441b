/*
 * Entry point that creates a Microsoft.Testing.Platform builder from the arguments and registers
 * the extensions before building. It then runs the built test application, disposes it and returns
 * its exit code.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Microsoft.Testing.Platform.Builder;

namespace Payroll.LinkedService
{
    [ExcludeFromCodeCoverage]
    internal sealed class TestingPlatformEntryPoint
    {
        public static async Task<int> Main(string[] args)
        {
            ITestApplicationBuilder builder = await TestApplication.CreateBuilderAsync(args);

            builder.AddSelfRegisteredExtensions(args);

            using (ITestApplication app = await builder.BuildAsync())
            {
                return await app.RunAsync();
            }
        }
    }
}
