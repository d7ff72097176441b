using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Eine Versicherung der Firma (Tabelle sal_versicherungen).
    /// </summary>
    [Persistent("sal_versicherungen")]
    public class sal_versicherungen : XPLiteObject, I18nBezeichnung
    {
        public sal_versicherungen(Session session) : base(session) { }

        [Key(true)]
        public int key_versicherung { get; set; }
        [NonPersistent]
        public int Id => key_versicherung;
        public int fk_firma { get; set; }
        public string kuerzel { get; set; }
        public int? VersTyp { get; set; }
        public int? fk_kanton { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
    }
}
