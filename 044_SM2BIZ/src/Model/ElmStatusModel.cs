using System;
using System.Collections.Generic;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// A sent ELM declaration as the ELM pages show it (a row of sal_ELMStatus) with its results per domain.
    /// </summary>
    public class ElmStatusModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Period { get; set; }
        public string Status { get; set; }
        public string Warnungen { get; set; }
        public string DeclarationsId { get; set; }
        public string RequestId { get; set; }
        public string ResponseId { get; set; }
        public string StatusReqId { get; set; }
        public string StatusResId { get; set; }
        public string JobKey { get; set; }
        public DateTime? TransmissionDate { get; set; }
        public DateTime? GueltigBis { get; set; }
        public bool JobFinished { get; set; }
        public bool Bestaetigt { get; set; }
        public bool Abgeholt { get; set; }
        public bool TestCase { get; set; }
        public bool ErsatzMeldung { get; set; }
        /// <summary>The declared domains (bits of Commons.BrirelioAuswahl).</summary>
        public int VersicherungsTyp { get; set; }
        public string ElmVersion { get; set; }
        public int? FKLohnLauf { get; set; }
        /// <summary>The reported employees' keys, comma separated.</summary>
        public string MAKeys { get; set; }
        public DateTime? BVGDate { get; set; }
        /// <summary>The DeclareSalary request as sent (XML).</summary>
        public string OrgXML { get; set; }
        /// <summary>The last GetStatusFromDeclareSalary request (XML).</summary>
        public string SalaryRequestObj { get; set; }
        /// <summary>The last GetStatusFromDeclareSalary response (XML).</summary>
        public string SalaryResponseObj { get; set; }
        public List<ElmResultModel> Results { get; set; } = new List<ElmResultModel>();

        public override string ToString() => $"ElmStatus[Id:{Id},DeclarationsId:{DeclarationsId},Name:{Name},JobFinished:{JobFinished}]";
    }
}
