/*
 * Resets the stored layouts once per layout version. It keeps a Version text file in a fixed
 * folder under the roaming application-data directory. When that file is missing, unreadable or
 * older than the version in code, it deletes everything in the folder and writes the current
 * version. Errors are logged rather than thrown, so a failed reset never stops Execute from
 * returning.
 */
using System;
using System.IO;
using DevExpress.Xpo;
using MigrationService.API;
using NLog;

namespace Payroll.Databse.Migration.Suites.Client.Impl
{
    class LayoutReset : IClientExecutable, ISqlExecutable
    {
        #region Logger

        /// <summary>
        /// Logger
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        #endregion Logger

        #region Fields

        /// <summary>
        /// Raising this value makes each client with an older or missing version file reset once on
        /// its next run.
        /// </summary>
        private readonly Version _currentLayoutVersion = new Version(1, 0, 0);

        string _root;
        string _versionFile;

        #endregion Fields

        #region Execute

        /// <summary>
        /// Entry point for layout reset
        /// </summary>
        public void Execute(UnitOfWork uow)
        {
            Logger.Debug("Resetting layout");

            try
            {
                _root = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Obbenix Solutions AG\\Payroll\\Layouts";

                // The folder is created first, so the version file and the enumeration in Reset
                // have a directory to work in.
                if (!Directory.Exists(_root))
                {
                    Directory.CreateDirectory(_root);
                }

                _versionFile = Path.Combine(_root, "Version");
                Version current = GetCurrentLayoutVersion();

                // Equal or newer versions skip the reset. A null from a missing or unparsable file
                // forces it.
                if (current == null || current < _currentLayoutVersion)
                {
                    Logger.Debug("Need to reset layouts..");

                    Reset(uow);
                    // The version file is written after Reset because Reset also deletes it, as it
                    // lives in the same folder.
                    File.WriteAllText(_versionFile, _currentLayoutVersion.ToString());
                }
                else
                {
                    Logger.Debug($"Layout version {current} is up to date, skip reset");
                }
            }
            catch (Exception e)
            {
                // Only the message is logged. If this happens before the version file is written,
                // the reset is tried again on the next run.
                Logger.Error("Error resetting layout: " + e.Message);
            }

            Logger.Debug("Layout reset");
        }

        /// <summary>
        /// Check if the ClientExecuter needs to ResetLayout
        /// </summary>
        private Version GetCurrentLayoutVersion()
        {
            // File content that Version.TryParse rejects is treated the same as no file.
            if (File.Exists(_versionFile) && Version.TryParse(File.ReadAllText(_versionFile), out Version versionToUpgrade))
            {
                return versionToUpgrade;
            }

            return null;
        }


        /// <summary>
        /// Layouts aktualisieren
        /// </summary>
        private void Reset(UnitOfWork uow)
        {
            Logger.Debug("Start resetting layouts");

            try
            {
                Logger.Debug("Start deleting layouts in " + _root);

                DirectoryInfo directoryInfo = new DirectoryInfo(_root);

                // Top-level files are deleted first, then each subfolder recursively. An error
                // stops the remaining deletions but is caught below, so Execute still writes the
                // version file.
                foreach (FileInfo file in directoryInfo.EnumerateFiles())
                {
                    Logger.Debug($"Deleting {file}");
                    file.Delete();
                }

                foreach (DirectoryInfo directory in directoryInfo.EnumerateDirectories())
                {
                    Logger.Debug($"Deleting dir  {directory}");
                    directory.Delete(true);
                }

                Logger.Debug("All stored files in " + _root + " deleted");
            }
            catch (Exception e)
            {
                Logger.Error("Error deleting layouts in  " + _root + ":" + e.Message);
            }
        }

        #endregion Execute
    }
}
