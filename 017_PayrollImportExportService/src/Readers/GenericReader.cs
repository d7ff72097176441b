/*
 * Reads a whole XML or JSON file into a list of items, using a serializer from
 * PayrollStringSerializerFactory. JsonDataReader and XmlDataReader only fix the serializer type. A
 * missing file throws, while a deserialization failure is reported as one error entry together
 * with an empty list. The optional post-conversion action runs on whatever list results, and no
 * model validation happens on this path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Commons;
using JetBrains.Annotations;
using NLog;
using Payroll.ImportExportService.API.Service;
using Payroll.Serializers;
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;

namespace Payroll.ImportExportService.Readers
{
    internal class GenericReader<T> : IDataReader<T> 
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly IPayrollStringSerializer<List<T>> _serializer;

        private Action<List<T>> _postConversionAction;

        internal GenericReader ( SerializerType type)
        {
            // Created once per reader and reused for every Read.
            _serializer = PayrollStringSerializerFactory.Create<List<T>>( type );
        }

        public IDataReader<T> PostConversionAction( Action<List<T>> postConversionAction )
        {
            _postConversionAction = postConversionAction;
            return this;
        }

        public List<T> Read( ReaderOptions options, out List<IErrorLog> errors )
        {
            errors = new List<IErrorLog> ();
            // A missing file raises an exception instead of adding an error entry.
            if( !File.Exists ( options.File ) )
            {
                Logger.Debug ( $"File {options.File} existiert nicht" );
                throw new Exceptions.ManagedException ( $"File {options.File} existiert nicht" );
            }

            Logger.Debug ( $"Start deserializing to {options.File}" );
            // Starts empty, so a failed deserialization still returns a list.
            var result = new List<T>();
            try
            {
                // The whole file is read as UTF-8 text and deserialized in one call.
                result = _serializer.Deserialize ( File.ReadAllText ( options.File,  Encoding.UTF8 ) );

                Logger.Debug ( $"Deserializing complete" );
            }
            catch( Exception ex )
            {
                Logger.Error ( $"Deserializer error:{ex.Message},{ex.InnerException?.Message}" );
                // Only the outer message goes into the error list. The inner message is written
                // only to the log.
                errors.Add ( new ErrorLog { Error = ex.Message } );
            }
            // Runs after a failure too, in which case it gets the empty list.
            _postConversionAction?.Invoke ( result );

            return result;
        }
    }

    internal class JsonDataReader<T> : GenericReader<T>
    {
        internal JsonDataReader ( ) : base(SerializerType.JSON)
        {
        }
    }

    internal class XmlDataReader<T> : GenericReader<T>
    {
        internal XmlDataReader ( ) : base ( SerializerType.XML)
        {
        }
    }
}
