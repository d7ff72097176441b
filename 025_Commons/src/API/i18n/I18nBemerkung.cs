/*
 * Four Bemerkung text slots, numbered 0 to 3, each read and set separately.
 */
namespace Commons.API.i18n
{
    public interface I18nBemerkung
    {
        string Bemerkung0 { get; set; }

        string Bemerkung1 { get; set; }

        string Bemerkung2 { get; set; }

        string Bemerkung3 { get; set; }
    }
}
