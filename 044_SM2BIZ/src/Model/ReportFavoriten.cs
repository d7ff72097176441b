using Commons;

namespace SM2.BIZ.Model
{
    /// <summary>A favourite report of a user in one language: the report's key and name in that language.</summary>
    public class ReportFavoriten
    {
        public int ReportKey { get; set; }
        public string Reportname { get; set; }
        public Language Language { get; set; }

        /// <summary>The report's name (sal_report.name), the same in all its languages.</summary>
        public string FavoritId { get; set; }
    }

    /// <summary>A subreport layout stored with its master report (sal_subreport).</summary>
    public class SubReportModel
    {
        public int KeySubReport { get; set; }
        public int KeyMasterReport { get; set; }
        public string ReportName { get; set; }
        public byte[] ReportFile { get; set; }
    }
}
