using System.Collections;
using System.Collections.Generic;

namespace IxtaVik
{
    public class TzDataRowCollection : IEnumerable<TzDataRow>
    {
        private TzDataTable table = null;
        private List<TzDataRow> rows = null;

        /// <summary>
        /// Get or set row collection item by index.
        /// </summary>
        /// <returns>Row by index.</returns>
        public TzDataRow this[int index]
        {
            get
            {
                return rows[index];
            }
            set
            {
                rows[index] = value;
            }
        }

        public int Count { get { return rows.Count; } }


        /// <summary>
        /// Initialize the TzDataRowCollection object.
        /// </summary>
        /// <param name="table">TzDataTable Object.</param>
        public TzDataRowCollection(TzDataTable table)
        {
            this.rows = new List<TzDataRow>();
            this.table = table;
        }


        /// <summary>
        /// Remove all rows in collection.
        /// </summary>
        public void Clear()
        {
            rows.Clear();
        }

        /// <summary>
        /// Copy row and add.
        /// </summary>
        /// <param name="row">One row.</param>
        /// <returns>True when row added.</returns>
        public bool Add(TzDataRow row)
        {
            AddRow(row);
            return true;
        }

        /// <summary>
        /// Copy row and insert to TzDataRowCollection.
        /// </summary>
        /// <param name="index">Insert position.</param>
        /// <param name="row">One row.</param>
        /// <returns>True when row inserted.</returns>
        public bool Insert(int index, TzDataRow row)
        {
            bool res = false;
            if (ValidRow(row))
            {
                if (Contains(row)) rows.Remove(row);
                rows.Insert(index, row);
                res = true;
            }
            return res;
        }

        /// <summary>
        /// Copy row and add.
        /// </summary>
        /// <param name="row">One row.</param>
        internal void AddRow(TzDataRow row)
        {
            rows.Add(row);
        }

        /// <summary>
        /// Add rows to collection.
        /// </summary>
        /// <param name="collection">Rows to add.</param>
        public void AddRows(IEnumerable<TzDataRow> collection)
        {
            rows.AddRange(collection);
        }

        /// <summary>
        /// Check if the row in collection.
        /// </summary>
        /// <param name="row">One row.</param>
        /// <returns>True when row in collection.</returns>
        public bool Contains(TzDataRow row)
        {
            return rows.Contains(row);
        }

        /// <summary>
        /// Return row index in collection.
        /// </summary>
        /// <param name="row">One row.</param>
        /// <returns>Row index (-1 - not found).</returns>
        public int IndexOf(TzDataRow row)
        {
            if (Contains(row))
            {
                return rows.IndexOf(row);
            }
            return -1;
        }

        /// <summary>
        /// Remove row from collection.
        /// </summary>
        /// <param name="row">One row.</param>
        /// <returns>True when row removed.</returns>
        public bool Remove(TzDataRow row)
        {
            int index = IndexOf(row);
            if (index != -1) return RemoveAt(index);
            return false;
        }

        /// <summary>
        /// Remove row from collection.
        /// </summary>
        /// <param name="index">Row index.</param>
        /// <returns>True when row removed.</returns>
        public bool RemoveAt(int index)
        {
            if (ValidIndex(index))
            {
                rows.RemoveAt(index);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Check if it's possible to insert a row in your collection.
        /// </summary>
        /// <param name="row">One row.</param>
        /// <returns>True when row can insert.</returns>
        public bool ValidRow(TzDataRow row)
        {
            if (row != null)
            {
                if (row.TableEnum == table.Table) return true;
            }
            return false;
        }

        /// <summary>
        /// Check if the index correct for collection.
        /// </summary>
        /// <param name="index">Index.</param>
        /// <returns>True when index valid.</returns>
        public bool ValidIndex(int index)
        {
            if (index >= 0 && index < Count) return true;
            return false;
        }

        public void Sort()
        {
            rows.Sort();
        }

        public void Sort(IComparer<TzDataRow> comparer)
        {
            rows.Sort(comparer);
        }

        #region * Implements *

        public IEnumerator GetEnumerator()
        {
            return rows.GetEnumerator();
        }

        IEnumerator<TzDataRow> IEnumerable<TzDataRow>.GetEnumerator()
        {
            return rows.GetEnumerator();
        }

        #endregion
    }
}
