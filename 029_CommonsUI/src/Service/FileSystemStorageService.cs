/*
 * Resolves a per-application storage folder under the user's roaming application data, and lets
 * subclasses choose its subfolders. The path is built lazily on the first GetStoragePath call,
 * which also creates the folder when it is missing. DeleteAll empties that folder but keeps the
 * folder itself. The three subclasses fix the first subfolder name and pass either a caller-given
 * folder or the session user as the inner one.
 */
using System;
using System.IO;
using Commons;
using Commons.API;
using Commons.Exceptions;
using CommonsUI.Properties;
using NLog;

namespace CommonsUI.Service
{
    public abstract class FileSystemStorageService
    {
        private readonly IAppSession _session;
        /// <summary>
        /// The leading backslash is needed because Init joins this constant to GetRoot's result by
        /// string concatenation, not Path.Combine.
        /// </summary>
        private const string APP_ROOT_FOLDER = "\\Obbenix Solutions AG\\";
        private readonly string _folder;
        private readonly string _innerfolder;
        /// <summary>
        /// Stays null until the first GetStoragePath call, when Init fills it.
        /// </summary>
        private string _storageRootPath;
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        protected FileSystemStorageService(IAppSession session, string folder, string innerfolder)
        {
            _session = session;
            _folder = folder ?? string.Empty;
            _innerfolder = innerfolder ?? string.Empty;
        }


        /// <summary>
        /// Virtual, so a subclass can move storage away from the roaming application data folder.
        /// </summary>
        protected virtual string GetRoot() => Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        public string GetStoragePath()
        {
            // Init assigns this field before it tries to create the directory. A failed creation
            // therefore still leaves the path set, and later calls return it without retrying.
            if (_storageRootPath.IsNullOrEmpty())
                Init();

            return _storageRootPath;
        }

        public void DeleteAll()
        {
            Logger.Debug("Deleting all stored files for actual user in " + GetStoragePath());
            if (!Directory.Exists(GetStoragePath()))
                return;

            try
            {
                DirectoryInfo di = new(GetStoragePath());
                foreach (FileInfo file in di.EnumerateFiles()) {
                    Logger.Debug($"Deleting {file}");
                    file.Delete();
                }
                foreach (DirectoryInfo dir in di.EnumerateDirectories()) 
                {
                    Logger.Debug($"Deleting dir  {dir}");
                    // Subdirectories are removed recursively, but the storage folder itself is
                    // kept.
                    dir.Delete(true); 
                }

                Logger.Debug("All stored files in " + GetStoragePath() + " deleted");
            }
            catch (Exception e)
            {
                // Files deleted before the failure stay deleted. Only the exception message is
                // carried into the ManagedException text.
                throw new ManagedException(string.Format(Resources.FileSystemStorageService_DeleteAll_Fehler_beim_gespeicherten_Dateien_zu_löschen___0_, e.Message));
            }
        }

        void Init()
        {
            var rootPath = GetRoot() + Path.Combine(APP_ROOT_FOLDER, _session?.AppName ?? string.Empty, _folder);
            _storageRootPath = Path.Combine(rootPath, _innerfolder);

            Logger.Debug("Storage root path set to: " + _storageRootPath);
            
            if (!Directory.Exists(_storageRootPath))
            {
                Logger.Debug("Path " + _storageRootPath + " not found, creating..");
                try
                {
                    Directory.CreateDirectory(_storageRootPath);
                    Logger.Debug("Path " + _storageRootPath + " created");
                }
                catch (Exception ex)
                {
                    throw new ManagedException(string.Format(Properties.Resources.XtraForm_SerializeAdditionalControls_Es_war_nicht_möglich_das_Verzeichnis__0__anzulegen__1_, _storageRootPath, ex.Message));
                }
            }
        }
    }




    public class ExportOptionsStorageService : FileSystemStorageService
    {
        /// <summary>
        /// The inner folder comes from the caller, under a fixed ExportOptions folder.
        /// </summary>
        public ExportOptionsStorageService(string folder)
            : this(new LoginSession(null), folder)
        {
        }

        public ExportOptionsStorageService(IAppSession session, string folder)
            : base(session, "ExportOptions", folder)
        {
        }
    }

    public class ReportInputStorageService : FileSystemStorageService
    {
        /// <summary>
        /// Dereferences session directly, so a non-null session is required here.
        /// LayoutStorageService passes session?.User instead.
        /// </summary>
        public ReportInputStorageService(string userLogin)
            : this(new LoginSession(userLogin))
        {
        }

        public ReportInputStorageService(IAppSession session)
            : base(session, "ReportInput", session.User)
        {
        }
    }

    public class LayoutStorageService : FileSystemStorageService
    {
        public LayoutStorageService(string userLogin)
            : this(new LoginSession(userLogin))
        {
        }

        public LayoutStorageService(IAppSession session)
            : base(session, "Layouts", session?.User)
        {
            
        }
    }
}
