using System;

namespace ImportExportService.API.Model
{
    /// <summary>
    /// One pre-entered wage item (a row of the Vorerfassung import file): employee, wage type, unit and rate,
    /// validity, and the optional accounting distribution (cost centre, debit and credit account).
    /// </summary>
    public class Vorerfassung
    {
        /// <summary>Row number in the file, set after reading.</summary>
        public int Key { get; set; }
        public string MitarbeiterName { get; set; }
        public string MitarbeiterPersNr { get; set; }
        public string Bezeichnung { get; set; }
        public int Lohnart { get; set; }
        public string Zusatzzeile { get; set; }
        public double? Einheit { get; set; }
        public double? Ansatz { get; set; }
        public DateTime? GueltigVon { get; set; }
        public DateTime? GueltigBis { get; set; }
        public DateTime? VortragenBis { get; set; }
        public bool? Einheitnull { get; set; }
        public bool? Ansatznull { get; set; }
        public string Kst { get; set; }
        public string FibuHaben { get; set; }
        public string FibuSoll { get; set; }
        public string FibuFreeText { get; set; }
    }
}
