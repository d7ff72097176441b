/*
 * Maps the sal_report table through XPO as a plain persistent object with no behaviour of its own.
 * Category, subcategory, language and editing user are held as bare integer keys, not
 * associations, so loading a report loads none of them and callers resolve them themselves.
 */
using System;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// A report definition in one language (table sal_report): the same report (name) has one row per
    /// language (fk_sprache); report_fileSM2 holds its layout.
    /// </summary>
    [Persistent("sal_report")]
    public class sal_report : XPLiteObject
    {
        public sal_report(Session session) : base(session) { }

        /// <summary>
        /// [Key] without autogeneration: XPO does not assign key_report, so a new row needs its key
        /// set before it is saved.
        /// </summary>
        [Key]
        public int key_report { get; set; }
        public int? FK_sal_repcategory_id { get; set; }
        public int? FK_sal_repsubcategory_id { get; set; }
        public int fk_sprache { get; set; }
        public string name { get; set; }
        public string file_name { get; set; }
        public DateTime modified { get; set; }
        /// <summary>
        /// Unlimited size so the column can hold a stored layout of any length.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public byte[] report_fileSM2 { get; set; }
        public int reportDataSource { get; set; }
        public int? modified_from { get; set; }
        public int? sortorder { get; set; }
        public int originalreport { get; set; }
        public bool Enabled { get; set; }
        /// <summary>
        /// Reportname0-3 and Comment0-3 follow the same 0 to 3 suffix scheme as the Bezeichnung
        /// columns of the category tables.
        /// </summary>
        public string Reportname0 { get; set; }
        public string Reportname1 { get; set; }
        public string Reportname2 { get; set; }
        public string Reportname3 { get; set; }
        public string Comment0 { get; set; }
        public string Comment1 { get; set; }
        public string Comment2 { get; set; }
        public string Comment3 { get; set; }
    }
}
