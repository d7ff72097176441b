/*
 * Four Comment slots, numbered 0 to 3, each settable.
 */
namespace Commons.API.i18n
{
    public interface I18nComment
    {
        string Comment0 { get; set; }

        string Comment1 { get; set; }

        string Comment2 { get; set; }

        string Comment3 { get; set; }
    }
}
