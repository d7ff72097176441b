/*
 * Writes a list of models to a CSV file. Each model is first turned into its flat form by the
 * supplied converter, then written with the supplied class map, which sets the columns and the
 * header row. The file is overwritten as UTF-8 using the configured delimiter and the current
 * culture. Errors raised while writing are logged and returned in the error list instead of being
 * thrown.
 */
using CsvHelper;
using CsvHelper.Configuration;
using Commons;
using ImportExportService.API.Service;
using ImportExportService.Properties;
using NLog;
using Payroll.Serializers.API;
using Payroll.Serializers;
using Payroll.Serializers.Enums;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ImportExportService.Writer
{
    internal class CsvDataWriter<TIn, TOut> : IDataWriter<TOut>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly ClassMap<TIn> _attributeMapper;
        private readonly IFlatModelConverter<TIn, TOut> _converter;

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

            // convert to flatmodel
            var flatModels = models.ConvertAll(x => ConvertToFlat(x));
            Logger.Debug("Models converted to flat models");

            // get context
            var cfg = new CsvConfiguration(CultureInfoProvider.Current)
            {
                Delimiter = options.CsvDelimiter,
                Encoding = Encoding.UTF8,
                HasHeaderRecord = true
            };

            Logger.Debug("Start writing csv");
            try
            {
                // `false` overwrites any existing file. The `CsvWriter` is created with
                // `leaveOpen` false, so disposing it also closes the stream.
                using (var streamWriter = new StreamWriter(options.File, false, Encoding.UTF8))
                using (var context = new CsvWriter(streamWriter, cfg, false))
                {
                    progressAction?.Invoke(1, 2, Resources.CsvDataWriter_Write_Kopfdaten);

                    // register mapper
                    context.Context.RegisterClassMap(_attributeMapper);

                    Logger.Debug("writing csv");
                    progressAction?.Invoke(2, 2, Resources.CsvDataWriter_Write_Personaldaten);
                    context.WriteRecords(flatModels);
                    Logger.Debug("csv written");
                }
            }
            catch (Exception e)
            {
                Logger.Error("CSV writing error:" + e.Message + "," + e.InnerException?.Message);
                errors.Add(new ErrorLog() {Error = e.Message});
            }
        }

        private TIn ConvertToFlat(TOut x)
        {
            return _converter.ConvertToFlat(x);
        }
    }
}
