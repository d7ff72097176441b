/*
 * Tests the update service, built from its IoC registry, against files placed in an "updates"
 * folder beside the test binaries. Publish writes a version file, French release notes and a setup
 * file, then builds a new container and returns the service. One test finds a newer version and
 * fetches its notes and download. The other shows that an equal version gives no update, and that
 * a download then fails.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using StructureMap;
using UpdateService.API;
using UpdateService.Ioc;
using Xunit;

namespace UpdateService.Tests
{
    public class UpdateServiceTests
    {
        private static IUpdateService Publish(string version)
        {
            // Both tests write to the same folder; xUnit runs the tests of one class one after
            // another by default, so each test reads its own files.
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "updates");
            Directory.CreateDirectory(dir);
            // The trailing newline does no harm: the check still gives 4.3.0.7.
            File.WriteAllText(Path.Combine(dir, "version.txt"), version + "\n");
            File.WriteAllText(Path.Combine(dir, "ReleaseNotes_FR.txt"), "Nouveautés");
            File.WriteAllText(Path.Combine(dir, "PayrollSetup.exe"), "MZ setup " + version);
            // A new container for each test gives a fresh service, so LastCheckedVersion does not
            // carry over from the other test.
            return new Container(c => c.AddRegistry<UpdateServiceRegistry>()).GetInstance<IUpdateService>();
        }

        [Fact]
        public async Task NewerVersion_IsFoundAndDownloaded()
        {
            var service = Publish("4.3.0.7");

            // Version compares major first, then minor: 4.3 beats 4.2, even though the revision 7
            // is smaller than 1002.
            var check = await service.ChekUpdateAwailabilityAsync(new Version(4, 2, 2, 1002));
            var notes = await service.GetReleaseNotesAsync(Commons.Language.FR);
            // The download comes after the check; the second test shows it fails when no newer
            // version was found.
            var download = await service.DownloadUpdateAsync();

            Assert.True(check.IsSuccess, check.Error);
            Assert.Equal(new Version(4, 3, 0, 7), check.Result);
            Assert.Equal(check.Result, service.LastCheckedVersion);
            Assert.Equal("Nouveautés", notes.Result);
            Assert.True(download.IsSuccess, download.Error);
            Assert.Equal("MZ setup 4.3.0.7", File.ReadAllText(download.Result));
        }

        [Fact]
        public async Task SameVersion_OffersNoUpdate()
        {
            var service = Publish("4.2.2.1002");

            var check = await service.ChekUpdateAwailabilityAsync(new Version(4, 2, 2, 1002));

            Assert.True(check.IsSuccess, check.Error);
            // When the versions are equal, the check succeeds with a null result instead of
            // failing.
            Assert.Null(check.Result);
            Assert.False((await service.DownloadUpdateAsync()).IsSuccess);
        }
    }
}
