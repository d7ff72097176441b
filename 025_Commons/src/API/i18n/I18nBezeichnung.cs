/*
 * Four Bezeichnung text slots, numbered 0 to 3, each read and set separately.
 */
namespace Commons.API.i18n
{
    public interface I18nBezeichnung
    {
        string Bezeichnung0 { get; set; }

        string Bezeichnung1 { get; set; }

        string Bezeichnung2 { get; set; }

        string Bezeichnung3 { get; set; }
    }
}
