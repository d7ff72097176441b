/*
 * Maps four payroll tables to XPO objects: pre-entered wage types per position and run, their
 * split onto ledger accounts and cost centre, the company's payment accounts, and import logs. In
 * the wage calculation, Loer.LadeStelle loads the sal_vorerfassung rows of the run and position
 * whose validity touches the billing month. Loer.Zeilenwerte then turns each such row for a wage
 * type into one result line, and a position that left before the month is still calculated while
 * such a row exists.
 */
using System;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Eine vorerfasste Lohnart einer Stelle für einen Lohnlauf (Tabelle sal_vorerfassung): Einheit, Ansatz,
    /// Gültigkeit; einheit_korr/ansatz_korr sagen, ob die Werte der Lohnart korrigiert werden dürfen.
    /// </summary>
    [Persistent("sal_vorerfassung")]
    public class sal_vorerfassung : XPLiteObject
    {
        public sal_vorerfassung(Session session) : base(session) { }

        public sal_vorerfassung() : base(XpoDefault.Session) { }

        /// <summary>
        /// Plain [Key] does not auto-generate, so key_vorerfassung must be assigned before saving,
        /// unlike the [Key(true)] identities of the other classes here.
        /// </summary>
        [Key]
        public int key_vorerfassung { get; set; }
        [Persistent("FK_Firma")]
        public sal_firma FK_Firma { get; set; }
        /// <summary>
        /// Compared with the wage type key in Loer.Zeilenwerte; several rows for the same wage type
        /// yield several result lines, whose Einheit and Betrag add up in Loer.Merke.
        /// </summary>
        public int fk_lohnart { get; set; }
        [Size(20)]
        public string kuerzel { get; set; }
        public char einheit_korr { get; set; }
        public char ansatz_korr { get; set; }
        /// <summary>
        /// Loer.LadeStelle keeps a row only when this reference's Key_MaStelle equals the position
        /// being calculated, so a null reference never matches.
        /// </summary>
        [Persistent("fk_mastelle")]
        public sal_xxmitarbeiterstelle fk_mastelle { get; set; }
        /// <summary>
        /// Matched against the run being calculated, both when loading rows and when
        /// Loer.HatVorerfassung counts them for a position that has already left.
        /// </summary>
        [Persistent("FK_LohnLauf")]
        public sal_firmaLohnlaeufe FK_LohnLauf { get; set; }
        /// <summary>
        /// Null means the wage type's formula supplies the value, unless einheitnull is 1, which
        /// forces 0; so einheit null with einheitnull 1 and ansatz 25 gives Betrag 0.
        /// </summary>
        public double? einheit { get; set; }
        public double? ansatz { get; set; }
        [Size(255)]
        public string Bezeichnung { get; set; }
        /// <summary>
        /// Null bounds are open; gueltig_von is checked against the billing date and gueltig_bis
        /// only against the first of the billing month, so a row ending mid-month still applies.
        /// </summary>
        public DateTime? gueltig_von { get; set; }
        public DateTime? gueltig_bis { get; set; }
        public DateTime? vortragen_bis { get; set; }
        public int einheitnull { get; set; }
        public int ansatznull { get; set; }
        [Size(255)]
        public string Zusatzzeile { get; set; }
        [Size(255)]
        public string FibuFreeText { get; set; }

        public override string ToString() => $"{key_vorerfassung} ({fk_lohnart})";
    }

    /// <summary>Die Verteilung einer Vorerfassung auf Fibu-Konten und Kostenstelle (Tabelle sal_fibuvorerfassung).</summary>
    [Persistent("sal_fibuvorerfassung")]
    public class sal_fibuvorerfassung : XPLiteObject
    {
        public sal_fibuvorerfassung(Session session) : base(session) { }

        /// <summary>
        /// Generated identity, so the database assigns it on save.
        /// </summary>
        [Key(true)]
        public int key_fibuvorerfassung { get; set; }
        public int fk_vorerfassung { get; set; }
        public int stamm { get; set; }
        public int? fk_fibusoll { get; set; }
        public int? fk_fibuhaben { get; set; }
        public int? fk_kst { get; set; }
        public int? fk_sicht3 { get; set; }
        public int? fk_sicht4 { get; set; }
        public int? verteiltyp { get; set; }
        public double? ansatz { get; set; }
        public double? einheit { get; set; }
        public double? betrag { get; set; }
    }

    /// <summary>Ein Zahlungskonto der Firma (Tabelle sal_firmakonto).</summary>
    [Persistent("sal_firmakonto")]
    public class sal_firmakonto : XPLiteObject
    {
        public sal_firmakonto(Session session) : base(session) { }

        [Key(true)]
        public int kontoid { get; set; }
        public int? fk_clearing { get; set; }
        [Size(50)]
        public string kontonr { get; set; }
        public int? auszahlungstyp { get; set; }
        public int? fk_fibu { get; set; }
        public int? fk_waehrung { get; set; }
    }

    /// <summary>Ein Protokoll eines Imports (Tabelle sal_importlog): gezippte Quelle, Dateiname, Art, Quelle und Fehler.</summary>
    [Persistent("sal_importlog")]
    public class sal_importlog : XPLiteObject
    {
        public sal_importlog(Session session) : base(session) { }

        [Key(true)]
        public int key_importlog { get; set; }
        public DateTime Datum { get; set; }
        public byte[] Data { get; set; }
        [Size(255)]
        public string Filename { get; set; }
        [Size(255)]
        public string Typ { get; set; }
        /// <summary>
        /// Unlimited size, so the error text is not cut at 255 characters like the other strings
        /// here.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Errors { get; set; }
        [Size(255)]
        public string Source { get; set; }
        public int? CreatedBy { get; set; }
    }
}
