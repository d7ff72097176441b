using SM2.BIZ;
using System;
using Ort = SM2.BIZ.sal_ortschaften;

namespace SM2.Forms.Versicherungen
{
    /// <summary>
    /// Represents the event data for PLZ (postal code), Ort (location), and Kanton (canton) information.
    /// </summary>
    public class PlzOrtKantonEventArgs : EventArgs
    {
        public Ort Ortschaft { get; set; }
        public Commons.Canton Kanton { get; set; }
    }
}
