/*
 * Imports Vorerfassung items from a CSV file. The reader converts and numbers the rows, and a
 * validator checks them against a data cache shared with the importer. Import then hands the items
 * to the importer for a given lohnlaufId and saves an import log. ReadData must run on the same
 * instance before Import, because Import reads the recorded file again to store its zipped text in
 * the log.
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
using ImportExportService.Readers;
using ImportExportService.VorerfassungData;
using ImportExportService.Writer;
using NLog;
using Payroll.Model;
using SM2.BIZ;
using Vorerfassung = ImportExportService.API.Model.Vorerfassung;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.BIZ.ioc;
using ImportExportService.Properties;
using Environment = System.Environment;

namespace ImportExportService.Services
{
    public class VorerfassungImportService : IVorerfassungImportService
    {
        private Action<int, int, string> _progressAction;
        private readonly VorerfassungModelImporter _importer; 
        private readonly IDataReader<Vorerfassung> _dataReader;
        private readonly ImportLogDao _importLogDao = Bootstrapper.GetInstance<ImportLogDao>();
    
        private string _file;
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        internal VorerfassungImportService()
        {
            // One cache instance is shared by the importer and the validator.
            var cache = new DataCache();
            _importer = new VorerfassungModelImporter(cache);
            // ModelValidator comes before PostConversionAction because only the concrete reader
            // type offers it.
            _dataReader = new CsvDataReader<Vorerfassung, Vorerfassung>(new VorerfassungFlatConverter(), new CsvVorerfassungAttributeMap())
                .ModelValidator(new VorerfassungValidator(cache))
                .PostConversionAction(list =>
                {
                    // Numbers rows from zero in file order before validation runs, and validator
                    // errors use this Key as their Source; the third data row gets Key 2.
                    int i = 0;
                    foreach (var model in list)
                    {
                        model.Key = i;
                        i++;
                    }
                });
        }

        public IVorerfassungImportService ProgressAction(Action<int, int, string> progressAction)
        {
            _progressAction = progressAction;
            return this;
        }

        public IVorerfassungImportService Options(ImporterOptions options)
        {
            _importer.Options = options;
            return this;
        }

        public List<Vorerfassung> ReadData(ReaderOptions options, out List<IErrorLog> errors)
        {
            _file = options.File;
            return _dataReader.Read(options, out errors);
        }

        public IReadOnlyDictionary<string, bool> ImportStatus => _importer.Imported;
      
        public void Import(List<Vorerfassung> models, int lohnlaufId, out List<IErrorLog> errors)
        {
            Logger.Debug($"Start importing vorerfassungen, count:{models.Count}");
          
            errors = new List<IErrorLog>();
            // Null or empty input throws instead of being skipped.
            if (models.IsNullOrEmpty())
            {
                throw new ShouldNotHappenException("Keine vorerfassungen geladen, bitte Data laden erst");
            }

            if (models.Count <= 0)
            {
                Logger.Debug("Keine selektierte vorerfassungen in proxy");
                return;
            }

            // lohnlaufId is passed to the importer unchanged.
            _importer.Import(models, lohnlaufId, _progressAction, out var importerErrors);
            errors.AddRange(importerErrors);
            // Needs the path stored by ReadData, since the file is read again here. The log also
            // stores the joined messages and the importer's type and source options, which are
            // null without Options.
            _importLogDao.Save(new ImportLog
            {
                Data = ZipUtils.Zip(File.ReadAllText(_file)),
                Filename = _file,
                Typ = _importer.Options?.ImportType,
                Errors = GetErrors(errors), 
                Source = _importer.Options?.ImportSource
            });

            Logger.Debug($"Imported vorerfassungen:{models.Count}");
            Logger.Debug($"Import errors:{importerErrors.Count}");
            Logger.Debug("Importing data finished");
        }

        /// <summary>
        /// Same join as in the person import: each message plus a newline, or an empty string when
        /// there are no errors.
        /// </summary>
        private string GetErrors(List<IErrorLog> source)
        {
            string result = String.Empty;
            return !source.IsNullOrEmpty() ? source.Aggregate(result, (current, item) => current + (item.Error + Environment.NewLine)) : result;
          
        }
    }
}
