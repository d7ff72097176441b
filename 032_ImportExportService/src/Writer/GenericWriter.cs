/*
 * Serializes a whole list of models into one string, with a serializer chosen by `SerializerType`,
 * and writes it to the target file as UTF-8, replacing any earlier content. The JSON and XML
 * writers only fix the serializer type. Serialization errors are logged and returned in the error
 * list.
 */
using Commons;
using ImportExportService.API.Service;
using ImportExportService.Properties;
using NLog;
using Payroll.Serializers;
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ImportExportService.Writer
{
    internal class GenericWriter<T> : IDataWriter<T>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly IPayrollStringSerializer<List<T>> _serializer;

        internal GenericWriter(SerializerType type)
        {
            _serializer = PayrollStringSerializerFactory.Create<List<T>>(type);
        }

        public void Write(List<T> models, WriterOptions options, Action<int, int, string> progressAction,
            out List<IErrorLog> errors)
        {
            errors = new List<IErrorLog>();
            Logger.Debug("Start serializing to " + options.File);
            // The file is opened outside the `try`, so a failure to open it is thrown to the
            // caller, while serialization errors are caught.
            using (var streamWriter = new StreamWriter(options.File, false, Encoding.UTF8))
                try
                {
                    progressAction?.Invoke(1, 2, Resources.CsvDataWriter_Write_Personaldaten);
                    // The whole output is built in memory as one string before anything is
                    // written.
                    streamWriter.Write(_serializer.Serialize(models));
                    Logger.Debug("Serializing complete");
                }
                catch (Exception e)
                {
                    Logger.Error("CSV writing error:" + e.Message + "," + e.InnerException?.Message);
                    errors.Add(new ErrorLog() { Error = e.Message });
                }
        }
    }

    /// <summary>
    /// Fixes the serializer type to JSON; the XML writer below does the same with XML.
    /// </summary>
    internal class JsonDataWriter<T> : GenericWriter<T>
    {
        internal JsonDataWriter():base(SerializerType.JSON)
        {
            
        }
    }

    internal class XmlDataWriter<T> : GenericWriter<T>
    {
        internal XmlDataWriter() : base(SerializerType.XML)
        {
        }
    }
}
