/*
 * Like I18nBezeichnung but with lower-case names, so neither interface satisfies the other.
 */
namespace Commons.API.i18n
{
    public interface I18nBezeichnungLowerCase
    {
        string bezeichnung0 { get; set; }

        string bezeichnung1 { get; set; }

        string bezeichnung2 { get; set; }

        string bezeichnung3 { get; set; }
    }
}
