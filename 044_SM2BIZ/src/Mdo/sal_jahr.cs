/*
 * Maps three payroll tables to XPO objects: the calculated wage-type lines of sal_jahr, the
 * calculation errors of sal_lohnlauferrors and the periods of a run in sal_firmaLohnperioden. Most
 * links to other records are plain int columns, and only some are XPO references that load the
 * related object. sal_jahr and sal_firmaLohnperioden also offer a parameterless constructor bound
 * to XpoDefault.Session.
 */
using System;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Ein Berechnungsresultat (Tabelle sal_jahr): eine Lohnart einer Stelle eines Mitarbeiters in einem Lohnlauf mit
    /// Einheit, Ansatz und Betrag; Fixiert = '1' nach dem Lohnlauf-Abschluss. Die Berichte (020), die Auszahlung und
    /// die Verbuchung lesen diese Zeilen.
    /// </summary>
    [Persistent("sal_jahr")]
    public class sal_jahr : XPLiteObject
    {
        public sal_jahr(Session session) : base(session) { }

        /// <summary>
        /// Binds the object to XpoDefault.Session, so it cannot be combined with objects loaded in
        /// another session or unit of work; XPO rejects references across sessions.
        /// </summary>
        public sal_jahr() : base(XpoDefault.Session) { }

        [Key(true)]
        public int Key_Jahr { get; set; }
        /// <summary>
        /// The only reference in this class. All other foreign keys are ints, so filtering on them
        /// compares numbers and loads no related objects.
        /// </summary>
        [Persistent("FK_Pers")]
        public sal_mitarbeiter FK_Pers { get; set; }
        public int FK_Firma { get; set; }
        public int FK_PersStelle { get; set; }
        public int FK_Lohnart { get; set; }
        public int FK_KstNr { get; set; }
        public int KstSoll { get; set; }
        public int KstProzent { get; set; }
        public int FK_FibuSoll { get; set; }
        public int FK_FibuHaben { get; set; }
        public int FK_Sicht3 { get; set; }
        public int FK_Sicht4 { get; set; }
        public double Einheit { get; set; }
        public double Ansatz { get; set; }
        public double Betrag { get; set; }
        public DateTime datum { get; set; }
        [Size(1)]
        public string Fixiert { get; set; }
        /// <summary>
        /// Nullable, unlike the other keys, so a line can exist without a run or a period.
        /// </summary>
        public int? FK_LohnLauf { get; set; }
        public int? FK_LohnPeriode { get; set; }
        public DateTime berechnetamEff { get; set; }
        public int fk_vorerfassung { get; set; }
        public double loblaeinheit { get; set; }
        public double loblaansatz { get; set; }
        public string loblaeinheittext { get; set; }
        public string loblaansatztext { get; set; }
        public int fk_qst { get; set; }
        public int faktor { get; set; }

        /// <summary>
        /// True only for exactly "1"; null, "0" or any other text counts as not fixed.
        /// </summary>
        [NonPersistent]
        public bool IstFixiert => Fixiert == "1";
    }

    /// <summary>Ein Fehler einer Berechnung (Tabelle sal_lohnlauferrors): Lohnlauf, Person, Stelle, Fehlertyp (BerechnungErrors) und Text.</summary>
    [Persistent("sal_lohnlauferrors")]
    public class sal_lohnlauferrors : XPLiteObject
    {
        public sal_lohnlauferrors(Session session) : base(session) { }

        [Key(true)]
        public int Id { get; set; }
        [Persistent("fk_lohnlauf")]
        public sal_firmaLohnlaeufe FkLohnlauf { get; set; }
        [Persistent("fk_pers")]
        public sal_mitarbeiter FkPers { get; set; }
        [Persistent("fk_persstelle")]
        public sal_xxmitarbeiterstelle FkPersStelle { get; set; }
        public int ErrorTyp { get; set; }
        /// <summary>
        /// Unlimited size maps to a text column without a length limit, so long error details are
        /// not cut.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Details { get; set; }
        public DateTime Datum { get; set; }
    }

    /// <summary>Eine Lohnperiode eines Lohnlaufs (Tabelle sal_firmaLohnperioden): Zeitraum, für welche Stellen (lohncodewert).</summary>
    [Persistent("sal_firmaLohnperioden")]
    public class sal_firmaLohnperioden : XPLiteObject, Commons.API.i18n.I18nBezeichnung
    {
        public sal_firmaLohnperioden(Session session) : base(session) { }

        public sal_firmaLohnperioden() : base(XpoDefault.Session) { }

        /// <summary>
        /// A plain Key without generation, so the caller must assign a unique number before saving.
        /// </summary>
        [Key]
        public int key_Lohnperiode { get; set; }
        [Persistent("fk_lohnlauf")]
        public sal_firmaLohnlaeufe fk_lohnlauf { get; set; }
        public DateTime Von { get; set; }
        public DateTime Bis { get; set; }
        public string kuerzel { get; set; }
        public int lohncodewert { get; set; }
        public int schedulefarbe { get; set; }
        public int sortkey { get; set; }
        public int visible { get; set; }
        public DateTime erfasstAm { get; set; }
        public string erfasstVon { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }

        /// <summary>
        /// Writes the same text into all four language columns. For example, "Januar" sets
        /// Bezeichnung0 to Bezeichnung3 all to "Januar".
        /// </summary>
        public void SetBezeichnung(string text)
        {
            Bezeichnung0 = Bezeichnung1 = Bezeichnung2 = Bezeichnung3 = text;
        }
    }
}
