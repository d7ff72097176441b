/*
 * A T27 payment record. It appends a 15-character clearing number and a 35-character
 * end-beneficiary account before the common address, information and issuer blocks, for 700
 * characters in all. The clearing number is set either as entered or through SetClearingNum.
 */
namespace EZAG
{
	using System;
	
	public class PaymentRecord27 : PaymentRecord
	{
		private string m_clearNum;
		private string m_endBeneficiaryAccountNum;
		private AccountType m_accountType;

		public override TRANSACTION_TYPE TransactionType
		{
			get
			{
				return TRANSACTION_TYPE.T27;
			}
		}

		public string ClearingNumber
		{
			get
			{
				return EZAGPaymentRecord.GetStrFixLen(m_clearNum.Trim(),15,Constants.SPACE,false);
			}
			set
			{
				m_clearNum = value;
			}
		}

		public AccountType AccountType
		{
			get{return m_accountType;}
			set{ m_accountType = value;}
		}

		public string EndBeneficiaryAccountNum
		{
			get
			{
				// A yellow account is normalized to nine digits and stored back, so reading it
				// again gives the same result; IPI_IBAN values pass through as entered.
				switch(m_accountType)
				{
					case AccountType.yellowAccount:
						m_endBeneficiaryAccountNum = ExtractAccountNum(m_endBeneficiaryAccountNum.Trim());
						break;
					case AccountType.IPI_IBAN:
						// Do nothing
						break;
				}
				return EZAGPaymentRecord.GetStrFixLen(m_endBeneficiaryAccountNum.Trim(),35,Constants.SPACE,false);
			}
			set
			{
				m_endBeneficiaryAccountNum = value;
			}
		}

		/// <summary>
		/// Stores the SWIFT code when one is given, otherwise a clearing number with check digits
		/// built by GetClearingNum.
		/// </summary>
		public void SetClearingNum(string swift, string clearingNum)
		{
			m_clearNum = GetClearingNum(swift,clearingNum);
		}

		public override string ToString()
		{
			return base.ToString() + ClearingNumber + EndBeneficiaryAccountNum + PayeeAddress.ToString() + EndBeneficiaryAddress.ToString() + InformationBlock.ToString() + EZAGPaymentRecord.GetStrFixLen(Constants.SPACE,3) + Constants.SPACE + OrderIssuer.ToString() + EZAGPaymentRecord.GetStrFixLen(Constants.SPACE,14);
		}

	}
}
