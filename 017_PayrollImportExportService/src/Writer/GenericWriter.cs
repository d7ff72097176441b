/*
 * Serializes an entire model list to one file using the string serializer picked by SerializerType
 * at construction; a failure while serializing or writing is logged and returned as a single error
 * entry instead of being thrown.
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
using Payroll.Serializers;
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;
using ILogger = NLog.ILogger;

namespace Payroll.ImportExportService.Writer
{
    internal class GenericWriter<T> : IDataWriter<T>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly IPayrollStringSerializer<List<T>> _serializer;

        internal GenericWriter(SerializerType type)
        {
            // The factory is called once per writer, so every Write call reuses the same
            // serializer instance.
            this._serializer = PayrollStringSerializerFactory.Create<List<T>>(type);
        }

        public void Write(List<T> models, WriterOptions options, Action<int, int, string> progressAction, out List<IErrorLog> errors)
        {
            errors = new List<IErrorLog>();
            Logger.Debug("Start serializing to " + options.File);
            // Opening the file, which overwrites any existing content, happens outside the try, so
            // an invalid or locked path throws to the caller rather than being reported in errors.
            using (StreamWriter writer = new StreamWriter(options.File, false, Encoding.UTF8))
            {
                try
                {
                    progressAction?.Invoke(1, 2, Resources.CsvDataWriter_Write_Personaldaten);
                    writer.Write(this._serializer.Serialize(models));
                    Logger.Debug("Serializing complete");
                }
                catch (Exception ex)
                {
                    Logger.Error("CSV writing error:" + ex.Message + "," + ex.InnerException?.Message);
                    errors.Add(new ErrorLog() { Error = ex.Message});
                }
            }
        }
    }
}
