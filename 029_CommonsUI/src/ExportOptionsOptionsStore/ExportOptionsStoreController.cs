/*
 * Stores one options object per type T and client as a file named after T, in a folder supplied by
 * ExportOptionsStorageService. The JSON serializer is built in the constructor, while the storage
 * service is created lazily on the first read of the ExportOptionsStorageService property. Save
 * logs and swallows failures. Load returns default(T) when no file exists and wraps any failure in
 * ManagedException.
 */
using Commons;
using Commons.API;
using Commons.Exceptions;
using CommonsUI.Dialogs;
using CommonsUI.Service;
using NLog;
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;
using System;
using System.IO;

namespace CommonsUI.ExportOptionsOptionsStore
{
    public class ExportOptionsStoreController<T> : IExportOptionStoreableController<T> where T : IStoreableExportOptions
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private const SerializerType DefaultSerializerType = SerializerType.JSON;

        private readonly IPayrollStringSerializer<T> _stringDeSerializer;
        private ExportOptionsStorageService _exportOptionsStorageService;
        private readonly IAppSession _session;
        private readonly string _client;

        public ExportOptionsStoreController(string client) : this(new LoginSession(null), client)
        {
        }

        public ExportOptionsStoreController(IAppSession session, string client)
        {
            _session = session;
            _stringDeSerializer = Payroll.Serializers.PayrollStringSerializerFactory.Create<T>(DefaultSerializerType);
            _client = client;
        }

        /// <summary>
        /// Reading the property creates the service on demand. If Init fails, the field stays null
        /// and every later read tries Init again. A value assigned through the setter is used as it
        /// is.
        /// </summary>
        protected ExportOptionsStorageService ExportOptionsStorageService
        {
            get
            {
                if (_exportOptionsStorageService == null)
                    Init();

                return _exportOptionsStorageService;
            }
            set => _exportOptionsStorageService = value;
        }

        private void Init()
        {
            Logger.Debug($"Initializing Export options storage for client {_client}");
            try
            {
                //Default Folder
                _exportOptionsStorageService = new ExportOptionsStorageService(_session, _client);

                // The field was assigned just above, so this property read does not re-enter Init.
                if (string.IsNullOrEmpty(ExportOptionsStorageService.GetStoragePath()))
                    Logger.Error($"CSV options storage path for client {_client} not found");
            }
            catch (Exception e)
            {
                Logger.Error(e, $"Unable to Initialize Export options storage for client {_client}:{e.Message}");
            }
        }

        public void Save(T options)
        {
            Logger.Debug("Start saving Export Options");

            try
            {
                var serializedData = _stringDeSerializer.Serialize(options);

                // Output rejected by IsNotNullOrEmpty is not written, so any existing file stays
                // as it was.
                if (serializedData.IsNotNullOrEmpty())
                {
                    // WriteAllText replaces the whole file; the folder is not created here.
                    File.WriteAllText(GetFullPath(), serializedData);

                    Logger.Debug("Export Options saved");
                }
            }
            catch (Exception e)
            {
                // The exception is only logged, not rethrown, so Save returns normally on failure.
                Logger.Error($"Unable to save Export Options:{e.Message}");
            }
        }

        public T Load()
        {
            Logger.Debug("Start loading Export Options");

            try
            {
                var fullPath = GetFullPath();
                // A missing file is not an error; for reference types default(T) is null.
                if (!File.Exists(fullPath))
                    return default(T);

                Logger.Debug($"Reading file from {fullPath}");

                var data = File.ReadAllText(fullPath);

                Logger.Debug($"Deserializing Export Options");

                return _stringDeSerializer.Deserialize(data);
            }
            catch (Exception e)
            {
                Logger.Error(e, $"Unable to loading Export Options:{e.Message}");

                throw new ManagedException(e);
            }
        }

        private string GetFullPath()
        {
            // For a T named MyOptions this gives <storage path>\MyOptions.json; only the short
            // type name is used, without its namespace.
            return Path.Combine(
                ExportOptionsStorageService.GetStoragePath(),
                typeof(T).Name + ".json");
        }
    }
}
