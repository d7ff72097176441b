using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Eine Zeile einer Versicherungs-Abzugstabelle (Tabelle sal_dynahv): Lohnband und Ansätze AN/AG je Geschlecht.
    /// </summary>
    [Persistent("sal_dynahv")]
    public class sal_dynahv : XPLiteObject, I18nBezeichnung, IAutoCommittable
    {
        public sal_dynahv(Session session) : base(session) { }

        [Key(true)]
        public int Key_dynahv { get; set; }
        public int? fk_versichhist { get; set; }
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
    }
}
