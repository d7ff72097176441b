/*
 * Clears the saved grid layouts once for each layout version. It makes sure the layouts folder
 * exists, then reads a Version file inside it. If that file is missing, cannot be parsed or holds
 * an older version than 1.0.0, it deletes everything in the folder and writes 1.0.0 to the file.
 * No errors are rethrown; they are only logged.
 */
using System;
using System.IO;
using DevExpress.Xpo;
using Payroll.MigrationService.API;
using NLog;

namespace Payroll.Database.Migration.Suites.Client.Impl
{
    /// <summary>
    /// Resets the layout of all grid views
    /// </summary>
    internal class LayoutReset : IClientExecutable
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Raising this value makes every workstation reset its layouts again on the next run.
        /// </summary>
        private readonly Version _currentLayoutVersion = new Version(1, 0, 0);

        /// <summary>
        /// _root and _versionFile are set only in Execute, and GetCurrentLayoutVersion and Reset
        /// rely on that having happened first.
        /// </summary>
        private string _root;
        private string _versionFile;

        public void Execute(UnitOfWork uow)
        {
            Logger.Debug("Resetting layout");
            try
            {
                _root = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                        + @"\Obbenix Solutions AG\Payroll\Layouts";
                if (!Directory.Exists(_root))
                {
                    // A folder created here has no Version file yet, so the reset below runs on
                    // the empty folder and then writes the file.
                    Directory.CreateDirectory(_root);
                }
                _versionFile = Path.Combine(_root, "Version");

                var storedVersion = GetCurrentLayoutVersion();

                // Example: a stored "1.0" parses with an undefined build number, which compares
                // lower than 1.0.0, so the reset runs. After that the file holds "1.0.0", which
                // compares equal and skips the reset from then on.
                if (storedVersion == null || storedVersion < _currentLayoutVersion)
                {
                    Logger.Debug("Need to reset layouts..");
                    // Reset also deletes the old Version file because it sits in the root. It
                    // catches its own errors, so the new version is written even after a partial
                    // deletion.
                    Reset(uow);
                    File.WriteAllText(_versionFile, _currentLayoutVersion.ToString());
                }
                else
                {
                    Logger.Debug($"Layout version {storedVersion} is up to date, skip reset");
                }
            }
            catch (Exception e)
            {
                Logger.Error("Error resetting layout: " + e.Message);
            }

            Logger.Debug("Layout reset");
        }

        /// <summary>
        /// Returns null when the file is absent or its text is not a valid version, and Execute
        /// treats both cases as needing a reset.
        /// </summary>
        private Version GetCurrentLayoutVersion()
        {
            if (File.Exists(_versionFile) && Version.TryParse(File.ReadAllText(_versionFile), out var storedVersion))
            {
                return storedVersion;
            }
            return null;
        }
        
        private void Reset(UnitOfWork uow)
        {
            Logger.Debug("Start resetting layouts");
            // One try block covers both loops, so the first file or folder that cannot be deleted
            // ends the rest of the reset, and the error is logged.
            try
            {
                Logger.Debug("Start deleting layouts in " + this._root);

                var directoryInfo = new DirectoryInfo(this._root);

                foreach (FileInfo file in directoryInfo.EnumerateFiles())
                {
                    Logger.Debug($"Deleting {file}");
                    file.Delete();
                }

                foreach (DirectoryInfo subfolder in directoryInfo.EnumerateDirectories())
                {
                    Logger.Debug($"Deleting dir  {subfolder}");
                    // Passing true deletes each subfolder together with all of its contents.
                    subfolder.Delete(true);
                }
                
                Logger.Debug("All stored files in " + this._root + " deleted");
            }
            catch (Exception e)
            {
                Logger.Error("Error deleting layouts in  " + this._root + ":" + e.Message);
            }
        }
    }
}
