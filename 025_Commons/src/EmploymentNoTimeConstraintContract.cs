/*
 * Defines three contract values, 0 to 2, with LocalizedDescription keys. Its aliases run opposite
 * to those of HourlyContractType: there Standard is 0 and Variable is 1, while here Variable is 0
 * and Standard is 1.
 */
namespace Commons
{
    public  enum EmploymentNoTimeConstraintContract
    {
        [LocalizedDescription("EmploymentNoTimeConstraintContract_indefiniteSalaryNoTimeConstraint", typeof(Commons.Properties.Resources))]
        indefiniteSalaryNoTimeConstraint = 0,
        [LocalizedDescription("EmploymentNoTimeConstraintContract_fixedSalaryNoTimeConstraint", typeof(Commons.Properties.Resources))]
        fixedSalaryNoTimeConstraint = 1,
        [LocalizedDescription("EmploymentNoTimeConstraintContract_administrativeBoard", typeof(Commons.Properties.Resources))]
        administrativeBoard = 2,

        // Other names callers use for the same values.
        Variable = indefiniteSalaryNoTimeConstraint, Standard = fixedSalaryNoTimeConstraint, NonFixed = administrativeBoard
    }
}
