/*
 * Checks how LicenseManager classifies licences. Each test gets its own temp folder serving as
 * both the executable path and the app data path, so a Payroll.lic written there is what the file
 * reader finds. The tests cover a missing file, an unreadable file, an expired licence from an
 * in-memory reader, and empty or garbage bytes given to the container-built ILicenseManagerV2.
 */
using System;
using System.IO;
using System.Text;
using Commons.API.Service;
using Commons.OperationResult;
using Payroll.LicenseService;
using Payroll.LicenseService.API;
using Payroll.LicenseService.Enums;
using Payroll.LicenseService.IOC;
using Payroll.LicenseService.Readers;
using StructureMap;
using Xunit;

namespace Payroll.LicenseService.Tests
{
    public class LicenseManagerTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own GUID-named
        /// folder, which Dispose deletes with its contents.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "lic-" + Guid.NewGuid().ToString("N"));

        public LicenseManagerTests() => Directory.CreateDirectory(_dir);

        public void Dispose() => Directory.Delete(_dir, true);

        /// <summary>
        /// Minimal IAppInfoService; the tests point one or both paths at the temp folder.
        /// </summary>
        private class AppInfo : IAppInfoService
        {
            public string AppDataDir { get; set; }
            public string ExecutablePath { get; set; }
        }

        // hands the manager a licence that ended yesterday (the only decoded licence a test may use: it never checks valid)
        private class ExpiredLicenseReader : ILicenseFileReader
        {
            /// <summary>
            /// An end date one day before now makes the licence expired on any day the test runs;
            /// the encrypted-text read throws, so any use of it here fails loudly.
            /// </summary>
            public Maybe<LicenseModel, LicenseReadError> ReadLicense() => Maybe<LicenseModel, LicenseReadError>.CreateSuccess(
                new LicenseModel { SerienNr = "T-1", LizenzNehmer = "Test AG", GueltigBis = DateTime.Now.AddDays(-1) });
            public Maybe<string, LicenseReadErrorType> ReadLicenseTextEncrypted() => throw new NotSupportedException();
        }

        /// <summary>
        /// Wires the real converter and file reader to the temp folder, with the manager and the
        /// reader sharing one converter.
        /// </summary>
        private LicenseManager FileManager()
        {
            var appInfo = new AppInfo { ExecutablePath = _dir, AppDataDir = _dir };
            var converter = new LicenseConverter();
            return new LicenseManager(converter, appInfo, new LicenseFileReader(converter, appInfo));
        }

        [Fact]
        public void NoLicenseFile_IsNotFoundAndNotValid()
        {
            var manager = FileManager();

            Assert.Equal(LicenseStatus.NOT_FOUND, manager.ReadLicense().Status);
            Assert.False(manager.IsLicenseValid(out var error));
            // The error text is expected to name the licence file that was looked for.
            Assert.Contains("Payroll.lic", error);
        }

        [Fact]
        public void CorruptLicenseFile_IsError()
        {
            // A file that exists but holds no licence, so reading yields ERROR instead of
            // NOT_FOUND.
            File.WriteAllText(Path.Combine(_dir, "Payroll.lic"), "this is no licence");

            var result = FileManager().ReadLicense();

            Assert.Equal(LicenseStatus.ERROR, result.Status);
            Assert.False(string.IsNullOrEmpty(result.Error));
        }

        [Fact]
        public void ExpiredLicense_IsExpired()
        {
            // The in-memory reader replaces the file reader, so the status depends only on the
            // expiry date.
            var manager = new LicenseManager(new LicenseConverter(), new AppInfo { ExecutablePath = "." }, new ExpiredLicenseReader());

            Assert.Equal(LicenseStatus.EXPIRED, manager.ReadLicense().Status);
            Assert.False(manager.IsLicenseValid(out _));
        }

        [Fact]
        public void CompanyLicenseBytes_EmptyAreNotFound_GarbageIsError()
        {
            // Builds the manager from the service registry and overrides only IAppInfoService so
            // it points at the temp folder.
            var container = new Container(c =>
            {
                c.AddRegistry<LicenseServiceRegistry>();
                c.For<IAppInfoService>().Use(new AppInfo { ExecutablePath = _dir });
            });
            var manager = container.GetInstance<ILicenseManagerV2>();

            // Zero bytes are expected to count as no licence, while the seven ASCII bytes of
            // 'garbage' count as a read error; the result tuple is read by position here and by
            // its checkLicenseResult name below.
            var (license, check) = manager.ReadLicense(new byte[0]);
            Assert.Null(license);
            Assert.Equal(LicenseStatus.NOT_FOUND, check.Status);
            Assert.Equal(LicenseStatus.ERROR, manager.ReadLicense(Encoding.ASCII.GetBytes("garbage")).checkLicenseResult.Status);
        }
    }
}
