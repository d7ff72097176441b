/*
 * Requires implementers to expose four settable Typ strings, numbered 0 to 3.
 */
namespace Commons.API.i18n
{
    public interface I18nTyp {
        string Typ0 { get; set; } 
        string Typ1 { get; set; } 
        string Typ2 { get; set; } 
        string Typ3 { get; set; } 
    }
}
