/*
 * Pairs a Hashtable for lookups by key with an ArrayList that keeps the keys in the order they
 * were added. Enumeration, GetIndex and GetValueByIndex follow that order. Add and Remove keep the
 * two in step.
 */
using System;
using System.Collections;

namespace IxtaVik
{
    [Serializable()]
    public class TzHashTable : IEnumerable
    {
        private Hashtable hash;
        private ArrayList list;

        public TzHashTable()
        {
            hash = new Hashtable();
            list = new ArrayList();
        }

        public TzHashTable(int count)
        {
            hash = new Hashtable(count);
            list = new ArrayList(count);
        }

        /// <summary>
        /// The setter writes only to the hash. A new key set this way is missing from the order
        /// list, so GetIndex, GetValueByIndex and enumeration do not see it.
        /// </summary>
        public object this[object key]
        {
            get
            {
                return hash[key];
            }
            set
            {
                hash[key] = value;
            }
        }

        public ICollection Keys
        {
            get
            {
                return hash.Keys;
            }
        }

        public ICollection Values
        {
            get
            {
                return hash.Values;
            }
        }

        public int Count
        {
            get
            {
                return hash.Count;
            }
        }

        /// <summary>
        /// A linear search of the order list that returns -1 for an unknown key.
        /// </summary>
        public int GetIndex(object key)
        {
            return list.IndexOf(key);
        }

        public object GetValueByIndex(int index)
        {
            return hash[list[index]];
        }

        public void Clear()
        {
            hash.Clear();
            list.Clear();
        }

        /// <summary>
        /// Hashtable.Add throws on a duplicate key before the list changes, so the order list never
        /// holds a key twice. Otherwise the result is always true.
        /// </summary>
        public bool Add(object key, object value)
        {
            hash.Add(key, value);
            list.Add(key);
            return true;
        }

        /// <summary>
        /// Removing a missing key changes nothing in either collection, and the result is still
        /// true.
        /// </summary>
        public bool Remove(object key)
        {
            hash.Remove(key);
            list.Remove(key);
            return true;
        }

        public bool ContainsKey(object key)
        {
            return hash.ContainsKey(key);
        }

        public bool ContainsValue(object value)
        {
            return hash.ContainsValue(value);
        }

        public IEnumerator GetEnumerator()
        {
            return new TzEnumerator(list);
        }
    }
}
