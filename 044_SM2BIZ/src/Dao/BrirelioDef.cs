using System.Collections.Generic;
using System.Linq;
using Commons;

namespace SM2.BIZ
{
    /// <summary>
    /// The wage types of the client's wage-type plan that the salary screens, the year end and the accounting treat
    /// apart: the payout wage type (the net amount paid out, b_netto = 1, as the payments and the posting take it), the
    /// net wage type (the sum the deductions add into) and the gross wage type (the sum wage type - no formulas, no
    /// deduction - that adds into the net wage type).
    /// </summary>
    public static class BrirelioDef
    {
        public enum LohnartTyp
        {
            Brutto,
            Netto,
            Auszahlung,

            // Other names callers use.
            BRUTTOLOHN = Brutto, NETTOLOHN = Netto, AUSZAHLUNGSLOHNART = Auszahlung, Auszahlungsbetrag = Auszahlung,
            Kontierungspflichtig = Auszahlung, MitForderungstext = Auszahlung
        }

        /// <summary>The number of the wage type of that kind in the plan <paramref name="def"/>; -1 if the plan has none.</summary>
        public static int GetLohnart(LohnartenDef def, LohnartTyp typ)
        {
            var loas = new Lohnart().Data(true);
            switch (typ)
            {
                case LohnartTyp.Auszahlung:
                    return Auszahlung(loas);
                case LohnartTyp.Netto:
                    return Netto(loas);
                default:
                    var netto = Netto(loas);
                    return loas.Where(x => x.fk_aufrechloa == netto && x.b_abzug != 1 && x.b_netto != 1 && IsSumme(x))
                        .Select(x => x.key.Key_Lohnart).DefaultIfEmpty(-1).First();
            }
        }

        private static int Auszahlung(List<sal_lohnarten> loas) => loas.Where(x => x.b_netto == 1).Select(x => x.key.Key_Lohnart).DefaultIfEmpty(-1).First();

        /// <summary>The wage type most deductions add into; without deductions the payout wage type.</summary>
        private static int Netto(List<sal_lohnarten> loas)
        {
            return loas.Where(x => x.b_abzug == 1 && x.fk_aufrechloa != null).GroupBy(x => x.fk_aufrechloa.Value)
                .OrderByDescending(g => g.Count()).ThenBy(g => g.Key).Select(g => g.Key).DefaultIfEmpty(Auszahlung(loas)).First();
        }

        private static bool IsSumme(sal_lohnarten loa) => string.IsNullOrWhiteSpace(loa.einheit) && string.IsNullOrWhiteSpace(loa.ansatz);
    }
}
