using ImportExportService.API.Definitions;
using ImportExportService.Services;

namespace ImportExportService.API.Service
{
    /// <summary>Entry point of the import/export service: the services' constructors are internal.</summary>
    public static class ImpExpServiceProvider
    {
        public static IPersonenDataImportService GetPersonenDataImportService(Format format)
        {
            return new PersonenDataImportService(format);
        }

        /// <summary>Import from a Sage payroll client the caller has logged in to.</summary>
        public static IPersonenDataImportService GetSagePersonenDataImportService(WL32.Login ole)
        {
            return new PersonenDataImportService(ole);
        }

        public static IPersonenDataExportService GetPersonenDataExportService(Format format)
        {
            return new PersonenDataExportService(format);
        }

        public static IVorerfassungImportService GetVorerfassungImportService()
        {
            return new VorerfassungImportService();
        }

        /// <summary>Writes pre-entered data in the import's CSV columns (an empty list gives the template: the header row).</summary>
        public static IDataWriter<Model.Vorerfassung> GetVorerfassungWriter()
        {
            return new Writer.CsvDataWriter<Model.Vorerfassung, Model.Vorerfassung>(new VorerfassungData.VorerfassungFlatConverter(), new VorerfassungData.CsvVorerfassungAttributeMap());
        }
    }
}
