/*
 * Holds one postal locality row for display: postal code, place, municipality number and name,
 * canton and country. The constructor copies a sal_ortschaften record, trimming the text fields
 * with SecureTrim. The key, the municipality number and land are copied unchanged.
 */
using System.Linq;
using SM2.BIZ;
using Commons;

namespace SM2.UserControls
{
    /// <summary>
    /// Model representing a municipality (Ortschaft) from PLZ list
    /// </summary>
    public class OrtschaftModel
    {
        /// <summary>
        /// constructor converting database object to model
        /// </summary>
        /// <param name="source">database object</param>
        internal OrtschaftModel(sal_ortschaften source)
        {
            // Text fields go through SecureTrim and land is taken as is, so only land may keep
            // padding.
            key_plzortnr = source.key_plzortnr;
            plz = source.plz.SecureTrim();
            ort = source.ort.SecureTrim();
            GDENr = source.GDENr;
            gemeinde = source.gemeinde.SecureTrim();
            kt = source.kt.SecureTrim();
            land = source.land;
        }

        /// <summary>
        /// primary key
        /// </summary>
        public int key_plzortnr { get; set; }

        /// <summary>
        /// postal code
        /// </summary>
        public string plz { get; set; }

        /// <summary>
        /// location
        /// </summary>
        public string ort { get; set; }

        /// <summary>
        /// BfS municipality number
        /// </summary>
        public int GDENr { get; set; }

        /// <summary>
        /// municipality name
        /// </summary>
        public string gemeinde { get; set; }

        /// <summary>
        /// canton
        /// </summary>
        public string kt { get; set; }

        /// <summary>
        /// country
        /// </summary>
        public string land { get; set; }
    }
}
