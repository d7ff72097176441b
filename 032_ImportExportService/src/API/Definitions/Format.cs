namespace ImportExportService.API.Definitions
{
    /// <summary>
    /// File format of an import or export. Callers write the names in capitals or in Pascal case; both name the same format.
    /// </summary>
    public enum Format
    {
        CSV,
        XML,
        JSON,
        Csv = CSV,
        Xml = XML,
        Json = JSON
    }
}
