/*
 * An optional Share of a given AnteilAussenDienstTyp, together with its ICantonApproval.
 */
using System;

using Commons;

namespace Payroll.Model.API
{
    public interface IFieldServiceShare
    {
        double? Share { get; set; }

        AnteilAussenDienstTyp Type { get; set; }

        ICantonApproval CantonApproval { get; set; }
    }
}
