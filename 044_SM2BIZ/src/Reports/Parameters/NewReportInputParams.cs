/*
 * Holds report inputs as plain settable properties: a year with a VonMonat to BisMonat span, wage
 * type and employee selections as key lists, three bool switches, three optional nullable keys and
 * a language. Nothing checks the span, and both lists stay null unless a caller assigns them.
 */
using System.Collections.Generic;
using Commons;

namespace SM2.BIZ.Reports.Parameters {
    
    public class NewReportInputParams : IStoreableParams, Commons.API.IReportParams {
        public int Jahr { get; set; }
        public int VonMonat { get; set; }
        public int BisMonat { get; set; }
        public List<int> LohnartenSelection { get; set; }
        public bool SeitenvorschubProPerson { get; set; }
        public bool MitRekap { get; set; }
        public List<int> MitarbeiterSelection { get; set; }
        public bool HilfslohnartAnzeigen { get; set; }
        public int? LohnstatusNr { get; set; }
        public int? PlzOrtKey { get; set; }
        public int? AbteilungKey { get; set; }
        public Language Language { get; set; }
        public int Lohnlauf { get; set; }
    }
}
