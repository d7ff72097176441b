/*
 * Holds the report's filters: a required LohnlaufKey, the nullable LohnstatusNr, PlzOrtKey and
 * AbteilungKey, and a MitarbeiterSelection list.
 */
using DevExpress.XtraReports.UI;
using SM2.Reports.Handlers;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace SM2.Reports.Handlers
{
    public class KurzarbeitReportParams
    {
        public int LohnlaufKey { get; set; }
        public int? LohnstatusNr { get; set; }
        public int? PlzOrtKey { get; set; }
        public int? AbteilungKey { get; set; }
        public List<int> MitarbeiterSelection { get; set; }
    }
}
