/*
 * A T22 payment record. After the 72-character payment part it appends the payee's nine-digit
 * account, six spaces and the end beneficiary's account in 35 characters. Then come the payee,
 * end-beneficiary, information and order-issuer blocks of 140 characters each, plus fill spaces,
 * for 700 characters in all.
 */
namespace EZAG
{
	using System;

	public class PaymentRecord22 : PaymentRecord
	{
		private string m_payeeAccountNum;
		private string m_benficiaryAccountNum;

		public override TRANSACTION_TYPE TransactionType
		{
			get
			{
				return TRANSACTION_TYPE.T22;
			}
		}

		public string EndBeneficiaryAccountNum
		{
			get
			{
				return EZAGPaymentRecord.GetStrFixLen(m_benficiaryAccountNum.Trim(),35,Constants.SPACE,false);
			}
			set
			{
				m_benficiaryAccountNum = value;
			}
		}

		public string PayeeAccountNum
		{
			get
			{
				return ExtractAccountNum(m_payeeAccountNum.Trim());
			}
			set
			{
				m_payeeAccountNum = value;
			}
		}

		public override string ToString()
		{
			return base.ToString() + PayeeAccountNum + EZAGPaymentRecord.GetStrFixLen(Constants.SPACE,6) + EndBeneficiaryAccountNum + PayeeAddress.ToString() + EndBeneficiaryAddress.ToString() + InformationBlock.ToString() + EZAGPaymentRecord.GetStrFixLen(Constants.SPACE,3) + Constants.SPACE + OrderIssuer.ToString() + EZAGPaymentRecord.GetStrFixLen(Constants.SPACE,14);
		}

	}
}
