/*
 * Carries one difference row for one employee and salary code across two payroll runs.
 * DifferenzenDapperDataProvider.Map fills it, and the Employee and SalaryPosition types take rows
 * of it as their source.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.Differenzen
{
    public class DifferenzenModel
    {
        public int ParRunKey_A { get; set; }
        public int ParRunKey_B { get; set; }
        public DateTime ParRunDate_A { get; set; }
        public DateTime ParRunDate_B { get; set; }
        public double JobAmount_A { get; set; }
        public double JobAmount_B { get; set; }
        /// <summary>
        /// The provider's query returns only rows where this value is not 0.
        /// </summary>
        public double JobAmount_Diff { get; set; }
        public int EmplKey { get; set; }
        public string EmplNo { get; set; }
        public string EmplName { get; set; }
        public string EmplFirstName { get; set; }
        public DateTime EmplBirthdate { get; set; }
        public int SalCodeKey { get; set; }
        public string SalCodeNo { get; set; }
        public string SalCodeCaptionL1 { get; set; }
        public string SalCodeCaptionL2 { get; set; }
        public string SalCodeCaptionL3 { get; set; }
        public string SalCodeCaptionL4 { get; set; }
        public string ClientCaption { get; set; }
        public string ClientStreet { get; set; }
        public string ClientZip { get; set; }
        public string ClientCity { get; set; }
        /// <summary>
        /// Caption in the report language, chosen by the provider's Map from the four per-language
        /// caption columns.
        /// </summary>
        public string SalCodeCaption { get; set; }
    }
}
