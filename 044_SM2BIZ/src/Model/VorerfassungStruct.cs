/*
 * Copies one pre-entry row and its default distribution row into flat values that can be edited
 * without the database objects. The constructor takes the key, wage type, amounts, dates and texts
 * from the pre-entry row, and the booking accounts, cost centre, view keys and distribution type
 * from the distribution row. Where a reference is missing, the value becomes 0, or null for the
 * distribution type. Several properties are second names over one stored value (fk_mitarbeiter,
 * FK_LohnLauf, IsEinheitNull, IsAnsatzNull, Zusatzzeilenull), so writing through either name
 * changes both. PersonProxy holds one person for the selection lists and gives its display text.
 */
using System;

namespace SM2.BIZ.Model
{
    /// <summary>Eine Vorerfassung als Struktur: Stelle, Person, Lohnart, Werte, Gültigkeit und Stamm-Verteilung (Fibu-Konten, Kostenstelle, Sichten).</summary>
    public class VorerfassungStruct
    {
        public VorerfassungStruct()
        {
        }

        /// <summary>
        /// x must not be null. A row without a position gives 0 for both fk_mastelle and
        /// key_mitarbeiter. If f is null, all distribution keys are 0 and verteiltyp is null.
        /// </summary>
        public VorerfassungStruct(sal_vorerfassung x, sal_fibuvorerfassung f)
        {
            key_vorerfassung = x.key_vorerfassung;
            fk_lohnart = x.fk_lohnart;
            fk_mastelle = x.fk_mastelle?.Key_MaStelle ?? 0;
            key_mitarbeiter = x.fk_mastelle?.fk_mitarbeiter?.key_mitarbeiter ?? 0;
            fk_lohnlauf = x.FK_LohnLauf?.key_Lohnlauf ?? 0;
            einheit = x.einheit;
            ansatz = x.ansatz;
            einheitnull = x.einheitnull;
            ansatznull = x.ansatznull;
            Bezeichnung = x.Bezeichnung;
            gueltig_von = x.gueltig_von;
            gueltig_bis = x.gueltig_bis;
            vortragen_bis = x.vortragen_bis;
            Zusatzzeile = x.Zusatzzeile;
            FibuFreeText = x.FibuFreeText;
            fibusoll = f?.fk_fibusoll ?? 0;
            fibuhaben = f?.fk_fibuhaben ?? 0;
            kstkey = f?.fk_kst ?? 0;
            s3key = f?.fk_sicht3 ?? 0;
            s4key = f?.fk_sicht4 ?? 0;
            verteiltyp = f?.verteiltyp;
        }

        public int key_vorerfassung { get; set; }
        public int fk_lohnart { get; set; }
        public int fk_mastelle { get; set; }
        public int key_mitarbeiter { get; set; }
        /// <summary>
        /// This property is read-only, so a new person is set through key_mitarbeiter.
        /// </summary>
        public int fk_mitarbeiter => key_mitarbeiter;
        public int fk_lohnlauf { get; set; }
        public double? einheit { get; set; }
        public double? ansatz { get; set; }
        public int einheitnull { get; set; }
        public int ansatznull { get; set; }
        public string Bezeichnung { get; set; }
        public DateTime? gueltig_von { get; set; }
        public DateTime? gueltig_bis { get; set; }
        public DateTime? vortragen_bis { get; set; }
        public string Zusatzzeile { get; set; }
        public string FibuFreeText { get; set; }
        public int fibusoll { get; set; }
        public int fibuhaben { get; set; }
        public int kstkey { get; set; }
        public int s3key { get; set; }
        public int s4key { get; set; }
        /// <summary>Wie die Verteilung rechnet (sal_fibuvorerfassung.verteiltyp der Stamm-Zeile): 0 Einheit, 1 Ansatz.</summary>
        public int? verteiltyp { get; set; }
        public int FK_Firma { get; set; }
        /// <summary>
        /// FK_LohnLauf reads and writes fk_lohnlauf, so a value set under either name shows under
        /// both.
        /// </summary>
        public int FK_LohnLauf { get => fk_lohnlauf; set => fk_lohnlauf = value; }
        public DateTime? bearbeitetamEff { get; set; }
        /// <summary>Die leere Einheit (Ansatz) zählt als 0 statt als "nicht erfasst" (einheitnull/ansatznull).</summary>
        public bool IsEinheitNull { get => einheitnull != 0; set => einheitnull = value ? 1 : 0; }
        /// <summary>
        /// Any nonzero ansatznull reads as true, and writing stores only 1 or 0. For example, a
        /// stored 2 reads true and is written back as 1.
        /// </summary>
        public bool IsAnsatzNull { get => ansatznull != 0; set => ansatznull = value ? 1 : 0; }
        /// <summary>Die Zusatzzeile der Lohnart wird durch die leere ersetzt.</summary>
        public bool Zusatzzeilenull { get => Zusatzzeile != null && Zusatzzeile.Length == 0; set => Zusatzzeile = value ? string.Empty : Zusatzzeile == string.Empty ? null : Zusatzzeile; }
    }

    /// <summary>Eine Person in den Auswahllisten der Vorerfassung: Schlüssel, Personalnummer, Name, Vorname, Kürzel, Lohnstatus.</summary>
    public class PersonProxy
    {
        public PersonProxy()
        {
        }

        /// <summary>
        /// m must not be null. Lohnstatus, StelleKey and Aktiv keep their defaults until the caller
        /// sets them.
        /// </summary>
        public PersonProxy(sal_mitarbeiter m)
        {
            Id = m.key_mitarbeiter;
            PersNr = m.PersNr;
            Name = m.Name;
            Vorname = m.Vorname;
            Kuerzel = m.Kuerzel;
        }

        public int Id { get; set; }
        public int key_mitarbeiter => Id;
        public string PersNr { get; set; }
        public string Name { get; set; }
        public string Vorname { get; set; }
        public string Kuerzel { get; set; }
        /// <summary>Der Lohnstatus der Stelle (Monats-, Stunden-, Tag-, Jahreslohn); null: keiner.</summary>
        public Commons.Lohnstatus? Lohnstatus { get; set; }
        /// <summary>Die Stelle, für die erfasst wird (null: keine gewählt).</summary>
        public int? StelleKey { get; set; }
        public bool Aktiv { get; set; }

        /// <summary>
        /// Null parts print as empty, and Trim removes the spaces they leave. For example, PersNr
        /// "" with Name "Muster" and Vorname null gives "Muster".
        /// </summary>
        public override string ToString() => $"{PersNr} {Name} {Vorname}".Trim();
    }
}
