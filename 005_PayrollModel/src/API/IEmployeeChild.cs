/*
 * Describes an employee's child: name, birth date and optional from/till ranges for ChildAllowance
 * and for Tas. Only EmployeeId has a setter; every other member is read-only.
 */
using System;

namespace Payroll.Model.API
{
    public interface IEmployeeChild
    {
        // L_Kind.L_MKID
        Int32 Id { get; }

        // L_Kind.L_MKID
        Int32 EmployeeId { get; set; }

        // L_Kind.L_Lastname
        String LastName { get; }

        // L_Kind.L_Firstname
        String FirstName { get; }

        // L_Kind.L_BirthDate
        DateTime BirthDate { get; }

        // L_Kind.L_BezugKFZ_Von
        DateTime? ChildAllowanceFrom { get; }

        // L_Kind.L_BezugKFZ_Bis
        DateTime? ChildAllowanceTill { get; }

        // L_Kind.L_TASanspruchVon
        DateTime? TasFrom { get; }

        // L_Kind.L_TASanspruchBis
        DateTime? TasTill { get; }
    }
}
