/*
 * Requires implementers to expose four settable NoneReason strings, numbered 0 to 3.
 */
namespace Commons.API.i18n
{
    public interface I18nNoneReason {
        string NoneReason0 { get; set; } 
        string NoneReason1 { get; set; } 
        string NoneReason2 { get; set; } 
        string NoneReason3 { get; set; } 
    }
}
