/*
 * Exports person data as CSV, XML or JSON through a writer chosen once in the constructor. One
 * Export overload writes ready-made items. The other first builds those items from browser
 * records, merges the builder's errors with the writer's, and skips writing when nothing was
 * built. A progress callback set through ProgressAction before Export is forwarded to the writer.
 */
using System;
using System.Collections.Generic;
using Commons;
using ImportExportService.API.Definitions;
using ImportExportService.API.Model;
using ImportExportService.API.Service;
using ImportExportService.PersonenData;
using ImportExportService.Writer;
using NLog;
using Payroll.Model;

namespace ImportExportService.Services
{
    internal class PersonenDataExportService : IPersonenDataExportService
    {
        private Action<int, int, string> _progressAction;
        private readonly IDataWriter<ImportExportDataItem> _writer;
        private readonly PersDataModelBuilder _modelBuilder;
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        internal PersonenDataExportService(Format format)
        {
            _modelBuilder = new PersDataModelBuilder();
            switch (format)
            {
                case Format.CSV:
                    // CSV goes through a flat model, so its writer needs the converter and the
                    // column map, while XML and JSON write the items directly.
                    _writer = new CsvDataWriter<CsvPersDataFlatModel, ImportExportDataItem>(new PersDataFlatConverter(),
                        new CsvPersDataAttributeMap());
                    break;
                case Format.XML:
                    _writer = new XmlDataWriter<ImportExportDataItem>();
                    break;
                case Format.JSON:
                    _writer = new JsonDataWriter<ImportExportDataItem>();
                    break;
                default:
                    // Any other enum value fails when the service is constructed, not at export
                    // time.
                    throw new ArgumentOutOfRangeException(nameof(format), format, null);
            }
        }

        public IPersonenDataExportService ProgressAction(Action<int, int, string> progressAction)
        {
            _progressAction = progressAction;
            return this;
        }

        public void Export(WriterOptions options, List<ImportExportDataItem> data, out List<IErrorLog> errors)
        {
            _writer.Write(data,options, _progressAction, out errors);
        }
        public void Export(WriterOptions options, List<PersBrowserStruct> data, out List<IErrorLog> errors)
        {
            Logger.Debug("Start Building data");
            errors = new List<IErrorLog>();
            var exportModels = _modelBuilder.Build(data, out var errors1);
            errors.AddRange(errors1);
            Logger.Debug("SData built");
            // With no built items the writer is never called, and errors then holds only the
            // builder's entries.
            if (exportModels.IsNullOrEmpty())
            {
                Logger.Debug("Keine  Personen gefunden");
                return;
            }

            Export(options, exportModels, out var errors2);
            errors.AddRange(errors2);
            Logger.Debug("Export data finished");
        }
    }
}
