/*
 * Wraps one DT_CURRENCY row with its ISO code, name, symbol, rate and unit, plus a profit account
 * column and a loss account column. AccountFID and AccountCode present the two accounts as one,
 * and they give a value only when both columns match. Daily rates live in an in-memory list of
 * CurrencyRate rows exposed as IData.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using IxtaVik;

namespace DradaVel {
	[Guid("39AFD9D6-D61C-4857-892A-EC23464646F1")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class Currency : TzDataRow, ICurrency {
		public Currency() : base(TzTable.DT_CURRENCY) { }

		public override string ToString() {
			return this.IsoCode + " - " + this.Name;
		}
		/// <summary>
		/// The getter returns the shared account only when both columns hold the same ID: 10 and 10
		/// give 10, while 10 and 12 give -1. The setter writes the value into both columns, so a
		/// later read returns it.
		/// </summary>
		public int AccountFID {
			get { 
				if (this[TzCurrencyFilter.TzCCR_ACCOUNT].IntValue != this[TzCurrencyFilter.TzCCR_LOSS_PROFIT_ACCOUNT].IntValue)
					return -1;
				return this[TzCurrencyFilter.TzCCR_ACCOUNT].IntValue;
			}
			set {
				this[TzCurrencyFilter.TzCCR_ACCOUNT].Value = value;
				this[TzCurrencyFilter.TzCCR_LOSS_PROFIT_ACCOUNT].Value = value;
			}
		}
		/// <summary>
		/// ProfitAccountFID and LossAccountFID each read and write a single column, so setting only
		/// one of them can make AccountFID return -1.
		/// </summary>
		public int ProfitAccountFID {
			get { return this[TzCurrencyFilter.TzCCR_ACCOUNT].IntValue; }
			set { this[TzCurrencyFilter.TzCCR_ACCOUNT].Value = value; }
		}
		public int LossAccountFID {
			get { return this[TzCurrencyFilter.TzCCR_LOSS_PROFIT_ACCOUNT].IntValue; }
			set { this[TzCurrencyFilter.TzCCR_LOSS_PROFIT_ACCOUNT].Value = value; }
		}
		public string IsoCode {
			get { return this[TzCurrencyFilter.TzCCR_ISOCODE].StringValue; }
			set { this[TzCurrencyFilter.TzCCR_ISOCODE].Value = value; }
		}
		public string Name {
			get { return this[TzCurrencyFilter.TzCCR_NAME].StringValue; }
			set { this[TzCurrencyFilter.TzCCR_NAME].Value = value; }
		}
		public string Symbol {
			get { return this[TzCurrencyFilter.TzCCR_SYMBOL].StringValue; }
			set { this[TzCurrencyFilter.TzCCR_SYMBOL].Value = value; }
		}
		public decimal Rate {
			get { return this[TzCurrencyFilter.TzCCR_RATE].DecimalValue; }
			set { this[TzCurrencyFilter.TzCCR_RATE].Value = value; }
		}
		public decimal Unit {
			get { return this[TzCurrencyFilter.TzCCR_UNIT].DecimalValue; }
			set { this[TzCurrencyFilter.TzCCR_UNIT].Value = value; }
		}
		/// <summary>
		/// Returns an empty string when the two account columns differ; otherwise it returns the
		/// code keyed by TzCCRF_ACCOUNT_CODE, the same value ProfitAccountCode gives.
		/// </summary>
		public string AccountCode {
			get {
				if (this[TzCurrencyFilter.TzCCR_ACCOUNT].IntValue != this[TzCurrencyFilter.TzCCR_LOSS_PROFIT_ACCOUNT].IntValue)
					return string.Empty;
				return this[TzCurrencyFrnFilter.TzCCRF_ACCOUNT_CODE].StringValue; 
			}
		}
		public string ProfitAccountCode {
			get { return this[TzCurrencyFrnFilter.TzCCRF_ACCOUNT_CODE].StringValue; }
		}
		public string LossAccountCode {
			get { return this[TzCurrencyFrnFilter.TzCCRF_LOSS_PROFIT_ACCOUNT_CODE].StringValue; }
		}
		/// <summary>
		/// The rate list starts empty, and nothing in this class fills it.
		/// </summary>
		public IData DailyRates {
			get { return this.rateList; }
		}
		#region Interface ICurrency
		int ICurrency.ID {
			get { return base.ID; }
			set { base.ID = value; }
		}
		#endregion
		DataRowList<CurrencyRate> rateList = new DataRowList<CurrencyRate>();
	}
}
