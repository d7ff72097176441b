using System;
using System.Collections.Generic;

namespace Payroll.Brirelio.ModelBuilder.Model {
    public class StelleKantonMapping : IEqualityComparer<StelleKantonMapping> {
        public int StelleKey { get; set; }

        public int MitarbeiterKey { get; set; }

        public DateTime Eintritt { get; set; }

        public DateTime? Austritt { get; set; }

        public int KantonKey { get; set; }

        public DateTime From { get; set; }

        public override string ToString() {
            return string.Format("FAKStelleKantonVersMapping[Stelle:{0},MitarbeiterKey:{1},Kanton:{2}]", StelleKey, MitarbeiterKey, KantonKey);
        }

        /// <summary>
        /// Determines whether the specified objects are equal.
        /// </summary>
        /// <param name="x">The first object to compare.</param>
        /// <param name="y">The second object to compare.</param>
        /// <returns>true if the specified objects are equal; otherwise, false.</returns>
        public bool Equals(StelleKantonMapping x, StelleKantonMapping y) {
            return x.StelleKey == y.StelleKey && x.MitarbeiterKey == y.MitarbeiterKey && x.KantonKey == y.KantonKey;
        }

        /// <summary>
        /// Returns a hash code for the specified object.
        /// </summary>
        /// <param name="obj">The object for which a hash code is to be returned.</param>
        /// <returns>A hash code for the specified object.</returns>
        public int GetHashCode(StelleKantonMapping obj) {
            return obj.StelleKey.GetHashCode() ^ obj.MitarbeiterKey.GetHashCode() ^ obj.KantonKey.GetHashCode();
        }
    }
}
