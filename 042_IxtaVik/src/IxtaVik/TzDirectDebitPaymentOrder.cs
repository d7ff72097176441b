/*
 * Builds one payment order as a header record, the added postal records and a total record. The
 * constructor copies the due date, order number and customer number into the header and total.
 * AddRecord stamps the same values into each record, numbers it and updates the total. ToString
 * joins header, records in insertion order and total into one string.
 */
using System;
using System.Collections.Generic;
using IxtaVik.PELNERIX;

namespace IxtaVik {
	public class TzDirectDebitPaymentOrder {
		int m_orderNum;
		DateTime m_dueDate = DateTime.Now;
		string m_customerNum = string.Empty;
		readonly TzDirectDebitHeaderReacord m_headerRecord = new TzDirectDebitHeaderReacord();
		readonly TzDirectDebitTotalRecord m_totalRecord = new TzDirectDebitTotalRecord();
		readonly List<TzDirectDebitPostalRecord> m_records = new List<TzDirectDebitPostalRecord>();

		public TzDirectDebitPaymentOrder(DateTime dueDate,
										int orderNum,
										string customerNum) {
			this.m_dueDate = dueDate;
			this.m_orderNum = orderNum;
			this.m_customerNum = customerNum;

			m_headerRecord.TransactionSerialNum = 0;
			m_headerRecord.DueDate = this.m_dueDate;
			m_headerRecord.OrderNum = this.m_orderNum;
			m_headerRecord.CustomerNum = this.m_customerNum;

			m_totalRecord.DueDate = this.m_dueDate;
			m_totalRecord.OrderNum = this.m_orderNum;
			m_totalRecord.CustomerNum = this.m_customerNum;
		}

		public DateTime DueDate {
			get { return m_dueDate; }
		}

		/// <summary>
		/// The record passed in is changed in place, and any due date, order or customer number it
		/// already had is overwritten.
		/// </summary>
		public void AddRecord(TzDirectDebitPostalRecord record) {
			record.DueDate = m_dueDate;
			record.OrderNum = m_orderNum;
			record.CustomerNum = m_customerNum;
			m_records.Add(record);
			// Serial numbers run header 0, records 1 to n, total n+1. Example: after three records
			// they are 1, 2 and 3, the total's serial is 4 and NumberOfTransaction is 3.
			record.TransactionSerialNum = m_records.Count;
			m_totalRecord.TotalAmount = m_totalRecord.TotalAmount + record.Amount;
			// The total takes the currency of the most recently added record.
			m_totalRecord.Currency = record.Currency;
			m_totalRecord.NumberOfTransaction = m_records.Count;
			m_totalRecord.TransactionSerialNum = m_records.Count + 1;

		}
		public override string ToString() {
			string retVal = m_headerRecord.ToString();
			foreach (TzDirectDebitPostalRecord rec in m_records) {
				retVal += rec.ToString();
			}
			retVal += m_totalRecord.ToString();
			return retVal;
		}
	}
}
