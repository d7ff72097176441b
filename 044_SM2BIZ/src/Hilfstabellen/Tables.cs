/*
 * Maps ten lookup tables to XPO persistent classes, one row class per table, with each property
 * mapped to a column of the same name unless a Persistent attribute names another. XPLiteObject
 * gives each class persistence without the deferred-deletion and optimistic-locking columns that
 * XPO's fuller base classes add. All classes except sal_mwst implement I18nBezeichnung or its
 * lowercase variant. Seven of them return I18nUtils.GetBezeichnung from ToString, while the
 * currency, VAT and canton classes display a code column instead.
 */
using System;
using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>Eine Sprache (Tabelle sal_Sprachen); Vorgabe = die Sprache neuer Mitarbeiter.</summary>
    [Persistent("sal_Sprachen")]
    public class sal_Sprachen : XPLiteObject, I18nBezeichnung
    {
        /// <summary>
        /// XPO passes the session here when it loads a row, and code creating a new row must pass
        /// one too; this class has no constructor without a session.
        /// </summary>
        public sal_Sprachen(Session session) : base(session) { }

        /// <summary>
        /// Key(true) lets XPO generate the key value when a new row is saved, so code never sets
        /// it.
        /// </summary>
        [Key(true)]
        public int Key_Sprache { get; set; }
        /// <summary>
        /// Bezeichnung0 to Bezeichnung3 are the columns that I18nBezeichnung exposes;
        /// I18nUtils.GetBezeichnung, not this class, decides which one ToString shows.
        /// </summary>
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string kuerzel { get; set; }
        /// <summary>
        /// Nullable, so a row can hold true, false or no value; code reading it must handle null.
        /// </summary>
        public bool? Vorgabe { get; set; }
        /// <summary>
        /// NonPersistent keeps Id out of the table; it only mirrors the key for code that expects
        /// an Id.
        /// </summary>
        [NonPersistent]
        public int Id => Key_Sprache;

        public override string ToString() => I18nUtils.GetBezeichnung(this);
    }

    /// <summary>Eine Stellenbezeichnung (Tabelle sal_Stellen); gelöschte bleiben für die Historie.</summary>
    [Persistent("sal_Stellen")]
    public class sal_Stellen : XPLiteObject, I18nBezeichnung
    {
        /// <summary>
        /// Without a session argument, XPO binds the object to its default session.
        /// </summary>
        public sal_Stellen() : base() { }
        public sal_Stellen(Session session) : base(session) { }

        [Key(true)]
        public int Key_Stelle { get; set; }
        /// <summary>
        /// A plain int column, not a reference: reading it loads no firm object.
        /// </summary>
        public int FK_Firma { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string kuerzel { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        /// <summary>
        /// The row stays in the table with this flag set instead of being deleted.
        /// </summary>
        public bool deleted { get; set; }

        /// <summary>
        /// Public so callers can get the display text directly; ToString below uses the same text.
        /// </summary>
        public string GetBezeichnung() => I18nUtils.GetBezeichnung(this);

        public override string ToString() => GetBezeichnung();
    }

    /// <summary>Ein Verwandtschaftsgrad (Tabelle sal_verwandtschaftsgrad).</summary>
    [Persistent("sal_verwandtschaftsgrad")]
    public class sal_verwandtschaftsgrad : XPLiteObject, I18nBezeichnungLowerCase
    {
        public sal_verwandtschaftsgrad(Session session) : base(session) { }

        [Key(true)]
        public int key_verwandtschaftsgrad { get; set; }
        /// <summary>
        /// The lowercase names match the I18nBezeichnungLowerCase interface that this class
        /// implements, rather than I18nBezeichnung.
        /// </summary>
        public string bezeichnung0 { get; set; }
        public string bezeichnung1 { get; set; }
        public string bezeichnung2 { get; set; }
        public string bezeichnung3 { get; set; }
        public string kuerzel { get; set; }
        /// <summary>
        /// Spelled Deleted here, unlike the lowercase deleted of the other tables; queries must use
        /// this exact name.
        /// </summary>
        public bool Deleted { get; set; }

        public override string ToString() => I18nUtils.GetBezeichnung(this);
    }

    /// <summary>Eine Ausbildung (Tabelle sal_ausbildung): ein Baum (FK_Parent), gewählt werden die Blätter.</summary>
    [Persistent("sal_ausbildung")]
    public class sal_ausbildung : XPLiteObject, I18nBezeichnung
    {
        public sal_ausbildung(Session session) : base(session) { }

        /// <summary>
        /// Key without true: XPO does not generate the value, so code must set a unique key before
        /// saving.
        /// </summary>
        [Key]
        public int Key_Ausbildung { get; set; }
        /// <summary>
        /// A reference: XPO stores the key of the sal_firma row in column FK_Firma and loads the
        /// object on access; null means no firm.
        /// </summary>
        [Persistent("FK_Firma")]
        public sal_firma FK_Firma { get; set; }
        /// <summary>
        /// Points to the parent row of the same table; a null value marks a top-level entry of the
        /// tree.
        /// </summary>
        [Persistent("FK_Parent")]
        public sal_ausbildung FK_Parent { get; set; }
        public string AusbildungsNr { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Zusatzinfo { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }

        public override string ToString() => I18nUtils.GetBezeichnung(this);
    }

    /// <summary>Ein Austrittsgrund (Tabelle sal_austrittsgruende); gelöschte bleiben für die Historie.</summary>
    [Persistent("sal_austrittsgruende")]
    public class sal_austrittsgruende : XPLiteObject, I18nBezeichnung
    {
        public sal_austrittsgruende(Session session) : base(session) { }

        [Key(true)]
        public int key_austrittsgrund { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string kuerzel { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public bool deleted { get; set; }

        public override string ToString() => I18nUtils.GetBezeichnung(this);
    }

    /// <summary>Ein Sperrgrund eines Mitarbeiters (Tabelle sal_gesperrtgruende); gelöschte bleiben für die Historie.</summary>
    [Persistent("sal_gesperrtgruende")]
    public class sal_gesperrtgruende : XPLiteObject, I18nBezeichnung
    {
        public sal_gesperrtgruende(Session session) : base(session) { }

        [Key(true)]
        public int key_gesperrtgrund { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string kuerzel { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public bool deleted { get; set; }

        public override string ToString() => I18nUtils.GetBezeichnung(this);
    }

    /// <summary>Ein Organisationscode (Tabelle sal_orgcodes); gelöschte bleiben für die Historie.</summary>
    [Persistent("sal_orgcodes")]
    public class sal_orgcodes : XPLiteObject, I18nBezeichnung
    {
        public sal_orgcodes(Session session) : base(session) { }

        [Key(true)]
        public int key_orgcode { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string kuerzel { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public bool deleted { get; set; }

        public override string ToString() => I18nUtils.GetBezeichnung(this);
    }

    /// <summary>
    /// Eine Währung (Tabelle sal_waehrung): ISO-Code (kuerzel), Kurs für eine Einheit in Franken und die Vorgabe
    /// (die Währung neuer Konten).
    /// </summary>
    [Persistent("sal_waehrung")]
    public class sal_waehrung : XPLiteObject, I18nBezeichnung
    {
        public sal_waehrung(Session session) : base(session) { }

        /// <summary>
        /// Generated by XPO on save, like the other Key(true) keys.
        /// </summary>
        [Key(true)]
        public int key_waehrung { get; set; }
        public string kuerzel { get; set; }
        /// <summary>
        /// ToString shows this column, not kuerzel or a Bezeichnung, so a currency without an
        /// isocode displays as null.
        /// </summary>
        public string isocode { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        /// <summary>
        /// Both are doubles, so amounts converted with them carry floating-point rounding.
        /// </summary>
        public double kurs { get; set; }
        public double einheit { get; set; }
        public bool vorgabe { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }

        public override string ToString() => isocode;
    }

    /// <summary>Ein Mehrwertsteuer-Code (Tabelle sal_mwst): Satz, Quote, Konto, inklusive / Vorsteuer.</summary>
    [Persistent("sal_mwst")]
    public class sal_mwst : XPLiteObject
    {
        public sal_mwst(Session session) : base(session) { }

        /// <summary>
        /// sal_mwst implements no I18n interface, so its only display text is Code.
        /// </summary>
        [Key(true)]
        public int Key_mwst { get; set; }
        public string Code { get; set; }
        public string Beschreibung { get; set; }
        public string Konto { get; set; }
        public bool Inklusive { get; set; }
        public bool Vorsteuer { get; set; }
        /// <summary>
        /// Stored as doubles without further checks here; any range rule for these values lives
        /// elsewhere.
        /// </summary>
        public double Satz { get; set; }
        public double Quote { get; set; }

        public override string ToString() => Code;
    }

    /// <summary>Ein Kanton (Tabelle sal_kantone); der Schlüssel ist der Wert von Commons.Canton.</summary>
    [Persistent("sal_kantone")]
    public class sal_kantone : XPLiteObject, I18nBezeichnung
    {
        public sal_kantone(Session session) : base(session) { }

        /// <summary>
        /// Not generated: the key must be set by code, and per the class summary it equals the
        /// Canton enum value.
        /// </summary>
        [Key]
        public int key_kanton { get; set; }
        /// <summary>
        /// Computed from the key and not stored, like Id on sal_Sprachen.
        /// </summary>
        [NonPersistent]
        public int Id => key_kanton;
        public string Kanton_kurz { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }

        /// <summary>
        /// Displays the short form, never a Bezeichnung, although the class implements
        /// I18nBezeichnung.
        /// </summary>
        public override string ToString() => Kanton_kurz;
    }
}
