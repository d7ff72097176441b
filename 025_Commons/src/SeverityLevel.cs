/*
 * Severity levels with implicit values, Fatal 0 through NoShow 3.
 */
namespace Commons
{
    public enum SeverityLevel
    {
        Fatal,

        Critical,

        Information,

        NoShow
    }
}
