using System;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// The result of a sent declaration for one domain and institution (a row of sal_ELMResult): its state, the
    /// credentials and address to fetch or confirm it, the fetched result document and the dialog exchanged for it.
    /// </summary>
    public class ElmResultModel
    {
        public int Id { get; set; }
        public ElmStatusModel ElmStatus { get; set; }
        public string Name { get; set; }
        public string InstitutionIDRef { get; set; }
        /// <summary>The domain (a bit of Commons.BrirelioAuswahl).</summary>
        public int VersicherungsTyp { get; set; }
        public string URL { get; set; }
        public string Key { get; set; }
        public string Passwort { get; set; }
        public string Status { get; set; }
        public DateTime GueltigBis { get; set; }
        public string Warnungen { get; set; }
        public string Meldung { get; set; }
        public bool Abgeholt { get; set; }
        /// <summary>The GetResultFromDeclareSalary response (XML) once fetched.</summary>
        public string SalaryResultObj { get; set; }
        public string DialogRequest { get; set; }
        public string DialogResponse { get; set; }
        public string ReplyRequest { get; set; }
        public string ReplyResponse { get; set; }

        /// <summary>The year the declaration is for (of its period, else of its transmission).</summary>
        public int? Year
        {
            get
            {
                var period = ElmStatus?.Period;
                if (period != null && period.Length >= 4 && int.TryParse(period.Substring(period.Length - 4), out var year))
                    return year;
                if (period != null && period.Length >= 4 && int.TryParse(period.Substring(0, 4), out year))
                    return year;
                return ElmStatus?.BVGDate?.Year ?? ElmStatus?.TransmissionDate?.Year;
            }
        }

        public override string ToString() => $"ElmResult[Id:{Id},Name:{Name},InstitutionIDRef:{InstitutionIDRef},Status:{Status}]";
    }
}
