using System;
using System.IO;
using Xunit;

// The tests share one process-wide setting (the application data folder), so they run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CommonsUI.Tests
{
    /// <summary>
    /// Points the user's application data folder (XDG_CONFIG_HOME under Mono) at a fresh temporary folder for one test.
    /// </summary>
    public class AppDataFolder : IDisposable
    {
        private readonly string _root = Path.Combine(Path.GetTempPath(), "commonsui_" + Guid.NewGuid().ToString("N"));
        private readonly string _oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public AppDataFolder()
        {
            // The program joins its folder names with backslashes; on Linux they stay in one name beside "config".
            Directory.CreateDirectory(Path.Combine(_root, "config"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(_root, "config"));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _oldConfigHome);
            Directory.Delete(_root, true);
        }
    }
}
