/*
 * Records an employee's tax-at-source settings for a salary cycle: code, type, canton and
 * locality, a special-case value, children count, further flags, counts and identifiers, and a
 * crossborder start date. The copy constructor takes every property from another instance. Canton
 * is the only member with logic, falling back to the locality's canton when none was set directly.
 */
using System;
using Commons;
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    /// <summary>
    /// Represents Employee TaxAtSource History
    /// </summary>
    public class EmployeeTaxAtSourceHistory : IEmployeeTaxAtSourceHistory
    {
        public EmployeeTaxAtSourceHistory() { }

        public EmployeeTaxAtSourceHistory(IEmployeeTaxAtSourceHistory source)
        {
            // Copying source.Canton reads through the source's getter, so when the source is this
            // class the copy stores a direct canton even if the source only had one through its
            // Locality.
            this.Id = source.Id;
            this.EmployeeId = source.EmployeeId;
            this.TaxAtSourceCode = source.TaxAtSourceCode;
            this.Canton = source.Canton;
            this.IsSupplementaryPaymentAsCorrection = source.IsSupplementaryPaymentAsCorrection;
            this.TayAtSourceType = source.TayAtSourceType;
            this.Locality = source.Locality;
            this.IsSpecialCase = source.IsSpecialCase;
            this.ChildrenCount = source.ChildrenCount;
            this.CrossborderValidAsOf = source.CrossborderValidAsOf;
            this.SidelineBusiness = source.SidelineBusiness;
            this.CHDays = source.CHDays;
            this.TaxAtSourceBranch = source.TaxAtSourceBranch;
            this.PlaceOfBirth = source.PlaceOfBirth;
            this.TaxID = source.TaxID;
            this.SalaryCycle = source.SalaryCycle;
        }

        public ISalaryCycle SalaryCycle { get; set; }

        public int Id { get; set; }

        public int EmployeeId { get; set; }

        public string TaxAtSourceCode { get; set; }

        public int TayAtSourceType { get; set; }

        public bool IsSupplementaryPaymentAsCorrection { get; set; }

        private Canton? _canton;

        /// <summary>
        /// Flexibler gestalten zuerst Canton aus historischen Daten, wenn das nicht vorhanden ist, fallback auf Locality
        /// </summary>
        public Canton? Canton
        {
            // Returns the directly set canton if any; otherwise the canton of Locality, or null
            // when Locality is null because ?. stops there. Setting null brings the fallback back.
            get { return _canton ?? this.Locality?.Canton; }
            set { _canton = value; }
        }

        public ILocality Locality { get; set; }

        /// <summary>
        /// An int, not a bool, so values other than 0 and 1 can be stored.
        /// </summary>
        public int IsSpecialCase { get; set; }

        public int ChildrenCount { get; set; }

        public bool SidelineBusiness { get; set; }

        public int? CHDays { get; set; }

        public int? TaxAtSourceBranch { get; set; }

        public string PlaceOfBirth { get; set; }

        public string TaxID { get; set; }

        public DateTime? CrossborderValidAsOf { get; set; }

        #region object overrides
        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // The Employee label shows EmployeeId, the integer key, not an employee object.
            return string.Format("EmployeeTaxAtSourceHistory[TayAtSourceType:{0}, TaxAtSourceCode:{1}, SalaryCycle:{2},Employee:{3}]", TayAtSourceType, TaxAtSourceCode, SalaryCycle, EmployeeId);
        }
        #endregion
    }
}
