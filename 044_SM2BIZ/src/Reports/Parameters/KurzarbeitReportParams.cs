/*
 * Holds report inputs as plain settable properties: one required LohnlaufKey, three optional
 * nullable keys, a language and an employee key list. MitarbeiterSelection stays null unless
 * assigned, because nothing initialises it.
 */
using System.Collections.Generic;
using Commons;

namespace SM2.BIZ.Reports.Parameters
{
    public class KurzarbeitReportParams : IStoreableParams, Commons.API.IReportParams
    {
        public int LohnlaufKey { get; set; }
        public int Lohnlauf { get => LohnlaufKey; set => LohnlaufKey = value; }
        public int? LohnstatusNr { get; set; }
        public int? PlzOrtKey { get; set; }
        public int? AbteilungKey { get; set; }
        public Language Language { get; set; }
        public List<int> MitarbeiterSelection { get; set; }
    }
}
