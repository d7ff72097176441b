/*
 * Reads updates from the source named by the appSettings key "UpdateSource": a folder or an
 * http(s)/file URL holding version.txt (the newest version), ReleaseNotes_<DE|FR|IT|EN>.txt and the
 * installer PayrollSetup.exe. Without a source no update is offered. The installer is downloaded to
 * the Update folder of the application data directory.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Commons;
using Commons.OperationResult;
using NLog;
using UpdateService.API;

namespace UpdateService
{
    /// <summary>
    /// The calls pass state to each other: ChekUpdateAwailabilityAsync sets LastCheckedVersion,
    /// DownloadUpdateAsync needs it and sets _downloadedSetup, and RunUpdate needs that. The
    /// singleton registration keeps one instance for the whole sequence.
    /// </summary>
    public class PayrollUpdateService : IUpdateService
    {
        private const string SetupFileName = "PayrollSetup.exe";
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Only its AppDataDir is used, as the root of the download folder.
        /// </summary>
        private readonly IAppInfoService _appInfoService = new AppInfoService();
        /// <summary>
        /// Set only after a download finished without an exception.
        /// </summary>
        private string _downloadedSetup;

        public Version LastCheckedVersion { get; private set; }

        private static Uri Source
        {
            get
            {
                var source = ConfigurationManager.AppSettings["UpdateSource"];
                if (string.IsNullOrWhiteSpace(source))
                {
                    // A blank or missing setting means no source. The check then reports success
                    // with null, and a download reports failure.
                    return null;
                }

                // A relative folder counts from the program's folder.
                var uri = new Uri(new Uri(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "/"), source);
                // The trailing slash matters because file names are resolved against this URI.
                // Without it, the last segment would be replaced. For example, the source
                // "updates" under the program folder App gives App/updates/, so version.txt
                // resolves inside updates; without the slash it would resolve to App/version.txt.
                // An absolute source is kept as it is.
                return uri.AbsoluteUri.EndsWith("/") ? uri : new Uri(uri.AbsoluteUri + "/");
            }
        }

        public async Task<Maybe<Version, string>> ChekUpdateAwailabilityAsync(Version currentVersion, CancellationToken cancellationToken = default)
        {
            if (Source == null)
            {
                Logger.Info("No update source set, no update check");
                return Maybe<Version, string>.CreateSuccess(null);
            }

            try
            {
                var text = await DownloadStringAsync("version.txt", cancellationToken);
                // Whitespace and line breaks around the version are trimmed. Text that is not a
                // version throws, and the catch below turns that into a failure.
                var newest = Version.Parse(text.Trim());
                Logger.Info($"Newest version {newest}, running {currentVersion}");
                if (newest <= currentVersion)
                {
                    return Maybe<Version, string>.CreateSuccess(null);
                }

                LastCheckedVersion = newest;
                return Maybe<Version, string>.CreateSuccess(newest);
            }
            catch (Exception e) when (!(e is OperationCanceledException))
            {
                Logger.Error(e, "Update check failed");
                return Maybe<Version, string>.CreateFailure(e.Message);
            }
        }

        public async Task<Maybe<string, string>> GetReleaseNotesAsync(Language language, CancellationToken cancellationToken = default)
        {
            try
            {
                // The file name uses the enum value's name as it prints.
                return Maybe<string, string>.CreateSuccess(await DownloadStringAsync($"ReleaseNotes_{language}.txt", cancellationToken));
            }
            catch (Exception e) when (!(e is OperationCanceledException))
            {
                Logger.Error(e, "Reading release notes failed");
                return Maybe<string, string>.CreateFailure(e.Message);
            }
        }

        public async Task<Maybe<string, string>> DownloadUpdateAsync(IProgress<int> progress = null, CancellationToken cancellationToken = default)
        {
            if (Source == null || LastCheckedVersion == null)
            {
                return Maybe<string, string>.CreateFailure("No update available");
            }

            try
            {
                // Each version gets its own folder, so one version's installer does not overwrite
                // another's.
                var folder = Path.Combine(_appInfoService.AppDataDir, "Update", LastCheckedVersion.ToString());
                Directory.CreateDirectory(folder);
                var target = Path.Combine(folder, SetupFileName);
                using (var client = new WebClient())
                using (cancellationToken.Register(client.CancelAsync))
                {
                    // WebClient reports percentages from 0 to 100; when no progress is given, the
                    // reports are dropped.
                    client.DownloadProgressChanged += (s, e) => progress?.Report(e.ProgressPercentage);
                    await client.DownloadFileTaskAsync(new Uri(Source, SetupFileName), target);
                }

                _downloadedSetup = target;
                return Maybe<string, string>.CreateSuccess(target);
            }
            catch (Exception e) when (!(e is OperationCanceledException))
            {
                Logger.Error(e, "Update download failed");
                return Maybe<string, string>.CreateFailure(e.Message);
            }
        }

        public Maybe<bool, string> RunUpdate()
        {
            // Also checks that the file still exists, since it may have been deleted after the
            // download.
            if (_downloadedSetup == null || !File.Exists(_downloadedSetup))
            {
                return Maybe<bool, string>.CreateFailure("No update downloaded");
            }

            try
            {
                // UseShellExecute has the system open the installer as if it were started from the
                // shell.
                Process.Start(new ProcessStartInfo(_downloadedSetup) { UseShellExecute = true });
                return Maybe<bool, string>.CreateSuccess(true);
            }
            catch (Exception e)
            {
                Logger.Error(e, "Starting the update failed");
                return Maybe<bool, string>.CreateFailure(e.Message);
            }
        }

        private static async Task<string> DownloadStringAsync(string name, CancellationToken cancellationToken)
        {
            using (var client = new WebClient())
            using (cancellationToken.Register(client.CancelAsync))
            {
                var bytes = await client.DownloadDataTaskAsync(new Uri(Source, name));
                return System.Text.Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF');
            }
        }
    }
}
