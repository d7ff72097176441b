/*
 * Requires implementers to expose four settable Kürzel strings, numbered 0 to 3.
 */
namespace Commons.API.i18n
{
    public interface I18nKürzel {
        string Kürzel0 { get; set; } 
        string Kürzel1 { get; set; } 
        string Kürzel2 { get; set; } 
        string Kürzel3 { get; set; } 
    }
}
