/*
 * Maps one payroll run of table sal_firmaLohnlaeufe to an XPO object. Each stored property has a
 * private backing field, and its setter goes through SetPropertyValue, so XPO is notified of each
 * change. Name and abbreviation are kept in four numbered columns each and read through I18nUtils.
 * ToString joins the formatted abrechnungsdatum with the name for display.
 */
using System;
using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Ein Lohnlauf der Firma (Tabelle sal_firmaLohnlaeufe); der aktuelle Lohnlauf hat aktiv = 1.
    /// </summary>
    [Persistent("sal_firmaLohnlaeufe")]
    public class sal_firmaLohnlaeufe : XPLiteObject, I18nBezeichnung, I18nKürzel
    {
        /// <summary>
        /// Backing fields for the properties below. Assign them only through the properties,
        /// because a direct write raises no change notification and the object may not be marked as
        /// modified.
        /// </summary>
        private int fkey_Lohnlauf;
        private int? fFK_lohnlauf_template;
        private DateTime fbetrifftdatum;
        private DateTime fabrechnungsdatum;
        private DateTime funterschriftsdatum;
        private DateTime fvalutadatum;
        private string fberechnet_von;
        private DateTime fberechnet_am;
        private string ferfasstVon;
        private DateTime ferfasstAm;
        private DateTime ffibudatum;
        private int faktiv;
        private int fgesperrt;
        private int fvisible;
        private int fsortkey;
        private int flohncode;
        private DateTime ffixdatum;
        private int ffk_jahr;
        private int? ffk_eigenelohnlaeufe;
        private int flohnlauftyp;
        private string fBezeichnung0;
        private string fBezeichnung1;
        private string fBezeichnung2;
        private string fBezeichnung3;
        private string fKürzel0;
        private string fKürzel1;
        private string fKürzel2;
        private string fKürzel3;

        /// <summary>
        /// Use this constructor to tie the run to the session of related objects: an XPO object can
        /// reference only objects loaded in the same session.
        /// </summary>
        public sal_firmaLohnlaeufe(Session session) : base(session) { }

        /// <summary>
        /// Binds to XpoDefault.Session, the process-wide default. A run created this way cannot be
        /// linked to objects held by another session, such as a sal_fibuconfigbasis loaded
        /// elsewhere.
        /// </summary>
        public sal_firmaLohnlaeufe() : base(XpoDefault.Session) { }

        /// <summary>
        /// Computed, not stored; it stays 0 on a new run until the generated key is assigned on
        /// save.
        /// </summary>
        [NonPersistent]
        public int Id => key_Lohnlauf;

        public string GetBezeichnung() => I18nUtils.GetBezeichnung(this);

        public string GetKuerzel() => I18nUtils.GetKuerzel(this);

        /// <summary>
        /// Formats abrechnungsdatum as two-digit day, two-digit month and four-digit year joined by
        /// dots, then adds a space and the name. When GetBezeichnung returns null or empty, Trim
        /// strips that space and leaves only the date.
        /// </summary>
        public override string ToString() => $"{abrechnungsdatum:dd.MM.yyyy} {GetBezeichnung()}".Trim();

        [Key(true)]
        public int key_Lohnlauf { get => fkey_Lohnlauf; set => SetPropertyValue(nameof(key_Lohnlauf), ref fkey_Lohnlauf, value); }
        public int? FK_lohnlauf_template { get => fFK_lohnlauf_template; set => SetPropertyValue(nameof(FK_lohnlauf_template), ref fFK_lohnlauf_template, value); }
        /// <summary>
        /// These dates are non-nullable DateTime, so a new run that never sets one holds
        /// default(DateTime) rather than null; code that tests for a missing date must compare
        /// against that value.
        /// </summary>
        public DateTime betrifftdatum { get => fbetrifftdatum; set => SetPropertyValue(nameof(betrifftdatum), ref fbetrifftdatum, value); }
        public DateTime abrechnungsdatum { get => fabrechnungsdatum; set => SetPropertyValue(nameof(abrechnungsdatum), ref fabrechnungsdatum, value); }
        public DateTime unterschriftsdatum { get => funterschriftsdatum; set => SetPropertyValue(nameof(unterschriftsdatum), ref funterschriftsdatum, value); }
        public DateTime valutadatum { get => fvalutadatum; set => SetPropertyValue(nameof(valutadatum), ref fvalutadatum, value); }
        public string berechnet_von { get => fberechnet_von; set => SetPropertyValue(nameof(berechnet_von), ref fberechnet_von, value); }
        public DateTime berechnet_am { get => fberechnet_am; set => SetPropertyValue(nameof(berechnet_am), ref fberechnet_am, value); }
        public string erfasstVon { get => ferfasstVon; set => SetPropertyValue(nameof(erfasstVon), ref ferfasstVon, value); }
        public DateTime erfasstAm { get => ferfasstAm; set => SetPropertyValue(nameof(erfasstAm), ref ferfasstAm, value); }
        public DateTime fibudatum { get => ffibudatum; set => SetPropertyValue(nameof(fibudatum), ref ffibudatum, value); }
        public int aktiv { get => faktiv; set => SetPropertyValue(nameof(aktiv), ref faktiv, value); }
        public int gesperrt { get => fgesperrt; set => SetPropertyValue(nameof(gesperrt), ref fgesperrt, value); }
        public int visible { get => fvisible; set => SetPropertyValue(nameof(visible), ref fvisible, value); }
        public int sortkey { get => fsortkey; set => SetPropertyValue(nameof(sortkey), ref fsortkey, value); }
        public int lohncode { get => flohncode; set => SetPropertyValue(nameof(lohncode), ref flohncode, value); }
        public DateTime fixdatum { get => ffixdatum; set => SetPropertyValue(nameof(fixdatum), ref ffixdatum, value); }
        public int fk_jahr { get => ffk_jahr; set => SetPropertyValue(nameof(fk_jahr), ref ffk_jahr, value); }
        public int? fk_eigenelohnlaeufe { get => ffk_eigenelohnlaeufe; set => SetPropertyValue(nameof(fk_eigenelohnlaeufe), ref ffk_eigenelohnlaeufe, value); }
        public int lohnlauftyp { get => flohnlauftyp; set => SetPropertyValue(nameof(lohnlauftyp), ref flohnlauftyp, value); }
        public string Bezeichnung0 { get => fBezeichnung0; set => SetPropertyValue(nameof(Bezeichnung0), ref fBezeichnung0, value); }
        public string Bezeichnung1 { get => fBezeichnung1; set => SetPropertyValue(nameof(Bezeichnung1), ref fBezeichnung1, value); }
        public string Bezeichnung2 { get => fBezeichnung2; set => SetPropertyValue(nameof(Bezeichnung2), ref fBezeichnung2, value); }
        public string Bezeichnung3 { get => fBezeichnung3; set => SetPropertyValue(nameof(Bezeichnung3), ref fBezeichnung3, value); }
        /// <summary>
        /// The Kürzel properties map to columns kuerzel0 to kuerzel3, spelled without the umlaut.
        /// Renaming a property leaves its column unchanged as long as this Persistent attribute
        /// stays.
        /// </summary>
        [Persistent("kuerzel0")]
        public string Kürzel0 { get => fKürzel0; set => SetPropertyValue(nameof(Kürzel0), ref fKürzel0, value); }
        [Persistent("kuerzel1")]
        public string Kürzel1 { get => fKürzel1; set => SetPropertyValue(nameof(Kürzel1), ref fKürzel1, value); }
        [Persistent("kuerzel2")]
        public string Kürzel2 { get => fKürzel2; set => SetPropertyValue(nameof(Kürzel2), ref fKürzel2, value); }
        [Persistent("kuerzel3")]
        public string Kürzel3 { get => fKürzel3; set => SetPropertyValue(nameof(Kürzel3), ref fKürzel3, value); }
    }
}
