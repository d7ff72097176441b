/*
 * Holds the prepared payouts of a payroll run, one or more per employee, in sal_jahrauszahlung,
 * together with the operations on them. ZahlungAufbereiten computes payouts from the net wage-type
 * results in sal_jahr and the employee's payout accounts, but returns them unsaved as
 * IExtendedPayment; rows of sal_jahrauszahlung are written with Save. UpdateStatus later flags
 * rows as paid. The bulk deletes run as plain SQL past the XPO objects and then drop the session's
 * identity map, so cached objects of deleted rows are not handed out again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using SM2.BIZ.Model;
using SM2.BIZ.ISO20022.IsoModel;

namespace SM2.BIZ
{
    /// <summary>
    /// Eine aufbereitete Auszahlung eines Lohnlaufs an einen Mitarbeiter (Tabelle sal_jahrauszahlung): Betrag, Konto
    /// des Mitarbeiters und der Firma, Valuta, bezahlt (1 wenn eine Zahlungsdatei sie enthält), markiert.
    /// </summary>
    [Persistent("sal_jahrauszahlung")]
    public class sal_jahrauszahlung : XPLiteObject
    {
        /// <summary>
        /// Binds the row to the caller's session; the parameterless constructor below uses the
        /// default XPO session instead.
        /// </summary>
        public sal_jahrauszahlung(Session session) : base(session) { }

        public sal_jahrauszahlung() : base(XpoDefault.Session) { }

        /// <summary>
        /// Key(true) makes the key generated when the row is first saved.
        /// </summary>
        [Key(true)]
        public int key_zahlung { get; set; }
        public int fk_lohnlauf { get; set; }
        public int fk_mitarbeiter { get; set; }
        public string mitarbeiter_persnr { get; set; }
        public string mitarbeiter_name { get; set; }
        public string mitarbeiter_vorname { get; set; }
        public int auszahlungsprioritaet { get; set; }
        public int? auszahlungstyp { get; set; }
        public int? auszahlungsart { get; set; }
        public string kontonr { get; set; }
        public string clearingnr { get; set; }
        public double? betrag { get; set; }
        public int? firma_prioritaet { get; set; }
        public int? firma_auszahlungstyp { get; set; }
        public string firma_kontonr { get; set; }
        public DateTime? valutadatum { get; set; }
        public DateTime? unterschriftsdatum { get; set; }
        /// <summary>
        /// Holds 0 or 1: UpdateStatus sets it to 1, and AllesVomJahrLoeschen filters on bezahlt =
        /// 0.
        /// </summary>
        public int bezahlt { get; set; }
        /// <summary>
        /// Nullable; only the value 1 counts as marked in UpdateStatus(int), and UpdateStatus sets
        /// it back to 0.
        /// </summary>
        public int? markiert { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string Errors { get; set; }
    }

    /// <summary>Aufbereiten, Lesen, Markieren und Löschen der Auszahlungen eines Lohnlaufs (sal_jahrauszahlung).</summary>
    public class Jahrauszahlung
    {
        private static Session Session => XpoDefault.Session;

        public List<sal_jahrauszahlung> GetAuszahlungen(int lohnlauf, Session session = null)
        {
            // Rows are loaded and then sorted in memory. mitarbeiter_persnr is compared as a
            // string, so "10" sorts before "9".
            return (session ?? Session).Query<sal_jahrauszahlung>().Where(x => x.fk_lohnlauf == lohnlauf).ToList()
                .OrderBy(x => x.mitarbeiter_persnr).ThenBy(x => x.auszahlungsprioritaet).ToList();
        }

        /// <summary>
        /// Loads every payout of the run and filters in memory; with mitarbeiter null, any row
        /// counts.
        /// </summary>
        public bool HasAufbereiteteAuszahlungen(int lohnlauf, int? mitarbeiter = null) =>
            GetAuszahlungen(lohnlauf).Any(x => mitarbeiter == null || x.fk_mitarbeiter == mitarbeiter);

        public sal_jahrauszahlung Load(int key) => Session.GetObjectByKey<sal_jahrauszahlung>(key);

        /// <summary>
        /// Keys without a row are dropped silently, so the result can be shorter than keys.
        /// </summary>
        public List<sal_jahrauszahlung> Load(List<int> keys) => keys.Select(Load).Where(x => x != null).ToList();

        public void Save(IEnumerable<sal_jahrauszahlung> zahlungen)
        {
            // Each row is saved with its own call, in the session it belongs to.
            foreach (var z in zahlungen)
                z.Save();
        }

        /// <summary>Löscht die Auszahlungen des Lohnlaufs (optional eines Mitarbeiters).</summary>
        public int DeleteAll(int lohnlauf, int? mitarbeiter = null)
        {
            var n = mitarbeiter == null
                ? Session.ExecuteNonQuery("DELETE FROM sal_jahrauszahlung WHERE fk_lohnlauf = @p0", new[] { "p0" }, new object[] { lohnlauf })
                : Session.ExecuteNonQuery("DELETE FROM sal_jahrauszahlung WHERE fk_lohnlauf = @p0 AND fk_mitarbeiter = @p1", new[] { "p0", "p1" }, new object[] { lohnlauf, mitarbeiter.Value });
            // Rows deleted by SQL may still sit in the session's cache; dropping the identity map
            // makes later reads go to the database.
            Session.DropIdentityMap();
            return n;
        }

        public void Delete(List<int> keys)
        {
            // Unlike DeleteAll, this deletes through the objects, one row at a time.
            foreach (var z in Load(keys))
                z.Delete();
        }

        /// <summary>Löscht alle Auszahlungen der Lohnläufe des Lohnjahres; gibt die Zahl zurück.</summary>
        public int AllesVomJahrLoeschen(int keyJahr, bool nurBezahlte)
        {
            // With nurBezahlte true, no bezahlt filter is added and every payout of the year's
            // runs is deleted; with false, only rows with bezahlt = 0 go. The runs are all
            // sal_firmaLohnlaeufe rows with fk_jahr = keyJahr.
            var n = Session.ExecuteNonQuery("DELETE FROM sal_jahrauszahlung WHERE fk_lohnlauf IN (SELECT key_Lohnlauf FROM sal_firmaLohnlaeufe WHERE fk_jahr = @p0)"
                                            + (nurBezahlte ? string.Empty : " AND bezahlt = 0"), new[] { "p0" }, new object[] { keyJahr });
            Session.DropIdentityMap();
            return n;
        }

        /// <summary>Markiert die Auszahlungen als bezahlt (in einer Zahlungsdatei).</summary>
        public void UpdateStatus(List<int> keys)
        {
            foreach (var z in Load(keys))
            {
                // Paid rows are unmarked at the same time, so UpdateStatus(int) does not pick them
                // up again.
                z.bezahlt = 1;
                z.markiert = 0;
                z.Save();
            }
        }

        /// <summary>Markiert alle markierten Auszahlungen des Lohnlaufs als bezahlt.</summary>
        public void UpdateStatus(int lohnlauf) => UpdateStatus(GetAuszahlungen(lohnlauf).Where(x => x.markiert == 1).Select(x => x.key_zahlung).ToList());

        /// <summary>
        /// Bereitet die Auszahlungen des Lohnlaufs für die Mitarbeiter auf: der Auszahlungsbetrag ist die Summe der
        /// Nettolohnarten (b_netto = 1) des Lohnlaufs; er geht nach Priorität auf die Auszahlungskonten des Mitarbeiters
        /// (sal_mitarbeiterauszahlung, gültig am Valutadatum): Konten mit Fixbetrag erhalten diesen, das letzte den Rest.
        /// Ohne Konto entsteht eine Auszahlung mit Fehler. Gespeichert werden sie erst nach dem <see cref="ZahlungConverter"/>.
        /// </summary>
        public List<IExtendedPayment> ZahlungAufbereiten(LohnLaufStruct lohnlauf, DateTime valuta, DateTime unterschrift, IEnumerable<sal_mitarbeiter> mitarbeiter)
        {
            // Keys of the net wage types; only results of these add to the payout amount.
            var netto = new HashSet<int>(new Lohnart().Data(true).Where(x => x.b_netto == 1).Select(x => x.key.Key_Lohnart));
            var result = new List<IExtendedPayment>();
            foreach (var ma in mitarbeiter)
            {
                // Runs one query per employee, summing Betrag per wage type within this run.
                var rows = Session.ExecuteQuery("SELECT FK_Lohnart, SUM(Betrag) FROM sal_jahr WHERE FK_LohnLauf = @p0 AND FK_Pers = @p1 GROUP BY FK_Lohnart",
                    new[] { "p0", "p1" }, new object[] { lohnlauf.key_Lohnlauf, ma.key_mitarbeiter }).ResultSet[0].Rows;
                // The sum of the net wage types, rounded to cents; for example, 4200.004 and
                // 799.998 give 5000.00.
                var betrag = Math.Round(rows.Where(r => netto.Contains(Convert.ToInt32(r.Values[0]))).Sum(r => Convert.ToDouble(r.Values[1])), 2);
                // A zero or negative total yields no payout and no error entry for the employee.
                if (betrag <= 0)
                    continue;
                // Selects the accounts valid on the value date in priority order, where a null
                // vondatum or bisdatum leaves that side open. The column order fixes the indexes
                // that the loop and Neu read.
                var konten = Session.ExecuteQuery("SELECT prioritaet, auszahlungstyp, auszahlungsart, kontonr, fk_clearingnr, fixbetrag, fk_firmakontonr FROM sal_mitarbeiterauszahlung "
                    + "WHERE fk_mitarbeiter = @p0 AND (vondatum IS NULL OR vondatum <= @p1) AND (bisdatum IS NULL OR bisdatum >= @p1) ORDER BY prioritaet",
                    new[] { "p0", "p1" }, new object[] { ma.key_mitarbeiter, valuta }).ResultSet[0].Rows;
                var rest = betrag;
                if (konten.Length == 0)
                {
                    // The whole amount becomes one payout without account data, carrying the error
                    // text.
                    result.Add(Neu(ma, null, rest, "Keine Auszahlungsart definiert"));
                    continue;
                }
                // Stops once the rest is used up, so any later accounts then get nothing.
                for (var i = 0; i < konten.Length && rest > 0; i++)
                {
                    // A missing fixed amount counts as 0.
                    var fix = konten[i].Values[5] is DBNull || konten[i].Values[5] == null ? 0 : Convert.ToDouble(konten[i].Values[5]);
                    // The last account, or one without a fixed amount, takes the whole rest; the
                    // others take at most their fixed amount. With 5000 and accounts with fixed
                    // amounts 1000 and 500, the payouts are 1000 and 4000, because the last
                    // account ignores its fixed amount. With fixed 1000, none and fixed 300, the
                    // payouts are 1000 and 4000, and the third account gets nothing.
                    var teil = i == konten.Length - 1 || fix <= 0 ? rest : Math.Min(fix, rest);
                    result.Add(Neu(ma, konten[i].Values, teil, null));
                    // Rounding keeps floating-point residue such as 0.0000001 from keeping the
                    // loop running.
                    rest = Math.Round(rest - teil, 2);
                }
            }
            return result;
        }

        /// <summary>
        /// konto is a row of the account query, read by index: 0 prioritaet, 1 auszahlungstyp, 2
        /// auszahlungsart, 3 kontonr, 4 fk_clearingnr, 6 fk_firmakontonr. When konto is null, every
        /// account field stays null and Prioritaet is 0.
        /// </summary>
        private static IExtendedPayment Neu(sal_mitarbeiter ma, object[] konto, double betrag, string fehler)
        {
            // Maps null and DBNull to null, and any other value to int.
            int? I(object o) => o == null || o is DBNull ? (int?)null : Convert.ToInt32(o);
            // The clearing key is replaced by the bank's bcnummer, which is null when no
            // sal_bankenstamm row has that key.
            var clearing = I(konto?[4]);
            return new ExtendedPayment
            {
                MitarbeiterKey = ma.key_mitarbeiter, PersNr = ma.PersNr, Name = ma.Name, Vorname = ma.Vorname, Prioritaet = I(konto?[0]) ?? 0,
                Auszahlungstyp = I(konto?[1]), Auszahlungsart = I(konto?[2]), Kontonr = konto?[3] as string,
                Clearingnr = clearing == null ? null : Session.GetObjectByKey<sal_bankenstamm>(clearing.Value)?.bcnummer,
                FirmaKonto = I(konto?[6]), Betrag = betrag, Errors = fehler
            };
        }
    }
}
