using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Key of a wage code: the company, the code group (fk_lohncode, a LohncodePerson value) and the code number.
    /// </summary>
    public struct LohncodesKey : Commons.API.Data.ILohnCodeKey
    {
        [Persistent("fk_firma")]
        public sal_firma fk_firma { get; set; }
        [Persistent("fk_lohncode")]
        public int fk_lohncode { get; set; }
        [Persistent("lohncodenr")]
        public int lohncodenr { get; set; }
    }

    /// <summary>
    /// A wage code of a code group (table sal_lohncodes): e.g. the wage status 7001 or the QST codes, with
    /// its name in four languages.
    /// </summary>
    [Persistent("sal_lohncodes")]
    public class sal_lohncodes : XPLiteObject, I18nBezeichnung
    {
        public sal_lohncodes(Session session) : base(session) { }

        [Key, Persistent]
        public LohncodesKey key { get; set; }
        [NonPersistent]
        public int lohncodenr => key.lohncodenr;
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }

        public string GetBezeichnung() => I18nUtils.GetBezeichnung(this);

        public override string ToString() => GetBezeichnung();
    }
}
