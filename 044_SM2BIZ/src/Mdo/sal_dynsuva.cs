/*
 * Maps one row of an accident insurance table, sal_dynsuva, to an XPO object. Each row belongs to
 * one sal_versicherungenHist through a named association. It holds six rates split by sex. The
 * display name and remark are each kept in four numbered columns. The non-persisted Bezeichnung
 * and Bemerkung properties read and write those columns through I18nUtils, and ToString shows the
 * Code.
 */
using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Eine Zeile der UVG-Tabelle (Tabelle sal_dynsuva) einer Zeitachse: Betriebsteil-Code mit den Ansätzen der
    /// Berufsunfall- (BU, Arbeitgeber) und Nichtberufsunfallversicherung (NBU, Arbeitnehmer und Arbeitgeber) je Geschlecht.
    /// </summary>
    [Persistent("sal_dynsuva")]
    public class sal_dynsuva : XPLiteObject, I18nBezeichnung, I18nBemerkung, IDynVersicherung, IAutoCommittable
    {
        public sal_dynsuva(Session session) : base(session) { }

        [Key(true)]
        public int Key_dynsuva { get; set; }
        /// <summary>
        /// XPO pairs this reference with a collection on sal_versicherungenHist by the name
        /// "hist-dynsuva", so both ends must use exactly that name.
        /// </summary>
        [Persistent("fk_versichhist"), Association("hist-dynsuva")]
        public sal_versicherungenHist fk_versichhist { get; set; }
        public int Zeile { get; set; }
        public string Code { get; set; }
        public double BUAG_m { get; set; }
        public double BUAG_w { get; set; }
        public double NBUAN_m { get; set; }
        public double NBUAN_w { get; set; }
        public double NBUAG_m { get; set; }
        public double NBUAG_w { get; set; }
        public bool Archived { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Bemerkung0 { get; set; }
        public string Bemerkung1 { get; set; }
        public string Bemerkung2 { get; set; }
        public string Bemerkung3 { get; set; }

        /// <summary>
        /// Not stored itself: the getter and the setter go through I18nUtils to the Bezeichnung0..3
        /// columns, so setting it changes what is saved.
        /// </summary>
        [NonPersistent]
        public string Bezeichnung
        {
            get => I18nUtils.GetBezeichnung(this);
            set => I18nUtils.SetBezeichnung(this, value);
        }

        [NonPersistent]
        public string Bemerkung
        {
            get => I18nUtils.GetBemerkung(this);
            set => I18nUtils.SetBemerkung(this, value);
        }

        /// <summary>
        /// Returns the same text as the Bezeichnung getter.
        /// </summary>
        public string GetBezeichnung() => I18nUtils.GetBezeichnung(this);

        /// <summary>
        /// Returns Code unchanged, which is null when no code is set.
        /// </summary>
        public override string ToString() => Code;
    }
}
