/*
 * Computes, creates on demand and empties a per-category storage folder under the current user's
 * application data directory. The path is built lazily: the first GetStoragePath call runs Init,
 * which joins the root, a fixed application folder, the category name chosen by the subclass and
 * an inner folder given by the caller, caches the result and creates the directory if it is
 * missing. The subclasses only fix the category name.
 */
using System;
using System.IO;
using Commons;
using Commons.Exceptions;
using CommonsUI.Properties;
using NLog;

namespace CommonsUI.Service
{
    /// <summary>
    /// Verwaltet den Speicherort aller Report Dateien für die aktuelle Windows Sitzung
    /// </summary>
    public abstract class FileSystemStorageService
    {
        /// <summary>
        /// Starts and ends with a backslash because Init appends it to the root by string
        /// concatenation, not Path.Combine, so the separator after the root comes from here.
        /// </summary>
        private const string APP_ROOT_FOLDER = "\\Obbenix Solutions AG\\Payroll\\";

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly string _folder;
        private readonly string _innerfolder;
        /// <summary>
        /// Null until Init runs; afterwards holds the full folder path that GetStoragePath returns.
        /// </summary>
        private string _storageRootPath;

        protected FileSystemStorageService(string folder, string innerfolder) {
            _folder = folder;
            _innerfolder = innerfolder;
        }

        /// <summary>
        /// Virtual so a subclass can place the storage elsewhere; the default is the application
        /// data folder of the current Windows user.
        /// </summary>
        protected virtual string GetRoot() {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        }

        public string GetStoragePath() {
            if (_storageRootPath.IsNullOrEmpty()) {
                Init();
            }

            return _storageRootPath;
        }

        /// <summary>
        /// Removes every file and subfolder inside the storage folder but keeps the folder itself,
        /// so the cached path stays usable. Any failure is rethrown as ManagedException carrying
        /// only the original message, and items deleted before the failure stay deleted.
        /// </summary>
        public void DeleteAll() {
            Logger.Debug("Deleting all stored files for actual user in " + GetStoragePath());

            if (!Directory.Exists(GetStoragePath())) {
                return;
            }

            try {
                var directory = new DirectoryInfo(GetStoragePath());

                foreach (var file in directory.EnumerateFiles()) {
                    Logger.Debug(string.Format("Deleting {0}", file));
                    file.Delete();
                }

                foreach (var dir in directory.EnumerateDirectories()) {
                    Logger.Debug(string.Format("Deleting dir  {0}", dir));
                    dir.Delete(true);
                }

                Logger.Debug("All stored files in " + GetStoragePath() + " deleted");
            }
            catch (Exception e) {
                throw new ManagedException(
                    string.Format(Resources.FileSystemStorageService_DeleteAll_Fehler_beim_gespeicherten_Dateien_zu_löschen___0_,
                    e.Message));
            }
        }

        private void Init() {
            // Example: for new LayoutStorageService("user1") the result is <root>, then the
            // application folder, then Layouts, then user1.
            var baseDirectory = GetRoot() + Path.Combine(APP_ROOT_FOLDER, _folder);
            _storageRootPath = Path.Combine(baseDirectory, _innerfolder);

            Logger.Debug("Storage root path set to: " + _storageRootPath);

            if (!Directory.Exists(_storageRootPath)) {
                Logger.Debug("Path " + _storageRootPath + " not found, creating..");

                try {
                    // CreateDirectory also creates any missing parent folders, so the whole chain
                    // is built in one call.
                    Directory.CreateDirectory(_storageRootPath);

                    Logger.Debug("Path " + _storageRootPath + " created");
                }
                catch (Exception exception) {
                    throw new ManagedException(
                        string.Format(
                            Resources
                                .XtraForm_SerializeAdditionalControls_Es_war_nicht_möglich_das_Verzeichnis__0__anzulegen__1_,
                            _storageRootPath,
                            exception.Message));
                }
            }
        }
    }


    public class ExportOptionsStorageService : FileSystemStorageService
    {
        public ExportOptionsStorageService(string folder) : base("ExportOptions", folder) {
        }
    }
    public class ReportInputStorageService : FileSystemStorageService
    {
        public ReportInputStorageService(string userLogin) : base("ReportInput", userLogin) {
        }
    }

    public class LayoutStorageService : FileSystemStorageService
    {
        public LayoutStorageService(string userLogin) : base("Layouts", userLogin) {
        }
    }
}
