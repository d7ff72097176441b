/*
 * Wraps a wage-statement field definition for display. Its four language names and four language
 * comments are trimmed, and the Art column is read as the LSE enum.
 */
using SM2.BIZ;
using Commons;
using Commons.API.i18n;

namespace SM2.UIModel
{
    public class LseModel:I18nKommentar, I18nBezeichnung
    {
        public LseModel()
        {
        }

        public LseModel(sal_firmalse source)
        {
            Id = source.LSE_ID;
            // A plain cast: an Art value with no named LSE member still converts, without an
            // error.
            Lse = (LSE)source.Art;
            Bezeichnung0 = Helper.SecureTrim(source.Bezeichnung0);
            Bezeichnung1 = Helper.SecureTrim(source.Bezeichnung1);
            Bezeichnung2 = Helper.SecureTrim(source.Bezeichnung2);
            Bezeichnung3 = Helper.SecureTrim(source.Bezeichnung3);
            Kommentar0 = Helper.SecureTrim(source.Kommentar0);
            Kommentar1 = Helper.SecureTrim(source.Kommentar1);
            Kommentar2 = Helper.SecureTrim(source.Kommentar2);
            Kommentar3 = Helper.SecureTrim(source.Kommentar3);
            SortKey = source.Sort;
        }

        public int Id { get; set; }

        public LSE Lse { get; set; }


        public string Bezeichnung0 { get; set; }

        public string Bezeichnung1 { get; set; }

        public string Bezeichnung2 { get; set; }

        public string Bezeichnung3 { get; set; }

        public string Kommentar0 { get; set; }

        public string Kommentar1 { get; set; }

        public string Kommentar2 { get; set; }

        public string Kommentar3 { get; set; }

        public int SortKey { get; set; }

        public override string ToString()
        {
            // Only the first language name, Bezeichnung0, appears in the text.
            return $"LseModel[ Id:{Id}, Lse:{Lse}, Bezeichnung:{Bezeichnung0}]";
        }

    }
}
