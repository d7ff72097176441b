/*
 * Plain ICantonApproval with settable values. ToString prints the canton and the date as
 * dd.MM.yyyy, and a null Canton prints as empty.
 */
using System;
using Commons;
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    public class CantonApproval : ICantonApproval
    {
        public Canton? Canton { get; set; }

        public DateTime Date { get; set; }

        public override string ToString()
        {
            return $"CantonApproval[Canton:{Canton}, Date:{Date:dd.MM.yyyy}]";
        }
    }
}
