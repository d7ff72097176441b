using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// Auskunft, ob Codes und Personengruppen einer Versicherungstabelle von Mitarbeitern verwendet werden: über ihre
    /// Lohncode-Zuordnungen (sal_LohncodeMAHistMapping der Lohncode-Zeiträume sal_lohncodeHist) und, für "in einer
    /// Berechnung", über die Lohnberechnungen (sal_jahr) dieser Mitarbeiter in der Zeitachse. Verwendete Codes und
    /// Personengruppen dürfen nicht mehr geändert oder archiviert werden.
    /// </summary>
    public class VersicherungInfoHelper
    {
        private static Session Session => XpoDefault.Session;

        /// <summary>Eine Verwendung: der Mitarbeiter und der Zeitraum seiner Lohncodes.</summary>
        private class Usage
        {
            public int Mitarbeiter;
            public string Text;
            public DateTime Von;
            public DateTime? Bis;
        }

        public bool IstCodeVerwendet(LohncodePerson lcp, IDynVers data, VersHistory hist)
        {
            return FindWhoIsUsingCodeFromCurrentTimeline(lcp, data, hist).Any();
        }

        public bool IstCodeVerwendet(LohncodePerson lcp, IDynVersicherung data)
        {
            return FindWhoIsUsingCodeFromCurrentTimeline(lcp, data).Any();
        }

        /// <summary>Ob Mitarbeiter, die den Code in der Zeitachse haben, darin schon Lohnberechnungen haben.</summary>
        public bool IsCodeInCalculation(LohncodePerson lcp, IDynVers data, VersHistory hist)
        {
            if (data == null || hist == null)
            {
                return false;
            }

            return InCalculation(CodeUsages(hist.FkVersicherung, data.Code, hist.Von), hist.FkVersicherung, hist.Von);
        }

        public bool IsCodeInCalculation(LohncodePerson lcp, IDynVersicherung data, sal_versicherungenHist hist)
        {
            hist = hist ?? data?.fk_versichhist;
            if (data == null || hist?.fk_versicherung == null)
            {
                return false;
            }

            var versId = hist.fk_versicherung.key_versicherung;
            return InCalculation(CodeUsages(versId, data.Code, hist.Von), versId, hist.Von);
        }

        /// <summary>Ob Mitarbeiter der Versicherung in der Zeitachse, die am Datum beginnt, Lohnberechnungen haben.</summary>
        public bool IsTimelineInCalculation(int versId, DateTime von)
        {
            return InCalculation(Usages(versId, von, (versCode, fkFirmaVers) => true), versId, von);
        }

        /// <summary>Die Mitarbeiter, die den Code in der Zeitachse haben (je eine Zeile mit Nummer, Name und Zeitraum).</summary>
        public List<string> FindWhoIsUsingCodeFromCurrentTimeline(LohncodePerson lcp, IDynVers data, VersHistory hist)
        {
            if (data == null || hist == null)
            {
                return new List<string>();
            }

            return CodeUsages(hist.FkVersicherung, data.Code, hist.Von).Select(x => x.Text).ToList();
        }

        public List<string> FindWhoIsUsingCodeFromCurrentTimeline(LohncodePerson lcp, IDynVersicherung data)
        {
            var hist = data?.fk_versichhist;
            if (hist?.fk_versicherung == null)
            {
                return new List<string>();
            }

            return CodeUsages(hist.fk_versicherung.key_versicherung, data.Code, hist.Von).Select(x => x.Text).ToList();
        }

        public bool IstPGVerwendet(VersicherungModel model, FirmaVersicherungData data, VersHistory hist)
        {
            return data != null && PgUsages(model.Id, data.Id.codenummer, data.PG, hist?.Von).Any();
        }

        public bool IstPGVerwendet(VersicherungModel model, sal_firmaversicherungen data)
        {
            return data != null && PgUsages(model.Id, data.key.codenummer, data.PG, data.fk_versicherungenHist?.Von).Any();
        }

        /// <summary>Ob Mitarbeiter der Personengruppe in der Zeitachse schon Lohnberechnungen haben.</summary>
        public bool IsPGInCalculation(VersicherungModel model, FirmaVersicherungData data, VersHistory hist)
        {
            if (data == null || hist == null)
            {
                return false;
            }

            return InCalculation(PgUsages(model.Id, data.Id.codenummer, data.PG, hist.Von), model.Id, hist.Von);
        }

        public bool IsPGInCalculation(VersicherungModel model, sal_firmaversicherungen data, VersHistory hist)
        {
            if (data == null || hist == null)
            {
                return false;
            }

            return InCalculation(PgUsages(model.Id, data.key.codenummer, data.PG, hist.Von), model.Id, hist.Von);
        }

        /// <summary>Die Mitarbeiter mit der Personengruppe in der Zeitachse (Nummer, Name und Zeitraum).</summary>
        public List<string> FindWhoIsUsingPGAndWhenFromCurrentTimeline(VersicherungModel model, FirmaVersicherungData data)
        {
            var hist = Session.GetObjectByKey<sal_versicherungenHist>(data.FkVersicherungenHist);
            return PgUsages(model.Id, data.Id.codenummer, data.PG, hist?.Von).Select(x => x.Text).ToList();
        }

        public List<string> FindWhoIsUsingPGAndWhenFromCurrentTimeline(VersicherungModel model, sal_firmaversicherungen data)
        {
            return PgUsages(model.Id, data.key.codenummer, data.PG, data.fk_versicherungenHist?.Von).Select(x => x.Text).ToList();
        }

        /// <summary>
        /// Ein Code wird verwendet, wenn der Versicherungscode des Mitarbeiters ihm gleicht oder, bei einem Code aus einem
        /// Zeichen (UVG-Betriebsteil, Personengruppe), mit ihm beginnt.
        /// </summary>
        private List<Usage> CodeUsages(int versId, string code, DateTime von)
        {
            code = code.SecureTrim();
            if (string.IsNullOrEmpty(code))
            {
                return new List<Usage>();
            }

            return Usages(versId, von, (versCode, fkFirmaVers) =>
                versCode == code || (code.Length == 1 && versCode != null && versCode.StartsWith(code)));
        }

        private List<Usage> PgUsages(int versId, int codenummer, string pg, DateTime? von)
        {
            pg = pg.SecureTrim();
            return Usages(versId, von, (versCode, fkFirmaVers) =>
                fkFirmaVers == codenummer || (!string.IsNullOrEmpty(pg) && versCode != null && versCode.StartsWith(pg)));
        }

        /// <summary>
        /// Die Zuordnungen zur Versicherung, deren Lohncode-Zeitraum in die Zeitachse fällt, die am Datum beginnt
        /// (bis zum Beginn der nächsten Zeitachse der Versicherung).
        /// </summary>
        private List<Usage> Usages(int versId, DateTime? von, Func<string, int?, bool> match)
        {
            var start = von ?? DateTime.MinValue;
            var end = NextTimelineStart(versId, start);
            var data = Session.ExecuteQuery(
                "SELECT m.VersCode, m.fk_firmaVersich, h.fk_mitarbeiter, h.Von, h.Bis, ma.PersNr, ma.Name, ma.Vorname " +
                "FROM sal_LohncodeMAHistMapping m " +
                "INNER JOIN sal_lohncodeHist h ON h.key_lohncodeHist = m.fk_lchist " +
                "LEFT JOIN sal_mitarbeiter ma ON ma.key_mitarbeiter = h.fk_mitarbeiter " +
                "WHERE m.fk_versich = @vers",
                new[] { "vers" }, new object[] { versId });
            var result = new List<Usage>();
            foreach (var row in data.ResultSet[0].Rows)
            {
                var v = row.Values;
                var versCode = v[0] as string;
                var fkFirmaVers = v[1] == null || v[1] is DBNull ? (int?)null : Convert.ToInt32(v[1]);
                var periodVon = Convert.ToDateTime(v[3]);
                var periodBis = v[4] == null || v[4] is DBNull ? (DateTime?)null : Convert.ToDateTime(v[4]);
                var overlaps = (periodBis == null || periodBis >= start) && (end == null || periodVon < end);
                if (!overlaps || !match(versCode.SecureTrim(), fkFirmaVers))
                {
                    continue;
                }

                result.Add(new Usage
                {
                    Mitarbeiter = Convert.ToInt32(v[2]),
                    Von = periodVon,
                    Bis = periodBis,
                    Text = string.Format("{0} {1} {2} ({3:dd.MM.yyyy} - {4})", Convert.ToString(v[5]).SecureTrim(),
                        Convert.ToString(v[6]).SecureTrim(), Convert.ToString(v[7]).SecureTrim(), periodVon,
                        periodBis.HasValue ? periodBis.Value.ToString("dd.MM.yyyy") : "...")
                });
            }

            return result;
        }

        /// <summary>Ob einer der Mitarbeiter in seinem Zeitraum innerhalb der Zeitachse Lohnberechnungen (sal_jahr) hat.</summary>
        private bool InCalculation(List<Usage> usages, int versId, DateTime von)
        {
            var end = NextTimelineStart(versId, von);
            foreach (var usage in usages)
            {
                var from = usage.Von > von ? usage.Von : von;
                var to = usage.Bis.HasValue && (end == null || usage.Bis.Value < end) ? usage.Bis.Value.AddDays(1) : end ?? DateTime.MaxValue.Date;
                var count = Session.ExecuteScalar(
                    "SELECT COUNT(*) FROM sal_jahr WHERE FK_Pers = @pers AND datum >= @von AND datum < @bis",
                    new[] { "pers", "von", "bis" }, new object[] { usage.Mitarbeiter, from, to });
                if (Convert.ToInt32(count) > 0)
                {
                    return true;
                }
            }

            return false;
        }

        private static DateTime? NextTimelineStart(int versId, DateTime von)
        {
            return VersicherungsHistory.Data(versId).Select(x => x.Von).Where(x => x > von).OrderBy(x => x)
                .Cast<DateTime?>().FirstOrDefault();
        }
    }
}
