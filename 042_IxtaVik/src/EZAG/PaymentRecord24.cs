/*
 * A T24 payment record with no account fields. It appends 49 spaces, a one-character note, then
 * the same address, information and issuer blocks as the other payment types, filling 700
 * characters.
 */
namespace EZAG
{
    public class PaymentRecord24 : PaymentRecord
    {
        private bool m_personToPerson;

        public PaymentRecord24(bool personToPerson)
            : base()
        {
            m_personToPerson = personToPerson;
        }

        /// <summary>
        /// 1 when the record was built as person-to-person, otherwise a space; it is always exactly
        /// one character.
        /// </summary>
        public string NOTE
        {
            get
            {
                if (m_personToPerson)
                {
                    return "1";
                }
                else
                {
                    return Constants.SPACE;
                }
            }
        }

        public override TRANSACTION_TYPE TransactionType
        {
            get
            {
                return TRANSACTION_TYPE.T24;
            }
        }

        public override string ToString()
        {
            return base.ToString() + GetStrFixLen(Constants.SPACE, 15) + GetStrFixLen(Constants.SPACE, 34) + NOTE + PayeeAddress + EndBeneficiaryAddress + InformationBlock + GetStrFixLen(Constants.SPACE, 3) + Constants.SPACE + OrderIssuer + GetStrFixLen(Constants.SPACE, 14);
        }
    }
}
