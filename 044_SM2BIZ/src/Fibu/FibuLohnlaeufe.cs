using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Lohnläufe in der Reihenfolge, in der die Kontierung sie sieht (Abrechnungsdatum, Sortierung), und ob ein
    /// Lohnlauf schon kontiert ist: Kontenplan, Kostenstellen und Sichten werden von Lauf zu Lauf weitergegeben,
    /// solange ein Lauf nicht kontiert ist.
    /// </summary>
    internal static class FibuLohnlaeufe
    {
        public static List<sal_firmaLohnlaeufe> Alle(Session session)
        {
            return (session ?? XpoDefault.Session).Query<sal_firmaLohnlaeufe>().ToList()
                .OrderBy(x => x.abrechnungsdatum).ThenBy(x => x.sortkey).ThenBy(x => x.key_Lohnlauf).ToList();
        }

        /// <summary>Die Lohnläufe nach <paramref name="lohnlauf"/> (ohne ihn).</summary>
        public static List<int> Spaetere(Session session, int lohnlauf)
        {
            var alle = Alle(session);
            var index = alle.FindIndex(x => x.key_Lohnlauf == lohnlauf);
            return index < 0 ? new List<int>() : alle.Skip(index + 1).Select(x => x.key_Lohnlauf).ToList();
        }

        /// <summary>Die Lohnläufe vor <paramref name="lohnlauf"/>, der nächste zuerst.</summary>
        public static List<int> Fruehere(Session session, int lohnlauf)
        {
            var alle = Alle(session);
            var index = alle.FindIndex(x => x.key_Lohnlauf == lohnlauf);
            return index <= 0 ? new List<int>() : alle.Take(index).Select(x => x.key_Lohnlauf).Reverse().ToList();
        }

        /// <summary>Ob für den Kontenplan des Lohnlaufs schon Buchungen (sal_jahrfibu) bestehen.</summary>
        public static bool IstKontiert(Session session, int lohnlauf)
        {
            var count = (session ?? XpoDefault.Session).ExecuteScalar(
                "SELECT COUNT(*) FROM sal_jahrfibu WHERE FK_LohnLauf = @p0", null, new object[] { lohnlauf });
            return System.Convert.ToInt32(count) > 0;
        }
    }
}
