using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// A report a user marked as favourite (table sal_reportfavorit): the user (fk_user, the id of the logged-in user)
    /// and the report's name (sal_report.name, the same in every language of the report).
    /// </summary>
    [Persistent("sal_reportfavorit")]
    public class sal_reportfavorit : XPLiteObject
    {
        public sal_reportfavorit(Session session) : base(session) { }

        [Key(true)]
        public int key_reportfavorit { get; set; }
        public int fk_user { get; set; }
        public string report_name { get; set; }
    }

    /// <summary>
    /// The layout of a subreport that the report designer stored with its master report (table sal_subreport).
    /// </summary>
    [Persistent("sal_subreport")]
    public class sal_subreport : XPLiteObject
    {
        public sal_subreport(Session session) : base(session) { }

        [Key(true)]
        public int key_subreport { get; set; }
        public int fk_masterreport { get; set; }
        public string report_name { get; set; }
        [Size(SizeAttribute.Unlimited)]
        public byte[] report_file { get; set; }
    }

    /// <summary>
    /// A text of the reports in four languages (table sal_report_label), found by its Key; Standard marks the
    /// delivered texts.
    /// </summary>
    [Persistent("sal_report_label")]
    public class sal_report_label : XPLiteObject
    {
        public sal_report_label(Session session) : base(session) { }

        [Key(true)]
        public int SalReportLabelId { get; set; }
        public string Key { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public bool Standard { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public System.DateTime? UpdatedOn { get; set; }
        public int? FKCreatedBy { get; set; }
        public int? FKUpdatedBy { get; set; }
    }
}
