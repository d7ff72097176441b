/*
 * Requires implementers to expose four settable Notizen strings, numbered 0 to 3.
 */
namespace Commons.API.i18n
{
    public interface I18nNotizen {
        string Notizen0 { get; set; } 
        string Notizen1 { get; set; } 
        string Notizen2 { get; set; } 
        string Notizen3 { get; set; } 
    }
}
