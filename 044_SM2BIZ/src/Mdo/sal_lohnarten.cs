/*
 * Maps the wage types of a company to sal_lohnarten through XPO, keyed by the composite
 * LohnartenKey of wage-type number and company. The entity holds formulas as strings, calculation
 * flags, up to four wage-code conditions, wage-slip display settings per column and notes in four
 * languages, but it evaluates none of them itself. Name lookup goes through I18nUtils, and
 * ToString combines the number with that name for display.
 */
using System;
using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>Schlüssel einer Lohnart: Lohnart-Nummer und Firma.</summary>
    public struct LohnartenKey
    {
        /// <summary>
        /// Lets callers build a key for a lookup by number and company, for example new
        /// LohnartenKey(1000, 3).
        /// </summary>
        public LohnartenKey(int keyLohnart, int fkFirma)
        {
            Key_Lohnart = keyLohnart;
            FK_Firma = fkFirma;
        }

        /// <summary>
        /// The Persistent names map the struct members to the columns Key_Lohnart and FK_Firma of
        /// the composite key.
        /// </summary>
        [Persistent("Key_Lohnart")]
        public int Key_Lohnart { get; set; }
        [Persistent("FK_Firma")]
        public int FK_Firma { get; set; }

        /// <summary>
        /// Shows only the number, so keys with the same number in two companies print the same
        /// text.
        /// </summary>
        public override string ToString() => Key_Lohnart.ToString();
    }

    /// <summary>
    /// Eine Lohnart der Firma (Tabelle sal_lohnarten): Formeln für Einheit, Ansatz und Verbuchung, Rundung, Pflichten
    /// (AHV, ALV, UVG, ...), Lohncode-Bedingungen (lc_*) und die Angaben für das Lohnblatt (lobla*).
    /// </summary>
    [Persistent("sal_lohnarten")]
    public class sal_lohnarten : XPLiteObject, I18nBezeichnungLowerCase, I18nMemo, I18nMemoIntern
    {
        public sal_lohnarten(Session session) : base(session) { }

        /// <summary>
        /// Uses XpoDefault.Session, so such objects cannot reference objects loaded in another
        /// session.
        /// </summary>
        public sal_lohnarten() : base(XpoDefault.Session) { }

        /// <summary>
        /// Not generated. The number and the company must be set before the first save, and the
        /// pair must be unique.
        /// </summary>
        [Key, Persistent]
        public LohnartenKey key { get; set; }

        /// <summary>Die Lohnart-Nummer (Key_Lohnart).</summary>
        [NonPersistent]
        public int LoaKey => key.Key_Lohnart;

        public bool ConsiderCHTageJahr { get; set; }
        public bool Standard { get; set; }
        public bool Jahresabschluss { get; set; }
        public string Loa_Nr { get; set; }
        public string STDBezeichnung { get; set; }
        public string bezeichnung0 { get; set; }
        public string bezeichnung1 { get; set; }
        public string bezeichnung2 { get; set; }
        public string bezeichnung3 { get; set; }
        public int? loastatus { get; set; }
        /// <summary>
        /// The flags from here on are nullable ints rather than bools, so null is a third state
        /// that readers have to map themselves.
        /// </summary>
        public int? b_mehrfacheingabe { get; set; }
        public int? lc_verbuchen_pers { get; set; }
        public int? b_pflichtahv { get; set; }
        public int? b_pflichtalv { get; set; }
        public int? b_pflichtsuva { get; set; }
        public int? b_pflichtuvgz { get; set; }
        public int? b_pflichtsteuer { get; set; }
        public int? b_pflichtktg { get; set; }
        public int? b_pflichtkk { get; set; }
        public int? b_pflichtbvg { get; set; }
        public int? b_pflichtpk { get; set; }
        public int? rundung { get; set; }
        public double? aufabrundungsdelta { get; set; }
        public int? b_betrag { get; set; }
        public int? b_abzug { get; set; }
        public int? b_kumulativ { get; set; }
        public int? b_nichtrechnen { get; set; }
        public int? b_hilfslohnart { get; set; }
        public int? b_unsichtbar { get; set; }
        public int? b_immersichtbar { get; set; }
        public int? b_vorgabe { get; set; }
        public int? b_netto { get; set; }
        public int? fk_aufrechloa { get; set; }
        public double? d_genauigkeit { get; set; }
        public int? d_anzrep { get; set; }
        public int? b_einheitenable { get; set; }
        public int? b_ansatzenable { get; set; }
        public string memo0 { get; set; }
        public string memo1 { get; set; }
        public string memo2 { get; set; }
        public string memo3 { get; set; }
        public string memoIntern0 { get; set; }
        public string memoIntern1 { get; set; }
        public string memoIntern2 { get; set; }
        public string memoIntern3 { get; set; }
        /// <summary>
        /// Formula texts are stored as plain strings; this class does not evaluate them.
        /// </summary>
        public string verbuchungsformel { get; set; }
        public string einheit { get; set; }
        public string ansatz { get; set; }
        public string lc_individuell { get; set; }
        /// <summary>
        /// Four condition slots, each made of a field, an operator and a target value.
        /// lcverknuepfung1u2 links slots 1 and 2, and lcverknuepfung3u4 links slots 3 and 4.
        /// </summary>
        public int? lc_feld1 { get; set; }
        public int? lc_operator1 { get; set; }
        public int? lc_sollwert1 { get; set; }
        public int? lcverknuepfung1u2 { get; set; }
        public int? lc_feld2 { get; set; }
        public int? lc_operator2 { get; set; }
        public int? lc_sollwert2 { get; set; }
        public int? lc_feld3 { get; set; }
        public int? lc_operator3 { get; set; }
        public int? lc_sollwert3 { get; set; }
        public int? lcverknuepfung3u4 { get; set; }
        public int? lc_feld4 { get; set; }
        public int? lc_operator4 { get; set; }
        public int? lc_sollwert4 { get; set; }
        public int? lcverknuepfungstelle { get; set; }
        public int? lcverknuepfungindividuell { get; set; }
        public int loblasummierung { get; set; }
        /// <summary>
        /// Wage-slip settings: each of the unit, rate and amount columns has a name per language, a
        /// blank flag, a factor and a decimal count.
        /// </summary>
        public string loblaeinheitbezeichnung0 { get; set; }
        public string loblaansatzbezeichnung0 { get; set; }
        public int? b_leistdritter { get; set; }
        public int? b_basislohnart { get; set; }
        public int? fk_loaklasse { get; set; }
        public int? fk_dritterloa { get; set; }
        public string StatistikKuerzel { get; set; }
        public string loblaeinheitbezeichnung1 { get; set; }
        public string loblaeinheitbezeichnung2 { get; set; }
        public string loblaeinheitbezeichnung3 { get; set; }
        public string loblaansatzbezeichnung1 { get; set; }
        public string loblaansatzbezeichnung2 { get; set; }
        public string loblaansatzbezeichnung3 { get; set; }
        public string loblabetragbezeichnung0 { get; set; }
        public string loblabetragbezeichnung1 { get; set; }
        public string loblabetragbezeichnung2 { get; set; }
        public string loblabetragbezeichnung3 { get; set; }
        /// <summary>
        /// Blank flag, factor and decimal count repeat in the same order for unit, rate and amount.
        /// </summary>
        public int loblaeinheitblank { get; set; }
        public double loblaeinheitfaktor { get; set; }
        public int loblaeinheitanzkomma { get; set; }
        public int loblaansatzblank { get; set; }
        public double loblaansatzfaktor { get; set; }
        public int loblaansatzanzkomma { get; set; }
        public int loblabetragblank { get; set; }
        public double loblabetragfaktor { get; set; }
        public int loblabetraganzkomma { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        /// <summary>
        /// These fields are plain ints, unlike most flags above, so a new object starts with 0.
        /// </summary>
        public int verbuch_beimspeichern { get; set; }
        public int b_BVGRueck { get; set; }
        public int FaktorBVG { get; set; }
        public string QSTDetail { get; set; }
        public int QSTKorr { get; set; }
        public int? TypJahresAuswertung { get; set; }
        public int? QSTTyp { get; set; }
        /// <summary>
        /// A plain column. XPLiteObject has no deferred deletion, so rows marked here stay in the
        /// table and queries must filter them.
        /// </summary>
        [Persistent("deleted")]
        public bool deleted { get; set; }

        /// <summary>Notiz (deutsch) - memo0.</summary>
        [NonPersistent]
        public string memo { get => memo0; set => memo0 = value; }

        /// <summary>Interne Notiz (deutsch) - memoIntern0.</summary>
        [NonPersistent]
        public string memoIntern { get => memoIntern0; set => memoIntern0 = value; }

        /// <summary>
        /// Leaves the choice of name to I18nUtils over the lower-case bezeichnung columns of
        /// I18nBezeichnungLowerCase.
        /// </summary>
        public string GetBezeichnung() => I18nUtils.GetBezeichnung(this);

        /// <summary>
        /// For example, number 1000 with the name "Monatslohn" gives "1000 Monatslohn"; the company
        /// is not shown.
        /// </summary>
        public override string ToString() => $"{key.Key_Lohnart} {GetBezeichnung()}";
    }
}
