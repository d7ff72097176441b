/*
 * A read-only entry that binds an employee key and an employment key to an int Value under a code
 * Number, with no Id of its own.
 */
namespace Payroll.Model.API
{
    public interface IEmployeeSalaryCode
    {
        // MSalLoD.L_sortkey
        int Number { get; }        
        // BVGMutationen.L_BVGMUT_MASTEREMPLOYEMENT
        int EmployeeId { get; }
        // BVGMutationen.L_BVGMUT_SUBEMPLOYEMENT
        int EmploymentId { get; }
        // BVGMutationen.L_BVGMUT_VALUE
        int Value { get; }
    }
}
