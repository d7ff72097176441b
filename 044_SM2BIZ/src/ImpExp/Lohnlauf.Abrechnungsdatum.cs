using System;

namespace SM2.BIZ
{
    public partial class Lohnlauf
    {
        /// <summary>Abrechnungsdatum des aktuellen Lohnlaufs; ohne aktiven Lohnlauf das heutige Datum.</summary>
        public static DateTime Abrechnungsdatum => AktuellerLL?.abrechnungsdatum ?? DateTime.Today;
    }
}
