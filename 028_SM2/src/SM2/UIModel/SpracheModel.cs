/*
 * Carries one language record into a model used by reports. The copying constructor takes the key,
 * the four Bezeichnung texts and the Kürzel from a sal_Sprachen row, and passes each text through
 * SecureTrim. The parameterless constructor leaves every property unset so callers can fill the
 * model by hand.
 */
using Commons;
using JetBrains.Annotations;
using SM2.BIZ;

namespace SM2.UIModel
{
    /// <summary>
    /// UIModel für Sprache. Verwendet in diversen Auswertungen
    /// </summary>
    public class SpracheModel
    {

        public SpracheModel()
        {

        }


        /// <summary>
        /// Konstruktor welcher von der Business-Schicht in das Modell kopiert.
        /// </summary>
        /// <param name="source"></param>
        public SpracheModel([NotNull] sal_Sprachen source)
        {
            Id = source.Key_Sprache;
            Bezeichnung0 = source.Bezeichnung0.SecureTrim();
            Bezeichnung1 = source.Bezeichnung1.SecureTrim();
            Bezeichnung2 = source.Bezeichnung2.SecureTrim();
            Bezeichnung3 = source.Bezeichnung3.SecureTrim();
            Kürzel = source.kuerzel.SecureTrim();
        }

        /// <summary>
        /// Id has no setter, so it is fixed at construction, and the parameterless constructor
        /// leaves it at 0.
        /// </summary>
        public int Id { get; }

        public string Bezeichnung0 { get; set; }

        public string Bezeichnung1 { get; set; }

        public string Bezeichnung2 { get; set; }

        public string Bezeichnung3 { get; set; }

        public string Kürzel { get; set; }

        public override string ToString()
        {
            // Only Bezeichnung0 appears here; the other three Bezeichnung texts are left out.
            return $"SpracheModel[ Id:{Id}, Bezeichnung:{Bezeichnung0}, Kürzel:{Kürzel}]";
        }
    }
}
