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
    }
}
