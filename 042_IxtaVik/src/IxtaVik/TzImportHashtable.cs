/*
 * Groups values under keys, one key to many values, on top of a non-generic Hashtable. Each entry
 * is a Data struct whose ArrayList collects every value added for that key, and the indexer hands
 * back that list.
 */
using System;
using System.Collections;

namespace IxtaVik
{
    public class TzImportHashtable
    {
        /// <summary>
        /// Stored boxed in the Hashtable. Because values is a reference, unboxed copies still share
        /// and change the same list.
        /// </summary>
        internal struct Data
        {
            public object key;
            public ArrayList values;

            public Data(object key, object value)
            {
                this.key = key;
                this.values = new ArrayList();
                this.values.Add(value);
            }

            public override string ToString()
            {
                return "Key: " + key + ", values: " + values.Count.ToString() + " Counts";
            }
        }

        private Hashtable hash;

        public TzImportHashtable()
        {
            hash = new Hashtable();
        }

        public int Count
        {
            get
            {
                return hash.Count;
            }
        }

        public System.Collections.ICollection Keys
        {
            get
            {
                return hash.Keys;
            }
        }

        public System.Collections.ICollection Values
        {
            get
            {
                return hash.Values;
            }
        }

        /// <summary>
        /// Returns null for an unknown key. The returned list is the live one, so changes to it
        /// affect the table.
        /// </summary>
        public ArrayList this[object key]
        {
            get
            {
                object o = hash[key];
                if (o != null)
                    return ((Data)o).values;
                else
                    return null;
            }
        }

        public void Add(object key, object value)
        {
            // Count stays the number of distinct keys, because adding an existing key grows only
            // that key's list.
            if (hash.Contains(key))
            { ((Data)hash[key]).values.Add(value); }
            else
            {
                Data d = new Data(key, value);
                hash.Add(key, d);
            }
        }

        public void Clear()
        {
            hash.Clear();
        }

        public bool Contains(object key)
        {
            return hash.Contains(key);
        }
    }
}
