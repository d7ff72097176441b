/*
 * Keys an insurance by its ID plus an optional branch and canton, with value equality over all
 * three.
 */
using System;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    public class InsuranceBranch
    {
        public int InsuranceId { get; set; }
        public int? BranchId { get; set; }
        public int? CantonId { get; set; }

        /// <summary>
        /// Nullable Equals treats two unset values as equal, so branch and canton must both match,
        /// and two absent values count as a match.
        /// </summary>
        public override bool Equals(object obj)
        {

            if (obj == null)
                return false;
            if (InsuranceId.Equals(((InsuranceBranch)obj).InsuranceId))
            {
                if (BranchId.Equals(((InsuranceBranch)obj).BranchId))
                {
                    return CantonId.Equals(((InsuranceBranch)obj).CantonId);
                }
            }
            return false;
        }

        /// <summary>
        /// An unset branch or canton adds 0 to the XOR, which fits how Equals treats two nulls as
        /// equal.
        /// </summary>
        public override int GetHashCode()
        {
            return InsuranceId.GetHashCode() ^
                (BranchId.HasValue ? BranchId.Value.GetHashCode() : 0) ^
                (CantonId.HasValue ? CantonId.Value.GetHashCode() : 0);
        }
    }
}
