using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Eine Zeile einer Versicherungs-Abzugstabelle (Tabelle sal_dynahv) einer Zeitachse: Code, Lohnband und Ansätze
    /// AN/AG je Geschlecht. Die AHV-, BVG-, UVGZ- und KTG-Tabellen haben diese Form; bei der AHV sind AHV, VK
    /// (Verwaltungskosten), ALV und ALVZ die Standardcodes.
    /// </summary>
    [Persistent("sal_dynahv")]
    public class sal_dynahv : XPLiteObject, I18nBezeichnung, I18nBemerkung, IDynVersicherung, IAutoCommittable
    {
        public sal_dynahv(Session session) : base(session) { }

        [Key(true)]
        public int Key_dynahv { get; set; }
        [NonPersistent]
        public int Id => Key_dynahv;
        [Persistent("fk_versichhist"), Association("hist-dynahv")]
        public sal_versicherungenHist fk_versichhist { get; set; }
        public int Zeile { get; set; }
        public string Code { get; set; }
        public double Lohn_ab { get; set; }
        public double Lohn_bis { get; set; }
        public double AN_m { get; set; }
        public double AN_w { get; set; }
        public double AG_m { get; set; }
        public double AG_w { get; set; }
        public bool Archived { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Bemerkung0 { get; set; }
        public string Bemerkung1 { get; set; }
        public string Bemerkung2 { get; set; }
        public string Bemerkung3 { get; set; }

        /// <summary>Die Bezeichnung in der Sprache des Benutzers (Spalte der Tabellen-Grids).</summary>
        [NonPersistent]
        public string Bezeichnung
        {
            get => I18nUtils.GetBezeichnung(this);
            set => I18nUtils.SetBezeichnung(this, value);
        }

        /// <summary>Die Bemerkung in der Sprache des Benutzers.</summary>
        [NonPersistent]
        public string Bemerkung
        {
            get => I18nUtils.GetBemerkung(this);
            set => I18nUtils.SetBemerkung(this, value);
        }

        public string GetBezeichnung() => I18nUtils.GetBezeichnung(this);

        public override string ToString() => Code;
    }
}
