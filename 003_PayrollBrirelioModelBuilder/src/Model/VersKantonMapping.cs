/*
 * Holds one mapping of VersicherungKey to canton name, KantonKey and LohncodePerson. It also
 * serves as the equality comparer for such mappings, treating two as equal when all four
 * properties match.
 */
using Commons;
using System.Collections.Generic;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    public class VersKantonMapping : IEqualityComparer<VersKantonMapping>
    {
        public int VersicherungKey { get; set; }
        public string Kanton { get; set; }
        public int KantonKey { get; set; }
        public LohncodePerson LohncodePerson { get; set; }

        public override string ToString()
        {
            return $"{nameof(VersKantonMapping)}[{nameof(VersicherungKey)}:{VersicherungKey},{nameof(KantonKey)}:{KantonKey},{nameof(Kanton)}:{Kanton}, {nameof(LohncodePerson)}:{LohncodePerson}]";
         }

        public bool Equals(VersKantonMapping x, VersKantonMapping y)
        {
            return x.VersicherungKey == y.VersicherungKey && x.Kanton == y.Kanton && x.KantonKey == y.KantonKey && x.LohncodePerson == y.LohncodePerson;
        }

        /// <summary>
        /// The hash XORs the four property hashes, so mappings that are equal here hash alike. A
        /// null Kanton or a null argument throws NullReferenceException, here and in Equals.
        /// </summary>
        public int GetHashCode(VersKantonMapping obj)
        {
            return obj.VersicherungKey.GetHashCode() ^ obj.Kanton.GetHashCode() ^ obj.KantonKey.GetHashCode() ^ obj.LohncodePerson.GetHashCode();
        }
    }
}
