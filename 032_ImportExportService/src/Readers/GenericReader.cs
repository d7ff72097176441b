/*
 * Deserializes a whole file into a List<T> with a serializer chosen by SerializerType, then runs
 * an optional post-conversion action on the result. A missing file throws. A deserialization
 * failure is logged and returned as a single error entry next to an empty list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using Commons;
using Commons.Exceptions;
using ImportExportService.API.Service;
using Newtonsoft.Json;
using NLog;
using Payroll.Serializers;
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;

namespace ImportExportService.Readers
{
    internal class GenericReader<T> : IDataReader<T>
    {
        private readonly IPayrollStringSerializer<List<T>> _serializer;
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();
        private Action<List<T>> _postConversionAction;


        /// <summary>
        /// The factory builds one serializer when the reader is created, and each Read call uses
        /// it.
        /// </summary>
        internal GenericReader(SerializerType type)
        {
            _serializer = PayrollStringSerializerFactory.Create<List<T>>(type);
        }

        public IDataReader<T> PostConversionAction(Action<List<T>> postConversionAction)
        {
            _postConversionAction = postConversionAction;
            return this;
        }

        public List<T> Read(ReaderOptions options, out List<IErrorLog> errors)
        {
            errors = new List<IErrorLog>();
            if (!File.Exists(options.File))
            {
                Logger.Debug($"File {options.File} existiert nicht");
                throw new ManagedException($"File {options.File} existiert nicht");

            }

            Logger.Debug($"Start deserializing to {options.File}");

            var model = new List<T>();
            // On failure, model keeps its initial empty list, so callers get an empty result
            // rather than null.
            try
            {
                model = _serializer.Deserialize(File.ReadAllText(options.File, Encoding.UTF8));
                Logger.Debug("Deserializing complete");
            }
            catch (Exception e)
            {
                Logger.Error("Deserializer error:" + e.Message + "," + e.InnerException?.Message);

                errors.Add(new ErrorLog
                    {
                        Error = e.Message
                    }
                );
            }
           

           // Runs after a failed deserialization too, in that case on the empty list.
           _postConversionAction?.Invoke(model);

            return model;
        }
    }
}
