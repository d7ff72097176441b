/*
 * Holds one tax-at-source correction for an employee: BaseValueChange entries for code, children
 * count, percentage, income and deduction, plus ConcernsSalaryCycle and a second SalaryCycle, a
 * canton, a type and flags. The copy constructor turns any ITaxAtSourceCorrection into this
 * concrete type. ToString prints the key, cycle, canton and employee fields.
 */
using System;
using Commons;
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    public class TaxAtSourceCorrection : ITaxAtSourceCorrection
    {
        public TaxAtSourceCorrection() { }

        /// <summary>Copy of another ITaxAtSourceCorrection (e.g. a row of the client database).</summary>
        public TaxAtSourceCorrection(ITaxAtSourceCorrection source)
        {
            // Copies all fourteen properties by plain assignment, so any property added later must
            // be added here too or copies will lose it. The ISalaryCycle references end up shared
            // with source, and a null source throws a NullReferenceException on this first read.
            this.EmployeeId = source.EmployeeId;
            this.Id = source.Id;
            this.TaxAtSourceCode = source.TaxAtSourceCode;
            this.ChildrenCount = source.ChildrenCount;
            this.Percentage = source.Percentage;
            this.Income = source.Income;
            this.Deduction = source.Deduction;
            this.ConcernsSalaryCycle = source.ConcernsSalaryCycle;
            this.SalaryCycle = source.SalaryCycle;
            this.Canton = source.Canton;
            this.VonKSTV = source.VonKSTV;
            this.Settled = source.Settled;
            this.Type = source.Type;
            this.QstSalaryType = source.QstSalaryType;
        }

        public int EmployeeId { get; set; }

        public int Id { get; set; }

        public BaseValueChange<string> TaxAtSourceCode { get; set; }

        public BaseValueChange<int> ChildrenCount { get; set; }

        public BaseValueChange<decimal> Percentage { get; set; }

        public BaseValueChange<decimal> Income { get; set; }

        public BaseValueChange<decimal> Deduction { get; set; }

        /// <summary>
        /// A cycle separate from SalaryCycle below; the two may differ, and ToString prints both.
        /// </summary>
        public ISalaryCycle ConcernsSalaryCycle { get; set; }

        public ISalaryCycle SalaryCycle { get; set; }

        public Canton? Canton { get; set; }

        public bool VonKSTV { get; set; }

        public bool Settled { get; set; }

        /// <summary>
        /// Nullable, while QstSalaryType below always holds a value.
        /// </summary>
        public QSTKorrekturTyp? Type { get; set; }

        public QSTTyp QstSalaryType { get; set; }

        public override string ToString()
        {
            return $"TaxAtSourceCorrection[Id:{this.Id}, ConcernsSalaryCycle:{this.ConcernsSalaryCycle},SalaryCycle:{this.SalaryCycle}, Canton:{this.Canton}, Employee:{this.EmployeeId}]";
        }
    }
}
