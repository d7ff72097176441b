/*
 * A T28 payment record carrying an PELNERIX customer number, normalized to nine digits, and a reference
 * number right-justified with zeros to 27 digits. Spaces fill the record to 700 characters.
 */
namespace EZAG
{
	using System;

	public class PaymentRecord28 : PaymentRecord
	{
		private string m_pelnerixCustomerNum;
		private string m_refernceNum;

		public override TRANSACTION_TYPE TransactionType
		{
			get
			{
				return TRANSACTION_TYPE.T28;
			}
		}

		public string PELNERIXCustomerNumber
		{
			get
			{  
				return this.ExtractAccountNum(m_pelnerixCustomerNum.Trim());
			}
			set
			{
				m_pelnerixCustomerNum = this.ExtractAccountNum(value.Trim());
			}
		}

		public string PELNERIXReferenceNumber
		{ 
			get
			{
				// For example, reference 12345 becomes 22 zeros followed by 12345.
				return EZAGPaymentRecord.GetStrFixLen(m_refernceNum.Trim(), 27, Constants.ZERO, true);
			}
			set
			{
				m_refernceNum = value;
			}
		}

		public override string ToString()
		{
			return base.ToString() + EZAGPaymentRecord.GetStrFixLen(Constants.SPACE,2) + PELNERIXCustomerNumber + PELNERIXReferenceNumber + EZAGPaymentRecord.GetStrFixLen(Constants.SPACE,35) + EZAGPaymentRecord.GetStrFixLen(Constants.SPACE,555);
		}

	}
}
