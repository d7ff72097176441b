/*
 * Declares the program update: finding a version newer than the running one, its release notes,
 * downloading its installer and starting it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Commons;
using Commons.OperationResult;

namespace UpdateService.API
{
    public interface IUpdateService
    {
        /// <summary>
        /// Newest version found by the last check; null until a check found a newer one.
        /// </summary>
        Version LastCheckedVersion { get; }

        /// <summary>
        /// Success with the newer version, success with null when there is none, failure with the
        /// error text.
        /// </summary>
        Task<Maybe<Version, string>> ChekUpdateAwailabilityAsync(Version currentVersion, CancellationToken cancellationToken = default);

        Task<Maybe<string, string>> GetReleaseNotesAsync(Language language, CancellationToken cancellationToken = default);

        /// <summary>
        /// Downloads the installer of LastCheckedVersion; success carries its local path.
        /// </summary>
        Task<Maybe<string, string>> DownloadUpdateAsync(IProgress<int> progress = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// Starts the downloaded installer.
        /// </summary>
        Maybe<bool, string> RunUpdate();
    }
}
