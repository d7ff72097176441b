/*
 * Wraps a serializer for one format, taken once from the factory, and turns exceptions into error
 * entries named after the data type. Callers inspect errors instead of catching exceptions.
 */
using System;
using System.Collections.Generic;
using Commons;
using Payroll.Serializers;
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;

namespace SM2.BIZ.Service
{
    /// <summary>
    /// Writes data as text of the given format (JSON, XML) and reads it back; what fails is returned as errors
    /// instead of being thrown.
    /// </summary>
    public class DataImportExportService<T>
    {
        private readonly IPayrollStringSerializer<T> _serializer;

        public DataImportExportService(SerializerType type)
        {
            _serializer = PayrollStringSerializerFactory.Create<T>(type);
        }

        public string Export(T data, out List<IErrorLog> errors)
        {
            // The errors list is always new and stays empty on success.
            errors = new List<IErrorLog>();
            try
            {
                return _serializer.Serialize(data);
            }
            catch (Exception e)
            {
                errors.Add(new ErrorLog(typeof(T).Name, e.Message));
                // On failure the caller gets null text together with one error holding the
                // exception message.
                return null;
            }
        }

        public T Import(string text, out List<IErrorLog> errors)
        {
            errors = new List<IErrorLog>();
            try
            {
                var data = _serializer.Deserialize(text);
                // A null result from deserialization is reported as the error "empty", yet the
                // null is still returned.
                if (data == null)
                {
                    errors.Add(new ErrorLog(typeof(T).Name, "empty"));
                }

                return data;
            }
            catch (Exception e)
            {
                errors.Add(new ErrorLog(typeof(T).Name, e.Message));
                // For value types default is zero-like, so only errors tells a failure apart from
                // a genuine default value.
                return default;
            }
        }
    }
}
