/*
 * Posts a finished Kontierungslauf to the external accounting system as one document and removes
 * it again. VerbucheInObbenix loads the chart of the Lohnlauf (sal_fibuconfigbasis) and its
 * bookings. Beleg folds those bookings into document lines. The HTTP service then comes from
 * FibuServiceProvider with the stored options. Any document posted earlier for the chart is
 * deleted, and the new document key is saved on the chart. DeleteBelegObbenix follows that same
 * key to remove the document and then clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using SM2.BIZ.Fibu;
using SM2.BIZ.Fibu.API;

namespace SM2.BIZ
{
    public partial class RWManager
    {
        /// <summary>
        /// With a null callback, progress is routed by Fortschritt to the ProgressChanged event.
        /// </summary>
        public void VerbucheInObbenix(int lohnlauf, int numKreisId, string belegGruppe) => VerbucheInObbenix(lohnlauf, numKreisId, belegGruppe, null);

        /// <summary>
        /// Verbucht den Kontierungslauf des Lohnlaufs als einen Beleg in der Finanzbuchhaltung der Optionen (Nummernkreis,
        /// Belegart): je Konto, Seite, Kostenstelle, Sicht und Text eine Zeile; ein negativer Betrag geht auf die andere
        /// Seite. Die Belegnummer der Finanzbuchhaltung wird beim Kontenplan vermerkt.
        /// </summary>
        public void VerbucheInObbenix(int lohnlauf, int numKreisId, string belegGruppe, Action<int, int, string> progress)
        {
            // report takes (pos, max, text); the three steps below are reported as 1, 2 and 3 of
            // 3.
            var report = Fortschritt(progress);
            var s = XpoDefault.Session;
            // A missing chart and a chart without bookings both stop here, before any call to the
            // accounting system.
            var config = FibuConfigBasis.ConfigOf(s, lohnlauf) ?? throw new InvalidOperationException($"Kein Kontenplan für Lohnlauf {lohnlauf}");
            var buchungen = new JahrFibu().Data(config.key_config, s);
            if (!buchungen.Any())
                throw new InvalidOperationException($"Der Lohnlauf von '{config.GetBezeichnung()}' ist noch nicht kontiert");
            report(1, 3, "Beleg erstellen");
            var beleg = Beleg(s, config, buchungen, numKreisId, belegGruppe);
            var service = FibuServiceProvider.GetFibuService(new Optionen().DataStru());
            // A document posted earlier for this chart is deleted first, so posting again replaces
            // it instead of booking the wages twice.
            if (config.ObbenixBelegKey.HasValue)
                service.DeleteBeleg(config.ObbenixBelegKey.Value);
            report(2, 3, "Beleg verbuchen");
            // The key returned by the service is saved on the chart so that DeleteBelegObbenix and
            // the next posting can find the document.
            config.ObbenixBelegKey = service.Verbuche(beleg);
            config.Save();
            report(3, 3, "Beleg verbucht");
        }

        /// <summary>Der Beleg des Kontierungslaufs: die Buchungen zusammengefasst je Konto, Seite, Kostenstelle, Sicht und Text.</summary>
        internal static FibuBeleg Beleg(Session s, sal_fibuconfigbasis config, List<sal_jahrfibu> buchungen, int numKreisId, string belegGruppe)
        {
            var ll = config.fk_lohnlauf;
            // These lookups map internal keys of the Lohnlauf to the trimmed numbers the
            // accounting system knows, for accounts, cost centres and view elements.
            var konten = FibuKonto.Konten(s, ll.key_Lohnlauf).ToDictionary(x => x.key.key_konto, x => x.fibukontonr.SecureTrim());
            var kst = Kostenstelle.Alle(s, ll.key_Lohnlauf).ToDictionary(x => x.key.key_kst, x => x.kstnr.SecureTrim());
            var sichten = KstSichten.Alle(s, ll.key_Lohnlauf).ToDictionary(x => x.key.key_kst, x => x.kstnr.SecureTrim());
            // Nr gives null for a key of 0 or below and for keys not in the lookup, so the line
            // then goes out without that number.
            string Nr(Dictionary<int, string> d, int key) => key > 0 && d.TryGetValue(key, out var nr) ? nr : null;

            // Each booking splits into its debit side and its credit side with the same amount; a
            // side whose account key is 0 or less is dropped.
            var seiten = buchungen.SelectMany(b => new[]
            {
                (konto: b.FK_FibuSoll, soll: true, kst: b.FK_KstSoll, b.FK_Sicht3, b.FK_Sicht4, b.Buchungstext, b.Betrag),
                (konto: b.FK_FibuHaben, soll: false, kst: b.FK_KstHaben, b.FK_Sicht3, b.FK_Sicht4, b.Buchungstext, b.Betrag)
            }).Where(x => x.konto > 0);
            // Sides are summed per account, side, cost centre, views and text, then rounded to
            // cents, and sums of 0 give no line. The side flips with the sign: a debit sum of -50
            // gives H 50, a credit sum of 80 gives H 80, and a credit sum of -20 gives S 20.
            var zeilen = seiten.GroupBy(x => (x.konto, x.soll, x.kst, x.FK_Sicht3, x.FK_Sicht4, x.Buchungstext))
                .Select(g => (g.Key, betrag: Math.Round(g.Sum(x => x.Betrag), 2)))
                .Where(x => x.betrag != 0)
                .Select(x => new FibuBelegZeile
                {
                    Account = Nr(konten, x.Key.konto),
                    Side = (x.Key.soll == x.betrag > 0) ? "S" : "H",
                    Amount = Math.Abs(x.betrag),
                    CostCenter = Nr(kst, x.Key.kst),
                    View3 = Nr(sichten, x.Key.FK_Sicht3),
                    View4 = Nr(sichten, x.Key.FK_Sicht4),
                    Text = x.Key.Buchungstext
                }).OrderBy(x => x.Account).ThenBy(x => x.Side).ToList();
            // The document date is the date of the first booking, which JahrFibu.Data orders by
            // key.
            return new FibuBeleg
            {
                NumRangeID = numKreisId,
                Group = belegGruppe.SecureTrim(),
                Date = buchungen.First().Datum,
                Text = $"Lohn {Commons.API.i18n.I18nUtils.GetBezeichnung(ll)} {ll.abrechnungsdatum:dd.MM.yyyy}".Trim(),
                Lines = zeilen
            };
        }

        /// <summary>Löscht den Beleg des Lohnlaufs in der Finanzbuchhaltung (wenn er verbucht wurde).</summary>
        public void DeleteBelegObbenix(int lohnlauf)
        {
            var config = FibuConfigBasis.ConfigOf(null, lohnlauf);
            // Without a chart or a stored key nothing was posted, so there is nothing to delete.
            if (config?.ObbenixBelegKey == null)
                return;
            FibuServiceProvider.GetFibuService(new Optionen().DataStru()).DeleteBeleg(config.ObbenixBelegKey.Value);
            // The key is cleared only after the service call returns, so a delete that throws
            // leaves the key in place for another try.
            config.ObbenixBelegKey = null;
            config.Save();
        }
    }
}
