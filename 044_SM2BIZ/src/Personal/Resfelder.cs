/*
 * Stores extra fields for positions and persons in two tables. The label table holds, per field
 * number and kind (person or position), labels in four slots for a numeric, a text, a date and a
 * hidden value. The value table holds the actual values per owner. Zusatzfelderbezeichnung.Data
 * makes sure label rows 1 to 44 of a kind exist before returning them. Resfelder reads value rows
 * per owner and writes back both a value row and its label row from a ReserveFelderModel, whose
 * constructor merges one label row with an optional value row. Everything runs on
 * XpoDefault.Session unless a caller passes its own session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons.API.i18n;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>Schlüssel einer Reservefeld-Bezeichnung: Feldnummer und ob das Feld zu den Personen (sonst zu den Stellen) gehört.</summary>
    public struct ZusatzfelderbezeichnungKey
    {
        /// <summary>
        /// Field number; together with the person flag it forms the composite key, so each field
        /// number exists once for persons and once for positions.
        /// </summary>
        [Persistent("key_zusatzfeld")]
        public int key_zusatzfeld { get; set; }
        [Persistent("person")]
        public bool person { get; set; }
    }

    /// <summary>
    /// Die Bezeichnungen eines Reservefelds der Personen oder Stellen (Tabelle sal_zusatzfelderbezeichnung): je Feld ein
    /// Zahl-, Text-, Datums- und verdeckter Wert mit Bezeichnungen in vier Sprachen.
    /// </summary>
    [Persistent("sal_zusatzfelderbezeichnung")]
    public class sal_zusatzfelderbezeichnung : XPLiteObject
    {
        public sal_zusatzfelderbezeichnung() : base() { }
        public sal_zusatzfelderbezeichnung(Session session) : base(session) { }

        [Key, Persistent]
        public ZusatzfelderbezeichnungKey key { get; set; }
        /// <summary>
        /// The digit suffix 0 to 3 is the label slot; Save and the ReserveFelderModel constructor
        /// copy the slots one to one by the same suffix.
        /// </summary>
        public string NumBez0 { get; set; }
        public string NumBez1 { get; set; }
        public string NumBez2 { get; set; }
        public string NumBez3 { get; set; }
        public string TextBez0 { get; set; }
        public string TextBez1 { get; set; }
        public string TextBez2 { get; set; }
        public string TextBez3 { get; set; }
        public string DatumBez0 { get; set; }
        public string DatumBez1 { get; set; }
        public string DatumBez2 { get; set; }
        public string DatumBez3 { get; set; }
        public string HiddenBez0 { get; set; }
        public string HiddenBez1 { get; set; }
        public string HiddenBez2 { get; set; }
        public string HiddenBez3 { get; set; }
    }

    /// <summary>Schlüssel der Werte eines Reservefelds: die Stelle (oder Person) und die Feldnummer.</summary>
    public struct ResfelderKey
    {
        /// <summary>
        /// Owner key: a position key when person is false, an employee key when it is true; the
        /// person flag keeps equal numbers of both kinds apart.
        /// </summary>
        [Persistent("fk_key")]
        public int fk_key { get; set; }
        [Persistent("person")]
        public bool person { get; set; }
        /// <summary>
        /// Field number; Save fills it from the same FeldNr as key_zusatzfeld of the label row,
        /// which is how values and labels are matched.
        /// </summary>
        [Persistent("perszusatzfeldnr")]
        public int perszusatzfeldnr { get; set; }
    }

    /// <summary>Die Werte eines Reservefelds einer Stelle oder Person (Tabelle sal_resfelder).</summary>
    [Persistent("sal_resfelder")]
    public class sal_resfelder : XPLiteObject
    {
        public sal_resfelder() : base() { }
        public sal_resfelder(Session session) : base(session) { }

        [Key, Persistent]
        public ResfelderKey key { get; set; }
        /// <summary>
        /// All four values are nullable; an owner with no value row for a field yields nulls
        /// through the model constructor.
        /// </summary>
        public double? WertNumerisch { get; set; }
        public string WertText { get; set; }
        public DateTime? WertDatum { get; set; }
        public double? WertHidden { get; set; }
    }

    /// <summary>Die Bezeichnungen der Reservefelder: 44 Felder je Art (Personen, Stellen).</summary>
    public class Zusatzfelderbezeichnung
    {
        /// <summary>
        /// Upper bound for the loop in Data; rows with higher numbers that already exist are still
        /// returned, because the dictionary is not filtered against it.
        /// </summary>
        public const int AnzahlFelder = 44;

        /// <summary>Die Bezeichnungen der Felder 1-44 der Personen (<paramref name="person"/>) oder der Stellen; fehlende werden angelegt.</summary>
        public List<sal_zusatzfelderbezeichnung> Data(bool person)
        {
            var session = XpoDefault.Session;
            // Loads the whole label table and filters by kind in memory; the composite key keeps
            // field numbers unique within a kind, so ToDictionary meets no duplicates.
            var rows = session.Query<sal_zusatzfelderbezeichnung>().ToList().Where(x => x.key.person == person).ToDictionary(x => x.key.key_zusatzfeld);
            for (var nr = 1; nr <= AnzahlFelder; nr++)
            {
                // Example: if persons have rows 1 to 40, the loop skips those and creates rows 41
                // to 44 with all labels null.
                if (rows.ContainsKey(nr))
                    continue;
                var row = new sal_zusatzfelderbezeichnung(session) { key = new ZusatzfelderbezeichnungKey { key_zusatzfeld = nr, person = person } };
                // Saved at once, so a plain read also writes missing rows to the database.
                row.Save();
                rows[nr] = row;
            }
            // Sorted by field number; with no extra rows, list index i holds field i + 1.
            return rows.Values.OrderBy(x => x.key.key_zusatzfeld).ToList();
        }
    }

    /// <summary>Liest und schreibt die Werte und Bezeichnungen der Reservefelder der Stellen und Personen.</summary>
    public class Resfelder
    {
        /// <summary>Die Werte der Reservefelder der Stelle.</summary>
        public List<sal_resfelder> DataByMitarbeiter(Session session, int keyStelle) => Data(session, keyStelle, false);

        /// <summary>Die Werte der Reservefelder der Person.</summary>
        public List<sal_resfelder> DataByPerson(Session session, int keyMitarbeiter) => Data(session, keyMitarbeiter, true);

        /// <summary>
        /// Loads the whole value table and filters in memory; an owner with no values gets an empty
        /// list, and a null session falls back to the default session.
        /// </summary>
        private static List<sal_resfelder> Data(Session session, int key, bool person)
        {
            return (session ?? XpoDefault.Session).Query<sal_resfelder>().ToList().Where(x => x.key.fk_key == key && x.key.person == person).ToList();
        }

        /// <summary>Speichert die Werte des Felds und seine Bezeichnungen (die gelten für alle Stellen bzw. Personen).</summary>
        public void Save(ReserveFelderModel model)
        {
            // Always uses the default session, whatever session the read methods were given.
            var session = XpoDefault.Session;
            var key = new ResfelderKey { fk_key = model.Key, person = model.Person, perszusatzfeldnr = model.FeldNr };
            // Update-or-insert by the composite key; a model whose four values are all null still
            // creates or overwrites a row.
            var row = session.GetObjectByKey<sal_resfelder>(key) ?? new sal_resfelder(session) { key = key };
            row.WertNumerisch = model.WertNumerisch;
            row.WertText = model.WertText;
            row.WertDatum = model.WertDatum;
            row.WertHidden = model.WertHidden;
            row.Save();

            // The label row is keyed by field number and kind only, not by owner, so labels saved
            // here replace what every other owner of the same kind sees.
            var bezKey = new ZusatzfelderbezeichnungKey { key_zusatzfeld = model.FeldNr, person = model.Person };
            // Creates the label row if Data has not created it yet, for example for a field number
            // above 44.
            var bez = session.GetObjectByKey<sal_zusatzfelderbezeichnung>(bezKey) ?? new sal_zusatzfelderbezeichnung(session) { key = bezKey };
            bez.NumBez0 = model.NumBez0; bez.NumBez1 = model.NumBez1; bez.NumBez2 = model.NumBez2; bez.NumBez3 = model.NumBez3;
            bez.TextBez0 = model.TextBez0; bez.TextBez1 = model.TextBez1; bez.TextBez2 = model.TextBez2; bez.TextBez3 = model.TextBez3;
            bez.DatumBez0 = model.DatumBez0; bez.DatumBez1 = model.DatumBez1; bez.DatumBez2 = model.DatumBez2; bez.DatumBez3 = model.DatumBez3;
            bez.HiddenBez0 = model.HiddenBez0; bez.HiddenBez1 = model.HiddenBez1; bez.HiddenBez2 = model.HiddenBez2; bez.HiddenBez3 = model.HiddenBez3;
            bez.Save();
        }
    }
}

namespace SM2.BIZ.Model
{
    /// <summary>Ein Reservefeld einer Stelle oder Person: Bezeichnungen und Werte (Zahl, Text, Datum, verdeckt).</summary>
    public class ReserveFelderModel
    {
        public ReserveFelderModel()
        {
        }

        /// <summary>
        /// The label row must not be null because its key and labels are read directly; a null
        /// value row leaves all four values null. The owner key comes as a separate argument
        /// because the label row has no owner.
        /// </summary>
        public ReserveFelderModel(sal_zusatzfelderbezeichnung bezeichnung, sal_resfelder werte, int key)
        {
            Key = key;
            Person = bezeichnung.key.person;
            FeldNr = bezeichnung.key.key_zusatzfeld;
            NumBez0 = bezeichnung.NumBez0; NumBez1 = bezeichnung.NumBez1; NumBez2 = bezeichnung.NumBez2; NumBez3 = bezeichnung.NumBez3;
            TextBez0 = bezeichnung.TextBez0; TextBez1 = bezeichnung.TextBez1; TextBez2 = bezeichnung.TextBez2; TextBez3 = bezeichnung.TextBez3;
            DatumBez0 = bezeichnung.DatumBez0; DatumBez1 = bezeichnung.DatumBez1; DatumBez2 = bezeichnung.DatumBez2; DatumBez3 = bezeichnung.DatumBez3;
            HiddenBez0 = bezeichnung.HiddenBez0; HiddenBez1 = bezeichnung.HiddenBez1; HiddenBez2 = bezeichnung.HiddenBez2; HiddenBez3 = bezeichnung.HiddenBez3;
            WertNumerisch = werte?.WertNumerisch;
            WertText = werte?.WertText;
            WertDatum = werte?.WertDatum;
            WertHidden = werte?.WertHidden;
        }

        /// <summary>Die Stelle (oder bei <see cref="Person"/> der Mitarbeiter), der die Werte gehören.</summary>
        public int Key { get; set; }
        /// <summary>
        /// Selects both tables at once: Save writes it to the person flag of the value key and of
        /// the label key.
        /// </summary>
        public bool Person { get; set; }
        /// <summary>
        /// Save uses it as perszusatzfeldnr of the value row and key_zusatzfeld of the label row.
        /// </summary>
        public int FeldNr { get; set; }
        public string NumBez0 { get; set; }
        public string NumBez1 { get; set; }
        public string NumBez2 { get; set; }
        public string NumBez3 { get; set; }
        public string TextBez0 { get; set; }
        public string TextBez1 { get; set; }
        public string TextBez2 { get; set; }
        public string TextBez3 { get; set; }
        public string DatumBez0 { get; set; }
        public string DatumBez1 { get; set; }
        public string DatumBez2 { get; set; }
        public string DatumBez3 { get; set; }
        public string HiddenBez0 { get; set; }
        public string HiddenBez1 { get; set; }
        public string HiddenBez2 { get; set; }
        public string HiddenBez3 { get; set; }
        /// <summary>
        /// Save copies these four unchanged, so a null here clears the stored value.
        /// </summary>
        public double? WertNumerisch { get; set; }
        public string WertText { get; set; }
        public DateTime? WertDatum { get; set; }
        public double? WertHidden { get; set; }
    }
}
