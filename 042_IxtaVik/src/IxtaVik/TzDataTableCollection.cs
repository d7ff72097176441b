using System;
using System.Collections;

namespace IxtaVik
{
    public class TzDataTableCollection : IEnumerable, IDisposable
    {
        private TzDataSet dataSet = null;
        private ArrayList tables = null;

        #region Свойства

        /// <summary>
        /// Get or set table collection item by index.
        /// </summary>
        /// <returns>Table by index.</returns>
        public TzDataTable this[int index]
        {
            get
            {
                return tables[index] as TzDataTable;
            }
            set
            {
                tables[index] = value;
            }
        }

        public TzDataTable this[Enum tableEnum]
        {
            get
            {
                foreach (TzDataTable item in this.tables)
                    if (item.Table.Equals(tableEnum)) return item;
                return null;
            }
        }

        /// <summary>
        /// Get tables collection count.
        /// </summary>
        public int Count
        {
            get
            {
                return tables.Count;
            }
        }

        #endregion

        /// <summary>
        /// Initialize the TzDataTableCollection object.
        /// </summary>
        public TzDataTableCollection(TzDataSet dataSet)
        {
            this.tables = new ArrayList();
            this.dataSet = dataSet;
        }

        /// <summary>
        /// Destroy the TzDataTableCollection object.
        /// </summary>
        ~TzDataTableCollection()
        {
            Dispose(false);
        }

        /// <summary>
        /// Remove all tables in collection.
        /// </summary>
        public void Clear()
        {
            tables.Clear();
        }

        /// <summary>
        /// Add table to TzDataTableCollection.
        /// </summary>
        /// <param name="table">TzDataTable object.</param>
        /// <returns>True when table added.</returns>
        public bool Add(TzDataTable table)
        {
            if (ValidTable(table))
            {
                if (Contains(table)) tables.Remove(table);
                tables.Add(table);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Check if the table in collection.
        /// </summary>
        /// <param name="table">TzDataTable Object.</param>
        /// <returns>True when data table in collection.</returns>
        public bool Contains(TzDataTable table)
        {
            return tables.Contains(table);
        }

        /// <summary>
        /// Return table index in collection.
        /// </summary>
        /// <param name="table">TzDataTable object.</param>
        /// <returns>Table index (-1 - not found).</returns>
        public int IndexOf(TzDataTable table)
        {
            if (Contains(table))
            {
                return tables.IndexOf(table);
            }
            return -1;
        }

        /// <summary>
        /// Remove table from collection.
        /// </summary>
        /// <param name="table">TzDataTable object.</param>
        /// <returns>True when table removed.</returns>
        public bool Remove(TzDataTable table)
        {
            int index = IndexOf(table);
            if (index != -1) return RemoveAt(index);
            return false;
        }

        /// <summary>
        /// Remove table from collection.
        /// </summary>
        /// <param name="index">Table index.</param>
        /// <returns>True when table removed.</returns>
        public bool RemoveAt(int index)
        {
            if (ValidIndex(index))
            {
                tables.RemoveAt(index);
                return true;
            }
            return false;
        }

        #region Contract

        /// <summary>
        /// Check if it's possible to insert a data table in your collection.
        /// </summary>
        /// <param name="table">TzDataTable object.</param>
        /// <returns>True when table can insert.</returns>
        public bool ValidTable(TzDataTable table)
        {
            if (table != null)
            {
                return true;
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
            if (index >= 0 && index < Count)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region Disposable pattern

        private void Dispose(bool disposing)
        {
            lock (this)
            {
                if (disposing && this.tables != null)
                {
                    Clear();
                    tables = null;
                }
            }
        }

        #endregion

        #region Contract

        /// <summary>
        /// Method for support of foreach statement.
        /// </summary>
        /// <returns>Tables enumerator.</returns>
        public IEnumerator GetEnumerator()
        {
            return tables.GetEnumerator();
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            Dispose(true);
        }
        #endregion
    }
}
