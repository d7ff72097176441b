/*
 * Pairs a VersicherungKey and a KantonKey, both fixed at construction, with a From date that stays
 * settable, so only the date can be moved later; ToString prints it as yyyy-MM-dd.
 */
using System;

namespace Payroll.Brirelio.ModelBuilder.Model {
    public class StelleVersMapping {
        public StelleVersMapping(int versicherungKey, int kantonKey, DateTime from) {
            VersicherungKey = versicherungKey;
            KantonKey = kantonKey;
            From = from;
        }

        public int VersicherungKey { get; }

        public int KantonKey { get; }

        public DateTime From { get; set; }

        public override string ToString() {
            return string.Format("StelleVersMapping[VersicherungKey:{0},KantonKey:{1}, From:{2:yyyy-MM-dd}]", VersicherungKey, KantonKey, From);
        }
    }
}
