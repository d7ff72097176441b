/*
 * Requires implementers to expose four settable Description strings, numbered 0 to 3.
 */
namespace Commons.API.i18n
{
    public interface I18nDescription {
        string Description0 { get; set; } 
        string Description1 { get; set; } 
        string Description2 { get; set; } 
        string Description3 { get; set; } 
    }
}
