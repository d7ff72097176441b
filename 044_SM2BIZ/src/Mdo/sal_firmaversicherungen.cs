using System;
using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Key of a row of a company insurance table: the insurance and the row number (codenummer).
    /// </summary>
    public struct FirmaversicherungenKey
    {
        [Persistent("codenummer")]
        public int codenummer { get; set; }
        [Persistent("fk_versicherung")]
        public int fk_versicherung { get; set; }
    }

    /// <summary>
    /// A row of a company insurance table (table sal_firmaversicherungen) of one insurance time line:
    /// person group (PG), value, names and comments in four languages, archived flag.
    /// </summary>
    [Persistent("sal_firmaversicherungen")]
    public class sal_firmaversicherungen : XPLiteObject, I18nBezeichnung, IAutoCommittable
    {
        public sal_firmaversicherungen(Session session) : base(session) { }

        [Key, Persistent]
        public FirmaversicherungenKey key { get; set; }
        [NonPersistent]
        public FirmaversicherungenKey Id => key;
        public double wert { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        public string PG { get; set; }
        [Persistent("fk_versicherungenHist")]
        public sal_versicherungenHist fk_versicherungenHist { get; set; }
        public bool Archived { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Kommentar0 { get; set; }
        public string Kommentar1 { get; set; }
        public string Kommentar2 { get; set; }
        public string Kommentar3 { get; set; }

        public string GetBezeichnung() => I18nUtils.GetBezeichnung(this);
    }
}
