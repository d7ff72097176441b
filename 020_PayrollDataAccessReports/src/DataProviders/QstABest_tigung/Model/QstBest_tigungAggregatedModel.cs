/*
 * Holds one employee's flattened withholding-tax confirmation, as filled by
 * QstBestätigungModelConverter. Personal, address, employment and tax-code fields come from that
 * employee's newest source row. TasReferenceSalary, TasChfOrPerc, Period and ReportTitle are
 * computed over all of the employee's rows.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.QstABestätigung.Model
{
    public class QstBestätigungAggregatedModel
    {
        public string EmplId { get; set; }
        public string EmplLastname { get; set; }
        public string EmplFirstname { get; set; }
        public string EmplSocialNr { get; set; }
        public DateTime EmplBirthDate { get; set; }
        public string EmplAddrStreet { get; set; }
        public string EmplAddrStreetAdditional { get; set; }
        public string EmplAddrPostalCode { get; set; }
        public string EmplAddrLocation { get; set; }
        public string EmplAddrCountry { get; set; }
        public string EmplAddrCanton { get; set; }
        public DateTime CalculationDate { get; set; }
        public string TasCode { get; set; }
        public string TasCanton { get; set; }
        public string SslBranch { get; set; }
        public string ChildAllowancePoliceNr { get; set; }
        public string EmploymentPlz { get; set; }
        public string EmploymentCanton { get; set; }
        public string EmploymentStreet { get; set; }
        public string EmploymentLocation { get; set; }
        /// <summary>
        /// Sum of Amount over every source row with salary position 100300 or 100400.
        /// </summary>
        public double TasReferenceSalary { get; set; }
        /// <summary>
        /// Holds the 100730 amount with a percent sign when such a row exists, otherwise the 100740
        /// amount; both use two decimals.
        /// </summary>
        public string TasChfOrPerc { get; set; }
        public string EmplTitle { get; set; }
        public string EmplSalutation { get; set; }

        public string ReportTitle { get; set; }
        /// <summary>
        /// Comma-separated list of dd.MM.yyyy date ranges, one for each distinct employment.
        /// </summary>
        public string Period { get; set; }
    }
}
