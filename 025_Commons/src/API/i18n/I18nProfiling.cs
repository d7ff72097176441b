/*
 * Requires implementers to expose four settable Profiling strings, numbered 0 to 3.
 */
namespace Commons.API.i18n
{
    public interface I18nProfiling {
        string Profiling0 { get; set; }
        string Profiling1 { get; set; }
        string Profiling2 { get; set; }
        string Profiling3 { get; set; }
    }
}
