/*
 * Row shape of the report view named in the Table attribute, which Dapper fills from the SELECT *
 * columns by matching names, one instance per salary statement row.
 */
using System;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Reports.DataProviders.BVGAbrechnung
{
    [Table("sal_vReportBVGAbrechnung")]
    public class BVGAbrechnungEntity
    {
        public double SalaryStatementAmount { get; set; }
        /// <summary>
        /// Is a datetime in the database
        /// </summary>
        public DateTime SalaryCycleDate { get; set; } = new DateTime(1, 1, 1);        
        public int SalCodeKey { get; set; }
        public int EmplKey { get; set; }
        public string EmplNo { get; set; }
        public string EmplName { get; set; }
        public string EmplFirstName { get; set; }
        /// <summary>
        /// Is a datetime in the database
        /// </summary>
        public DateTime EmplBirthdate { get; set; } = new DateTime(1, 1, 1);        
        public string InsuranceSocialNr { get; set; }
        /// <summary>
        /// A null value means there is no boundary, and GetFrom/GetTo then fall back to the period
        /// limits.
        /// </summary>
        public DateTime? EntryDate { get; set; }
        public DateTime? LeaveDate { get; set; }
        /// <summary>
        /// Kept as the raw stored number and turned into localized text only when it matches a
        /// Zivilstand value.
        /// </summary>
        public int CivilState { get; set; }
        public string Gender { get; set; }
    }
}
