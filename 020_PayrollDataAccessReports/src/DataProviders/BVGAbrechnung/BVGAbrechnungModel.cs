/*
 * Report-facing form of a BVG row: the same values as the entity, but with trimmed strings, a
 * localized civil state and a computed From/To range.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.BVGAbrechnung
{
    public class BVGAbrechnungModel
    {
        public double SalaryStatementAmount { get; set; }
        public int SalCodeKey { get; set; }
        public int EmplKey { get; set; }
        public string EmplNo { get; set; }
        public string EmplName { get; set; }
        public string EmplFirstName { get; set; }
        /// <summary>
        /// DB: Datetime!
        /// </summary>
        public DateTime EmplBirthdate { get; set; } = new DateTime(1, 1, 1);
        public string InsuranceSocialNr { get; set; }
        /// <summary>
        /// DB: Datetime!
        /// </summary>
        public DateTime SalaryCycleDate { get; set; } = new DateTime(1, 1, 1);
        public DateTime? EntryDate { get; set; }
        public DateTime? LeaveDate { get; set; }
        /// <summary>
        /// From and To are the employee's insured range within the report period, i.e. the period
        /// bounds clipped to the entry and leave dates.
        /// </summary>
        public DateTime From { get; set; }
        public DateTime To { get; set; }
        public string CivilState { get; set; }
        public string Gender { get; set; }
    }
}
