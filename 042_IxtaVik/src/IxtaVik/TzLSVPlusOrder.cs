/*
 * Collects the 875 records of one LSV+ order and renders them as a single string. The
 * parameterless AddRecord builds a record from the order's sender ID, LSV ID, creation date and
 * test flag, numbered one past the current count; the overload appends a record built elsewhere as
 * is. ToString concatenates every record in insertion order and appends an 890 record whose number
 * follows the last record and whose Amount is the sum of the record amounts.
 */
using System;
using System.Collections.Generic;

namespace IxtaVik
{
    public class TzLSVPlusOrder
    {
        #region ' Vars '
        private string m_senderID;
        private string m_lsvID;
        private DateTime m_creationDate;
        private bool m_isTest;
        List<TzLSVPlus875Record> m_records = new List<TzLSVPlus875Record>();
        #endregion

        #region ' Constructor '
        public TzLSVPlusOrder(string senderID, string lsvID, DateTime creationDate, bool isTest)
        {
            m_senderID = senderID;
            m_creationDate = creationDate;
            m_isTest = isTest;
            m_lsvID = lsvID;
        }
        #endregion

        #region ' Functions '
        /// <summary>
        /// Add data to LSV+ file order
        /// </summary>
        public TzLSVPlus875Record AddRecord()
        {
            // Numbering starts at 1: the first record gets 1, the third gets 3.
            TzLSVPlus875Record record = new TzLSVPlus875Record(m_senderID, m_lsvID, m_creationDate, m_records.Count + 1, m_isTest);
            m_records.Add(record);
            return record;
        }

        /// <summary>
        /// Add data to LSV+ file order
        /// </summary>
        public TzLSVPlus875Record AddRecord(TzLSVPlus875Record record)
        {
            m_records.Add(record);
            return record;
        }

        /// <summary>
        /// Is all records have the same currency
        /// </summary>
        /// <returns>true if all records have the same currency</returns>
        public bool IsSameCurrecny()
        {
            // With no records the result is true; the first non-empty currency met becomes the
            // reference.
            string currency = string.Empty;
            foreach (TzLSVPlusRecord record in m_records)
            {
                if (currency == string.Empty)
                    currency = record.Currency;
                if (currency != record.Currency)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Convert class object to LSV+ string
        /// </summary>
        /// <returns>LSV+ string</returns>
        public override string ToString()
        {
            string resultString = string.Empty;
            // With three records the 890 record gets number 4, directly after the last 875 record.
            TzLSVPlus890Record file890Record = new TzLSVPlus890Record(m_senderID, m_lsvID, m_creationDate, m_records.Count + 1);
            foreach (TzLSVPlusRecord record in m_records)
            {
                file890Record.Amount += record.Amount;
                resultString += record.ToString();
            }
            resultString += file890Record.ToString();

            return resultString;
        }
        #endregion

    }
}
