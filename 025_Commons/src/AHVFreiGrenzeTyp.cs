/*
 * Lists the Monatlich and Jährlich values, each tied to a localized description resource key.
 */
using Commons.Properties;

namespace Commons {
    public enum AHVFreiGrenzeTyp {
        [LocalizedDescription("AHVFreiGrenzeTyp_Monatlich", typeof(Resources))]
        Monatlich = 0,
        [LocalizedDescription("AHVFreiGrenzeTyp_Jährlich", typeof(Resources))]
        Jährlich = 2,
    }
}
