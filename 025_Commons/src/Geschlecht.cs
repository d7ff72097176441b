/*
 * Defines two values, 1 and 2, each with a LocalizedDescription. Several spellings alias them, and
 * 0, the default, names no member.
 */
using DevExpress.Xpo;

namespace Commons
{
    public enum Geschlecht
    {
        [LocalizedDescription("Geschlecht_Maennlich", typeof(Commons.Properties.Resources))]
        Maennlich = 1, 
        [LocalizedDescription("Geschlecht_Weiblich", typeof(Commons.Properties.Resources))]
        Weiblich = 2,

        // Other names callers use for the same values.
        Männlich = Maennlich, maennlich = Maennlich, M = Maennlich,
        W = Weiblich, F = Weiblich
    }
}
