/*
 * Two kinds, KiZu = 1 and AuZu = 2; 0 has no member, so the default value is unnamed.
 */
using Commons.Properties;

namespace Commons
{
    public enum ZulagenArt
    {
        [LocalizedDescription(nameof(Resources.ZulagenArt_KiZu), typeof(Resources))]
        KiZu = 1,

        [LocalizedDescription(nameof(Resources.ZulagenArt_AuZu), typeof(Resources))]
        AuZu = 2
    }
}
