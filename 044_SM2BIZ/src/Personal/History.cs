/*
 * Stores and reads per-payroll-run snapshots of an employee's position and of the employee's
 * personal data, and turns a position snapshot into a display model. Writing always goes through
 * SaveState or MitarbeiterHistoryDao.Add. Each copies the current fields of the live
 * sal_xxmitarbeiterstelle or sal_mitarbeiter row into the snapshot for a run, and reuses the first
 * existing row for that same position or employee and run, so saving again for a run overwrites
 * instead of adding. Methods without a session use XpoDefault.Session, and most reads load the
 * whole table and filter in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Der Stand einer Stelle in einem Lohnlauf (Tabelle sal_xxmitarbeiterstelle_h): Bezeichnung, Pensum, Lohnstatus,
    /// Ein-/Austritt, wie sie vor einer Änderung im Lohnlauf galten.
    /// </summary>
    [Persistent("sal_xxmitarbeiterstelle_h")]
    public class sal_xxmitarbeiterstelle_h : XPLiteObject
    {
        public sal_xxmitarbeiterstelle_h() : base() { }
        public sal_xxmitarbeiterstelle_h(Session session) : base(session) { }

        [Key(true)]
        public int key_h { get; set; }
        [Persistent("fk_lohnlauf")]
        public sal_firmaLohnlaeufe fk_lohnlauf { get; set; }
        /// <summary>
        /// The key of the position row the snapshot was copied from; ByStelle and the lookup in
        /// SaveState match on this value.
        /// </summary>
        public int Key_MaStelle { get; set; }
        [Persistent("fk_mitarbeiter")]
        public sal_mitarbeiter fk_mitarbeiter { get; set; }
        [Persistent("FK_Stelle")]
        public sal_Stellen FK_Stelle { get; set; }
        public int? Stelle_Aktiv { get; set; }
        public DateTime? Stelle_Eintritt { get; set; }
        public DateTime? Stelle_Austritt { get; set; }
        /// <summary>Eintritt und Austritt, wie die ELM-Meldungen (003) die Stände filtern.</summary>
        [NonPersistent]
        public DateTime Eintritt => Stelle_Eintritt ?? DateTime.MinValue;
        /// <summary>
        /// Passes Stelle_Austritt through unchanged, so unlike Eintritt no default replaces a null
        /// and null keeps meaning "no exit date".
        /// </summary>
        [NonPersistent]
        public DateTime? Austritt => Stelle_Austritt;
        public double? Stelle_Pensum { get; set; }
        public int? FK_Lohnstatus { get; set; }
        public int? FK_Funktion { get; set; }
        public int? FK_Abteilung { get; set; }
        public int? austrittaufheben { get; set; }
        public int WorkingType { get; set; }
        public double? Wochenstunden { get; set; }
        public double? AnzahlLektionen { get; set; }
        /// <summary>
        /// Set to DateTime.Now on every save, so it shows the last write of the snapshot, not its
        /// first creation.
        /// </summary>
        public DateTime insertdate { get; set; }
    }

    /// <summary>
    /// Der Stand der Personalien eines Mitarbeiters in einem Lohnlauf (Tabelle sal_mitarbeiter_h): die für die
    /// Meldungen massgebenden Felder (Bewilligung, Grenzgänger, Zivilstand, Quellensteuer).
    /// </summary>
    [Persistent("sal_mitarbeiter_h")]
    public class sal_mitarbeiter_h : XPLiteObject
    {
        public sal_mitarbeiter_h() : base() { }
        public sal_mitarbeiter_h(Session session) : base(session) { }

        [Key(true)]
        public int key_h { get; set; }
        [Persistent("fk_lohnlauf")]
        public sal_firmaLohnlaeufe fk_lohnlauf { get; set; }
        /// <summary>
        /// A plain employee key rather than a reference, so lookups compare the integer directly
        /// and need no loaded employee object.
        /// </summary>
        public int FK_mitarbeiter { get; set; }
        public int template { get; set; }
        public string Name { get; set; }
        public string Vorname { get; set; }
        public int? FK_Zivilstand { get; set; }
        public DateTime? ZivilStandGueltigAb { get; set; }
        public int? FK_Ausweis { get; set; }
        public DateTime? Ausweis_von { get; set; }
        public DateTime? Ausweis_bis { get; set; }
        public bool xborder { get; set; }
        public int? fk_qst { get; set; }
        public int? FK_Nationalitaet { get; set; }
        public DateTime insertdate { get; set; }
    }
}

namespace SM2.BIZ.Dao
{
    /// <summary>Der Stand einer Stelle in einem Lohnlauf, wie ihn die Historie der Personalseiten zeigt.</summary>
    public class StelleHistoryModel
    {
        /// <summary>
        /// Bezeichnung stays null when the snapshot has no position. Lohnstatus is always passed to
        /// LohncodesDao.Data, including when FK_Lohnstatus is null.
        /// </summary>
        public StelleHistoryModel(sal_xxmitarbeiterstelle_h source)
        {
            Id = source.key_h;
            Lohnlauf = source.fk_lohnlauf;
            Bezeichnung = source.FK_Stelle == null ? null : I18nUtils.GetBezeichnung(source.FK_Stelle);
            Pensum = source.Stelle_Pensum;
            Eintritt = source.Stelle_Eintritt;
            Austritt = source.Stelle_Austritt;
            Lohnstatus = LohncodesDao.Data(Commons.LohncodePerson.LOHNSTATUS, source.FK_Lohnstatus);
        }

        public int Id { get; }
        public sal_firmaLohnlaeufe Lohnlauf { get; }
        public string Bezeichnung { get; }
        public double? Pensum { get; }
        public DateTime? Eintritt { get; }
        public DateTime? Austritt { get; }
        public string Lohnstatus { get; }
    }

    /// <summary>Die Historie der Stellen (sal_xxmitarbeiterstelle_h): ein Stand je Stelle und Lohnlauf.</summary>
    public class MitarbeiterStelleHistoryDao
    {
        public List<sal_xxmitarbeiterstelle_h> ByStelle(int keyStelle)
        {
            // The filter here runs inside the XPO query, while the other reads of this class call
            // ToList first and filter the full table in memory.
            return XpoDefault.Session.Query<sal_xxmitarbeiterstelle_h>().Where(x => x.Key_MaStelle == keyStelle).ToList();
        }

        /// <summary>Die Stände der Lohnläufe mit Abrechnungsdatum im Zeitraum.</summary>
        public List<sal_xxmitarbeiterstelle_h> GetInRange(DateTime von, DateTime bis)
        {
            // Only von is cut to its date, while bis is compared as passed, including any time
            // part. For example, von 15 March 14:00 still includes a run dated 15 March at
            // midnight. Rows without a run are skipped.
            return XpoDefault.Session.Query<sal_xxmitarbeiterstelle_h>().ToList()
                .Where(x => x.fk_lohnlauf != null && x.fk_lohnlauf.abrechnungsdatum >= von.Date && x.fk_lohnlauf.abrechnungsdatum <= bis).ToList();
        }

        /// <summary>Der jüngste Stand (nach Abrechnungsdatum) einer Stelle des Mitarbeiters, null ohne.</summary>
        public sal_xxmitarbeiterstelle_h GetLatest(int keyMitarbeiter)
        {
            // Rows without a run are dropped before ordering. When two runs share an
            // abrechnungsdatum, the snapshot with the higher key_h wins.
            return XpoDefault.Session.Query<sal_xxmitarbeiterstelle_h>().ToList()
                .Where(x => x.fk_mitarbeiter?.key_mitarbeiter == keyMitarbeiter && x.fk_lohnlauf != null)
                .OrderByDescending(x => x.fk_lohnlauf.abrechnungsdatum).ThenByDescending(x => x.key_h).FirstOrDefault();
        }

        /// <summary>Die Stände der Stellen des Mitarbeiters in den Lohnläufen des Jahres; null, wenn er im Jahr keine hat.</summary>
        public List<sal_xxmitarbeiterstelle_h> GetByEmployee(int keyMitarbeiter, int jahr, Session session = null)
        {
            var list = (session ?? XpoDefault.Session).Query<sal_xxmitarbeiterstelle_h>().ToList()
                .Where(x => x.fk_mitarbeiter?.key_mitarbeiter == keyMitarbeiter && x.fk_lohnlauf != null && x.fk_lohnlauf.abrechnungsdatum.Year == jahr).ToList();
            // Returns null rather than an empty list, so callers must check for null before
            // iterating.
            return list.Count == 0 ? null : list;
        }

        /// <summary>Schreibt den aktuellen Stand der Stelle <paramref name="keyStelle"/> als Stand des Lohnlaufs.</summary>
        public void Add(int keyStelle, int lohnlauf, Session session = null)
        {
            session = session ?? XpoDefault.Session;
            // An unknown position key writes nothing and gives no signal.
            var stelle = session.GetObjectByKey<sal_xxmitarbeiterstelle>(keyStelle);
            if (stelle != null)
                SaveState(stelle, lohnlauf, session);
        }

        /// <summary>Schreibt den Stand der Stelle als Stand des Lohnlaufs (ersetzt einen früheren Stand desselben Lohnlaufs).</summary>
        public void SaveState(sal_xxmitarbeiterstelle stelle, int lohnlauf, Session session = null)
        {
            session = session ?? XpoDefault.Session;
            var ll = session.GetObjectByKey<sal_firmaLohnlaeufe>(lohnlauf);
            // Without an existing run no snapshot is written, because a snapshot always needs its
            // run reference.
            if (ll == null)
                return;
            // Key_MaStelle and the run are set only when a row is created; an existing row keeps
            // them and only has the fields below overwritten.
            var h = session.Query<sal_xxmitarbeiterstelle_h>().ToList().FirstOrDefault(x => x.Key_MaStelle == stelle.Key_MaStelle && x.fk_lohnlauf?.key_Lohnlauf == lohnlauf)
                    ?? new sal_xxmitarbeiterstelle_h(session) { Key_MaStelle = stelle.Key_MaStelle, fk_lohnlauf = ll };
            // The employee reference is copied on every save too, so a reused snapshot follows the
            // position's current employee.
            h.fk_mitarbeiter = stelle.fk_mitarbeiter;
            h.FK_Stelle = stelle.FK_Stelle;
            h.Stelle_Aktiv = stelle.Stelle_Aktiv;
            h.Stelle_Eintritt = stelle.Stelle_Eintritt;
            h.Stelle_Austritt = stelle.Stelle_Austritt;
            h.Stelle_Pensum = stelle.Stelle_Pensum;
            h.FK_Lohnstatus = stelle.FK_Lohnstatus;
            h.FK_Funktion = stelle.FK_Funktion;
            // Only the department key is stored, or null when the position has no department.
            h.FK_Abteilung = stelle.FK_Abteilung?.key_abteilung;
            h.austrittaufheben = stelle.austrittaufheben;
            h.WorkingType = stelle.WorkingType;
            h.Wochenstunden = stelle.Wochenstunden;
            h.AnzahlLektionen = stelle.AnzahlLektionen;
            h.insertdate = DateTime.Now;
            // Persists through the given session; with a unit of work the row reaches the database
            // only when the caller commits.
            h.Save();
        }
    }

    /// <summary>Die Historie der Personalien (sal_mitarbeiter_h): ein Stand je Mitarbeiter und Lohnlauf.</summary>
    public class MitarbeiterHistoryDao
    {
        public List<sal_mitarbeiter_h> ByMitarbeiter(int keyMitarbeiter)
        {
            // All snapshots of the employee across every run, in no defined order.
            return XpoDefault.Session.Query<sal_mitarbeiter_h>().Where(x => x.FK_mitarbeiter == keyMitarbeiter).ToList();
        }

        /// <summary>Schreibt den aktuellen Stand des Mitarbeiters als Stand des Lohnlaufs (ersetzt einen früheren Stand desselben Lohnlaufs).</summary>
        public void Add(int keyMitarbeiter, int lohnlauf, Session session = null)
        {
            session = session ?? XpoDefault.Session;
            var m = session.GetObjectByKey<sal_mitarbeiter>(keyMitarbeiter);
            var ll = session.GetObjectByKey<sal_firmaLohnlaeufe>(lohnlauf);
            // Both the employee and the run must exist, otherwise nothing is written.
            if (m == null || ll == null)
                return;
            // The same reuse rule as in SaveState: the first row for this employee and run is
            // updated, and a new one is created only if none exists.
            var h = session.Query<sal_mitarbeiter_h>().ToList().FirstOrDefault(x => x.FK_mitarbeiter == keyMitarbeiter && x.fk_lohnlauf?.key_Lohnlauf == lohnlauf)
                    ?? new sal_mitarbeiter_h(session) { FK_mitarbeiter = keyMitarbeiter, fk_lohnlauf = ll };
            h.template = m.template;
            h.Name = m.Name;
            h.Vorname = m.Vorname;
            h.FK_Zivilstand = m.FK_Zivilstand;
            h.ZivilStandGueltigAb = m.ZivilStandGueltigAb;
            h.FK_Ausweis = m.FK_Ausweis;
            h.Ausweis_von = m.Ausweis_von;
            h.Ausweis_bis = m.Ausweis_bis;
            h.xborder = m.xborder;
            h.fk_qst = m.fk_qst;
            // Stores only the nationality key, or null when the employee has none.
            h.FK_Nationalitaet = m.FK_Nationalitaet?.key_nationalitaet;
            h.insertdate = DateTime.Now;
            h.Save();
        }
    }
}
