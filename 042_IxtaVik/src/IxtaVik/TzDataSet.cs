using System;
using System.Collections;
using System.Data;
using System.Xml;

namespace IxtaVik
{
    /// <summary>
    /// Набор таблиц данных.
    /// </summary>
    public class TzDataSet : IDisposable
    {
        private TzDataTableCollection tables = null;

        /// <summary>
        /// Return TzDataTableCollection object.
        /// </summary>
        /// <returns>Reference to TzDataTableCollection class object.</returns>
        public TzDataTableCollection Tables
        {
            get
            {
                return tables;
            }
        }

        /// <summary>
        /// Return table by table enum value.
        /// </summary>
        /// <returns>Table or null when not found.</returns>
        public TzDataTable this[Enum tableEnum]
        {
            get
            {
                foreach (TzDataTable item in this.tables) if (item.Table.Equals(tableEnum)) return item;
                return null;
            }
        }


        /// <summary>
        /// Initialize the TzDataSet object.
        /// </summary>
        public TzDataSet()
        {
            Init();
        }

        /// <summary>
        /// Destroy the TzDataSet object.
        /// </summary>
        ~TzDataSet()
        {
            Dispose(false);
        }

        #region Initializing functions

        private void Init()
        {
            tables = new TzDataTableCollection(this);
        }

        #endregion

        /// <summary>
        /// Remove all tables in collection.
        /// </summary>
        public void Clear()
        {
            tables.Clear();
        }

        public bool Contains(Enum tableEnum)
        {
            foreach (TzDataTable item in this.tables) if (item.Table.Equals(tableEnum)) return true;
            return false;
        }

        /// <summary>
        /// Reads schema and data from the specified XML document into the DataSet. 
        /// </summary>
        /// <param name="fileName">XML document.</param>
        public void ReadXML(string fileName)
        {
            this.Clear();

            DataSet ds = new DataSet();
            XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            using (XmlReader reader = XmlReader.Create(fileName, settings))
            {
                ds.ReadXml(reader);
            }

            foreach (DataTable table in ds.Tables)
            {
                if (TzTableProvider.Instance.ContainTable(table.TableName)) this.Tables.Add(new TzDataTable(table));
            }
        }

        #region Disposable pattern

        private void Dispose(bool disposing)
        {
            lock (this)
            {
                if (disposing && this.tables != null)
                {
                    tables.Dispose();
                    tables = null;
                }
            }
        }

        #endregion

        #region Obligatory Implementations

        /// <summary>
        /// Method for support of foreach statement, return reference to tables.
        /// </summary>
        /// <returns>TzDataSet tables object.</returns>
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
