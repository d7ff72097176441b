/*
 * Splits a string into a text part and a trailing number with TzUtils.ExtractNumber, and orders
 * instances by text and then by number, both in descending order because CompareTo compares other
 * against this.
 */
using System;
using IxtaVik;

namespace IxtaVik
{
    /// <summary>
    /// numbers for free allocation
    /// </summary>
    public class FreeNumData : IComparable<FreeNumData>
    {
        public readonly string value;
        public readonly string free;
        public int num;

        public FreeNumData(string value)
        {
            this.value = value;
            int realNum;
            this.free = TzUtils.ExtractNumber(value, out realNum);
            // When ExtractNumber reports -1 (no number), 0 is stored, so ToString of such a value
            // ends in "0".
            this.num = (realNum == -1) ? 0 : realNum;
        }

        public override string ToString()
        {
            return string.Format("{0}{1}", this.free, this.num);
        }

        public int CompareTo(FreeNumData other)
        {
            int comp = other.free.CompareTo(this.free);
            return (comp == 0) ? other.num.CompareTo(this.num) : comp;
        }
    }
}
