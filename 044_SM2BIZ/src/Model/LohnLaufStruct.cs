/*
 * Holds a payroll run row as flat fields and converts it for the planning and editing dialogs.
 * LohnLaufStruct copies the row in CopyFrom and adds the year text of its payroll year.
 * LohnlaufUIModel is built from such a struct and turns every date with a year up to 1900 into
 * null, and Convert builds a new struct in which each null date becomes the year-1900 placeholder.
 * A date that goes through both steps comes back unchanged unless its year is 1900 or less; it
 * then returns as the placeholder, or, for betrifftdatum, as abrechnungsdatum.
 */
using System;
using Commons.API.i18n;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// Flache Kopie eines Lohnlaufs (sal_firmaLohnlaeufe) für Listen, Auswahlfelder und zum Speichern.
    /// </summary>
    public class LohnLaufStruct : I18nBezeichnung, I18nKürzel
    {
        public LohnLaufStruct()
        {
        }

        public LohnLaufStruct(sal_firmaLohnlaeufe ll)
        {
            // Delegates to CopyFrom, so both ways of filling the struct run the same mapping.
            CopyFrom(ll);
        }

        /// <summary>
        /// Overwrites every stored property from ll, so calling it on an existing instance
        /// refreshes it completely; a null ll throws at the first read.
        /// </summary>
        internal void CopyFrom(sal_firmaLohnlaeufe ll)
        {
            key_Lohnlauf = ll.key_Lohnlauf;
            betrifftdatum = ll.betrifftdatum;
            abrechnungsdatum = ll.abrechnungsdatum;
            unterschriftsdatum = ll.unterschriftsdatum;
            valutadatum = ll.valutadatum;
            fibudatum = ll.fibudatum;
            fixdatum = ll.fixdatum;
            berechnet_von = ll.berechnet_von;
            berechnet_am = ll.berechnet_am;
            erfasstVon = ll.erfasstVon;
            erfasstAm = ll.erfasstAm;
            aktiv = ll.aktiv;
            gesperrt = ll.gesperrt;
            visible = ll.visible;
            sortkey = ll.sortkey;
            lohncode = ll.lohncode;
            fk_jahr = ll.fk_jahr;
            // Takes the year text from the payroll year that fk_jahr names. When Data returns
            // null, or that year text is null, it falls back to the year number of
            // abrechnungsdatum as a string.
            fk_JahrDate = LohnLaufJahr.Data(ll.fk_jahr)?.jahr ?? ll.abrechnungsdatum.Year.ToString();
            fk_eigenelohnlaeufe = ll.fk_eigenelohnlaeufe;
            fk_template = ll.FK_lohnlauf_template;
            // The stored int is cast to the enum without a range check, so a value outside the
            // enum's named members is kept as a plain number.
            lohnlauftyp = (Lohnlauf.LohnlaufTyp)ll.lohnlauftyp;
            Bezeichnung0 = ll.Bezeichnung0;
            Bezeichnung1 = ll.Bezeichnung1;
            Bezeichnung2 = ll.Bezeichnung2;
            Bezeichnung3 = ll.Bezeichnung3;
            Kürzel0 = ll.Kürzel0;
            Kürzel1 = ll.Kürzel1;
            Kürzel2 = ll.Kürzel2;
            Kürzel3 = ll.Kürzel3;
        }

        public int key_Lohnlauf { get; set; }
        /// <summary>
        /// Read-only alias of key_Lohnlauf, so setting key_Lohnlauf also changes Id.
        /// </summary>
        public int Id => key_Lohnlauf;
        public DateTime betrifftdatum { get; set; }
        public DateTime abrechnungsdatum { get; set; }
        public DateTime unterschriftsdatum { get; set; }
        public DateTime valutadatum { get; set; }
        public DateTime fibudatum { get; set; }
        public DateTime fixdatum { get; set; }
        public string berechnet_von { get; set; }
        public DateTime berechnet_am { get; set; }
        public string erfasstVon { get; set; }
        public DateTime erfasstAm { get; set; }
        public int aktiv { get; set; }
        public int gesperrt { get; set; }
        public int visible { get; set; }
        public int sortkey { get; set; }
        public int lohncode { get; set; }
        public int fk_jahr { get; set; }
        /// <summary>Die Jahreszahl des Lohnjahres (sal_firmaLohnlaufjahr.jahr).</summary>
        public string fk_JahrDate { get; set; }
        public int? fk_eigenelohnlaeufe { get; set; }
        public int? fk_template { get; set; }
        public Lohnlauf.LohnlaufTyp lohnlauftyp { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Kürzel0 { get; set; }
        public string Kürzel1 { get; set; }
        public string Kürzel2 { get; set; }
        public string Kürzel3 { get; set; }

        public string GetBezeichnung() => I18nUtils.GetBezeichnung(this);

        /// <summary>
        /// A null or empty name leaves the date followed by a space, which Trim removes, so the
        /// text is then only the date.
        /// </summary>
        public override string ToString() => $"{abrechnungsdatum:dd.MM.yyyy} {GetBezeichnung()}".Trim();
    }

    /// <summary>Ein Lohnlauf, wie ihn die Planungs- und Bearbeitungsdialoge zeigen (Daten leer statt 1900/MinValue).</summary>
    public class LohnlaufUIModel : I18nBezeichnung, I18nKürzel
    {
        public LohnlaufUIModel()
        {
        }

        /// <summary>
        /// Runs the row through LohnLaufStruct first, so the year-text fallback and the enum cast
        /// apply here too.
        /// </summary>
        public LohnlaufUIModel(sal_firmaLohnlaeufe ll) : this(new LohnLaufStruct(ll))
        {
        }

        public LohnlaufUIModel(LohnLaufStruct s)
        {
            // Dates pass through Date and the other values are copied unchanged; fk_template
            // becomes fk_lohnlauf_template.
            key_Lohnlauf = s.key_Lohnlauf;
            betrifftdatum = Date(s.betrifftdatum);
            abrechnungsdatum = Date(s.abrechnungsdatum);
            unterschriftsdatum = Date(s.unterschriftsdatum);
            valutadatum = Date(s.valutadatum);
            fibudatum = Date(s.fibudatum);
            fixdatum = Date(s.fixdatum);
            berechnet_am = Date(s.berechnet_am);
            berechnet_von = s.berechnet_von;
            erfasstAm = Date(s.erfasstAm);
            erfasstVon = s.erfasstVon;
            aktiv = s.aktiv;
            gesperrt = s.gesperrt;
            visible = s.visible;
            sortkey = s.sortkey;
            lohncode = s.lohncode;
            fk_jahr = s.fk_jahr;
            fk_JahrDate = s.fk_JahrDate;
            fk_eigenelohnlaeufe = s.fk_eigenelohnlaeufe;
            fk_lohnlauf_template = s.fk_template;
            lohnlauftyp = s.lohnlauftyp;
            Bezeichnung0 = s.Bezeichnung0;
            Bezeichnung1 = s.Bezeichnung1;
            Bezeichnung2 = s.Bezeichnung2;
            Bezeichnung3 = s.Bezeichnung3;
            Kürzel0 = s.Kürzel0;
            Kürzel1 = s.Kürzel1;
            Kürzel2 = s.Kürzel2;
            Kürzel3 = s.Kürzel3;
        }

        /// <summary>
        /// Any date whose year is 1900 or less becomes null, not only the placeholder that Convert
        /// writes; DateTime.MinValue also shows as empty.
        /// </summary>
        private static DateTime? Date(DateTime d) => d.Year <= 1900 ? (DateTime?)null : d;

        public int key_Lohnlauf { get; set; }
        public int Id => key_Lohnlauf;
        public DateTime? betrifftdatum { get; set; }
        public DateTime? abrechnungsdatum { get; set; }
        public DateTime? unterschriftsdatum { get; set; }
        public DateTime? valutadatum { get; set; }
        public DateTime? fibudatum { get; set; }
        public DateTime? fixdatum { get; set; }
        public DateTime? berechnet_am { get; set; }
        public string berechnet_von { get; set; }
        public DateTime? erfasstAm { get; set; }
        public string erfasstVon { get; set; }
        public int aktiv { get; set; }
        public int gesperrt { get; set; }
        public int visible { get; set; }
        public int sortkey { get; set; }
        public int lohncode { get; set; }
        public int fk_jahr { get; set; }
        /// <summary>
        /// Copied from the struct and never recomputed, so changing fk_jahr on this model leaves
        /// the year text as it was.
        /// </summary>
        public string fk_JahrDate { get; set; }
        public int? fk_eigenelohnlaeufe { get; set; }
        public int? fk_lohnlauf_template { get; set; }
        public Lohnlauf.LohnlaufTyp lohnlauftyp { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Kürzel0 { get; set; }
        public string Kürzel1 { get; set; }
        public string Kürzel2 { get; set; }
        public string Kürzel3 { get; set; }

        /// <summary>Zurück in die Struktur, die Lohnlauf.Save/AddSalaryCycle speichert (leere Daten: 1900-01-01).</summary>
        public LohnLaufStruct Convert()
        {
            // Maps each null date to the year-1900 placeholder, which Date turns back into null on
            // the next round.
            DateTime D(DateTime? d) => d ?? new DateTime(1900, 1, 1);
            // A null betrifftdatum takes abrechnungsdatum before the placeholder applies, so a run
            // with only an abrechnungsdatum is saved with both dates equal; Id is not set because
            // it follows key_Lohnlauf.
            return new LohnLaufStruct
            {
                key_Lohnlauf = key_Lohnlauf, betrifftdatum = D(betrifftdatum ?? abrechnungsdatum), abrechnungsdatum = D(abrechnungsdatum),
                unterschriftsdatum = D(unterschriftsdatum), valutadatum = D(valutadatum), fibudatum = D(fibudatum), fixdatum = D(fixdatum),
                berechnet_am = D(berechnet_am), berechnet_von = berechnet_von, erfasstAm = D(erfasstAm), erfasstVon = erfasstVon,
                aktiv = aktiv, gesperrt = gesperrt, visible = visible, sortkey = sortkey, lohncode = lohncode, fk_jahr = fk_jahr,
                fk_JahrDate = fk_JahrDate, fk_eigenelohnlaeufe = fk_eigenelohnlaeufe, fk_template = fk_lohnlauf_template,
                lohnlauftyp = lohnlauftyp, Bezeichnung0 = Bezeichnung0, Bezeichnung1 = Bezeichnung1, Bezeichnung2 = Bezeichnung2,
                Bezeichnung3 = Bezeichnung3, Kürzel0 = Kürzel0, Kürzel1 = Kürzel1, Kürzel2 = Kürzel2, Kürzel3 = Kürzel3
            };
        }
    }
}
