/*
 * Saves and loads one options object per options type and client as a file in that client's
 * storage folder. The storage service is created lazily on first read of its property, and every
 * path is built from it, so the first Save or Load triggers that setup. Save logs and swallows any
 * failure. Load returns the default for a missing file and wraps other failures in a
 * ManagedException.
 */
using Commons;
using Commons.Exceptions;
using NLog;
using Payroll.Serializers;
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;
using System;
using System.IO;
using CommonsUI.Dialogs;
using CommonsUI.Service;

namespace CommonsUI.ExportOptionsOptionsStore
{
  public class ExportOptionsStoreController<T> : IExportOptionStoreableController<T> where T : IStoreableExportOptions
  {
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    private const SerializerType DefaultSerializerType = SerializerType.Json;

    private readonly IPayrollStringSerializer<T> _stringDeSerializer;
    private ExportOptionsStorageService _exportOptionsStorageService;
    private readonly string _client;

    public ExportOptionsStoreController(string client)
    {
      _stringDeSerializer = PayrollStringSerializerFactory.Create<T>(DefaultSerializerType);
      _client = client;
    }

    /// <summary>
    /// The service is created on first read; assigning a value here replaces it and skips Init.
    /// </summary>
    protected ExportOptionsStorageService ExportOptionsStorageService
    {
      get
      {
        if (_exportOptionsStorageService == null)
        {
          Init();
        }

        return _exportOptionsStorageService;
      }

      set => _exportOptionsStorageService = value;
    }

    /// <summary>
    /// Failures are only logged. If the constructor throws, the field stays null and the next
    /// property read retries Init; an empty path is kept as is.
    /// </summary>
    private void Init()
    {
      Logger.Debug("Initializing Export options storage for client " + _client);
      try
      {
        _exportOptionsStorageService = new ExportOptionsStorageService(_client);
        if(!string.IsNullOrEmpty(ExportOptionsStorageService.GetStoragePath()))
          return;
        Logger.Error("CSV options storage path for client " + _client + " not found");
      }
      catch (Exception e)
      {
        Logger.Error(e, "Unable to Initialize Export options storage for client " + _client + ":" + e.Message);
      }
    }

    public void Save(T options)
    {
      Logger.Debug("Start saving Export Options");
      try
      {
        var serialized = _stringDeSerializer.Serialize(options);
        if (serialized.IsNotNullOrEmpty())
        {
          // WriteAllText replaces the whole file each time, creating it if absent.
          File.WriteAllText(GetFullPath(), serialized);
          Logger.Debug("Export Options saved");
        }
      }
      catch (Exception e)
      {
        Logger.Error("Unable to save Export Options:" + e.Message);
      }
    }

    public T Load()
    {
      Logger.Debug("Start loading Export Options");
      try
      {
        string fullPath = GetFullPath();

        // A missing file is not an error: default(T), which is null for reference types, tells the
        // caller nothing has been saved yet.
        if (!File.Exists(fullPath))
        {
          return default(T);
        }
        Logger.Debug("Reading file from " + fullPath);
        string content = File.ReadAllText(fullPath);

        Logger.Debug("Deserializing Export Options");
        return this._stringDeSerializer.Deserialize(content);
      }
      catch (Exception e)
      {
        Logger.Error(e, "Unable to loading Export Options:" + e.Message);
        // Unlike Save, a failed load reaches the caller, wrapped after being logged.
        throw new ManagedException(e);
      }
    }

    private string GetFullPath()
    {
      // The file is named after the options type: for example, CsvOptions gives CsvOptions.json,
      // so each type has one file per client.
      var fileName = typeof(T).Name + ".json";
      var fullPath = Path.Combine(ExportOptionsStorageService.GetStoragePath(), fileName);
      return fullPath;
    }
  }
}
