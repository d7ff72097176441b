/*
 * Holds one mapping row of keys, hours, lessons and a validity range, and also acts as its own
 * equality comparer, so an instance can be passed wherever an IEqualityComparer<BurstelleMapping>
 * is expected.
 */
using System;
using System.Collections.Generic;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    public class BurstelleMapping: IEqualityComparer<BurstelleMapping>
    {
        public int BurstelleKey { get; set; }
        public int BurKey { get; set; }
        public int StelleKey { get; set; }
        public int VersicherungTyp { get; set; }
        public int VersicherungKey { get; set; }
        public double Stunden { get; set; }
        public double Lektionen { get; set; }
        public int KantonKey { get; set; }
        public DateTime Von { get; set; }
        public DateTime? Bis { get; set; }

        public override string ToString()
        {
            return string.Format("BurstelleMapping[BurstelleKey:{0},StelleKey:{1},KantonKey:{2},VersicherungKey:{3},VersicherungTyp:{4},Von:{5:yyyy-MM-dd},Bis:{6:yyyy-MM-dd}]"
                ,BurstelleKey, StelleKey,KantonKey,VersicherungKey,VersicherungTyp, Von,Bis
                );
        }

        /// <summary>
        /// Two mappings are equal when all six key fields match. Stunden, Lektionen, Von and Bis
        /// are ignored, so rows that differ only in period or amounts are treated as one.
        /// </summary>
        public bool Equals(BurstelleMapping x, BurstelleMapping y)
        {
            return x.BurstelleKey == y.BurstelleKey && x.BurKey == y.BurKey && x.StelleKey == y.StelleKey && x.VersicherungKey == y.VersicherungKey && x.VersicherungTyp == y.VersicherungTyp && x.KantonKey == y.KantonKey;
        }

        /// <summary>
        /// Combines, by XOR, exactly the six fields that Equals compares, so equal mappings always
        /// get equal hashes.
        /// </summary>
        public int GetHashCode(BurstelleMapping obj)
        {
            return obj.BurstelleKey.GetHashCode() ^ obj.BurKey.GetHashCode() ^ obj.StelleKey.GetHashCode() ^ obj.VersicherungKey.GetHashCode() ^ obj.VersicherungTyp.GetHashCode()  ^ obj.KantonKey.GetHashCode();
        }
    }
}
