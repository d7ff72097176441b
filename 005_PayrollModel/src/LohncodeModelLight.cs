/*
 * Light pay-code view with its number, a company key and four Bezeichnung texts, which are what
 * the class offers to meet I18nBezeichnung.
 */
using Commons.API.i18n;

namespace Payroll.Model
{
    public class LohncodeModelLight : I18nBezeichnung
    {
        public LohncodeModelLight()
        {
        }

        public int fk_lohncode { get; set; }

        public int lohncodenr { get; set; }

        public int fk_firma { get; set; }

        public string Bezeichnung0 { get; set; }

        public string Bezeichnung1 { get; set; }

        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
    }
}
