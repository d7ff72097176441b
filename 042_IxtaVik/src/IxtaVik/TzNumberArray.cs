/*
 * Keeps a set of used integers in two forms: a list sorted in ascending order, for binary search
 * and to find the largest value, and a dictionary, for fast membership tests. The checked Add
 * hands out the requested number or the next free one above it. TryAdd works out the same answer
 * without storing it.
 */
using System.Collections.Generic;

namespace IxtaVik
{
    public class TzNumberArray
    {
        /// <summary>
        /// The number stored most recently, or the start number after Init.
        /// </summary>
        protected int m_lastNum;
        protected int m_initNum; // start the array whit a number greater than 0
        protected bool isUpdated;
        public int Count { get { return list.Count; } }

        /// <summary>
        /// Checked Add inserts at the position found by binary search, so the last element is the
        /// largest, and MaxNum depends on that.
        /// </summary>
        protected List<int> list = new List<int>();
        /// <summary>
        /// Only the keys are used. The values are always null.
        /// </summary>
        protected Dictionary<int, object> dict = new Dictionary<int, object>();
        protected int currNum = -1;

        public TzNumberArray()
        {
            Init(1);
        }

        public TzNumberArray(int startNum)
        {
            Init(startNum);
        }

        private void Init(int initNum)
        {
            m_initNum = initNum;
            m_lastNum = initNum;
            list.Clear();
            dict.Clear();
        }

        public void Remove(int num)
        {
            if (dict.ContainsKey(num))
            {
                dict.Remove(num);
                list.Remove(num);
            }
        }

        public bool Contains(int num)
        {
            return dict.ContainsKey(num);
        }

        public bool IsUpdated { get { return isUpdated; } set { isUpdated = value; } }
        /// <summary>
        /// isUpdated becomes true only when the value actually changes. This class never resets it,
        /// except through IsUpdated.
        /// </summary>
        public int CurrNum { get { return currNum; } set { if (currNum != value) { currNum = value; isUpdated = true; } } }

        /// <summary>
        /// One above the largest stored number, capped at int.MaxValue, or the start number while
        /// the set is empty. Example: a list of [1,2,5] gives 6.
        /// </summary>
        public int MaxNum
        {
            get
            {
                if (list.Count > 0)
                {
                    int nMaxNum = list[list.Count - 1];
                    if (nMaxNum < int.MaxValue)
                    {
                        return (nMaxNum + 1);
                    }
                    else
                    {
                        return int.MaxValue;
                    }
                }

                return m_initNum;
            }
        }

        public int LastNum { get { return m_lastNum; } }

        public void Clear()
        {
            Init(m_initNum);
        }

        /// <summary>
        /// Without the check, num is stored exactly as given, appended at the end with no position
        /// search. The result is -1 if num is -1 or already used.
        /// </summary>
        public int Add(int num, bool withCheck)
        {
            if (withCheck)
            {
                return Add(num);
            }
            else
            {
                if (num == -1 || dict.ContainsKey(num))
                {
                    return -1;
                }

                dict.Add(num, null);
                list.Add(num);
                m_lastNum = num;
                return num;
            }
        }

        /// <summary>
        /// Example with the list [1,2,5] and MaxNum 6: Add(0) stores 6, Add(9) stores 9, and Add(2)
        /// goes to AddCore, finds 2 taken, stores 3 and leaves the list as [1,2,3,5].
        /// </summary>
        public int Add(int num)
        {
            int maxNum = MaxNum;

            // bei 0 wird die maximale Zahl vergeben
            if (num <= 0)
            {
                dict.Add(maxNum, null);
                list.Add(maxNum);
                m_lastNum = maxNum;
                return maxNum;
            }
            // wenn die zu pruefende Nummer groesser ist als
            // die bisher bekannte Maximal-Nummer
            else if (num >= maxNum)
            {
                dict.Add(num, null);
                list.Add(num);
                m_lastNum = num;
                return num;
            }
            // im allgemeinen Fall
            else
            {
                return AddCore(ref num);
            }
        }

        /// <summary>
        /// Get the next unused number, if num is used
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        private int AddCore(ref int num)
        {
            int index = -1;

            while (index == -1)
            {
                index = FindPos(ref num, 0, list.Count);
            }

            dict.Add(num, null);
            list.Insert(index, num);

            m_lastNum = num;

            return num;
        }

        /// <summary>
        /// Unlike Add, any num below the start number, not only values of 0 or less, is sent to
        /// MaxNum. Nothing is stored, so two calls can return the same number.
        /// </summary>
        public int TryAdd(int num)
        {
            int maxNum = MaxNum;

            // bei 0 wird die maximale Zahl vergeben
            if (num < m_initNum)
            {
                return maxNum;
            }
            // wenn die zu pruefende Nummer groesser ist als
            // die bisher bekannte Maximal-Nummer
            else if (num >= maxNum)
            {
                return num;
            }
            // im allgemeinen Fall
            else
            {
                int index = -1;

                while (index == -1)
                {
                    index = FindPos(ref num, 0, list.Count);
                }

                return num;
            }
        }

        /// <summary>
        /// A binary search over the half-open range [startIndex, stopIndex). It returns the
        /// insertion point when the range becomes empty. On a hit it raises num and returns -1 so
        /// that the caller searches again. Trace for [1,2,5] with num 2: the middle value 2 is a
        /// hit, so num becomes 3. The retry compares against 2 and then 5 and returns index 2.
        /// </summary>
        private int FindPos(ref int num, int startIndex, int stopIndex)
        {
            if (startIndex == stopIndex)
            {
                return startIndex; // the rsult of recursive divide and 
            }

            // check where the new number (num) is in the array,
            // and increase num if it is allready in use

            int index = (stopIndex + startIndex) / 2;
            int prevNum = list[index];

            if (num < prevNum)
            {
                return FindPos(ref num, startIndex, index);
            }
            else if (num > prevNum)
            {
                return FindPos(ref num, index + 1, stopIndex);
            }
            else
            {
                num = num + 1;
                return -1;
            }
        }
    }
}
