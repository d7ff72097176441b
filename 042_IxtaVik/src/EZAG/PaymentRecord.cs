/*
 * Adds to the common prefix the fields every payment carries: currency, amount, country (CH unless
 * changed), and address and information blocks that subclasses place in their own layouts. The
 * blocks are created once and exposed without setters, so callers fill them through their
 * properties.
 */
namespace EZAG
{
	public abstract class PaymentRecord : EZAGPaymentRecord
	{
		private string m_currency;
		private string m_country;
		private decimal m_amount;
		private Address m_payeeAddress;
		private Address m_endBeneficiaryAddress;
		private InformationBlock m_informationBlock;
		private Address m_orderIssuer;

		public PaymentRecord() : base()
		{
			m_country = Constants.ISO_COUNTRY_CODE;
			m_payeeAddress = new Address();
			m_endBeneficiaryAddress= new Address();
			m_informationBlock	= new InformationBlock();
			m_orderIssuer = new Address();
		}

		public Address PayeeAddress
		{
			get
			{
				return m_payeeAddress;
			}
		}

		public Address EndBeneficiaryAddress
		{
			get
			{
				return m_endBeneficiaryAddress;
			}
		}

		public Address OrderIssuer
		{
			get
			{
				return m_orderIssuer;
			}
		}

		public InformationBlock InformationBlock
		{
			get
			{
				return m_informationBlock;
			}
		}

		/// <summary>
		/// Currency and Country repeat-fill to 3 and 2 characters, so a normal code such as CHF or
		/// CH passes through unchanged.
		/// </summary>
		public string Currency
		{
			get
			{
				return EZAGPaymentRecord.GetStrFixLen(m_currency,3);
			}
			set
			{
				m_currency = value;
			}
		}

		public string Country
		{
			get
			{
				return EZAGPaymentRecord.GetStrFixLen(m_country,2);
			}
			set
			{
				m_country = value;
			}
		}

		public decimal Amount
		{
			get
			{
				return m_amount;
			}
			set
			{
				m_amount = value;
			}
		}

		public override string ToString()
		{
			string paymentRecord = string.Empty;
			// Adds 22 characters to the 50-character prefix: the currency, the amount as 13 digits
			// with implied cents, a space, the currency again and the country.
			paymentRecord = base.ToString() + Currency + EZAGPaymentRecord.GetAmountStr(Amount,13) + Constants.SPACE + Currency + Country;
			return paymentRecord;
		}
	}
}
