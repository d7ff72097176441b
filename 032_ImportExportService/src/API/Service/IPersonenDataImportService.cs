using System;
using System.Collections.Generic;
using Commons;
using ImportExportService.API.Model;

namespace ImportExportService.API.Service
{
    /// <summary>Reads employees from a file (or Sage) and imports them into the payroll client.</summary>
    public interface IPersonenDataImportService
    {
        IPersonenDataImportService ProgressAction(Action<int, int, string> progressAction);

        IPersonenDataImportService Options(ImporterOptions options);

        /// <summary>PersNr → imported (true) or rolled back (false), after Import.</summary>
        IReadOnlyDictionary<string, bool> ImportStatus { get; }

        List<ImportExportDataItem> ReadData(ReaderOptions options, out List<IErrorLog> errors);

        void Import(List<ImportExportDataItem> models, out List<IErrorLog> errors);
    }

    /// <summary>Writes employees to a file.</summary>
    public interface IPersonenDataExportService
    {
        IPersonenDataExportService ProgressAction(Action<int, int, string> progressAction);

        void Export(WriterOptions options, List<ImportExportDataItem> data, out List<IErrorLog> errors);

        void Export(WriterOptions options, List<Payroll.Model.PersBrowserStruct> data, out List<IErrorLog> errors);
    }

    /// <summary>Reads pre-entered wage items from a CSV file and imports them into a salary run.</summary>
    public interface IVorerfassungImportService
    {
        IVorerfassungImportService ProgressAction(Action<int, int, string> progressAction);

        IVorerfassungImportService Options(ImporterOptions options);

        IReadOnlyDictionary<string, bool> ImportStatus { get; }

        List<Vorerfassung> ReadData(ReaderOptions options, out List<IErrorLog> errors);

        void Import(List<Vorerfassung> models, int lohnlaufId, out List<IErrorLog> errors);
    }
}
