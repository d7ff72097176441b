using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Lohnerstellung: hier nur der Teil, den der Import der Vorerfassungen braucht - die Person und Stelle, für die
    /// Formeln ausgewertet werden, und die Prüfung, ob eine Lohnart für eine Stelle erfasst werden darf.
    /// </summary>
    public partial class Loer
    {
        /// <summary>Mitarbeiter, für den gerechnet wird.</summary>
        public int PersKey { get; private set; }

        /// <summary>Stelle, für die gerechnet wird.</summary>
        public int StellenKey { get; private set; }

        public void SetPersStellenKey(int persKey, int stellenKey)
        {
            PersKey = persKey;
            StellenKey = stellenKey;
            // the formulas of a wage type evaluated for this position (default unit and rate of a pre-entry) read its salaries
            _salaer = SalaerDerStelle(stellenKey);
        }

        /// <summary>
        /// Ob die Lohnart für die Stelle des Mitarbeiters erfasst werden darf: die Lohnart ist vorhanden und nicht
        /// gelöscht, die Stelle gehört dem Mitarbeiter und ist, wenn <paramref name="nurAktiveStelle"/>, aktiv, und die
        /// Lohncode-Bedingungen der Lohnart gelten für die Stelle (am Abrechnungsdatum des aktuellen Lohnlaufs).
        /// </summary>
        public bool Gueltig(int stellenKey, int persKey, int lohnart, bool nurAktiveStelle)
        {
            var session = XpoDefault.Session;
            var stelle = session.GetObjectByKey<sal_xxmitarbeiterstelle>(stellenKey);
            if (stelle?.fk_mitarbeiter == null || stelle.fk_mitarbeiter.key_mitarbeiter != persKey)
                return false;
            if (nurAktiveStelle && stelle.Stelle_Aktiv != 1)
                return false;
            var loa = session.Query<sal_lohnarten>().ToList().FirstOrDefault(x => x.key.Key_Lohnart == lohnart && x.deleted != true);
            if (loa == null)
                return false;
            SetPersStellenKey(persKey, stellenKey);
            _stelle = stelle;
            _lohncodes = null;
            return Gueltig(loa);
        }
    }
}
