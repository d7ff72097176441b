/*
 * Builds the fixed-width text of a T37 payment record by appending this record's fields to the
 * text produced by the base PaymentRecord. Each field is forced to a set width with
 * EZAGPaymentRecord.GetStrFixLen (clearing number 15, end beneficiary account 35, fee charge code
 * 3), so the order of concatenation in ToString fixes each field's position in the line.
 */
using System;

namespace EZAG
{
    using IxtaVik;

    public class PaymentRecord37 : PaymentRecord
    {
        private string m_clearNum;

        private string m_endBeneficiaryAccountNum;

        /// <summary>
        /// Stays Payee unless a caller assigns FeeChargeType.
        /// </summary>
        private IxtaVik.TzEZAGFeeChargeType m_feeChargeType = IxtaVik.TzEZAGFeeChargeType.Payee;

        public string ClearingNumber
        {
            get
            {
                return EZAGPaymentRecord.GetStrFixLen(m_clearNum.Trim(), 15,
                                            Constants.SPACE, false);
            }
            set
            {
                m_clearNum = value;
            }
        }

        public string EnBeneficiaryAccountNum
        {
            get
            {
                return EZAGPaymentRecord.GetStrFixLen(m_endBeneficiaryAccountNum.Trim(), 35,
                                            Constants.SPACE, false);
            }
            set
            {
                m_endBeneficiaryAccountNum = value;
            }
        }

        public override TRANSACTION_TYPE TransactionType
        {
            get { return TRANSACTION_TYPE.T37; }
        }

        public IxtaVik.TzEZAGFeeChargeType FeeChargeType
        {
            get { return m_feeChargeType; }

            set { m_feeChargeType = value; }
        }

        /// <summary>
        /// Replaces whatever the ClearingNumber setter stored with the value computed by the
        /// inherited GetClearingNum from both inputs.
        /// </summary>
        public void SetClearingNum(string swift, string clearingNum)
        {
            m_clearNum = GetClearingNum(swift, clearingNum);
        }

        /// <summary>
        /// The order below fixes field positions: base text, 15-char clearing number, 35-char
        /// account, addresses, information block, 3-char fee code, one space, order issuer, then 14
        /// filler characters.
        /// </summary>
        public override String ToString()
        {
            return (
              base.ToString() +
              ClearingNumber +
              EnBeneficiaryAccountNum +
              PayeeAddress +
              EndBeneficiaryAddress +
              InformationBlock +
              EZAGPaymentRecord.GetStrFixLen(TzAttributProvider.ToText(m_feeChargeType), 3, Constants.SPACE, true) +
              Constants.SPACE +
              OrderIssuer +
              EZAGPaymentRecord.GetStrFixLen(Constants.SPACE, 14)
            );
        }
    }
}
