/*
 * Defines the model of a pending payroll change: its serialized command, effective date and the
 * outcome fields that applying it fills in.
 */
using System;
using Commons.API.Model;

namespace Payroll.MutationService.API.Model
{
    public interface IMutation : IModel
    {
        string Note { get; set; }
        DateTime Date { get; set; }
        string CommandText { get; set; }
        string CommandType { get; set; }
        int? AppliedInSalaryCycleId { get; set; }
        DateTime? AppliedOn { get; set; }
        bool IsSucceeded { get; set; }
        string Failure { get; set; }
        int? FkEmployeeId { get; set; }
        /// <summary>
        /// True after both success and failure; IsSucceeded tells the two apart.
        /// </summary>
        bool Executed { get; set; }
    }
}
