/*
 * A read-only record per employee and date with an EmaType, an int Type and an optional Subtype,
 * the flags Ersatzmeldung, Testdata and Gemeldet, and audit stamps. Only Id, inherited from
 * IModel<int>, has a setter.
 */
using System;
using Commons;

namespace Payroll.Model.API
{
    public interface IEma : IModel<int>
    {
        int FkEmployeeId { get; }

        DateTime Date { get; }

        bool Ersatzmeldung { get; }

        bool Testdata { get; }

        EmaType InsuranceType { get; }

        int Type { get; }

        int? Subtype { get; }

        bool Gemeldet { get; }

        DateTime CreatedOn { get; }

        DateTime? UpdatedOn { get; }

        int? CreatedBy { get; }

        int? UpdatedBy { get; }
    }
}
