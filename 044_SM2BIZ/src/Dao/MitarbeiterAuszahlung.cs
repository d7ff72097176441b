/*
 * Reads and writes employees' payout rows (sal_mitarbeiterauszahlung) through XPO and maps them to
 * MitarbeiterAuszahlungStruct for callers. Reads go through Rows or GetAlleAuszahlungen. Both load
 * the whole table and filter in memory, and both use the default XPO session when none is passed.
 * Writes always use the default session. Save loads the employee, builds the composite key
 * (employee, payout id), updates or creates the row and copies the struct's fields into it with
 * FromStruct. The list overload of Save renumbers duplicate ids before it saves each entry, and
 * Delete removes one row by key or all rows of an employee.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using Payroll.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// Zugriff auf die Auszahlungen der Mitarbeiter (sal_mitarbeiterauszahlung): eine Auszahlung je Konto, in der
    /// Reihenfolge ihrer Priorität (die höchste zuerst); die Auszahlung ohne festen Betrag erhält den Rest.
    /// </summary>
    public partial class MitarbeiterAuszahlung
    {
        /// <summary>
        /// The default XPO session, used by every write and by reads that get no session.
        /// </summary>
        private static Session Session => XpoDefault.Session;

        /// <summary>
        /// Loads every payout row and filters by employee in memory; the null-conditional makes
        /// rows without an employee never match, so the callers below can rely on fk_mitarbeiter
        /// being set.
        /// </summary>
        private static List<sal_mitarbeiterauszahlung> Rows(int keyMitarbeiter, Session session = null)
        {
            return (session ?? Session).Query<sal_mitarbeiterauszahlung>().ToList()
                .Where(x => x.key.fk_mitarbeiter?.key_mitarbeiter == keyMitarbeiter).ToList();
        }

        /// <summary>Alle Auszahlungen aller Mitarbeiter, in einem Zug geladen.</summary>
        public List<sal_mitarbeiterauszahlung> BulkLoadAuszahlungen(Session session)
        {
            return session.Query<sal_mitarbeiterauszahlung>().ToList();
        }

        /// <summary>
        /// Unlike BulkLoadAuszahlungen, a null session is accepted here and means the default
        /// session.
        /// </summary>
        public List<sal_mitarbeiterauszahlung> GetAlleAuszahlungen(Session session)
        {
            return (session ?? Session).Query<sal_mitarbeiterauszahlung>().ToList();
        }

        /// <summary>Die Auszahlungen, die über kein Firmenkonto laufen.</summary>
        public List<sal_mitarbeiterauszahlung> GetAlleAuszahlungenOhneFirmaKontoId(Session session)
        {
            return GetAlleAuszahlungen(session).Where(x => x.fk_firmakontonr == null).ToList();
        }

        /// <summary>Die Auszahlungen über das Firmenkonto.</summary>
        public List<sal_mitarbeiterauszahlung> GetAlleAuszahlungenMitFirmaKontoId(Session session, int kontoid)
        {
            return GetAlleAuszahlungen(session).Where(x => x.fk_firmakontonr == kontoid).ToList();
        }

        /// <summary>Die Mitarbeiter der Liste, die keine Auszahlung haben.</summary>
        public List<sal_mitarbeiter> GetMitarbeiterOhneDefinierteAuszahlung(List<sal_mitarbeiter> mitarbeiter, Session session = null)
        {
            // Keys of all employees with at least one payout. Rows without an employee are skipped
            // so the key access cannot fail. Example: payouts for employees 1 and 3, list 1, 2, 3,
            // result employee 2.
            var mitAuszahlung = new HashSet<int>(GetAlleAuszahlungen(session).Where(x => x.key.fk_mitarbeiter != null).Select(x => x.key.fk_mitarbeiter.key_mitarbeiter));
            return mitarbeiter.Where(x => !mitAuszahlung.Contains(x.key_mitarbeiter)).ToList();
        }

        /// <summary>
        /// Die Auszahlungen der Mitarbeiter der Liste, die für den Lohnlauf noch nicht aufbereitet sind (ohne Zeile in
        /// sal_jahrauszahlung für den Mitarbeiter und die Priorität).
        /// </summary>
        public List<sal_mitarbeiterauszahlung> GetNichtAufbereiteteAuszahlungen(int lohnlauf, List<sal_mitarbeiter> mitarbeiter)
        {
            var keys = new HashSet<int>(mitarbeiter.Select(x => x.key_mitarbeiter));
            // A payout counts as prepared when its employee and priority match a pair already in
            // sal_jahrauszahlung for the run, whatever its payout id is.
            var aufbereitet = new HashSet<(int, int)>(new Jahrauszahlung().GetAuszahlungen(lohnlauf).Select(x => (x.fk_mitarbeiter, x.auszahlungsprioritaet)));
            // Always reads through the default session.
            return GetAlleAuszahlungen(null)
                .Where(x => x.key.fk_mitarbeiter != null && keys.Contains(x.key.fk_mitarbeiter.key_mitarbeiter))
                .Where(x => !aufbereitet.Contains((x.key.fk_mitarbeiter.key_mitarbeiter, x.prioritaet)))
                .ToList();
        }

        /// <summary>Die Auszahlungen des Mitarbeiters, die höchste Priorität zuerst.</summary>
        public List<MitarbeiterAuszahlungStruct> Data(int keyMitarbeiter, Session session = null)
        {
            // Highest priority first; ties are ordered by ascending payout id so the order is
            // stable. Example: (prio 1, id 5), (3, 4), (3, 2) become (3, 2), (3, 4), (1, 5).
            return Rows(keyMitarbeiter, session).OrderByDescending(x => x.prioritaet).ThenBy(x => x.key.auszahlungsid).Select(ToStruct).ToList();
        }

        /// <summary>Speichert die Auszahlung (legt sie an, wenn es sie noch nicht gibt).</summary>
        public void Save(MitarbeiterAuszahlungStruct auszahlung)
        {
            // The composite key references the employee object, not its number, so the employee is
            // loaded first.
            var m = Session.GetObjectByKey<sal_mitarbeiter>(auszahlung.fk_mitarbeiter);
            var key = new MitarbeiterauszahlungKey { fk_mitarbeiter = m, auszahlungsid = auszahlung.auszahlungsid };
            // Insert date, user and machine are set only on a new row; an existing row keeps its
            // own.
            var row = Session.GetObjectByKey<sal_mitarbeiterauszahlung>(key)
                      ?? new sal_mitarbeiterauszahlung(Session) { key = key, insertdate = DateTime.Now, insertuser = SessionManager.Current?.LoggedInUser.Loginname, insertmachine = Environment.MachineName };
            // Every field except the key and the insert fields is overwritten with the struct's
            // values.
            FromStruct(auszahlung, row);
            row.Save();
        }

        /// <summary>
        /// Speichert die Auszahlungen; eine, deren Auszahlungs-Id in der Liste schon vergeben ist (neue Auszahlungen eines
        /// Imports), bekommt die nächste freie Id ihres Mitarbeiters.
        /// </summary>
        public void Save(List<MitarbeiterAuszahlungStruct> auszahlungen)
        {
            var vergeben = new HashSet<(int, int)>();
            foreach (var a in auszahlungen)
            {
                // The first entry with a given (employee, id) keeps its id; only later duplicates
                // in the same list are renumbered.
                if (!vergeben.Add((a.fk_mitarbeiter, a.auszahlungsid)))
                {
                    // Candidates are the employee's stored ids plus the ids already handed out in
                    // this list, so max + 1 is free in both. Example: stored 1 and 2, list (7, 1),
                    // (7, 1): the second entry gets 3. The new id is written into the caller's
                    // object.
                    var ids = Rows(a.fk_mitarbeiter).Select(x => x.key.auszahlungsid).Concat(vergeben.Where(x => x.Item1 == a.fk_mitarbeiter).Select(x => x.Item2)).ToList();
                    a.auszahlungsid = ids.Max() + 1;
                    // Registers the new id so a further duplicate gets the next one.
                    vergeben.Add((a.fk_mitarbeiter, a.auszahlungsid));
                }
                Save(a);
            }
        }

        /// <summary>
        /// Deletes the stored row with the struct's employee and payout id; an id that is not
        /// stored is ignored.
        /// </summary>
        public void Delete(MitarbeiterAuszahlungStruct auszahlung)
        {
            var row = Rows(auszahlung.fk_mitarbeiter).FirstOrDefault(x => x.key.auszahlungsid == auszahlung.auszahlungsid);
            if (row != null)
                Session.Delete(row);
        }

        /// <summary>Löscht alle Auszahlungen des Mitarbeiters.</summary>
        public void Delete(int keyMitarbeiter)
        {
            // Removes every row of the employee; with none, nothing happens.
            Session.Delete(Rows(keyMitarbeiter));
        }

        /// <summary>
        /// Reduces the employee reference to its key, which is why it is only fed rows that Rows
        /// has already filtered to ones with an employee.
        /// </summary>
        private static MitarbeiterAuszahlungStruct ToStruct(sal_mitarbeiterauszahlung x)
        {
            return new MitarbeiterAuszahlungStruct
            {
                fk_mitarbeiter = x.key.fk_mitarbeiter.key_mitarbeiter, auszahlungsid = x.key.auszahlungsid, prioritaet = x.prioritaet,
                auszahlungstyp = x.auszahlungstyp, dta_art = x.dta_art, kontonr = x.kontonr, fk_clearingnr = x.fk_clearingnr, fixbetrag = x.fixbetrag,
                fk_firmakontonr = x.fk_firmakontonr, fk_firmakontonrfirma = x.fk_firmakontonrfirma, vondatum = x.vondatum, bisdatum = x.bisdatum,
                FK_Anrede = x.FK_Anrede, Name = x.Name, Zusatz = x.Zusatz, Strasse = x.Strasse, HouseNr = x.HouseNr, DTAText = x.DTAText,
                FK_PlzOrtNr = x.FK_PlzOrtNr, Beguenstigter = x.Beguenstigter, auszahlungsart = x.auszahlungsart, Gutschriftsanzeige = x.Gutschriftsanzeige,
                betrag = x.betrag, Iban = x.Iban
            };
        }

        /// <summary>
        /// Counterpart of ToStruct. The key and the insert fields stay untouched.
        /// </summary>
        private static void FromStruct(MitarbeiterAuszahlungStruct a, sal_mitarbeiterauszahlung x)
        {
            x.prioritaet = a.prioritaet; x.auszahlungstyp = a.auszahlungstyp; x.dta_art = a.dta_art; x.kontonr = a.kontonr; x.fk_clearingnr = a.fk_clearingnr;
            x.fixbetrag = a.fixbetrag; x.fk_firmakontonr = a.fk_firmakontonr; x.fk_firmakontonrfirma = a.fk_firmakontonrfirma; x.vondatum = a.vondatum;
            x.bisdatum = a.bisdatum; x.FK_Anrede = a.FK_Anrede; x.Name = a.Name; x.Zusatz = a.Zusatz; x.Strasse = a.Strasse; x.HouseNr = a.HouseNr;
            x.DTAText = a.DTAText; x.FK_PlzOrtNr = a.FK_PlzOrtNr; x.Beguenstigter = a.Beguenstigter; x.auszahlungsart = a.auszahlungsart;
            x.Gutschriftsanzeige = a.Gutschriftsanzeige; x.betrag = a.betrag; x.Iban = a.Iban;
        }
    }
}
