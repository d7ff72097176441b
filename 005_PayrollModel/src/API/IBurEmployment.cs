/*
 * Links an IEmployment to an IBur together with a From date.
 */
using System;

namespace Payroll.Model.API
{
    public interface IBurEmployment
    {
        int Id { get; set; }

        IEmployment Employment { get; set; }

        IBur Bur { get; set; }

        DateTime From { get; set; }
    }
}
