/*
 * Names four pay bases, monthly, hourly, daily and yearly, implicitly numbered 0 to 3, each with a
 * display resource key. The long German names below are aliases of those same four values.
 */
namespace Commons
{
    public enum Lohnstatus
    {
        [LocalizedDescription("Lohnstatus_monthly", typeof(Properties.Resources))]
        MONAT,

        [LocalizedDescription("Lohnstatus_hourly", typeof(Properties.Resources))]
        STD,

        [LocalizedDescription("Lohnstatus_daily", typeof(Properties.Resources))]
        TAG,

        [LocalizedDescription("Lohnstatus_yearly", typeof(Properties.Resources))]
        JAHR,

        // the names the main program (028) uses
        Monatslohn = MONAT, Stundenlohn = STD, Taglohn = TAG, Jahreslohn = JAHR
    }
}
