/*
 * Produces a T97 record: each CurrencyUnit's text is joined in list order, fitted to 330
 * characters padded with Constants.ZERO, then followed by 320 characters of filler.
 */
using System.Collections;

namespace EZAG
{
    internal class PaymentRecord97 : EZAGPaymentRecord
    {
        internal ArrayList CurrencyList = new ArrayList();

        public override TRANSACTION_TYPE TransactionType
        {
            get { return TRANSACTION_TYPE.T97; }
        }

        public override string ToString()
        {
            string currency = string.Empty;

            foreach (CurrencyUnit unit in CurrencyList)
            {
                currency += unit.ToString();
            }

            return base.ToString()
                + EZAGPaymentRecord.GetStrFixLen(currency, 330, Constants.ZERO, false)
                + EZAGPaymentRecord.GetStrFixLen(Constants.SPACE, 320);
        }
    }
}
