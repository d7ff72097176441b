/*
 * Master data areas, each with a LocalizedDescription; only Personal 0 and Stelle 1 have explicit
 * values, and the rest count on from there.
 */
using Commons.Properties;

namespace Commons
{
    public enum Stamm
    {
        [LocalizedDescription(nameof(Resources.Stamm_Personal), typeof(Resources))]
        Personal = 0,

        [LocalizedDescription(nameof(Resources.Stamm_Stelle), typeof(Resources))]
        Stelle = 1,

        /// <summary>
        /// Implicit from here: Lohnart 2, LohnLaufPlanung 3, Firma 4, Versicherung 5, KostenStamm
        /// 6, ELM 7; inserting a member above shifts all of these.
        /// </summary>
        [LocalizedDescription(nameof(Resources.Stamm_Lohnart), typeof(Resources))]
        Lohnart,

        [LocalizedDescription(nameof(Resources.Stamm_LohnLaufPlanung), typeof(Resources))]
        LohnLaufPlanung,

        [LocalizedDescription(nameof(Resources.Stamm_Firma), typeof(Resources))]
        Firma,

        [LocalizedDescription(nameof(Resources.Stamm_Versicherung), typeof(Resources))]
        Versicherung,

        [LocalizedDescription(nameof(Resources.Stamm_KostenStamm), typeof(Resources))]
        KostenStamm,

        [LocalizedDescription(nameof(Resources.Stamm_ELM), typeof(Resources))]
        ELM
    }
}
