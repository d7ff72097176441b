/*
 * Runs the import of pre-entered wage items from a CSV file in two steps. ReadData parses, numbers
 * and validates the rows, and Import hands the chosen items to the importer and then writes an
 * import log. The reader, validator and importer all share one DataCache built in the constructor.
 * ReadData must be called first on the same instance, because Import reads the remembered file
 * path to store the compressed file text in the log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Commons;
using NLog;
using Payroll.ImportExportService.API.Model;
using Payroll.ImportExportService.API.Service;
using Payroll.ImportExportService.Readers;
using Payroll.ImportExportService.VorerfassungData;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;

namespace Payroll.ImportExportService.Services
{
    public class VorerfassungImportService : IVorerfassungImportService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Optional. It is passed through to the importer as is and may be null.
        /// </summary>
        private Action<int, int, string> _progressAction;
        private readonly VorerfassungModelImporter _importer;
        private readonly IDataReader<Vorerfassung> _dataReader;
        private string _file;
        private readonly ImportLogDao _importLogDao = Bootstrapper.GetInstance<ImportLogDao> ();

        internal VorerfassungImportService()
        {
            // A single cache is shared by the importer and the validator below, so both check
            // against the same lookups.
            DataCache cache = new DataCache ();
            _importer = new VorerfassungModelImporter ( cache );

            _dataReader = new CsvDataReader<Vorerfassung, Vorerfassung> ( new VorerfassungFlatConverter (), new CsvVorerfassungAttributeMap () )
                .ModelValidator ( new VorerfassungValidator ( cache ) )
                .PostConversionAction ( list =>
                {
                    // Numbers the items 0, 1, 2 and so on in file order, so three rows get Keys 0,
                    // 1 and 2. The CSV reader runs this before validation, so validator errors
                    // carry the row position as Source.
                    int key = 0;
                    foreach (Vorerfassung vorerfassung in list)
                    {
                        vorerfassung.Key = key;
                        key++;
                    }
                } );
        }

        public IVorerfassungImportService ProgressAction( Action<int, int, string> progressAction )
        {
            _progressAction = progressAction;
            return this;
        }

        public IVorerfassungImportService Options( ImporterOptions options )
        {
            _importer.Options = options;
            return this;
        }

        public List<Vorerfassung> ReadData( ReaderOptions options, out List<IErrorLog> errors )
        {
            // Kept for Import, which reads this file again to store its text in the log.
            _file = options.File;
            return _dataReader.Read ( options, out errors );
        }

        /// <summary>
        /// Per-item results as recorded by the importer.
        /// </summary>
        public IReadOnlyDictionary<string, bool> ImportStatus => _importer.Imported;

        public void Import( List<Vorerfassung> models, int lohnlaufId,  out List<IErrorLog> errors )
        {
            Logger.Debug ( $"Start importing vorerfassungen, count:{models.Count}" );
            errors = new List<IErrorLog> ();

            if( models.IsNullOrEmpty () )
            {
                throw new Exceptions.ShouldNotHappenException ( "Keine vorerfassungen geladen, bitte Data laden erst" );
            }

            if( models.Count <= 0 )
            {
                Logger.Debug ( "Keine selektierte vorerfassungen in proxy" );
                return;
            }

            // The importer's own errors are appended to the list returned to the caller.
            _importer.Import ( models, lohnlaufId, _progressAction,  out List<IErrorLog> _errors );
            errors.AddRange ( _errors );
            // A log is saved whether or not the import had errors. Typ and Source stay null when
            // Options was never called.
            _importLogDao.Save ( new ImportLog
            {
                Data = File.ReadAllText ( _file ).Zip (),
                Filename = _file,
                Typ = _importer.Options?.ImportType,
                Errors = GetErrors ( errors ),
                Source = _importer.Options?.ImportSource
            } );

            Logger.Debug ( $"Imported vorerfassungen:{models.Count}" );
            Logger.Debug ( $"Import errors:{_errors.Count}" );
            Logger.Debug ( $"Importing data finished" );
        }

        /// <summary>
        /// Joins the error texts, each followed by a newline: errors A and B give "A", newline,
        /// "B", newline. An empty or null list gives an empty string.
        /// </summary>
        private string GetErrors( List<IErrorLog> source )
        {
            var errString = string.Empty;
            if( !source.IsNullOrEmpty () )
            {
                return source.Aggregate ( errString, ( current, item ) => current + item.Error + Environment.NewLine );
            }

            return errString;
        }
    }
}
