using Commons.Properties;

namespace Commons
{
    public enum Sichten
    {
        [LocalizedDescription(nameof(Resources.Sicht3), typeof(Resources))]
        sicht3 = 3,

        [LocalizedDescription(nameof(Resources.Sicht4), typeof(Resources))]
        sicht4 = 4
    }
}
