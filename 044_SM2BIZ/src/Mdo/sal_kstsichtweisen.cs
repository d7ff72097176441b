/*
 * Maps an element of a further cost view to sal_kstsichtweisen, with a tree link, validity dates
 * and names in four languages.
 */
using System;
using Commons.API.i18n;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Ein Element einer weiteren Kontierungssicht (Sicht 3 = Kostenträger, Sicht 4) eines Lohnlaufs
    /// (Tabelle sal_kstsichtweisen); Schlüssel wie die Kostenstellen, <see cref="sichtweise"/> nennt die Sicht.
    /// </summary>
    [Persistent("sal_kstsichtweisen")]
    public class sal_kstsichtweisen : XPLiteObject, I18nBezeichnungLowerCase
    {
        public sal_kstsichtweisen(Session session) : base(session) { }

        /// <summary>
        /// The key is only key_kst plus fk_lohnlauf, without sichtweise, so within one run a number
        /// can appear in just one view of this table.
        /// </summary>
        [Key, Persistent]
        public sal_kostenstellen.KstKey key { get; set; }
        public int sichtweise { get; set; }
        [Persistent("FK_Firma")]
        public sal_firma FK_Firma { get; set; }
        public int? endstufe { get; set; }
        [Size(50)]
        public string kstnr { get; set; }
        public string bezeichnung0 { get; set; }
        public string bezeichnung1 { get; set; }
        public string bezeichnung2 { get; set; }
        public string bezeichnung3 { get; set; }
        public int fk_parent { get; set; }
        public string bemerkungen { get; set; }
        public DateTime? Startdatum { get; set; }
        public DateTime? Enddatum { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        public int? ObbenixID { get; set; }
        public Guid? PelriDorD { get; set; }

        /// <summary>
        /// Leaves the choice of language name to I18nUtils through the I18nBezeichnungLowerCase
        /// interface.
        /// </summary>
        public string GetBezeichnung() => I18nUtils.GetBezeichnung(this);
    }
}
