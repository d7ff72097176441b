using System;
using System.Collections.Generic;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// What a report export file holds: the reports (with their layouts), the texts they use, the date of the export
    /// and, for the package of standard reports, its version.
    /// </summary>
    public class ReportExportModel
    {
        public List<ReportModel> Items { get; set; } = new List<ReportModel>();
        public List<ReportLabel> Labels { get; set; } = new List<ReportLabel>();
        public DateTime Date { get; set; }
        public double Version { get; set; }
    }
}
