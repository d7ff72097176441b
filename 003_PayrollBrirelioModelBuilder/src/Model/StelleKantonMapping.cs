/*
 * Links an employment and an employee to a canton from a start date. The class doubles as its own
 * equality comparer for set operations on such mappings.
 */
using System;
using System.Collections.Generic;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    public class StelleKantonMapping : IEqualityComparer<StelleKantonMapping>
    {
        public int StelleKey { get; set; }
        public int MitarbeiterKey { get; set; }
        public DateTime Eintritt { get; set; }
        public DateTime? Austritt { get; set; }
        public int KantonKey { get; set; }
        public DateTime From { get; set; }

        public override string ToString()
        {
            return $"FAKStelleKantonVersMapping[Stelle:{StelleKey},MitarbeiterKey:{MitarbeiterKey},Kanton:{KantonKey}]";
        }

        /// <summary>
        /// Only the employment, employee and canton keys are compared. Mappings that differ only in
        /// Eintritt, Austritt or From count as duplicates. A null argument throws.
        /// </summary>
        public bool Equals(StelleKantonMapping x, StelleKantonMapping y)
        {
            return x.StelleKey == y.StelleKey && x.MitarbeiterKey == y.MitarbeiterKey && x.KantonKey == y.KantonKey;
        }

        public int GetHashCode(StelleKantonMapping obj)
        {
            // Combines the hash codes of the same three keys used by Equals, so equal mappings
            // always hash alike.
            return obj.StelleKey.GetHashCode() ^ obj.MitarbeiterKey.GetHashCode() ^ obj.KantonKey.GetHashCode();
        }
    }
}
