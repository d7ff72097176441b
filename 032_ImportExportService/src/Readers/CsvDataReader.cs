/*
 * Reads a CSV file into TIn records with the supplied class map and converts each record to TOut.
 * It then passes the list to an optional post-conversion action and an optional validator, in that
 * order. Both options are set through chained calls before Read. Read returns the converted list
 * even when validation finds errors, which reach the caller only through the out parameter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

using Commons;
using Commons.Exceptions;
using CsvHelper;
using CsvHelper.Configuration;
using ImportExportService.API.Service;
using NLog;

namespace ImportExportService.Readers
{
    internal class CsvDataReader<TIn, TOut> : IDataReader<TOut>
    {
        private IModelValidator<TOut> _validator;

        private readonly IFlatModelConverter<TIn, TOut> _converter;
        private readonly ClassMap<TIn> _attributeMapper;
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();
        
        internal CsvDataReader(IFlatModelConverter<TIn,TOut> converter, ClassMap<TIn> attributeMapper)
        {
            _converter = converter;
            _attributeMapper = attributeMapper;
        }

        public CsvDataReader<TIn, TOut> ModelValidator(IModelValidator<TOut> validator)
        {
            _validator = validator;
            return this; 
        }

        /// <summary>
        /// Runs on the converted list before validation, so changes it makes, such as assigning
        /// keys, are visible to the validator.
        /// </summary>
        private Action<List<TOut>> _postConversionAction;
      
        /// <summary>
        /// Returns IDataReader rather than the concrete type, so in a call chain ModelValidator
        /// must come before this call.
        /// </summary>
        public IDataReader<TOut> PostConversionAction(Action<List<TOut>> postConversionAction)
        {
            _postConversionAction = postConversionAction;
            return this;
        }

        public List<TOut> Read(ReaderOptions options,out List<IErrorLog> errors)
        {
            Logger.Debug("Start reading data from CSV");
            // MissingFieldFound = null keeps absent columns from throwing, and the first non-blank
            // line is read as the header row.
            var csvConfiguration = new CsvConfiguration(CultureInfoProvider.Current)
            {
                Delimiter = options.CsvDelimiter,
                MissingFieldFound = null,
                IgnoreBlankLines = true,
                HasHeaderRecord = true,
                Encoding = Encoding.UTF8
            };
            errors = new List<IErrorLog>();
            if (!File.Exists(options.File))
            {
                Logger.Debug($"File {options.File} existiert nicht");
                throw new ManagedException($"File {options.File} existiert nicht");
            }
            using (var reader = new StreamReader(options.File, Encoding.UTF8))
            using (var csvReader = new CsvReader(reader, csvConfiguration))
            {
                csvReader.Context.RegisterClassMap(_attributeMapper);
               

                List<TOut> result = csvReader.GetRecords<TIn>().ToList().ConvertAll(x => _converter.ConvertFromFlat(x));
                _postConversionAction?.Invoke(result);
                // When a validator is set, its out list replaces the empty errors list created
                // above, so only validation errors are returned.
                _validator?.Validate(result, out errors);
                return result;
            }
        }
    }
}
