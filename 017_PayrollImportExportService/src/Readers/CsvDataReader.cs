/*
 * Reads a CSV file that has a header row into flat TIn records, using the given CsvHelper class
 * map. Each record is converted to TOut with the flat-model converter. The optional
 * post-conversion action runs next, then the optional validator, in that order. Both hooks are set
 * with fluent methods before Read. All records are returned, including ones the validator
 * rejected, and the caller decides what to do with the errors.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Commons;
using CsvHelper;
using CsvHelper.Configuration;
using JetBrains.Annotations;
using NLog;
using Payroll.ImportExportService.API.Service;

namespace Payroll.ImportExportService.Readers
{
    /// <summary>
    /// Reads data from a CSV file
    /// </summary>
    /// <typeparam name="TIn">Flat Model</typeparam>
    /// <typeparam name="TOut">C#-Model</typeparam>
    [UsedImplicitly]
    public class CsvDataReader<TIn, TOut> : IDataReader<TOut>  
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Optional. When it is not set, Read returns an empty error list.
        /// </summary>
        private IModelValidator<TOut> _validator;
        private readonly IFlatModelConverter<TIn, TOut> _converter;
        private readonly ClassMap<TIn> _attributeMapper;

        private Action<List<TOut>> _postConversionAction;

        public CsvDataReader( IFlatModelConverter<TIn, TOut> converter, ClassMap<TIn> attributeMapper )
        {
            _converter = converter;
            _attributeMapper = attributeMapper;
        }

        public CsvDataReader<TIn, TOut> ModelValidator( IModelValidator<TOut> validator )
        {
            _validator = validator;
            return this;
        }

        /// <summary>
        /// See <see cref="IDataReader{TOut}"/>
        /// </summary>
        public IDataReader<TOut> PostConversionAction( Action<List<TOut>> postConversionAction )
        {
            _postConversionAction = postConversionAction;
            return this;
        }

        /// <summary>
        /// See <see cref="IDataReader{T}"/>
        /// </summary>
        public List<TOut> Read( ReaderOptions options,  out List<IErrorLog> errors )
        {
            Logger.Debug ( "Start reading data from CSV" );
            errors = new List<IErrorLog> ();

            // The delimiter comes from the options and parsing follows the current culture.
            // Setting MissingFieldFound to null stops CsvHelper from throwing on rows with too few
            // fields. Blank lines are skipped.
            CsvConfiguration config = new CsvConfiguration(CultureInfoProvider.Current)
            {
                Delimiter = options.CsvDelimiter,
                MissingFieldFound = null,
                IgnoreBlankLines = true,
                HasHeaderRecord = true,
                Encoding = Encoding.UTF8
            };
            // Checked only after the configuration is built. A missing file throws instead of
            // producing an error entry.
            if( !File.Exists ( options.File ) )
            {
                Logger.Debug ( $"File {options.File} existiert nicht" );
                throw new Exceptions.ManagedException ( $"File {options.File} existiert nicht" );
            }

            using StreamReader reader = new StreamReader ( options.File, Encoding.UTF8 );
            using CsvReader csv = new CsvReader ( reader, config );
            // Columns are mapped to TIn by the class map instead of by property names.
            csv.Context.RegisterClassMap ( _attributeMapper );
            // ToList reads every row before the reader is disposed. Each flat record is then
            // converted one by one.
            var dataRecords = csv
                .GetRecords<TIn>()
                .ToList()
                .ConvertAll ( x => _converter.ConvertFromFlat ( x ) );

            // Runs before validation, so values it sets, such as item keys, are already present
            // for the validator.
            _postConversionAction?.Invoke ( dataRecords );

            // The validator replaces the errors list with its own, and its bool result is not used
            // here.
            _validator?.Validate ( dataRecords, out errors );

            return dataRecords;
        }
    }
}
