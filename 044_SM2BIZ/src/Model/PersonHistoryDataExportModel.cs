/*
 * Flat export row with no logic of its own: identity and employment columns, the position's texts
 * and one salary field amount per instance. Each localised text comes as four parallel columns
 * suffixed DE, FR, IT and EN. Value-type columns such as SalaryCycleDate, EmployeeId and
 * SalaryFieldAmount hold DateTime.MinValue or 0 when never set.
 */
using System;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// Eine Zeile des Personalhistorie-Exports: ein Salärfeld einer Stelle eines Mitarbeiters in einem Lohnlauf, mit den
    /// Angaben der Stelle (Bezeichnung, Pensum, Funktion, Einstufung, Abteilung) in den vier Sprachen.
    /// </summary>
    public class PersonHistoryDataExportModel
    {
        /// <summary>
        /// With one row per salary field, an employee with three fields in a run appears in three
        /// rows that share this date and the person columns.
        /// </summary>
        public DateTime SalaryCycleDate { get; set; }
        public int EmployeeId { get; set; }
        public string EmployeeNr { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string SocialInsuranceNr { get; set; }
        public DateTime? Birthdate { get; set; }
        public DateTime? EmploymentStart { get; set; }
        public DateTime? EmploymentLeave { get; set; }
        public string StellenBezeichnungDE { get; set; }
        public string StellenBezeichnungFR { get; set; }
        public string StellenBezeichnungIT { get; set; }
        public string StellenBezeichnungEN { get; set; }
        /// <summary>
        /// Nullable: a row can be exported with no workload value, while SalaryFieldAmount is
        /// always a number.
        /// </summary>
        public double? Workload { get; set; }
        public string SalaryFieldDescDE { get; set; }
        public string SalaryFieldDescFR { get; set; }
        public string SalaryFieldDescIT { get; set; }
        public string SalaryFieldDescEN { get; set; }
        public double SalaryFieldAmount { get; set; }
        public string FunktionDE { get; set; }
        public string FunktionFR { get; set; }
        public string FunktionIT { get; set; }
        public string FunktionEN { get; set; }
        public string EinstufungDE { get; set; }
        public string EinstufungFR { get; set; }
        public string EinstufungIT { get; set; }
        public string EinstufungEN { get; set; }
        public string AbteilungDE { get; set; }
        public string AbteilungFR { get; set; }
        public string AbteilungIT { get; set; }
        public string AbteilungEN { get; set; }
    }
}
