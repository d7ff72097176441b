using System;

namespace SM2.BIZ.Model
{
    /// <summary>Ein Zahlungskonto der Firma.</summary>
    public partial class FirmakontoStruct
    {
        public int kontoid { get; set; }
        public int? fk_clearing { get; set; }
        public string kontonr { get; set; }
        public int? auszahlungstyp { get; set; }
        public int? fk_fibu { get; set; }
        public int? fk_waehrung { get; set; }
    }

    /// <summary>Ein Import-Protokoll: gezippte Quelldaten, Dateiname, Art, Quelle und Fehlertexte.</summary>
    public class ImportLog
    {
        public byte[] Data { get; set; }
        public string Filename { get; set; }
        public string Typ { get; set; }
        public string Errors { get; set; }
        public string Source { get; set; }
        public DateTime CreatedOn { get; set; }
        /// <summary>Der Benutzer (Id) des Imports.</summary>
        public int? CreatedBy { get; set; }
    }
}
