/*
 * Lists five monthly contract types with display resource keys and implicit values 0 to 4, plus
 * caller aliases for the same values.
 */
namespace Commons
{
    public enum MonthlyContractType
    {
        [LocalizedDescription("MonthlyContractType_indefiniteSalaryMth", typeof(Properties.Resources))]
        indefiniteSalaryMth = 0,

        /// <summary>
        /// Only the first member has an explicit value. Inserting a member above internshipContract
        /// shifts every later number and changes what stored values mean.
        /// </summary>
        [LocalizedDescription("MonthlyContractType_indefiniteSalaryMthAWT", typeof(Properties.Resources))]
        indefiniteSalaryMthAWT,

        [LocalizedDescription("MonthlyContractType_fixedSalaryMth", typeof(Properties.Resources))]
        fixedSalaryMth,

        [LocalizedDescription("MonthlyContractType_apprentice", typeof(Properties.Resources))]
        apprentice,

        [LocalizedDescription("MonthlyContractType_internshipContract", typeof(Properties.Resources))]
        internshipContract,

        // Other names callers use for the same values.
        Standard = indefiniteSalaryMth, Variable = indefiniteSalaryMthAWT, LabourisTheFee = fixedSalaryMth, LabourisTheFeeTotal = apprentice, TotalAvgDay = internshipContract
    }
}
