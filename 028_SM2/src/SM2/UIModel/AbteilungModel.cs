/*
 * Wraps a department record for display, copying its key, the four language names and the
 * abbreviation (trimmed).
 */
using Commons;
using Commons.API.i18n;
using SM2.BIZ;

namespace SM2.UIModel
{
    public class AbteilungModel : I18nBezeichnung
    {
        public AbteilungModel()
        {
        }

        /// <summary>
        /// With a null source the model keeps its defaults: Id is 0 and every name and the
        /// abbreviation stay null.
        /// </summary>
        public AbteilungModel(sal_abteilungen source)
        {
            if (source == null)
            {
                return;
            }

            Id = source.key_abteilung;
            Bezeichnung0 = source.Bezeichnung0.SecureTrim();
            Bezeichnung1 = source.Bezeichnung1.SecureTrim();
            Bezeichnung2 = source.Bezeichnung2.SecureTrim();
            Bezeichnung3 = source.Bezeichnung3.SecureTrim();
            Kürzel = source.kuerzel.SecureTrim();
        }

        public int Id { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Kürzel { get; set; }

        /// <summary>
        /// Picks one of the four language names through I18nUtils, and ToString returns the same
        /// text, so lists and combo boxes show that name.
        /// </summary>
        public string Bezeichnung => GetBezeichnung();

        public string GetBezeichnung() => I18nUtils.GetBezeichnung(this);

        public override string ToString() => GetBezeichnung();
    }
}
