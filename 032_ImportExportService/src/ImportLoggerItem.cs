using System.Collections.Generic;
using ImportExportService.API.Model;

namespace ImportExportService
{
    /// <summary>The messages of the import log for one data item.</summary>
    internal class ImportLoggerItem
    {
        public ImportExportDataItem Model { get; set; }

        public List<string> Logs { get; } = new List<string>();
    }
}
