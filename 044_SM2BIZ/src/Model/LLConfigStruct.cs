using System;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// Ein Kontenplan (sal_fibuconfigbasis) mit den Angaben seines Lohnlaufs, für die Auswahl der Kontierung.
    /// Art: 0 = aktueller Lohnlauf, 1 = vorbereitet (noch nicht abgerechnet), 2 = verarbeitet, 9 = verbucht (fixiert).
    /// </summary>
    public class LLConfigStruct
    {
        public int key_config { get; set; }
        /// <summary>Die Bezeichnung des Kontenplans.</summary>
        public string FCBez { get; set; }
        public int LohnlaufId { get; set; }
        public string LLKuerzel { get; set; }
        public string LLBez { get; set; }
        public DateTime abrechnungsdatum { get; set; }
        public DateTime fibudatum { get; set; }
        public int fixiert { get; set; }
        public int exportiert { get; set; }
        public int aktiv { get; set; }
        public int sortkey { get; set; }
        public int Art { get; set; }

        public override string ToString() => $"{FCBez} ({LLKuerzel} {abrechnungsdatum:dd.MM.yyyy})";
    }
}
