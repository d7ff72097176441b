/*
 * Defines two hourly contract values, 0 and 1, with LocalizedDescription keys. The aliases
 * Standard and Variable share these values and have no descriptions.
 */
namespace Commons
{
    public enum HourlyContractType
    {
        [LocalizedDescription("HourlyContractType_indefiniteSalaryHrs", typeof(Commons.Properties.Resources))]
        indefiniteSalaryHrs = 0,
        [LocalizedDescription("HourlyContractType_fixedSalaryHrs", typeof(Commons.Properties.Resources))]
        fixedSalaryHrs = 1,

        // Other names callers use for the same values.
        Standard = indefiniteSalaryHrs, Variable = fixedSalaryHrs
    }
}
