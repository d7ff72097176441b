namespace ImportExportService.API.Model
{
    /// <summary>
    /// One employee as read from or written to an import/export file: the person and the current position.
    /// </summary>
    public class ImportExportDataItem
    {
        public Person Person { get; set; }

        public Stelle Stelle { get; set; }
    }
}
