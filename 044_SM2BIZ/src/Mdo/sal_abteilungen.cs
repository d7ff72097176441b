/*
 * Maps one row of table sal_departments to an XPO object, bound to the given session, through the
 * Persistent attribute. The name is stored in four numbered Bezeichnung columns, and ToString
 * shows whatever I18nUtils.GetBezeichnung returns for them. Departments are never removed; they
 * carry an inaktiv flag and nullable fromdate/todate columns instead.
 */
using System;
using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// A department of the company (table sal_abteilungen); inactive departments stay for the history.
    /// </summary>
    [Persistent("sal_abteilungen")]
    public class sal_abteilungen : XPLiteObject, I18nBezeichnung
    {
        public sal_abteilungen(Session session) : base(session) { }

        /// <summary>
        /// Key(true) has XPO generate the key when the object is first saved, so a new department
        /// holds 0 until then.
        /// </summary>
        [Key(true)]
        public int key_abteilung { get; set; }
        public int fk_Firma { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string kuerzel { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        public bool inaktiv { get; set; }

        public override string ToString() => I18nUtils.GetBezeichnung(this);
    }
}
