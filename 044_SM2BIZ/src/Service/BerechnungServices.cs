using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.i18n;
using DevExpress.Xpo;
using Payroll.Model;
using SM2.BIZ.Models;

namespace SM2.BIZ.Models
{
    /// <summary>
    /// Eine Zeile der Berechnung einer Person in der Lohnerstellung: eine Lohnart mit Einheit, Ansatz und Betrag im
    /// Lohnlauf, zum Vergleich der Betrag in einem früheren Lohnlauf und die Differenz.
    /// </summary>
    public class CalculationItem : I18nBezeichnung
    {
        public int Key { get; set; }
        public string Loa_Nr { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public double Einheit { get; set; }
        public double Ansatz { get; set; }
        public double Betrag { get; set; }
        public double PreviousBetrag { get; set; }
        public double Difference => Betrag - PreviousBetrag;
        /// <summary>Nicht auf dem Lohnblatt (b_unsichtbar der Lohnart).</summary>
        public bool Unsichtbar { get; set; }
    }
}

namespace SM2.BIZ.Service
{
    /// <summary>Die berechneten Lohnarten einer Person in einem Lohnlauf (sal_jahr), auf Wunsch mit einem früheren verglichen.</summary>
    public class BerechnungDataService
    {
        private static Dictionary<int, (double einheit, double ansatz, double betrag)> Summen(int person, int lohnlauf)
        {
            return XpoDefault.Session.Query<sal_jahr>().Where(x => x.FK_Pers.key_mitarbeiter == person && x.FK_LohnLauf == lohnlauf).ToList()
                .GroupBy(x => x.FK_Lohnart).ToDictionary(g => g.Key, g =>
                {
                    var einheit = g.Sum(x => x.Einheit);
                    var betrag = g.Sum(x => x.Betrag);
                    var ansaetze = g.Select(x => x.Ansatz).Distinct().ToList();
                    return (einheit, ansaetze.Count == 1 || einheit == 0 ? ansaetze[0] : betrag / einheit, betrag);
                });
        }

        /// <summary>Die Lohnarten der Person im Lohnlauf, nach Nummer.</summary>
        public List<CalculationItem> GetCalculations(int person, int lohnlauf) => GetCalculations(person, lohnlauf, 0);

        /// <summary>
        /// Die Lohnarten der Person im Lohnlauf mit dem Betrag im Vergleichslohnlauf <paramref name="vergleich"/>
        /// (&gt; 0); Lohnarten, die nur dort vorkommen, stehen mit Betrag 0 in der Liste.
        /// </summary>
        public List<CalculationItem> GetCalculations(int person, int lohnlauf, int vergleich)
        {
            var aktuell = Summen(person, lohnlauf);
            var frueher = vergleich > 0 ? Summen(person, vergleich) : new Dictionary<int, (double einheit, double ansatz, double betrag)>();
            return aktuell.Keys.Union(frueher.Keys).OrderBy(k => k).Select(k =>
            {
                var loa = Lohnart.DataClass(k);
                aktuell.TryGetValue(k, out var a);
                frueher.TryGetValue(k, out var f);
                return new CalculationItem
                {
                    Key = k, Loa_Nr = loa?.Loa_Nr ?? k.ToString(),
                    Bezeichnung0 = loa?.bezeichnung0, Bezeichnung1 = loa?.bezeichnung1, Bezeichnung2 = loa?.bezeichnung2, Bezeichnung3 = loa?.bezeichnung3,
                    Einheit = a.einheit, Ansatz = a.ansatz, Betrag = a.betrag, PreviousBetrag = f.betrag,
                    Unsichtbar = loa?.b_unsichtbar == 1
                };
            }).ToList();
        }
    }

    /// <summary>
    /// Der Stand der Berechnung der Personen im aktuellen Lohnlauf: Fehler der Berechnung (sal_lohnlauferrors) sind
    /// Error, Hinweise (nichts berechnet, ausgetreten, noch nicht eingetreten, Stelle inaktiv) Warn, eine Person mit
    /// Berechnung ohne Fehler Ok, eine ohne Berechnung Unknown.
    /// </summary>
    public class BerechnungsStatusService
    {
        private static readonly HashSet<BerechnungErrors> Hinweise = new HashSet<BerechnungErrors>
        {
            BerechnungErrors.Berechnung_0, BerechnungErrors.Ausgetreten, BerechnungErrors.Keine_Stelle_Noch_Nicht_Eingetreten,
            BerechnungErrors.Stelleneintritt_Zukunft, BerechnungErrors.Stelle_Gesperrt_Inaktiv
        };

        public BerechnungsStatusItem Get(int person) => GetAll(new[] { person }).TryGetValue(person, out var s) ? s : null;

        public Dictionary<int, BerechnungsStatusItem> GetAll(IEnumerable<int> personen)
        {
            var ll = Lohnlauf.AktuellerKey;
            var gesucht = new HashSet<int>(personen);
            var fehler = new Dao.LohnLaufErrorDao().DataAll(ll).Where(x => x.FkPers != null && gesucht.Contains(x.FkPers.key_mitarbeiter))
                .ToLookup(x => x.FkPers.key_mitarbeiter);
            var berechnet = new HashSet<int>(XpoDefault.Session.ExecuteQuery("SELECT DISTINCT FK_Pers FROM sal_jahr WHERE FK_LohnLauf = @p0",
                new[] { "p0" }, new object[] { ll }).ResultSet[0].Rows.Select(r => Convert.ToInt32(r.Values[0])));
            var result = new Dictionary<int, BerechnungsStatusItem>();
            foreach (var person in gesucht)
            {
                var eigene = fehler[person].ToList();
                var item = new BerechnungsStatusItem { EmplId = person, Status = berechnet.Contains(person) ? BerechungsStatus.OK : BerechungsStatus.UNKNOWN };
                if (eigene.Any())
                {
                    var typen = eigene.Select(x => (BerechnungErrors)x.ErrorTyp).ToList();
                    item.Status = typen.All(Hinweise.Contains) ? BerechungsStatus.WARN : BerechungsStatus.ERROR;
                    item.Text = string.Join("; ", eigene.Select(x => ((BerechnungErrors)x.ErrorTyp).GetDescription()
                                                                     + (string.IsNullOrEmpty(x.Details) ? string.Empty : ": " + x.Details)).Distinct());
                }
                result[person] = item;
            }
            return result;
        }
    }

    /// <summary>Ob eine Person bearbeitet werden darf: berechnet im Lohnlauf, in einem späteren Lohnlauf berechnet oder bereit.</summary>
    public class BerechnungsDatenService
    {
        private static int Count(string where, params object[] werte) => Convert.ToInt32(XpoDefault.Session.ExecuteScalar(
            "SELECT COUNT(*) FROM sal_jahr WHERE " + where, werte.Select((w, i) => "p" + i).ToArray(), werte));

        public BarStatus GetBerechnungsStatus(int person, sal_firmaLohnlaeufe lohnlauf)
        {
            return GetBerechnungsStatus(person, lohnlauf == null ? new List<sal_firmaLohnlaeufe>() : new List<sal_firmaLohnlaeufe> { lohnlauf });
        }

        /// <summary>Berechnet: die Person hat Resultate in einem der Lohnläufe; NachfolgendeBerechnung: in einem Lohnlauf danach.</summary>
        public BarStatus GetBerechnungsStatus(int person, List<sal_firmaLohnlaeufe> lohnlaeufe)
        {
            if (lohnlaeufe == null || lohnlaeufe.Count == 0)
                return BarStatus.Ready;
            if (lohnlaeufe.Any(ll => Count("FK_Pers = @p0 AND FK_LohnLauf = @p1", person, ll.key_Lohnlauf) > 0))
                return BarStatus.Berechnet;
            var letztes = lohnlaeufe.Max(ll => ll.abrechnungsdatum);
            return Count("FK_Pers = @p0 AND datum > @p1", person, letztes) > 0 ? BarStatus.NachfolgendeBerechnung : BarStatus.Ready;
        }
    }

    /// <summary>
    /// Zwischenspeicher der Stellen der Mitarbeiter für die Vorerfassung: die Tabelle hält ihn als Dienst, ruft aber
    /// (noch) keines seiner Mitglieder; er hat darum keine.
    /// </summary>
    public class EmployeeSalaryPositionCache
    {
    }
}
