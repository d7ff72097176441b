/*
 * Two working types, Steady 0 and Unsteady 1; every alias below is one of these two values, for
 * example Stunden is 0 and Lohn is 1.
 */
using Commons.Properties;

namespace Commons
{
    public enum WorkingType
    {
        [LocalizedDescription(nameof(Resources.WorkingType_Steady), typeof(Resources))]
        Steady = 0,

        [LocalizedDescription(nameof(Resources.WorkingType_Unsteady), typeof(Resources))]
        Unsteady = 1,

        // Other names callers use for the same values.
        Fixed = Steady, Variabel = Unsteady, Variable = Unsteady, Stunden = Steady, Lohn = Unsteady, FixedSalary = Steady, UnsteadySalary = Unsteady
    }
}
