using Commons.Properties;

namespace Commons
{
    public enum Sichten
    {
        [LocalizedDescription(nameof(Resources.Sicht3), typeof(Resources))]
        sicht3 = 3,

        [LocalizedDescription(nameof(Resources.Sicht4), typeof(Resources))]
        sicht4 = 4,

        // The same views under the names the accounting screens of other versions use: view 3 holds the cost units.
        [LocalizedDescription(nameof(Resources.Sicht3), typeof(Resources))]
        Sicht3 = sicht3,
        [LocalizedDescription(nameof(Resources.Sicht3), typeof(Resources))]
        Kostenträger = sicht3,
        [LocalizedDescription(nameof(Resources.Sicht3), typeof(Resources))]
        Kostentraeger = sicht3,
        [LocalizedDescription(nameof(Resources.Sicht3), typeof(Resources))]
        KostenträgerSicht = sicht3,
        [LocalizedDescription(nameof(Resources.Sicht4), typeof(Resources))]
        Sicht4 = sicht4
    }
}
