using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// A caption the client can rename (table sal_feldbez): field number and the text in four languages.
    /// Numbers 2601.. are the salary fields of a position (SalaerFeld1..).
    /// </summary>
    [Persistent("sal_feldbez")]
    public class sal_feldbez : XPLiteObject, I18nBezeichnung
    {
        public sal_feldbez(Session session) : base(session) { }

        [Key]
        public int FeldNr { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }

        public string GetBezeichnung() => I18nUtils.GetBezeichnung(this);
    }
}
