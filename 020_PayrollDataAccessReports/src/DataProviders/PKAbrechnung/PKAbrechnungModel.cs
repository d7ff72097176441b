/*
 * Holds one mapped PKAbrechnung row. Text fields are trimmed by the provider, CivilState is
 * localised text, and From and To are the report period clipped to EntryDate and LeaveDate.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.PKAbrechnung
{
    public class PKAbrechnungModel
    {
        public double SalaryStatementAmount { get; set; }
        public int SalCodeKey { get; set; }
        public int EmplKey { get; set; }
        public string EmplNo { get; set; }
        public string EmplName { get; set; }
        public string EmplFirstName { get; set; }
        public DateTime EmplBirthdate { get; set; }
        public string InsuranceSocialNr { get; set; }
        public DateTime SalaryCycleDate { get; set; }
        public DateTime? EntryDate { get; set; }
        public DateTime? LeaveDate { get; set; }
        public DateTime From { get; set; }
        public DateTime To { get; set; }
        public string CivilState { get; set; }
        public string Gender { get; set; }
    }
}
