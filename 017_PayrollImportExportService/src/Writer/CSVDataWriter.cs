/*
 * Writes models as a CSV file. Each model is first turned into a flat record by the injected
 * converter. CsvHelper then writes a header row and one row per record, taking columns and headers
 * from the injected class map, the delimiter from the options and number and date formatting from
 * the current culture provider. A writing failure is logged and returned as one error entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Commons;
using CsvHelper;
using CsvHelper.Configuration;
using NLog;
using Payroll.ImportExportService.API.Service;
using Payroll.ImportExportService.Properties;
using ILogger = NLog.ILogger;

namespace Payroll.ImportExportService.Writer
{
    internal class CsvDataWriter<TIn, TOut> : IDataWriter<TOut>
    {
        private readonly IFlatModelConverter<TIn, TOut> _converter;
        private readonly ClassMap<TIn> _attributeMapper;

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        internal CsvDataWriter(IFlatModelConverter<TIn, TOut> converter, ClassMap<TIn> attributeMapper)
        {
            _converter = converter;
            _attributeMapper = attributeMapper;
        }

        public void Write(List<TOut> models, WriterOptions options, Action<int, int, string> progressAction,
            out List<IErrorLog> errors)
        {
            Logger.Debug($"Start writing csv, delimiter {options.CsvDelimiter}");
            errors = new List<IErrorLog>();
            // Conversion runs before the try block, so an exception from the converter reaches the
            // caller instead of the error list.
            var list = models.ConvertAll(x => this.ConvertToFlat(x));
            Logger.Debug("Models converted to flat models");
            var config = new CsvConfiguration(CultureInfoProvider.Current)
             {
                 Delimiter = options.CsvDelimiter,
                 Encoding = Encoding.UTF8,
                 HasHeaderRecord = true
             };
            Logger.Debug("Start writing csv");
            try
            {
                using (var writer = new StreamWriter(options.File, false, Encoding.UTF8))
                {
                    // With leaveOpen false, disposing the CsvWriter also closes the StreamWriter,
                    // which flushes the rows to the file.
                    using (var csv = new CsvWriter(writer, config, false))
                    {
                        progressAction?.Invoke(1, 2, Resources.CsvDataWriter_Write_Kopfdaten);
                        // The map must be registered before WriteRecords, otherwise headers and
                        // column order would come from the record type's own members.
                        csv.Context.RegisterClassMap(_attributeMapper);
                        Logger.Debug("writing csv");                        
                        progressAction?.Invoke(2, 2, Resources.CsvDataWriter_Write_Personaldaten);
                        csv.WriteRecords(list);
                        Logger.Debug("csv written");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("CSV writing error:" + ex.Message + "," + ex.InnerException?.Message);
                errors.Add(new ErrorLog() {Error = ex.Message});
            }
        }

        private TIn ConvertToFlat(TOut x)
        {
            return this._converter.ConvertToFlat(x);
        }
    }
}
