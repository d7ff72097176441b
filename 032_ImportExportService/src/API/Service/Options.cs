namespace ImportExportService.API.Service
{
    /// <summary>File to read; CsvDelimiter is the column separator of a CSV file.</summary>
    public class ReaderOptions
    {
        public string File { get; set; }
        public string CsvDelimiter { get; set; } = ";";
    }

    /// <summary>File to write; CsvDelimiter is the column separator of a CSV file.</summary>
    public class WriterOptions
    {
        public string File { get; set; }
        public string CsvDelimiter { get; set; } = ";";
    }

    /// <summary>
    /// How read data is imported: only employees whose PersNr is new, or new personnel numbers for all;
    /// ImportType and ImportSource go into the import log.
    /// </summary>
    public class ImporterOptions
    {
        public bool NurNeuePersonen { get; set; }
        public bool CreateNewPersNr { get; set; }
        public string ImportType { get; set; }
        public string ImportSource { get; set; }
    }
}
