/*
 * Maps one row of sal_mitarbQstCodeHist for Dapper.Contrib: an employee's values tied to a payroll
 * run, a place and a canton through foreign-key ids. Key_mitarbQst is generated by the database,
 * and the Qstort object is left out of every insert and update.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.CompilerServices;

namespace Payroll.DataAccess.Entities
{
    [Table("sal_mitarbQstCodeHist")]
    public class SalMitarbQstCodeHist
    {
        /// <summary>
        /// Identity key: Insert leaves this column out and sets the generated id back on the
        /// object.
        /// </summary>
        [Key]
        public int Key_mitarbQst { get; set; }
        public int fk_lohnlauf { get; set; }
        public int FK_Mitarbeiter { get; set; }
        public int fk_qstort { get; set; }
        /// <summary>
        /// Computed, so only fk_qstort is stored; nothing here links the two, so changing one
        /// leaves the other as it was.
        /// </summary>
        [Computed]
        public SalOrtschaften Qstort { get;set; }
        public string QstCode { get; set; }
        public int Kinder { get; set; }
        public int Sonderfall { get; set; }
        public int? fk_kanton { get; set; }
        public int? CHTage { get; set; } = null;
        public bool NachzahlungAlsKorr { get; set; }
        public bool Nebenerwerb { get; set; }
        public int FK_qst { get; set; }
        public int FK_Filiale { get; set; } = 0;
        public string? PlaceOfBirth { get; set; }
        public string? TaxID { get; set; }
        public DateTime? CrossborderValidAsOf { get; set; }
    }
}
