/*
 * Collects payment records into one order and renders the whole order as text: a header record,
 * each payment record in insertion order, then a total record. Each added record is stamped with
 * the order's due date and number and numbered in sequence. Its amount is also counted into a
 * per-currency entry of the total record. At least one Add must come before ToString, because only
 * Add gives the header its account numbers, and the header's getters trim them.
 */
namespace EZAG
{
	using System;
	using System.Collections;

    public class EZAGPaymentOrder : CollectionBase 
    {

        private PaymentRecord00 m_headerRecord;
        private PaymentRecord97 m_totalRecord;
        private DateTime m_dueDate;
        private string m_orderNum;
        /// <summary>
        /// The header and total records share the order's due date and number from the start.
        /// </summary>
        public EZAGPaymentOrder(DateTime dueDate, string orderNum)
        {
            m_dueDate = dueDate;
            m_orderNum = orderNum;
            m_headerRecord = new PaymentRecord00();
            m_headerRecord.DueDate = m_dueDate;
            m_headerRecord.OrderNum = orderNum;
            m_totalRecord = new PaymentRecord97();
            m_totalRecord.DueDate = m_dueDate;
            m_totalRecord.OrderNum = orderNum;
        }

        public DateTime DueDate
        {
            get
            {
                return m_dueDate;
            }
        }

        public void Add(PaymentRecord record)
        {
            record.DueDate = m_dueDate;
            record.OrderNum = m_orderNum;
            // Numbering starts at 1 from the current count, so the first record reads as 000001
            // once padded.
            record.TransactionNum = (List.Count + 1).ToString();
            CurrencyUnit cu = null;

            // Looks up the currency by its three-character code; a currency not seen before gets
            // its own total entry.
            foreach (CurrencyUnit cuTemp in m_totalRecord.CurrencyList) 
            {
                if (cuTemp.IsoCode == record.Currency) 
                {
                    cu = cuTemp;
                    break;
                }
            }
            if (cu == null) 
            {
                cu = new CurrencyUnit();
                cu.IsoCode = record.Currency;
                m_totalRecord.CurrencyList.Add(cu);
            }
            // Counts and amounts are stored as strings and parsed back for each addition. For
            // example, after 12.50 and 7.25 in CHF, the CHF entry holds 2 transactions and 19.75.
            cu.NumberOfTransactions = (Convert.ToUInt64(cu.NumberOfTransactions) + 1).ToString();
            cu.Amount = (Convert.ToDecimal(cu.Amount) + record.Amount).ToString();
            // Keeps the total record's number one above the latest payment, e.g. 4 after the third
            // record.
            m_totalRecord.TransactionNum = (Convert.ToUInt64(record.TransactionNum) + 1).ToString();
            // Every Add overwrites the header and total account numbers, so they end up holding
            // the last added record's accounts.
            m_headerRecord.ChargeAccountNum = record.ChargeAccountNum;
            m_headerRecord.DebitAccountNum = record.DebitAccountNum;
            m_totalRecord.ChargeAccountNum = record.ChargeAccountNum;
            m_totalRecord.DebitAccountNum = record.DebitAccountNum;
            if (record.ToString().Length != 700) 
            {
            }
            List.Add(record);
        }

        /// <summary>
        /// Records are joined without separators; each record's layout decides its own length.
        /// </summary>
        public override string ToString()
        {
            string s = m_headerRecord.ToString();
            foreach (PaymentRecord eZAGPaymentRecord in List) 
            {
                s += eZAGPaymentRecord.ToString();
            }
            return s + m_totalRecord.ToString();
        }

    }
}
