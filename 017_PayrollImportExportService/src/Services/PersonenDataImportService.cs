/*
 * Imports person and position data either from a CSV, XML or JSON file or from a Login-based
 * reader, depending on which constructor is used. ReadData loads the items, validating them for
 * CSV and for the Login source. Import passes them to PersDataModelImporter and then stores an
 * import log. Each instance has its own DataCache, used only by its importer. The log holds the
 * compressed source file when ReadData had a file path, and otherwise holds the imported items
 * serialized as JSON and compressed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Commons;
using NLog;
using Payroll.ImportExportService.API.Definitions;
using Payroll.ImportExportService.API.Model;
using Payroll.ImportExportService.API.Service;
using Payroll.ImportExportService.PersonenData;
using Payroll.ImportExportService.Properties;
using Payroll.ImportExportService.Readers;
using Payroll.Serializers;
using Payroll.Serializers.Enums;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using WL32;

namespace Payroll.ImportExportService.Services
{
    /// <summary>
    /// Imports person entities.
    /// </summary>
    public class PersonenDataImportService : IPersonenDataImportService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private Action<int, int, string> _progressAction;
        private readonly PersDataModelImporter _importer;
        private readonly IDataReader<ImportExportDataItem> _dataReader;
        /// <summary>
        /// Null until ReadData runs, and still null if the options carry no file. In that case
        /// Import logs the items themselves.
        /// </summary>
        private string _file;
        /// <summary>
        /// Resolved from the container once per service instance.
        /// </summary>
        private readonly ImportLogDao _importLogDao = Bootstrapper.GetInstance<ImportLogDao> ();

        /// <summary>
        /// Creates instance of <see cref="PersonenDataImportService"/>
        /// </summary>
        /// <param name="format">File format</param>
        internal PersonenDataImportService( Format format )
        {
            // For file imports the cache is built without a login.
            _importer = new PersDataModelImporter ( new DataCache () );
            switch (format)
            {
                case Format.CSV:
                    // Only the CSV path gets the person validator. XML and JSON items come back
                    // exactly as deserialized, without validation.
                    _dataReader = new CsvDataReader<CsvPersDataFlatModel, ImportExportDataItem> ( new PersDataFlatConverter (), new CsvPersDataAttributeMap () )
                        .ModelValidator ( new PersonDataValidator () );
                    break;
                case Format.XML:
                    _dataReader = new XmlDataReader<ImportExportDataItem> ();
                    break;
                case Format.JSON:
                    _dataReader = new JsonDataReader<ImportExportDataItem> ();
                    break;
                default:
                    throw new ArgumentOutOfRangeException ( nameof ( format ), format, null );
            }
        }

        /// <summary>
        /// On this path the reader and the cache are both built from the same login, and no format
        /// switch applies.
        /// </summary>
        internal PersonenDataImportService( Login ole )
        {
            _dataReader = new PersDataSageReader ( ole ).ModelValidator ( new PersonDataValidator () );
            _importer = new PersDataModelImporter ( new DataCache ( ole ) );
        }

        /// <summary>
        /// Sets the progress action of the import, 
        /// if the progress action is set, it will be called for every item in import and is currently imported
        /// </summary>
        /// <param name="progressAction">Progress update method, three properties available: importedItems, totalItems, Description of the step </param>
        /// <returns>Instance of <see cref="IPersonenDataImportService"/></returns>
        public IPersonenDataImportService ProgressAction( Action<int, int, string> progressAction )
        {
            _progressAction = progressAction;
            return this;
        }

        /// <summary>
        /// Sets the <see cref="ImporterOptions"/>
        /// </summary>
        /// <param name="options">See  the description  of the  <see cref="ImporterOptions"/></param>
        /// <returns>Instance of <see cref="IPersonenDataImportService"/></returns>
        public IPersonenDataImportService Options( ImporterOptions options )
        {
            _importer.Options = options;
            return this;
        }

        /// <summary>
        /// Per-item results as recorded by the importer, which can be read after Import.
        /// </summary>
        public IReadOnlyDictionary<string, bool> ImportStatus => _importer.Imported;

        /// <summary>
        /// Reads data from a given file
        /// </summary>
        /// <param name="options">see  <see cref="ReaderOptions"/>.</param>
        /// <param name="errors">Out: Returns reading errors(if any) , see <see cref="ErrorLog"/></param>
        /// <returns>Returns stream of <see cref="ImportExportDataItem"/></returns>
        public List<ImportExportDataItem> ReadData( ReaderOptions options, out List<IErrorLog> errors )
        {
            _file = options.File;  //to write into the log
            return _dataReader.Read ( options, out errors );
        }

        /// <summary>
        /// Start import process
        /// </summary>
        /// <param name="models">List<<see cref="ImportExportDataItem"/>></param>
        /// <param name="errors">Out: Returns list of <see cref="ErrorLog"/>, if any</param>
        public void Import( List<ImportExportDataItem> models,  out List<IErrorLog> errors )
        {
            Logger.Debug ( $"Start importing data, count:{models.Count}" );
            errors = new List<IErrorLog> ();

            if( models.IsNullOrEmpty () )
            {
                throw new Exceptions.ShouldNotHappenException ( "Keine PersonStelleData geladen, bitte Data laden erst" );
            }

            if( models.Count <= 0 )
            {
                Logger.Debug ( "Keine selektierte Personen in proxy" );
                return;
            }

            // Progress calls come from the importer, and its errors are added to those returned.
            _importer.Import ( models, _progressAction, out List<IErrorLog> _errors );
            errors.AddRange ( _errors );

            // The log is saved even when the import reported errors, with all error texts joined
            // in Errors. Without a file path, Filename falls back to a resource text. Typ and
            // Source are null if Options was never called.
            _importLogDao.Save ( new ImportLog
            {
                Data = _file != null ? File.ReadAllText ( _file ).Zip () : ZipMpdels ( models ),
                Filename = _file ?? Resources.PersonenDataImportService_Import_Importiert_aus_Admin_UI,
                Typ = _importer.Options?.ImportType,
                Errors = GetErrors ( errors ),
                Source = _importer.Options?.ImportSource
            } );
            Logger.Debug ( $"Imported persons:{models.Count}" );
            Logger.Debug ( $"Import errors:{_errors.Count}" );
            Logger.Debug ( $"Importing data finished" );
        }

        /// <summary>
        /// Serializes the item list to JSON with the serializer factory and compresses the text, so
        /// a log has data even when there is no source file.
        /// </summary>
        private byte[] ZipMpdels( List<ImportExportDataItem> models ) { return PayrollStringSerializerFactory.Create<List<ImportExportDataItem>> ( SerializerType.JSON ).Serialize ( models ).Zip (); }

        /// <summary>
        /// Joins the error texts, each followed by a newline. An empty or null list yields an empty
        /// string.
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
