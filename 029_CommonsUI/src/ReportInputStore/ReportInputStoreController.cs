/*
 * Saves, loads, lists and deletes serialized report input parameters as XML files. There is one
 * folder per client and report type below the current user's report input storage. Every file
 * operation first resolves the report type folder, which creates it if it is missing. Reaching
 * that folder through StorageService also builds the ReportInputStorageService on first use. File
 * or serializer failures in Save, Load and the delete methods are rethrown as ManagedException;
 * Save and Load also log them first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Commons;
using Commons.API;
using Commons.Exceptions;
using CommonsUI.Service;
using NLog;
using Payroll.Serializers;
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;

namespace CommonsUI.ReportInputStore
{
    public class ReportInputStoreController<T> : IReportInputStoreableController<T> where T : IReportParams
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// This one setting fixes the serializer created in the constructor, the extension used in
        /// file names and the filter used when listing.
        /// </summary>
        private const SerializerType DefaultSerializerType = SerializerType.Xml;
        private readonly IPayrollStringSerializer<T>   _stringDeSerializer;
        private readonly IAppSession _session;

        /// <summary>
        /// Client folder name, placed between the user's storage path and the report type folder.
        /// </summary>
        private readonly string _client;

        public ReportInputStoreController(string user, string client) : this(new LoginSession(user), client)
        {
        }

        public ReportInputStoreController(IAppSession session, string client)
        {
            _stringDeSerializer = PayrollStringSerializerFactory.Create<T>(DefaultSerializerType);
            _session = session;
            _client = client;

        }

        /// <summary>
        /// A subclass can assign its own storage service here; while it is null, StorageService
        /// creates one on first access.
        /// </summary>
        protected ReportInputStorageService ReportInputStorageService { get; set; }

        private ReportInputStorageService StorageService
        {
            get
            {
                // If Init fails, it logs the failure and leaves the property null, so each later
                // access tries again.
                if (ReportInputStorageService == null)
                    Init();

                return ReportInputStorageService;
            }
        }

        public void Save(T reportParams, string reportName, ReportDataType reportType)
        {
            Logger.Debug($"Start saving report input params  for report {reportType}");
            try
            {
                var serialized = _stringDeSerializer.Serialize(reportParams);
                Logger.Debug($"Report input params  for report {reportType} serialized");
                // An empty serialization writes nothing, leaving any earlier file with that name
                // in place; otherwise WriteAllText replaces it.
                if (serialized.IsNotNullOrEmpty())
                {
                    // Example: report name Monthly goes to the storage path, then the client
                    // folder, then the report type's enum name, then Monthly.xml.
                    File.WriteAllText(GetFullPath(reportName, reportType), serialized);
                }
                Logger.Debug($"report input params  for report {reportType} saved");
            }

            catch (Exception ex)
            {
                Logger.Error(ex, $"Unable to save report input params  for report {reportType}:{ex.Message}");
                throw new ManagedException(ex);
            }
        }

        public T Load(string reportName, ReportDataType reportType)
        {
            Logger.Debug($"Start loading report input params  for report {reportType}");
            try
            {
                var fileName = GetFullPath(reportName, reportType);
                // A missing file returns default(T), which is null for reference types, instead of
                // throwing. Resolving the path has already created the report type folder if it
                // was absent.
                if (!File.Exists(fileName))
                    return default;

                Logger.Debug("Reading file from " + fileName);
                var xml = File.ReadAllText(fileName);
                Logger.Debug($"Deserializing report input params for  report {reportType}");
                return _stringDeSerializer.Deserialize(xml);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, $"Unable to loading report input params  for report {reportType}:{ex.Message}");
                throw new ManagedException(ex);
            }
        }

        public List<string> GetStoredInputNames(ReportDataType reportType)
        {
            Logger.Debug($"Getting a list of stored  report input params for  report {reportType}");
            var directory = GetReportTypeDirectory(reportType);
            var filter = $"*.{GetFileFormat(DefaultSerializerType)}";
            // Only top-level .xml files are listed. The directory always exists here, because
            // GetReportTypeDirectory creates it.
            var files = Directory.EnumerateFiles(directory, filter, SearchOption.TopDirectoryOnly).ToList();
            List<string> names = new List<string>(files.Count);
            // Names are returned without folder or extension, so each one can be passed back to
            // Load or Delete as the report name.
            names.AddRange(files.Select(file => Path.GetFileNameWithoutExtension(Path.GetFileName(file))));
            return names;
        }

        public void DeleteAll()
        {
            Logger.Debug("Deleting all report input params for  user " + _session.User);
            // Clears the whole user storage folder, so stored inputs for every client and report
            // type of this user are removed.
            StorageService.DeleteAll();
        }

        public void Delete(ReportDataType reportType)
        {
            Logger.Debug($"Deleting all report input params for  user {_session.User} and reporttype {reportType}");
            // Empties one client and report type folder the same way
            // FileSystemStorageService.DeleteAll empties the user folder, and keeps the folder
            // itself.
            var directory = GetReportTypeDirectory(reportType);
            if (!Directory.Exists(directory))
                return;

            try
            {
                DirectoryInfo di = new(directory);
                foreach (FileInfo file in di.EnumerateFiles()) {
                    Logger.Debug($"Deleting {file}");
                    file.Delete();
                }
                foreach (DirectoryInfo dir in di.EnumerateDirectories()) 
                {
                    Logger.Debug($"Deleting dir  {dir}");
                    dir.Delete(true); 
                }

                Logger.Debug("All stored files in " + directory + " deleted");
            }
            catch (Exception e)
            {
                throw new ManagedException(string.Format(Properties.Resources.FileSystemStorageService_DeleteAll_Fehler_beim_gespeicherten_Dateien_zu_löschen___0_, e.Message));
            }
        }

        public void Delete(string reportName, ReportDataType reportType)
        {
            Logger.Debug($"Deleting report input params for  user {_session.User} , name :{reportName} and reporttype {reportType}");
            var directory = GetReportTypeDirectory(reportType);
            if (!Directory.Exists(directory))
            {
                Logger.Debug("Directory " + directory + " not found, exiting");
                return;
            }

            try
            {
                DirectoryInfo di = new(directory);
                var file = di.EnumerateFiles()
                    .FirstOrDefault(x => x.Name == GetFileName(reportName, SerializerType.Xml));

                if (file == null)
                {
                    Logger.Debug("File " + GetFileName(reportName, SerializerType.Xml) + " not found, exiting");
                    return;
                }

                file.Delete();
                Logger.Debug($"File {file} deleted");
            }
            catch (Exception ex)
            {
                throw new ManagedException(string.Format(Properties.Resources.FileSystemStorageService_DeleteAll_Fehler_beim_gespeicherten_Dateien_zu_löschen___0_, ex.Message));
            }
        }

        private string GetFileName(string reportname, SerializerType serializerType)
        {
            var fileFormat = GetFileFormat(serializerType);
            return $"{reportname}.{fileFormat}";
        }
        
        /// <summary>
        /// Returns the extension without its dot; any other serializer type throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private string GetFileFormat(SerializerType serializerType)
        {
            switch (serializerType)
            {
                case SerializerType.Xml:
                    return "xml";
                case SerializerType.Json:
                    return  "json";
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }


        private string GetFullPath(string reportname, ReportDataType reportDataType)
        {
            var basePath = GetReportTypeDirectory(reportDataType);
            // Always uses the XML extension, matching the serializer that DefaultSerializerType
            // fixes.
            var fileName = GetFileName(reportname, SerializerType.Xml);
            return Path.Combine(basePath, fileName);
        }

        private string GetReportTypeDirectory(ReportDataType reportType)
        {
            // The report type's enum name becomes the folder name. Path.Combine throws
            // ArgumentNullException if _client is null.
            var reportTypeFolder = Path.Combine(StorageService.GetStoragePath(), _client, $"{reportType}");
            // Every caller receives a folder that exists, or gets a ManagedException if creating
            // it fails.
            if (Directory.Exists(reportTypeFolder))
                return reportTypeFolder;

            Logger.Debug("Path " + reportTypeFolder + " not found, creating..");
            try
            {
                Directory.CreateDirectory(reportTypeFolder);
                                    Logger.Debug("Path " + reportTypeFolder + " created");
            }
            catch (Exception ex)
            {
                throw new ManagedException(string.Format(Properties.Resources.XtraForm_SerializeAdditionalControls_Es_war_nicht_möglich_das_Verzeichnis__0__anzulegen__1_, reportTypeFolder, ex.Message));
            }

            return reportTypeFolder;
        }

        void Init()
        {
            Logger.Debug("Initializing report input storage for user " + _session.User);
            try
            {
                // Uses this controller's session, so files land in the session user's folder. The
                // GetStoragePath call creates that folder at once. If the constructor throws, the
                // property stays null. If GetStoragePath throws, the service is already assigned.
                // In both cases the error is only logged.
                ReportInputStorageService = new ReportInputStorageService(this._session);
                if(string.IsNullOrEmpty(ReportInputStorageService.GetStoragePath()))
                    Logger.Error("Report storage path for user " + _session.User + " not found");
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Unable to Initialize Report storage for user " + _session.User + ":"+ ex.Message);
            }
        }
    }
}
