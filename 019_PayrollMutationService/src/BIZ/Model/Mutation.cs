/*
 * A plain property holder that implements IMutation and carries the same data as a sal_mutation
 * row with friendlier names. The service fills it from the row and writes it back. ToString gives
 * a short form used in log messages.
 */
using System;
using Commons.API.Model;
using Payroll.MutationService.API.Model;

namespace Payroll.MutationService.BIZ.Model
{
    class Mutation : IMutation
    {

        /// <summary>
        /// Nullable here while the row's key is a plain int.
        /// </summary>
        public int? Id { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
        public string Note { get; set; }
        public DateTime Date { get; set; }
        public string CommandText { get; set; }
        public string CommandType { get; set; }
        public int? AppliedInSalaryCycleId { get; set; }
        public DateTime? AppliedOn { get; set; }
        public bool IsSucceeded { get; set; }
        public string Failure { get; set; }
        public int? FkEmployeeId { get; set; }
        public bool Executed { get; set; }

        public override string ToString()
        {
            // Prints the Date as day.month.four-digit year, and prints an empty Id when it is
            // null.
            return $"Mutation[Id:{Id},CommandType:{CommandType}, Date:{Date:dd.MM.yyyy}]";
        }
    }
}
