/*
 * Links an insurance key and a canton key to a start date. Both keys are fixed when the object is
 * constructed; only From can be changed afterwards.
 */
using System;
using System.Linq;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    public class StelleVersMapping
    {
        public StelleVersMapping(int versicherungKey, int kantonKey, DateTime from)
        {
            VersicherungKey = versicherungKey;
            KantonKey = kantonKey;
            From = from;
        }

        public int VersicherungKey { get; }
        public int KantonKey { get; }
        public DateTime From { get; set; }

        public override string ToString()
        {
            return $"StelleVersMapping[VersicherungKey:{VersicherungKey},KantonKey:{KantonKey}, From:{From:yyyy-MM-dd}]";
        }
    }
}
