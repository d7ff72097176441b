/*
 * Keeps report input parameters as XML files, one folder per client and report type under a
 * per-user storage root. Save serializes the parameters and writes them to disk, and Load reads a
 * file back and deserializes it. GetStoredInputNames lists the saved names, and the Delete methods
 * remove one file or a whole type folder. The storage root comes from a ReportInputStorageService
 * that is created lazily the first time a directory is resolved. File-system and serializer errors
 * are logged and rethrown as ManagedException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Commons;
using Commons.API;
using Commons.Exceptions;
using CommonsUI.Properties;
using CommonsUI.Service;
using NLog;
using Payroll.Serializers;
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;
using ArgumentOutOfRangeException = System.ArgumentOutOfRangeException;

namespace CommonsUI.ReportInputStore
{
  public class ReportInputStoreController<T> : IReportInputStoreableController<T> where T : IReportParams
  {
    /// <summary>
    /// This one setting picks both the serializer and, through GetFileFormat, the file extension,
    /// so saved files and name lookups always use the same extension.
    /// </summary>
    private const SerializerType DefaultSerializerType = SerializerType.Xml;
    private readonly IPayrollStringSerializer<T> _stringDeSerializer; 
    private readonly string _user;
    private readonly string _client;

    private static readonly ILogger  Logger = LogManager.GetCurrentClassLogger();

    public ReportInputStoreController(string user,string client)
    {
      // The serializer is created once per controller and reused for every Save and Load of T.
      _stringDeSerializer = PayrollStringSerializerFactory.Create<T>(DefaultSerializerType);
      _user = user;
      _client = client;
    }

    protected ReportInputStorageService ReportInputStorageService {get;set;
    }
   

    /// <summary>
    /// The service is built on first use; while the property is still null, each call runs Init
    /// again.
    /// </summary>
    private ReportInputStorageService GetStorageService()
    {
      if (ReportInputStorageService == null)
      {
        Init();
      }
      return ReportInputStorageService;
    }

  
    
    /// <summary>
    /// Calls Serializer.
    /// </summary>
    /// <param name="reportParams"></param>
    /// <param name="reportName"></param>
    public void Save(T reportParams, string reportName, ReportDataType reportType)
    {
      Logger.Debug($"Start saving report input params  for report {reportType}");
      try
      {
        string xml = _stringDeSerializer.Serialize(reportParams);
        Logger.Debug($"Report input params  for report {reportType} serialized");
        // An empty serialization result writes nothing, so an existing file of that name is kept
        // instead of being overwritten.
        if (xml.IsNotNullOrEmpty())
        {
          // GetFullPath creates the report type folder if it is missing, so this write does not
          // fail on a new folder.
          File.WriteAllText(GetFullPath(reportName, reportType), xml);
        }
        Logger.Debug($"report input params  for report {reportType} saved");
      }
      catch (Exception e)
      {
        Logger.Error(e, $"Unable to save report input params  for report {reportType}:{e.Message}"); 
        throw new ManagedException(e);
      }
    }

    /// <summary>
    /// Calls Serializer
    /// </summary>
    /// <param name="reportName"></param>
    /// <returns></returns>
    public T Load(string reportName, ReportDataType reportType)
    {
      Logger.Debug($"Start loading report input params  for report {reportType}");
      try
      {
        string path = GetFullPath(reportName, reportType);
        // A missing file is not an error; the caller gets default(T), which is null for reference
        // types.
        if(!File.Exists(path))
        {
          
          return default;
        }
        Logger.Debug("Reading file from " + path);
        string xml = File.ReadAllText(path);
        Logger.Debug($"Deserializing report input params for  report {reportType}");
        T x3Object = _stringDeSerializer.Deserialize(xml);
        return x3Object;
      }
      catch (Exception e)
      {
        Logger.Error(e, $"Unable to loading report input params  for report {reportType}:{e.Message}");
        throw new ManagedException(e);
      }
    }

    public List<string> GetStoredInputNames(ReportDataType reportType)
    {
      Logger.Debug($"Getting a list of stored  report input params for  report {reportType}");
      // GetReportTypeDirectory creates the folder if it is missing, so a type with nothing saved
      // yields an empty list.
      string fileDirectory = GetReportTypeDirectory(reportType);
       
      // With the XML default this becomes "*.xml", and only the top folder is searched, so
      // subfolders are ignored.
      string searchPattern = "*." + GetFileFormat(DefaultSerializerType);
     
      List<string> layouts = Directory.EnumerateFiles(fileDirectory, searchPattern, SearchOption.TopDirectoryOnly).ToList();
      var result = new List<string>(layouts.Count);
      // Only the bare name is returned, e.g. "C:\root\client\Type\monthly.xml" becomes "monthly",
      // which is the form Load and Delete expect.
      result.AddRange(layouts.Select(file => Path.GetFileNameWithoutExtension(Path.GetFileName(file))).ToList());
      return result;
    }


    public void DeleteAll()
    {
      Logger.Debug("Deleting all report input params for  user " + _user);
      // Deleting across all types is left entirely to the storage service.
      GetStorageService().DeleteAll();
    }

    public void Delete(ReportDataType reportType)
    {
      Logger.Debug($"Deleting all report input params for  user {_user} and reporttype {reportType}");
      var directory = GetReportTypeDirectory(reportType);
      if (!Directory.Exists(directory))
      {
        return;
      }
      try
      {
        var di = new DirectoryInfo(directory);
        // Files are deleted first and then subfolders recursively; the type folder itself stays in
        // place.
        foreach (var file in di.EnumerateFiles())
        {
          Logger.Debug($"Deleting {file}");
          file.Delete();
        }
        //Directorys löschen 
        foreach (var subdirectory in di.EnumerateDirectories())
        {
          Logger.Debug($"Deleting dir  {subdirectory}");
          subdirectory.Delete(true);
        }

        Logger.Debug("All stored files in " + directory + " deleted");
      }
      catch (Exception e)
      {
        // Only the message of the caught exception goes into the formatted text.
        throw new ManagedException(string.Format(Resources.FileSystemStorageService_DeleteAll_Fehler_beim_gespeicherten_Dateien_zu_löschen___0_, e.Message));
      }
    }

    public void Delete(string reportName, ReportDataType reportType)
    {
      Logger.Debug($"Deleting report input params for  user {_user} , name :{reportName} and reporttype {reportType}");
      var directory = GetReportTypeDirectory(reportType);
      if (!Directory.Exists(directory))
      {
        Logger.Debug("Directory " + directory + " not found, exiting");
        return;
      }
      try
      {
        var di = new DirectoryInfo(directory);
        // The match is an exact, case-sensitive comparison against the name plus extension, e.g.
        // "monthly" matches only "monthly.xml".
        FileInfo file = di.EnumerateFiles().FirstOrDefault(x => x.Name == GetFileName(reportName, DefaultSerializerType));
        if (file == null)
        {
          Logger.Debug("File " + GetFileName(reportName, DefaultSerializerType) + " not found, exiting");
          return; 
        }
       file.Delete();
        Logger.Debug($"File {file} deleted");
      }
      catch (Exception e)
      {
        throw new ManagedException(string.Format(Resources.FileSystemStorageService_DeleteAll_Fehler_beim_gespeicherten_Dateien_zu_löschen___0_, e.Message));
      }
    }


    /// <summary>
    /// Example: "monthly" with SerializerType.Xml gives "monthly.xml".
    /// </summary>
    private string GetFileName(string reportname, SerializerType serializerType)
    {
      string fileformat = GetFileFormat(serializerType);
      return reportname + "." + fileformat;
    }

    private string GetFileFormat(SerializerType serializerType)
    {
      switch (serializerType)
      {
        case SerializerType.Xml:
          return "xml";
        case SerializerType.Json:
          return "json";
        default:
          // Only Xml and Json have an extension; any other serializer type throws here.
          throw new ArgumentOutOfRangeException();
      }
    }

    /// <summary>
    /// Example: storage root "R", client "C", report type Payslip and name "monthly" give
    /// "R\C\Payslip\monthly.xml".
    /// </summary>
    private string GetFullPath(string reportname, ReportDataType reportDataType)
    {
      string directory = GetReportTypeDirectory(reportDataType);
      string filename = GetFileName(reportname, DefaultSerializerType);
      return Path.Combine(directory, filename);

    }

    private string GetReportTypeDirectory(ReportDataType reportType)
    {
      // The enum value's name is used as the folder name, so renaming an enum member points it at
      // a different folder.
      var fullDataTypeDir = Path.Combine(GetStorageService().GetStoragePath(),_client, $"{reportType}");

      if (Directory.Exists(fullDataTypeDir))
      {
        return fullDataTypeDir;
      }
      Logger.Debug("Path " + fullDataTypeDir + " not found, creating..");
      try
      {
        // Directory.CreateDirectory also creates any missing parent folders, such as the client
        // folder.
        Directory.CreateDirectory(fullDataTypeDir);
        Logger.Debug("Path " + fullDataTypeDir + " created");

        return fullDataTypeDir;
      }
      catch (Exception e)
      {
        throw new ManagedException(string.Format(Resources.XtraForm_SerializeAdditionalControls_Es_war_nicht_möglich_das_Verzeichnis__0__anzulegen__1_, fullDataTypeDir, e.Message));
      }

    }
   
    /// <summary>
    /// Init never throws; failures are only logged, and the property keeps whatever value was
    /// assigned before the error.
    /// </summary>
    private void Init()
    {
      Logger.Debug("Initializing report input storage for user " + _user);
      try
      {
        ReportInputStorageService = new ReportInputStorageService(_user);
        // An empty storage path is logged as an error, but the service is still kept and used.
        if (!string.IsNullOrEmpty(ReportInputStorageService.GetStoragePath()))
        {
          return;
        }
        Logger.Error("Report storage path for user " + _user + " not found");
      }
      catch (Exception e)
      {
        Logger.Error(e, "Unable to Initialize Report storage for user " + _user + ":" + e.Message);
      }
    }
  }
}
