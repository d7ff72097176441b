/*
 * Hands out unique strings that are made of a text prefix and a number, for example "A", then
 * "A1", then "A2". Each prefix has its own TzNumberArray of used numbers. The bare prefix with no
 * number is handed out once, before any numbering starts.
 */
using IxtaVik;
using System.Collections.Generic;

namespace IxtaVik
{
    public class TzCharacterNumberArray
    {
        string lastNum = string.Empty;

        public string Add(string num)
        {
            return Add(num, true);
        }

        /// <summary>
        /// Trace with withCheck true: Add("A") stores "A" in m_emptyNumbers and returns "A". A
        /// second Add("A") asks the array for 1, which is free, and returns "A1". A third finds 1
        /// taken, moves on to 2 and returns "A2". With withCheck false, a taken number gives -1
        /// from TzNumberArray, and -1 is appended as it is.
        /// </summary>
        public string Add(string num, bool withCheck)
        {
            int real = -1;
            string free = TzUtils.ExtractNumber(num, out real);
            TzNumberArray concreteNum = null;

            if (!m_numbers.ContainsKey(free))
            {
                concreteNum = new TzNumberArray();
                concreteNum.CurrNum = 1;
                m_numbers.Add(free, concreteNum);
            }
            else
            {
                concreteNum = m_numbers[free];
            }

            string realNum = string.Empty;

            if (real == -1)
            {
                if (m_emptyNumbers.ContainsKey(free))
                {
                    realNum = free + concreteNum.Add(1, withCheck);
                }
                else
                {
                    m_emptyNumbers.Add(free, free);
                    realNum = free;
                }
            }
            else
            {
                realNum = free + concreteNum.Add(real, withCheck);
            }

            // Remembered for LastNum, whatever result was built.
            lastNum = realNum;

            return realNum;
        }

        /// <summary>
        /// A name without a number checks only whether the bare prefix was handed out. A name with
        /// a number needs both the prefix's array and that number in it.
        /// </summary>
        public bool Contains(string freeNumber)
        {
            int num = -1;

            var relNum = TzUtils.ExtractNumber(freeNumber, out num);
            if (num == -1)
            {
                return m_emptyNumbers.ContainsKey(relNum);
            }
            else
            {
                return m_numbers.ContainsKey(relNum) && m_numbers[relNum].Contains(num);
            }
        }

        public string LastNum
        {
            get
            {
                return this.lastNum;
            }
        }

        /// <summary>
        /// Used numbers for each prefix, created on the first request for that prefix.
        /// </summary>
        IDictionary<string, TzNumberArray> m_numbers = new Dictionary<string, TzNumberArray>();
        /// <summary>
        /// Prefixes whose bare form has already been handed out. Only the key matters, and the
        /// value repeats it.
        /// </summary>
        IDictionary<string, string> m_emptyNumbers = new Dictionary<string, string>();
    }
}
