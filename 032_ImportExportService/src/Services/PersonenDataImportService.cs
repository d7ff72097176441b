/*
 * Imports person data. A reader loads items from a CSV, XML or JSON file or through a login-based
 * reader, an importer writes them using a data cache, and an import log entry is then saved.
 * Options and ProgressAction configure the importer and the callback. ReadData remembers the file
 * path, which Import later uses for the log. The log records the zipped source, the joined error
 * messages and the importer's type and source options.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Commons;
using Commons.Exceptions;
using ImportExportService.API.Definitions;
using ImportExportService.API.Model;
using ImportExportService.API.Service;
using ImportExportService.PersonenData;
using ImportExportService.Readers;
using ImportExportService.Properties;
using NLog;
using Payroll.Serializers;
using Payroll.Serializers.Enums;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.BIZ.ioc;
using Environment = System.Environment;

namespace ImportExportService.Services
{
    public class PersonenDataImportService : IPersonenDataImportService
    {
        private Action<int, int, string> _progressAction;
        private readonly PersDataModelImporter _importer;
        private readonly IDataReader<ImportExportDataItem> _dataReader;
        private readonly ImportLogDao _importLogDao = Bootstrapper.GetInstance<ImportLogDao>();

        private string _file;

        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();


        internal PersonenDataImportService(Format format)
        {
            _importer = new PersDataModelImporter(new DataCache());
            switch (format)
            {
                // Only the CSV reader here and the login-based reader get a validator, so XML and
                // JSON items reach the caller without validation.
                case Format.CSV:
                    _dataReader = new CsvDataReader<CsvPersDataFlatModel, ImportExportDataItem>(new PersDataFlatConverter(),
                        new CsvPersDataAttributeMap()).ModelValidator(new PersonDataValidator());
                    break;
                case Format.XML:
                    _dataReader = new XmlDataReader<ImportExportDataItem>();
                    break;
                case Format.JSON:
                    _dataReader = new JsonDataReader<ImportExportDataItem>();
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(format), format, null);
            }
        }

        /// <summary>
        /// Builds both the reader and the importer's cache from the same login object.
        /// </summary>
        internal PersonenDataImportService(WL32.Login ole)
        {
            _dataReader = new PersDataSageReader(ole).ModelValidator(new PersonDataValidator());
            _importer = new PersDataModelImporter(new DataCache(ole));
        }

        public IPersonenDataImportService ProgressAction(Action<int, int, string> progressAction)
        {
            _progressAction = progressAction;
            return this;
        }

        /// <summary>
        /// These options also fill the log's Typ and Source, which are saved as null when Options
        /// was never called.
        /// </summary>
        public IPersonenDataImportService Options(ImporterOptions options)
        {
            _importer.Options = options;
            return this;
        }

        public IReadOnlyDictionary<string, bool> ImportStatus => _importer.Imported;

        public List<ImportExportDataItem> ReadData(ReaderOptions options, out List<IErrorLog> errors)
        {
            // Kept so that Import can store the original file content in the log.
            _file = options.File;
            return _dataReader.Read(options, out errors);
        }

        public void Import(List<ImportExportDataItem> models,  out List<IErrorLog> errors)
        {
            Logger.Debug($"Start importing data, count:{models.Count}");
           
            errors = new List<IErrorLog>();
            // A null or empty list is treated as a caller error and throws, so Import never saves
            // a log for an empty run.
            if (models.IsNullOrEmpty())
            {
                throw new ShouldNotHappenException("Keine PersonStelleData geladen, bitte Data laden erst");
            }

            if (models.Count <= 0)
            {
                Logger.Debug("Keine selektierte Personen in proxy");
                return;
            }

            _importer.Import(models, _progressAction, out var importerErrors);
            errors.AddRange(importerErrors);
            // Saved after the importer runs, so Errors holds the importer's messages. If ReadData
            // stored a path, the raw file text is zipped. Otherwise the items are serialized to
            // JSON and zipped, and the filename is a fixed resource text.
            _importLogDao.Save(new ImportLog
            {
                Data = _file != null ? ZipUtils.Zip(File.ReadAllText(_file)) : ZipMpdels(models),
                Filename = _file ?? Resources.PersonenDataImportService_Import_Importiert_aus_Admin_UI,
                Typ = _importer.Options?.ImportType,
                Errors = GetErrors(errors),
                Source = _importer.Options?.ImportSource
            });
            Logger.Debug($"Imported persons:{models.Count}");
            Logger.Debug($"Import errors:{importerErrors.Count}");
            Logger.Debug("Importing data finished");
        }

        /// <summary>
        /// Serializes the items to JSON and compresses the text; used as log data when no source
        /// file path is known.
        /// </summary>
        private byte[] ZipMpdels(List<ImportExportDataItem> models)
        {
            return ZipUtils.Zip(PayrollStringSerializerFactory.Create<List<ImportExportDataItem>>(SerializerType.JSON).Serialize(models));
        }

        /// <summary>
        /// Appends each message followed by a newline, so messages A and B give A, newline, B,
        /// newline. Null or empty input gives an empty string.
        /// </summary>
        private string GetErrors(List<IErrorLog> source)
        {
            string result = String.Empty;
            return !source.IsNullOrEmpty() ? source.Aggregate(result, (current, item) => current + (item.Error + Environment.NewLine)) : result;
          
        }
    }
}
