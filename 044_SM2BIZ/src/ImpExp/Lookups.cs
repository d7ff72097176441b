/*
 * Maps six more lookup tables to XPO row classes, one per table, with properties mapped to columns
 * of the same name. DataCache reads three of them: it keys nationalities by ISO code, keys places
 * and banks by primary key, and leaves out rows flagged as deleted. Places and banks define a
 * display text built from their code and name.
 */
using System;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>Eine Anrede (Tabelle sal_anreden).</summary>
    [Persistent("sal_anreden")]
    public class sal_anreden : XPLiteObject
    {
        /// <summary>
        /// Like the other row classes here, it has only a session constructor.
        /// </summary>
        public sal_anreden(Session session) : base(session) { }

        [Key(true)]
        public int key_anrede { get; set; }
        public string bezeichnung0 { get; set; }
        public string bezeichnung1 { get; set; }
        public string bezeichnung2 { get; set; }
        public string bezeichnung3 { get; set; }
        public string kuerzel { get; set; }
        public string geschlecht { get; set; }
    }

    /// <summary>Ein Titel (Tabelle sal_Titel).</summary>
    [Persistent("sal_Titel")]
    public class sal_Titel : XPLiteObject
    {
        public sal_Titel(Session session) : base(session) { }

        [Key(true)]
        public int Key_Titel { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string kuerzel { get; set; }
        /// <summary>
        /// Spelled Deleted here, unlike deleted on sal_nationalitaeten and isdeleted on banks.
        /// </summary>
        public bool Deleted { get; set; }
    }

    /// <summary>Eine Nationalität (Tabelle sal_nationalitaeten, ISO-Code des Landes).</summary>
    [Persistent("sal_nationalitaeten")]
    public class sal_nationalitaeten : XPLiteObject, Commons.API.i18n.I18nBezeichnungLowerCase
    {
        public sal_nationalitaeten(Session session) : base(session) { }

        [Key(true)]
        public int key_nationalitaet { get; set; }
        public string bezeichnung0 { get; set; }
        public string bezeichnung1 { get; set; }
        public string bezeichnung2 { get; set; }
        public string bezeichnung3 { get; set; }
        public string kuerzel { get; set; }
        /// <summary>
        /// FindNationalität matches this after trimming and upper-casing, so case in the table does
        /// not matter; rows with an empty code are skipped there.
        /// </summary>
        public string isocode { get; set; }
        /// <summary>
        /// Non-nullable here, while DataCache tests deleted != true; that test works for bool and
        /// bool? alike.
        /// </summary>
        public bool deleted { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }

        public override string ToString() => Commons.API.i18n.I18nUtils.GetBezeichnung(this);
    }

    /// <summary>Eine Familienausgleichskasse (Tabelle sal_familienak) mit ihrer Versicherung.</summary>
    [Persistent("sal_familienak")]
    public class sal_familienak : XPLiteObject
    {
        public sal_familienak(Session session) : base(session) { }

        [Key(true)]
        public int key_familienak { get; set; }
        public string bezeichnung { get; set; }
        /// <summary>
        /// A reference: the key of the sal_versicherungen row is stored in column fk_versicherung,
        /// and null means none.
        /// </summary>
        [Persistent("fk_versicherung")]
        public sal_versicherungen fk_versicherung { get; set; }
    }

    /// <summary>Eine Ortschaft (Tabelle sal_ortschaften); Manuell = von Hand oder beim Import erfasst.</summary>
    [Persistent("sal_ortschaften")]
    public class sal_ortschaften : XPLiteObject
    {
        public sal_ortschaften(Session session) : base(session) { }

        /// <summary>
        /// Key without true: code must assign key_plzortnr before saving, because XPO does not
        /// generate it.
        /// </summary>
        [Key]
        public int key_plzortnr { get; set; }
        /// <summary>
        /// Size sets the column length that XPO uses when it creates the schema.
        /// </summary>
        [Size(20)]
        public string plz { get; set; }
        [Size(100)]
        public string ort { get; set; }
        [Size(10)]
        public string kt { get; set; }
        [Size(10)]
        public string land { get; set; }
        public int? fk_kanton { get; set; }
        /// <summary>
        /// Nullable: DataCache keeps rows where this is null or false.
        /// </summary>
        public bool? deleted { get; set; }
        public bool? Manuell { get; set; }
        public int GDENr { get; set; }
        [Size(255)]
        public string gemeinde { get; set; }
        public int? zusatzZiffer { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }

        /// <summary>
        /// Null concatenates as empty text, and Trim removes the spare blank: plz null with ort
        /// "Bern" gives "Bern".
        /// </summary>
        public override string ToString() => (plz + " " + ort).Trim();
    }

    /// <summary>Eine Bank (Tabelle sal_bankenstamm) mit BC-Nummer (Clearing) und SWIFT.</summary>
    [Persistent("sal_bankenstamm")]
    public partial class sal_bankenstamm : XPLiteObject
    {
        /// <summary>
        /// Stamps insertdate with the local time whenever an object is constructed through this
        /// session constructor.
        /// </summary>
        public sal_bankenstamm(Session session) : base(session) { insertdate = DateTime.Now; }

        /// <summary>
        /// Not generated: code must set key_bank before saving, and DataCache uses it as the
        /// dictionary key.
        /// </summary>
        [Key]
        public int key_bank { get; set; }
        [Size(20)]
        public string bcnummer { get; set; }
        public string Bank_Institut { get; set; }
        public string Domizil_Quartier { get; set; }
        public string Postadresse { get; set; }
        [Size(20)]
        public string plz { get; set; }
        public string ort { get; set; }
        [Size(20)]
        public string Swift { get; set; }
        [Size(10)]
        public string ISOCode { get; set; }
        /// <summary>
        /// Non-nullable, unlike deleted on places; DataCache.Clearings leaves out banks where it is
        /// true.
        /// </summary>
        public bool isdeleted { get; set; }
        [Size(255)]
        public string sicnummer { get; set; }
        [Size(255)]
        public string eurosicteilnahme { get; set; }
        [Size(255)]
        public string sicteilnahme { get; set; }
        [Size(255)]
        public string kurzbezeichnung { get; set; }
        public DateTime insertdate { get; set; }
        public string insertuser { get; set; }

        /// <summary>
        /// Built like the place text: bcnummer null with institute "X" gives "X".
        /// </summary>
        public override string ToString() => (bcnummer + " " + Bank_Institut).Trim();
    }
}
