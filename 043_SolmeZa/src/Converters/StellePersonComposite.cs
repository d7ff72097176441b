/*
 * Holds one imported Person together with the Stelle that PersonStelleConverter built.
 */
using ImportExportService.API.Model;

namespace SolmeZa.Converters
{
    class StellePersonComposite
    {
        public Person Person { get; set; }
        public Stelle Stelle { get; set; }
    }
}
