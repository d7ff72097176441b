/*
 * The header record: the common prefix with the transaction number fixed at zeros, padded with 650
 * spaces to a 700-character line.
 */
namespace EZAG
{
	public class PaymentRecord00 : EZAGPaymentRecord
	{

		public override TRANSACTION_TYPE TransactionType
		{
			get
			{
				return TRANSACTION_TYPE.T00;
			}
		}

		internal override string TransactionNum
		{
			get
			{
				return "000000";
			}
		}

		public override string ToString()
		{
			string s = base.ToString();
			return s + EZAGPaymentRecord.GetStrFixLen(Constants.SPACE,650);
		}

		public PaymentRecord00() : base()
		{
		}
	}
}
