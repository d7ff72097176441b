/*
 * Exports person data in the format chosen at construction. The constructor picks the writer: CSV
 * goes through a flat model with a converter and column map, while XML and JSON write the items
 * directly. The PersBrowserStruct overload first turns browser rows into export items with
 * PersDataModelBuilder. It then hands them to the item overload, which passes the stored progress
 * action to the writer.
 */
using System;
using System.Collections.Generic;
using Commons;
using NLog;
using Payroll.ImportExportService.API.Definitions;
using Payroll.ImportExportService.API.Model;
using Payroll.ImportExportService.API.Service;
using Payroll.ImportExportService.PersonenData;
using Payroll.ImportExportService.Writer;
using Payroll.Model;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;

namespace Payroll.ImportExportService.Services
{
    /// <summary>
    /// Exportiert PersonenDaten.
    /// </summary>
    internal class PersonenDataExportService : IPersonenDataExportService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private Action<int, int, string> _progressAction;
        private readonly IDataWriter<ImportExportDataItem> _writer;
        private readonly PersDataModelBuilder _modelBuilder;

        /// <summary>
        /// Creates a instance of <see cref="PersonenDataExportService"/>
        /// </summary>
        /// <param name="format">File format</param>
        internal PersonenDataExportService( Format format )
        {
            _modelBuilder = new PersDataModelBuilder ();
            // An unsupported format fails here with ArgumentOutOfRangeException, before any export
            // is attempted.
            switch (format)
            {
                case Format.CSV:
                    _writer = new CsvDataWriter<CsvPersDataFlatModel, ImportExportDataItem>( new PersDataFlatConverter (), new CsvPersDataAttributeMap () );
                    break;
                case Format.XML:
                    _writer = new XmlDataWriter<ImportExportDataItem> ();
                    break;
                case Format.JSON:
                    _writer = new JsonDataWriter<ImportExportDataItem> ();
                    break;
                default:
                    throw new ArgumentOutOfRangeException ( nameof ( format ), format, null );
            }
        }

        /// <summary>
        /// Sets the progress action of the export, it is passed on to the writer
        /// </summary>
        /// <param name="progressAction">Progress update method, three properties available: exportedItems, totalItems, Description of the step </param>
        /// <returns>Instance of <see cref="IPersonenDataExportService"/></returns>
        public IPersonenDataExportService ProgressAction( Action<int, int, string> progressAction )
        {
            // Stored for later Export calls. If it is never set, the writer receives null.
            _progressAction = progressAction;
            return this;
        }

        /// <summary>
        /// Writes the items unchanged, and the writer fills errors.
        /// </summary>
        public void Export( WriterOptions options, List<ImportExportDataItem> data, out List<IErrorLog> errors ) { _writer.Write ( data, options, _progressAction, out errors ); }
        public void Export( WriterOptions options, List<PersBrowserStruct> data, out List<IErrorLog> errors )
        {
            Logger.Debug ( "Start Building data" );
            errors = new List<IErrorLog> ();
            // Builder errors are kept even if nothing is written afterwards.
            List<ImportExportDataItem> translatedData = _modelBuilder.Build ( data, out var modelErrors );
            errors.AddRange ( modelErrors );
            Logger.Debug ( "SData built" );
            // When no items were built, nothing is written and only the builder errors are
            // returned.
            if( translatedData.IsNullOrEmpty () )
            {
                Logger.Debug ( "Keine  Personen gefunden" );
                return;
            }
            Export ( options, translatedData, out var writerErrors );
            // Writer errors follow the builder errors in the returned list.
            errors.AddRange ( writerErrors );
            Logger.Debug ( $"Export data finished" );
        }
    }
}
