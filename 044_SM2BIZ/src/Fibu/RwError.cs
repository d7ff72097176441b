using System;
using System.Collections.Generic;
using System.Linq;

namespace SM2.BIZ
{
    /// <summary>
    /// Ein Fehler eines Kontierungslaufs: welche Stelle (Mitarbeiter) und Lohnart nicht kontiert werden konnte und warum.
    /// Die Fehler des letzten Laufs je Kontenplan bleiben abrufbar (<see cref="Data"/>).
    /// </summary>
    public class RwError
    {
        private static readonly Dictionary<int, List<RwError>> LetzteFehler = new Dictionary<int, List<RwError>>();

        public int FK_Config { get; set; }
        public int FK_Lohnlauf { get; set; }
        public int FK_PersStelle { get; set; }
        public int FK_Loa { get; set; }
        /// <summary>Personalnummer und Name des Mitarbeiters.</summary>
        public string Mitarbeiter { get; set; }
        /// <summary>Nummer und Bezeichnung der Lohnart.</summary>
        public string Lohnart { get; set; }
        public string Error { get; set; }
        public string ErrorStandardText => Error;
        public int Anzahl { get; set; } = 1;
        public DateTime Zeit { get; set; } = DateTime.Now;

        /// <summary>Die Fehler des letzten Kontierungslaufs des Kontenplans (<paramref name="lohnlauf"/> -1 = alle Läufe).</summary>
        public List<RwError> Data(int lohnlauf, int keyConfig)
        {
            lock (LetzteFehler)
                return LetzteFehler.TryGetValue(keyConfig, out var list)
                    ? list.Where(x => lohnlauf == -1 || x.FK_Lohnlauf == lohnlauf).ToList()
                    : new List<RwError>();
        }

        internal static void Merke(int keyConfig, List<RwError> fehler)
        {
            lock (LetzteFehler)
                LetzteFehler[keyConfig] = fehler.ToList();
        }

        public override string ToString() => $"{Mitarbeiter} {Lohnart}: {Error}";
    }
}
