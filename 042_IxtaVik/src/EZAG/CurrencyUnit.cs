/*
 * A running total for one currency within an order, kept as strings that the order parses and
 * rewrites on each Add. Its text is the three-letter code, a six-digit zero-padded count and the
 * summed amount as 13 digits with implied cents, 22 characters in all.
 */
namespace EZAG
{
	using System;

	public class CurrencyUnit
	{

		private string m_isoCode;
		private string m_numberOfTransactions;
		private string m_amount;

		public CurrencyUnit()
		{
			m_numberOfTransactions = "0";
			m_amount = "0";
		}

		public string IsoCode
		{
			get
			{
				return EZAGPaymentRecord.GetStrFixLen(m_isoCode.Trim(),3);
			}
			set
			{
				m_isoCode = value;
			}
		}

		public string NumberOfTransactions
		{
			get
			{
				return EZAGPaymentRecord.GetStrFixLen(m_numberOfTransactions.Trim(),6,Constants.ZERO,true);
			}
			set
			{
				m_numberOfTransactions = value;
			}
		}

		public string Amount
		{
			get
			{
				return EZAGPaymentRecord.GetStrFixLen(m_amount.Trim(),11,Constants.ZERO,true);
			}
			set
			{
				m_amount = value;
			}
		}

		public override string ToString()
		{
			// Amount is padded to 11 characters, parsed back to a decimal and then reformatted as
			// 13 digits with the decimal point removed.
			return IsoCode + NumberOfTransactions + EZAGPaymentRecord.GetAmountStr(Convert.ToDecimal(Amount),13);
		}

	}
}
