/*
 * Maps one chart-of-accounts configuration row of table sal_fibuconfigbasis to an XPO object. It
 * is linked to a payroll run through the fk_lohnlauf reference. The name exists twice: in the
 * single Bezeichnung column and in the four numbered columns read through I18nUtils.
 * SetBezeichnung writes both so they stay in step. The other columns are plain IDs, flags and
 * settings.
 */
using System;
using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Der Kontenplan (die Kontierungs-Konfiguration) eines Lohnlaufs (Tabelle sal_fibuconfigbasis): Bezeichnung,
    /// Lohndurchlaufkonto, Rundung, aktive Sichten und der Stand der Kontierung (fixiert = verbucht, exportiert,
    /// ObbenixBelegKey = Beleg in der Finanzbuchhaltung).
    /// </summary>
    [Persistent("sal_fibuconfigbasis")]
    public class sal_fibuconfigbasis : XPLiteObject, I18nBezeichnung
    {
        public sal_fibuconfigbasis(Session session) : base(session) { }

        /// <summary>
        /// Plain Key without auto-generation: the caller must assign key_config before saving, and
        /// a duplicate value collides with an existing row.
        /// </summary>
        [Key]
        public int key_config { get; set; }
        public int? fk_firma { get; set; }
        public string Bezeichnung { get; set; }
        public int? lohncode_org { get; set; }
        public DateTime? Von { get; set; }
        public DateTime? Bis { get; set; }
        /// <summary>
        /// XPO stores only the run's key in column fk_lohnlauf and loads the sal_firmaLohnlaeufe
        /// object from it; both objects must belong to the same session.
        /// </summary>
        [Persistent("fk_lohnlauf")]
        public sal_firmaLohnlaeufe fk_lohnlauf { get; set; }
        public int? organisationdef_visible { get; set; }
        public int? stellendef_visible { get; set; }
        public int? fk_lohndurchlaufkto { get; set; }
        public int? fk_minusnettokto { get; set; }
        public int? stammkst_zwingend { get; set; }
        public int? techverteilschluessel { get; set; }
        public int? sicht3_aktiv { get; set; }
        public int? sicht3_wahl { get; set; }
        public string sicht3_formel { get; set; }
        public int? sicht4_aktiv { get; set; }
        public int? sicht4_wahl { get; set; }
        public string sicht4_formel { get; set; }
        public int fixiert { get; set; }
        public int exportiert { get; set; }
        public int? fk_gueltigablohnlauf { get; set; }
        public int? kstverteilung_100 { get; set; }
        public DateTime? exportdatum { get; set; }
        public double RundungGenauigkeit { get; set; }
        public int? buchungskreis { get; set; }
        public int? ObbenixBelegKey { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }

        /// <summary>
        /// Reads only the numbered columns through I18nUtils and never the single Bezeichnung
        /// column.
        /// </summary>
        public string GetBezeichnung() => I18nUtils.GetBezeichnung(this);

        /// <summary>Setzt die Bezeichnung der aktuellen Sprache (und die alte einsprachige Spalte).</summary>
        public void SetBezeichnung(string bezeichnung)
        {
            // Both writes are needed: GetBezeichnung sees only the numbered columns, while code
            // that reads the Bezeichnung property sees the single column. Setting just one lets
            // them differ.
            I18nUtils.SetBezeichnung(this, bezeichnung);
            Bezeichnung = bezeichnung;
        }
    }
}
