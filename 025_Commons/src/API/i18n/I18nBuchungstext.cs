/*
 * Four Buchungstext slots, numbered 0 to 3, each read and set separately.
 */
namespace Commons.API.i18n
{
    public interface I18nBuchungstext
    {
        string Buchungstext0 { get; set; }

        string Buchungstext1 { get; set; }

        string Buchungstext2 { get; set; }

        string Buchungstext3 { get; set; }
    }
}
