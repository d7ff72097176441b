/*
 * Maps an employee's training records to a table and reads and writes them through the default XPO
 * session. Data lists one employee's rows in date order. ForSave returns either the stored row for
 * a key or a new, still unsaved row stamped with the employee, the current time and the logged-in
 * login name. DeleteOthers deletes every row of the employee whose key is not in a kept set, and
 * it uses Data to find those rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>Eine Aus- oder Weiterbildung eines Mitarbeiters (Tabelle sal_mitarbeiterausbildung).</summary>
    [Persistent("sal_mitarbeiterausbildung")]
    public class sal_mitarbeiterausbildung : XPLiteObject
    {
        public sal_mitarbeiterausbildung() : base() { }
        public sal_mitarbeiterausbildung(Session session) : base(session) { }

        /// <summary>
        /// The key is generated by the database, so a row has no positive Id until it is saved;
        /// ForSave relies on this to tell existing rows from new ones.
        /// </summary>
        [Key(true)]
        public int Id { get; set; }
        public int fk_mitarbeiter { get; set; }
        public int? fk_ausbildung { get; set; }
        [Size(255)]
        public string Institut { get; set; }
        public DateTime? AusbildungVon { get; set; }
        public DateTime? AusbildungBis { get; set; }
        public bool Abgeschlossen { get; set; }
        [Size(255)]
        public string Diplom { get; set; }
        public double? Firmenbeitrag { get; set; }
        public DateTime? VerpflichtetBis { get; set; }
        public double? BeteiligungKurskosten { get; set; }
        public double? AnteilProzGesamtaufwand { get; set; }
        public double? AnzahlTage { get; set; }
        public double? BeteiligungArbeitszeit { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public string Bemerkungen { get; set; }
        public DateTime? insertdate { get; set; }
        [Size(255)]
        public string insertuser { get; set; }
    }

    /// <summary>Die Aus- und Weiterbildungen der Mitarbeiter.</summary>
    public class MitarbeiterAusbildungDao
    {
        private static Session Session => XpoDefault.Session;

        /// <summary>Die Ausbildungen des Mitarbeiters, die früheste zuerst.</summary>
        public List<sal_mitarbeiterausbildung> Data(int keyMitarbeiter)
        {
            // The employee filter runs in the query, but the sort runs in memory after ToList. A
            // missing AusbildungVon counts as DateTime.MinValue, so undated rows come first, and
            // rows with equal start dates keep key order.
            return Session.Query<sal_mitarbeiterausbildung>().Where(x => x.fk_mitarbeiter == keyMitarbeiter).ToList()
                .OrderBy(x => x.AusbildungVon ?? DateTime.MinValue).ThenBy(x => x.Id).ToList();
        }

        /// <summary>Die Zeile mit dem Schlüssel (eine neue bei <paramref name="id"/> &lt;= 0) zum Beschreiben.</summary>
        public sal_mitarbeiterausbildung ForSave(int id, int keyMitarbeiter)
        {
            // The key lookup does not compare fk_mitarbeiter, so a found row keeps its own
            // employee.
            var row = id > 0 ? Session.GetObjectByKey<sal_mitarbeiterausbildung>(id) : null;
            // The new row is only created in the session; the caller has to set its values and
            // Save it. insertuser stays null when there is no current session.
            return row ?? new sal_mitarbeiterausbildung(Session)
            {
                fk_mitarbeiter = keyMitarbeiter, insertdate = DateTime.Now, insertuser = SessionManager.Current?.LoggedInUser.Loginname
            };
        }

        /// <summary>Löscht die Ausbildungen des Mitarbeiters, deren Schlüssel nicht in <paramref name="behalten"/> ist.</summary>
        public void DeleteOthers(int keyMitarbeiter, IEnumerable<int> behalten)
        {
            // Duplicate keys collapse in the set. An empty behalten deletes all of the employee's
            // rows.
            var keep = new HashSet<int>(behalten);
            Session.Delete(Data(keyMitarbeiter).Where(x => !keep.Contains(x.Id)).ToList());
        }
    }
}
