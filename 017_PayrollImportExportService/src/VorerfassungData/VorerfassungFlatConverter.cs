/*
 * Identity converter: the pre-entry model already serves as its own flat CSV record, so both
 * directions return the very same instance, and a class map on that type can describe the columns.
 */
namespace Payroll.ImportExportService.VorerfassungData
{
    internal class VorerfassungFlatConverter : IFlatModelConverter<Payroll.ImportExportService.API.Model.Vorerfassung, Payroll.ImportExportService.API.Model.Vorerfassung>
    {
        public Payroll.ImportExportService.API.Model.Vorerfassung ConvertFromFlat(Payroll.ImportExportService.API.Model.Vorerfassung source)
        {
            return source;
        }

        public Payroll.ImportExportService.API.Model.Vorerfassung ConvertToFlat(Payroll.ImportExportService.API.Model.Vorerfassung source)
        {
            return source;
        }
    }
}
