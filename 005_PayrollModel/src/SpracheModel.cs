/*
 * Language entry with four Bezeichnung texts and a Kürzel; ToString shows Id, Bezeichnung0 and
 * Kürzel.
 */
using Commons;
using Commons.API.i18n;

namespace Payroll.Model
{
    public class SpracheModel : I18nBezeichnung
    {
        public SpracheModel()
        {
        }

        /// <summary>
        /// The only way to set Id, since the property has no setter; the parameterless constructor
        /// leaves Id at zero.
        /// </summary>
        public SpracheModel(int id, string bezeichnung0, string bezeichnung1, string bezeichnung2,
            string bezeichnung3, string kurzel)
        {
            Id = id;
            Bezeichnung0 = bezeichnung0.SecureTrim();
            Bezeichnung1 = bezeichnung1.SecureTrim();
            Bezeichnung2 = bezeichnung2.SecureTrim();
            Bezeichnung3 = bezeichnung3.SecureTrim();
            // Unlike the four labels, the Kürzel is stored as passed, without SecureTrim.
            Kürzel = kurzel;
        }

        public int Id { get; }

        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Kürzel { get; set; }

        public override string ToString()
        {
            return $"SpracheModel[ Id:{Id}, Bezeichnung:{Bezeichnung0}, Kürzel:{Kürzel}]";
        }
    }
}
