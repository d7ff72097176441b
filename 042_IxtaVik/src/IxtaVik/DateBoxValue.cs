/*
 * Wraps a date with an integer position. It displays as a culture-dependent short date, converts
 * implicitly to DateTime, and sorts by position, not by date.
 */
using System;
using System.Windows.Forms;

namespace IxtaVik
{
    public class DateBoxValue : IComparable
    {
        public readonly DateTime date;
        public readonly int index;

        public DateBoxValue(DateTime date, int index)
        {
            this.date = date;
            this.index = index;
        }

        public override string ToString()
        {
            return date.ToShortDateString();
        }

        public static implicit operator DateTime(DateBoxValue dvValue)
        {
            return dvValue.date;
        }

        #region IComparable Members

        public int CompareTo(object obj)
        {
            DateBoxValue dv = (DateBoxValue)obj;
            // A null argument, or an argument of any other type, throws.
            return this.index.CompareTo(dv.index);
        }

        #endregion
    }
}
