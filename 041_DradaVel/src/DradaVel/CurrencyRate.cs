/*
 * Wraps one DT_CURRENCYRATE row: the owning currency's ID, a rate and the date from which the rate
 * applies, each mapped to a column.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using IxtaVik;

namespace DradaVel {
	[Guid("98ADC40A-DB5C-4E44-8578-27CA339B8EE0")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class CurrencyRate : TzDataRow, ICurrencyRate {
		public CurrencyRate() : base(TzTable.DT_CURRENCYRATE) { }

		/// <summary>
		/// Holds the ID of the currency row; nothing here checks that it exists.
		/// </summary>
		public int CurrencyFID {
			get { return this[TzCurrencyRateFilter.TzCRF_CURRENCY_FID].IntValue; }
			set { this[TzCurrencyRateFilter.TzCRF_CURRENCY_FID].Value = value; }
		}
		public decimal Rate {
			get { return this[TzCurrencyRateFilter.TzCRF_RATE].DecimalValue; }
			set { this[TzCurrencyRateFilter.TzCRF_RATE].Value = value; }
		}
		public DateTime DateFrom {
			get { return this[TzCurrencyRateFilter.TzCRF_DATEFROM].DateValue; }
			set { this[TzCurrencyRateFilter.TzCRF_DATEFROM].Value = value; }
		}
		#region Interface ICurrencyRate
		/// <summary>
		/// Forwards the COM ID to the base row ID.
		/// </summary>
		int ICurrencyRate.ID {
			get { return base.ID; }
			set { base.ID = value; }
		}
		#endregion
	}
}
