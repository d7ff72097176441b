using System;
using System.Collections.Generic;

namespace ImportExportService.API.Model
{
    /// <summary>The current position of an employee with its salary fields.</summary>
    public class Stelle
    {
        public DateTime? Eintritt { get; set; }
        public DateTime? Austritt { get; set; }
        public double? Pensum { get; set; }
        public double? Wochenstunden { get; set; }
        public double? AnzahlLektionen { get; set; }
        public int? Lohnstatus { get; set; }
        public bool? Aktiv { get; set; }
        public bool? Gesperrt { get; set; }
        public List<SalärDataItem> SalärData { get; set; } = new List<SalärDataItem>();
    }

    /// <summary>A salary field of a position (SortKey of the field) with its value.</summary>
    public class SalärDataItem
    {
        public int SortKey { get; set; }
        public double? Value { get; set; }

        /// <summary>Key of the position the field belongs to (export).</summary>
        public int Stelle { get; set; }
    }
}
