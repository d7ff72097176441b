/*
 * Registers the telemetry and MSBuild extensions of Microsoft.Testing.Platform on a test
 * application builder, calling each hook once, in that order, with the command-line arguments.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.Testing.Platform.Builder;

namespace Payroll.LinkedService
{
    [ExcludeFromCodeCoverage]
    internal static class SelfRegisteredExtensions
    {
        public static void AddSelfRegisteredExtensions(this ITestApplicationBuilder builder, string[] args)
        {
            Microsoft.Testing.Extensions.Telemetry.TestingPlatformBuilderHook.AddExtensions(builder, args);
            Microsoft.Testing.Platform.MSBuild.TestingPlatformBuilderHook.AddExtensions(builder, args);
        }
    }
}
