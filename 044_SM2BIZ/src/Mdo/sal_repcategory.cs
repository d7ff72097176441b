using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// A report category (table sal_repcategory): Type is the Commons.ReportCategory it stands for (the report search
    /// pages select by it), Bezeichnung0-3 its name in four languages. sal_report.FK_sal_repcategory_id points here.
    /// </summary>
    [Persistent("sal_repcategory")]
    public class sal_repcategory : XPLiteObject
    {
        public sal_repcategory(Session session) : base(session) { }

        [Key]
        public int Id { get; set; }
        public int Type { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
    }

    /// <summary>
    /// A report subcategory (table sal_repsubcategory): the group a report is shown in on the report search page.
    /// sal_report.FK_sal_repsubcategory_id points here.
    /// </summary>
    [Persistent("sal_repsubcategory")]
    public class sal_repsubcategory : XPLiteObject
    {
        public sal_repsubcategory(Session session) : base(session) { }

        [Key]
        public int Id { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public int? Sortorder { get; set; }
    }
}
