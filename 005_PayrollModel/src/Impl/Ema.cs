/*
 * One ELM entry/leave/mutation report (EMA) of an employee for AHV, FAK or BVG. Entries keep their
 * date in EntryValidAsOf, withdrawals in LeaveValidAsOf, mutations in Date (read back as ValidAsOf).
 */
using System;
using Commons;
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    public class Ema : ModelBase<int>, IEma
    {
        public override int Id { get; set; }
        public int FkEmployeeId { get; set; }
        public int? FkEmploymentId { get; set; }
        public DateTime Date { get; set; }
        public bool Ersatzmeldung { get; set; }
        public bool Testdata { get; set; }
        public EmaType InsuranceType { get; set; }
        public int Type { get; set; }
        public int? Subtype { get; set; }
        public DateTime? EntryValidAsOf { get; set; }
        public DateTime? LeaveValidAsOf { get; set; }
        /// <summary>FAK canton change: the cantons (short names) left and entered and the periods before/after.</summary>
        public string LeaveCanton { get; set; }
        public string EntryCanton { get; set; }
        public DateTime? LeaveFrom { get; set; }
        public DateTime? EntryFrom { get; set; }
        public DateTime? ValidAsOf { get => Date; set => Date = value ?? default(DateTime); }
        public bool Gemeldet { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }

        public override string ToString()
        {
            return $"Ema[Id:{Id},FkEmployeeId:{FkEmployeeId},InsuranceType:{InsuranceType},Type:{Type},Subtype:{Subtype},Date:{Date:dd.MM.yyyy}]";
        }
    }
}
