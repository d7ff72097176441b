using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Eine Quellensteuer-Mutation (Ein-/Austritt, Änderung) eines Mitarbeiters für die Meldung an die Steuerverwaltung
    /// (Tabelle sal_mitarbQstELM): Typ und Grund (QSTMutationTyp/QSTMutationsGrund), Kanton, gültig ab, gesendet.
    /// </summary>
    [Persistent("sal_mitarbQstELM")]
    public class sal_mitarbQstELM : XPLiteObject
    {
        public sal_mitarbQstELM() : base() { }
        public sal_mitarbQstELM(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            Now = DateTime.Now;
        }

        [Key(true)]
        public int Key_mitarbQst { get; set; }
        [Persistent("fk_lohnlauf")]
        public sal_firmaLohnlaeufe fk_lohnlauf { get; set; }
        [Persistent("FK_Mitarbeiter")]
        public sal_mitarbeiter FK_Mitarbeiter { get; set; }
        public int? Typ { get; set; }
        public int? Grund { get; set; }
        public string Kanton { get; set; }
        public DateTime? Gueltig_ab { get; set; }
        public int? fk_qstort { get; set; }
        /// <summary>Zeitpunkt der Erfassung.</summary>
        public DateTime Now { get; set; }
        public bool Gesendet { get; set; }
    }

    /// <summary>
    /// Eine Korrektur der Quellensteuer eines früheren Lohnlaufs (Tabelle sal_mitarbQstKorr): im Lohnlauf fk_lohnlauf
    /// wird der Abzug des Lohnlaufs fk_betrifftlohnlauf korrigiert (Code, Satz, Lohn, Abzug alt und neu).
    /// </summary>
    [Persistent("sal_mitarbQstKorr")]
    public class sal_mitarbQstKorr : XPLiteObject
    {
        public sal_mitarbQstKorr() : base() { }
        public sal_mitarbQstKorr(Session session) : base(session) { }

        [Key(true)]
        public int Key_mitarbQst { get; set; }
        [Persistent("fk_lohnlauf")]
        public sal_firmaLohnlaeufe fk_lohnlauf { get; set; }
        [Persistent("fk_betrifftlohnlauf")]
        public sal_firmaLohnlaeufe fk_betrifftlohnlauf { get; set; }
        [Persistent("FK_Mitarbeiter")]
        public sal_mitarbeiter FK_Mitarbeiter { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string Kommentar { get; set; }
        public string QSTCode { get; set; }
        public string QSTCodeOld { get; set; }
        public double QSTPsatzOld { get; set; }
        public double QSTPsatzNew { get; set; }
        public double QSTLohnOld { get; set; }
        public double QSTLohnNew { get; set; }
        public double QSTAbzugOld { get; set; }
        public double QSTAbzugNew { get; set; }
        public bool Abgerechnet { get; set; }
        public bool VonKSTV { get; set; }
        public int? fk_kanton { get; set; }
        public int? KorrekturTyp { get; set; }
        public int? KinderOld { get; set; }
        public int? KinderNew { get; set; }
        public int? QSTLohnTyp { get; set; }
    }

    /// <summary>Die Quellensteuer-Mutationen der Mitarbeiter (sal_mitarbQstELM).</summary>
    public class MitarbQstDao
    {
        /// <summary>
        /// Markiert die QST-Mutationen des Monats des Lohnlaufs (Gültig ab im Abrechnungsmonat, sonst die des Lohnlaufs) als
        /// übermittelt, nachdem die monatliche QST-Meldung verschickt ist; sie werden nicht nochmals gemeldet.
        /// </summary>
        public static void SetzeAlleaufUebermittelt(int salaryCycle)
        {
            var session = XpoDefault.Session;
            var ll = session.GetObjectByKey<sal_firmaLohnlaeufe>(salaryCycle);
            if (ll == null)
                return;
            var monat = new DateTime(ll.abrechnungsdatum.Year, ll.abrechnungsdatum.Month, 1);
            foreach (var m in session.Query<sal_mitarbQstELM>().ToList().Where(x => !x.Gesendet &&
                         (x.fk_lohnlauf?.key_Lohnlauf == salaryCycle || (x.Gueltig_ab.HasValue && x.Gueltig_ab.Value.Date >= monat && x.Gueltig_ab.Value.Date <= monat.AddMonths(1).AddDays(-1)))))
            {
                m.Gesendet = true;
                m.Save();
            }
        }

        public sal_mitarbQstELM ByPk(Session session, int key)
        {
            return key > 0 ? (session ?? XpoDefault.Session).GetObjectByKey<sal_mitarbQstELM>(key) : null;
        }

        /// <summary>Die Mutationen des Mitarbeiters, die neuste zuerst.</summary>
        public static List<sal_mitarbQstELM> Data(int mitarbeiter, Session session)
        {
            return (session ?? XpoDefault.Session).Query<sal_mitarbQstELM>().ToList()
                .Where(x => x.FK_Mitarbeiter?.key_mitarbeiter == mitarbeiter)
                .OrderByDescending(x => x.Gueltig_ab).ThenByDescending(x => x.Key_mitarbQst).ToList();
        }

        public static void Delete(int key)
        {
            var row = XpoDefault.Session.GetObjectByKey<sal_mitarbQstELM>(key);
            if (row != null)
                XpoDefault.Session.Delete(row);
        }
    }

    /// <summary>Die Quellensteuer-Korrekturen der Mitarbeiter (sal_mitarbQstKorr).</summary>
    public class MitarbQSTKorrektur
    {
        /// <summary>Die Korrekturen des Mitarbeiters, die neuste zuerst.</summary>
        public static List<sal_mitarbQstKorr> Data(int mitarbeiter, Session session)
        {
            return (session ?? XpoDefault.Session).Query<sal_mitarbQstKorr>().ToList()
                .Where(x => x.FK_Mitarbeiter?.key_mitarbeiter == mitarbeiter)
                .OrderByDescending(x => x.fk_lohnlauf?.abrechnungsdatum).ThenByDescending(x => x.Key_mitarbQst).ToList();
        }

        /// <summary>Ob im Lohnlauf schon eine Korrektur des betroffenen Lohnlaufs erfasst ist.</summary>
        public static bool Existiert(int mitarbeiter, int lohnlauf, int betrifftLohnlauf)
        {
            return Data(mitarbeiter, null).Any(x => x.fk_lohnlauf?.key_Lohnlauf == lohnlauf && x.fk_betrifftlohnlauf?.key_Lohnlauf == betrifftLohnlauf);
        }

        /// <summary>Der Quellensteuer-Code, den der Mitarbeiter im Lohnlauf hatte; null, wenn er keinen hatte.</summary>
        public static string GetQstOldCode(int mitarbeiter, int lohnlauf)
        {
            return new Dao.MitarbQstCodeHistDao().GetCurrent(mitarbeiter, lohnlauf)?.QstCode;
        }

        public void Delete(int key)
        {
            var row = XpoDefault.Session.GetObjectByKey<sal_mitarbQstKorr>(key);
            if (row != null)
                XpoDefault.Session.Delete(row);
        }
    }

    public partial class MitarbeiterKinderDao
    {
        /// <summary>Die Anzahl Kinder des Mitarbeiters, die am Datum für die Quellensteuer zählen.</summary>
        public static int AnzahlQstKinder(int mitarbeiter, DateTime datum)
        {
            return Qst.GetAnzahlQSTPflichtigeKinder(mitarbeiter, datum);
        }
    }
}
