/*
 * Wraps one row of the Invoice table and pairs it with a Transaction row and a list of payment
 * postings that the invoice creates and owns. Several setters push their value into the
 * transaction: ID, InvoiceDate (while the document date is still unset), and the amount,
 * foreign-currency amount and exchange rate (into the transaction's first posting). Properties
 * indexed with TzInvoiceFrnFilter are read-only columns. Reset clears the row and both children in
 * one call.
 */
using System;
using System.Runtime.InteropServices;
using IxtaVik;

namespace DradaVel
{
	[ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("07E6C922-E49A-434c-A129-BA95C6AE8079")]
	public class Invoice : TzDataRow, IInvoice
	{
		#region New Properties
		/// <summary>
		/// Typed view of the same column that PersonRoleFID reads and writes, so a change through
		/// either property shows up in the other.
		/// </summary>
		public TzPersonRole PersonRole
		{
			get { return (TzPersonRole)base[TzInvoiceFilter.TzPersonRoleFID].IntValue;}
			set { base[TzInvoiceFilter.TzPersonRoleFID].Value = (int)value;}
		}
		/// <summary>
		/// Returns the same object as the Transaction property.
		/// </summary>
		public Transaction TransactionRow
		{
			get { return transaction; }
		}
		#endregion
		#region fields
		/// <summary>
		/// Created together with the invoice. The ID setter and several value setters below write
		/// into it.
		/// </summary>
		internal Transaction transaction = new Transaction();
		/// <summary>
		/// Exposed only through PaymentPostings as IData. Reset empties it.
		/// </summary>
		private DataRowList<Posting> paymentPostingList = new DataRowList<Posting>();
		#endregion
		#region Constructors and Destructor
		public Invoice() : base(TzTable.Invoice)
		{
			// Set only here in this class. Reset below calls TransactionRow.Reset but does not
			// assign this column again.
			transaction[TzTransactionFilter.RelatedType].Value = 3; // By definition
		}
		#endregion
		#region Public methods
		/// <summary>
		/// Clears the invoice row first, then the payment postings, then the transaction, so the
		/// invoice and its children are emptied together.
		/// </summary>
		public override void Reset()
		{
			base.Reset();

			this.PaymentPostings.Clear();
			this.TransactionRow.Reset();
		}
		/// <summary>
		/// For example, invoice number 42 with text "Rent" gives "42 - Rent".
		/// </summary>
		public override string ToString()
		{
			return this.InvoiceNum.ToString() + " - " + this.Text;
		}
		#endregion
		#region Public properties
		#region IInvoice Members
		/// <summary>
		/// The invoice key is a Guid. The setter copies it into the transaction so both rows carry
		/// the same ID.
		/// </summary>
		public Guid ID
		{
			get { return Guid; }
			set
			{
				Guid = value;
				transaction.ID = value;
			}
		}

		public int AuthorizerFID
		{
			get { return this[TzInvoiceFilter.AuthorizerFID].IntValue; }
			set { this[TzInvoiceFilter.AuthorizerFID].Value = value; }
		}

		public int PartyFID
		{
			get { return this[TzInvoiceFilter.PartyFID].IntValue; }
			set { this[TzInvoiceFilter.PartyFID].Value = value; }
		}

		public int PayMethodFID
		{
			get { return this[TzInvoiceFilter.PayMethodFID].IntValue; }
			set { this[TzInvoiceFilter.PayMethodFID].Value = value; }
		}

		public int PayTermFID
		{
			get { return this[TzInvoiceFilter.PayTermFID].IntValue; }
			set { this[TzInvoiceFilter.PayTermFID].Value = value; }
		}

		public int VatFID
		{
			get { return this[TzInvoiceFilter.VatFID].IntValue; }
			set { this[TzInvoiceFilter.VatFID].Value = value; }
		}

		public int PersonRoleFID
		{
			get { return this[TzInvoiceFilter.TzPersonRoleFID].IntValue; }
			set { this[TzInvoiceFilter.TzPersonRoleFID].Value = value; }
		}

		public DateTime InvoiceDate
		{
			get { return this[TzInvoiceFilter.InvoiceDate].DateValue; }
			set
			{
				// Only the date part is stored; any time of day is dropped.
				this[TzInvoiceFilter.InvoiceDate].Value = value.Date;

                // update doc date ALso
				if (this.Transaction.DocDate == TzDataColumn.SqlMinDateTime.Date)
					this.Transaction.DocDate = value.Date;
			}
		}

		public DateTime DueDate
		{
			get { return this[TzInvoiceFilter.DueDate].DateValue; }
			set { this[TzInvoiceFilter.DueDate].Value = value; }
		}

		public DateTime ModifyDate
		{
            get { return this[TzInvoiceFilter.UpdateTimestamp].DateTimeValue; }
            set { this[TzInvoiceFilter.UpdateTimestamp].Value = value; }
		}

		public int InvoiceNum
		{
			get { return this[TzInvoiceFilter.InvoiceNum].IntValue; }
			set { this[TzInvoiceFilter.InvoiceNum].Value = value; }
		}

		public int ReminderLevel
		{
			get { return this[TzInvoiceFilter.InvReminderLevel].IntValue; }
			set { this[TzInvoiceFilter.InvReminderLevel].Value = value; }
		}

		public string FreeInvoiceNum
		{
			get { return this[TzInvoiceFilter.FreeInvoiceNum].StringValue; }
			set { this[TzInvoiceFilter.FreeInvoiceNum].Value = value; }
		}

		public string Text
		{
			get { return this[TzInvoiceFilter.BookingText].StringValue; }
			set { this[TzInvoiceFilter.BookingText].Value = value; }
		}

		public string PayslipCode
		{
			get { return this[TzInvoiceFilter.GiroCode].StringValue; }
			set { this[TzInvoiceFilter.GiroCode].Value = value; }
		}

		public decimal TotalAmount
		{
			get { return this[TzInvoiceFilter.TotalAmount].DecimalValue; }
			set
			{
				// The column is always written. The first posting follows only if the transaction
				// already has postings, and postings added later are not updated by this setter.
				// TotalAmountFC and ExchangeRate below follow the same pattern for FcAmount and
				// ExchangeRate.
				this[TzInvoiceFilter.TotalAmount].Value = value;
				if (Transaction.Postings.Count > 0)
					Transaction.Postings[0].Amount = value;
			}
		}

		public decimal TotalAmountFC
		{
			get { return this[TzInvoiceFilter.TotalAmountFC].DecimalValue; }
			set
			{
				this[TzInvoiceFilter.TotalAmountFC].Value = value;
				if (Transaction.Postings.Count > 0)
					Transaction.Postings[0].FcAmount = value;
			}
		}

		public decimal ExchangeRate
		{
			get { return this[TzInvoiceFilter.InvExchangeRate].DecimalValue; }
			set 
			{
				this[TzInvoiceFilter.InvExchangeRate].Value = value;
				if (Transaction.Postings.Count > 0)
					Transaction.Postings[0].ExchangeRate = value;
			}
		}

		public bool IsAuthorized
		{
			get { return this[TzInvoiceFilter.IsAuthorizedByBoard].BooleanValue; }
			set { this[TzInvoiceFilter.IsAuthorizedByBoard].Value = value; }
		}

		public bool NoReminders
		{
			get { return this[TzInvoiceFilter.DisableReminders].BooleanValue; }
			set { this[TzInvoiceFilter.DisableReminders].Value = value; }
		}

		public string Remarks
		{
			get { return this[TzInvoiceFilter.Remarks].StringTrimValue; }
			set { this[TzInvoiceFilter.Remarks].Value = value; }
		}

		// Calculated fields
		public int PartyNum
		{
			// These calculated values are read-only and are indexed with TzInvoiceFrnFilter.
			// BarCode further down is the exception: it uses TzInvoiceFilter and has a setter.
			get { return this[TzInvoiceFrnFilter.PartyNum].IntValue; }
		}

		public string PartyName
		{
			get { return this[TzInvoiceFrnFilter.PartyName].StringTrimValue; }
		}

		public string PartyShortName
		{
			get { return this[TzInvoiceFrnFilter.PartyShortName].StringTrimValue; }
		}

		public string PayTermCode
		{
			get { return this[TzInvoiceFrnFilter.PayTermCode].StringValue; }
		}

		public string AccountCode
		{
			get { return this[TzInvoiceFrnFilter.AccCode].StringValue; }
		}

		public string CurrencyCode
		{
			get { return this[TzInvoiceFrnFilter.CurrencyCode].StringValue; }
		}

		public decimal Balance
		{
			get { return this[TzInvoiceFrnFilter.Balance].DecimalValue; }
		}

		public decimal BalanceFC
		{
			get { return this[TzInvoiceFrnFilter.BalanceFC].DecimalValue; }
		}

		public string BarCode
		{
			get { return this[TzInvoiceFilter.BarCode].StringValue; }
			set { this[TzInvoiceFilter.BarCode].Value = value; }
		}

		public int CurrentReminderLevel
		{
			get { return this[TzInvoiceFrnFilter.CurrentReminderLevel].IntValue; }
		}

		public DateTime CurrentReminderDate
		{
			get { return this[TzInvoiceFrnFilter.CurrentReminderDate].DateValue; }
		}

		/// <summary>
		/// Returns the internal posting list typed as IData. Reset clears it through this property.
		/// </summary>
		public IData PaymentPostings{
			get { return paymentPostingList; }
		}

		public Transaction Transaction
		{
			get { return transaction; }
		}

		/// <summary>
		/// Explicit ITransaction view of the same field that TransactionRow and Transaction return.
		/// </summary>
		ITransaction IInvoice.Transaction
		{
			get { return transaction; }
		}
		#endregion
		#endregion
	}
}
