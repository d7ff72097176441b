/*
 * Represents one posting line: accounts, VAT, cost center, amounts in base and foreign currency,
 * and flags, all held as columns of the base row and keyed by a Guid. A second group of read-only
 * properties reads columns addressed by TzPostingFrnFilter and trims some of the strings.
 * CalcAmounts holds the only logic. When a VAT code is set it splits a given amount into net and
 * VAT through TzFormat, then derives both foreign-currency amounts from the exchange rate. VAT
 * percent, quote, inclusive flag and exchange rate must therefore be set before it is called.
 */
using System;
using System.Runtime.InteropServices;
using IxtaVik;
using System.Windows.Forms;
namespace DradaVel {
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6DBC6B31-7E6F-433f-BE53-B7BD6C023B4C")]
    [ComVisible(true)]
    public class Posting : TzDataRow, IPosting  {
        #region Variables
        /// <summary>
        /// A plain public field, not a column. Unlike Payment, this class creates no Transaction of
        /// its own, so the field holds whatever a caller assigns and starts as null.
        /// </summary>
        public Transaction Transaction;
        #endregion
        #region Constructors
        public Posting()
            : base(TzTable.Posting) {
        }
        #endregion
        #region Overloads
        /*------------ ToString ------------*/
        public override string ToString() {
            return this.Text;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the ID
        /// </summary>
        public Guid ID {
            // Hides the base ID with the row Guid, so postings are keyed by Guid.
            get { return Guid; }
            set { Guid = value; }

        }

        /// <summary>
        /// Gets the TransactionFID
        /// </summary>
        public Guid TransactionFID {
            // Holds the owning transaction's key as a column, separate from the Transaction field
            // above; this class does not derive one from the other.
            get { return base[TzPostingFilter.TransactionFID].GuidValue; }
            set { base[TzPostingFilter.TransactionFID].Value = value; }
        }
        /// <summary>
        /// Gets the InvoiceFID
        /// </summary>
        public Guid InvoiceFID {
            get { return base[TzPostingFilter.InvoiceFID].GuidValue; }
            set { base[TzPostingFilter.InvoiceFID].Value = value; }
        }
        /// <summary>
        /// Gets the AccountFID
        /// </summary>
        public int AccountFID {
            get { return base[TzPostingFilter.AccountFID].IntValue; }
            set { base[TzPostingFilter.AccountFID].Value = value; }
        }

        /// <summary>
        /// Gets the ContraAccountFID
        /// </summary>
        public int ContraAccountFID {
            get { return base[TzPostingFilter.ContraAccountFID].IntValue; }
            set { base[TzPostingFilter.ContraAccountFID].Value = value; }
        }
       /// <summary>
        /// Gets the VatFID
        /// </summary>
        public int VatFID {
            get { return base[TzPostingFilter.VatFID].IntValue; }
            set { base[TzPostingFilter.VatFID].Value = value; }
        }
        /// <summary>
        /// Gets the VatAccountFID
        /// </summary>
        public int VatAccountFID {
            get { return base[TzPostingFilter.VatAccountFID].IntValue; }
            set { base[TzPostingFilter.VatAccountFID].Value = value; }
        }
        /// <summary>
        /// Gets the CostCenterFID
        /// </summary>
        public int CostCenterFID {
            get { return base[TzPostingFilter.CostCenterFID].IntValue; }
            set { base[TzPostingFilter.CostCenterFID].Value = value; }
        }

        /// <summary>
        /// Gets the PostingTypeFID
        /// </summary>
        public int PostingTypeFID {
            get { return base[TzPostingFilter.PostingTypeFID].IntValue; }
            set { base[TzPostingFilter.PostingTypeFID].Value = value; }
        }

        /// <summary>
        /// Gets the PostingType
        /// </summary>
        public TzPostingType PostingType {
            // Typed view of the column behind PostingTypeFID; the cast does no range check.
            get { return (TzPostingType)base[TzPostingFilter.PostingTypeFID].IntValue; }
            set { base[TzPostingFilter.PostingTypeFID].Value = (int)value; }
        }

        /// <summary>
        /// Gets the Amount
        /// </summary>
        public Decimal Amount {
            get { return base[TzPostingFilter.Amount].DecimalValue; }
            set { base[TzPostingFilter.Amount].Value = value; }
        }
        
        /// <summary>
        /// Gets the FcAmount
        /// </summary>
        public Decimal FcAmount {
            // CalcAmounts writes this from Amount and ExchangeRate, so a value set by hand is
            // replaced on the next call. VatFcAmount behaves the same way.
            get { return base[TzPostingFilter.FcAmount].DecimalValue; }
            set { base[TzPostingFilter.FcAmount].Value = value; }
        }
        
        /// <summary>
        /// Gets the ExchangeRate
        /// </summary>
        public Decimal ExchangeRate {
            get { return base[TzPostingFilter.ExchangeRate].DecimalValue; }
            set { base[TzPostingFilter.ExchangeRate].Value = value; }
        }
        
        /// <summary>
        /// Gets the VatAmount
        /// </summary>
        public Decimal VatAmount {
            get { return base[TzPostingFilter.VatAmount].DecimalValue; }
            set { base[TzPostingFilter.VatAmount].Value = value; }
        }
        
        /// <summary>
        /// Gets the VatFcAmount
        /// </summary>
        public Decimal VatFcAmount {
            get { return base[TzPostingFilter.VatFcAmount].DecimalValue; }
            set { base[TzPostingFilter.VatFcAmount].Value = value; }
        }
        
        /// <summary>
        /// Gets the VatPercent
        /// </summary>
        public Decimal VatPercent {
            get { return base[TzPostingFilter.VatPercent].DecimalValue; }
            set { base[TzPostingFilter.VatPercent].Value = value; }
        }
        
        /// <summary>
        /// Gets the VatQuote
        /// </summary>
        public Decimal VatQuote {
            get { return base[TzPostingFilter.VatQuote].DecimalValue; }
            set { base[TzPostingFilter.VatQuote].Value = value; }
        }
        
        /// <summary>
        /// Gets the Text
        /// </summary>
        public String Text {
            get { return base[TzPostingFilter.Text].StringValue; }
            set { base[TzPostingFilter.Text].Value = value; }
        }
        
        /// <summary>
        /// Gets the FreeCode
        /// </summary>
        public String FreeCode {
            get { return base[TzPostingFilter.FreeCode].StringValue; }
            set { base[TzPostingFilter.FreeCode].Value = value; }
        }
        
        /// <summary>
        /// Gets the IsDebit
        /// </summary>
        public Boolean IsDebit {
            get { return base[TzPostingFilter.IsDebit].BooleanValue; }
            set { base[TzPostingFilter.IsDebit].Value = value; }
        }

        /// <summary>
        /// Gets the IsInclusive
        /// </summary>
        public Boolean IsInclusive {
            // Read by CalcAmounts and passed to TzFormat.CalcVATAmount as its inclusive flag, so
            // it must be set before that call.
            get { return base[TzPostingFilter.IsInclusive].BooleanValue; }
            set { base[TzPostingFilter.IsInclusive].Value = value; }
        }

        /// <summary>
        /// Gets the IsInvisible
        /// </summary>
        public Boolean IsInvisible {
            get { return base[TzPostingFilter.IsInvisible].BooleanValue; }
            set { base[TzPostingFilter.IsInvisible].Value = value; }
        }
        
        /// <summary>
        /// Gets the PostingIndex
        /// </summary>
        public int PostingIndex {
            get { return base[TzPostingFilter.PostingIndex].IntValue; }
            set { base[TzPostingFilter.PostingIndex].Value = value; }
        }

        /// <summary>
        /// Gets the PartyNum
        /// </summary>
        public int PartyNum {
            // From here on the properties have no setter and read columns addressed by
            // TzPostingFrnFilter; this class never writes them.
            get { return base[TzPostingFrnFilter.PartyNum].IntValue; }
        }   

        /// <summary>
        /// Gets the FreePartyNum
        /// </summary>
        public String FreePartyNum {
            // Uses StringTrimValue, unlike the TzPostingFilter strings above, which read
            // StringValue.
            get { return base[TzPostingFrnFilter.FreePartyNum].StringTrimValue; }
        }
        /// <summary>
        /// Gets the PartyName
        /// </summary>
        public String PartyName {
            get { return base[TzPostingFrnFilter.PartyName].StringTrimValue; }
        }
        
        /// <summary>
        /// Gets the InvoiceNum
        /// </summary>
        public int InvoiceNum {
            get { return base[TzPostingFrnFilter.InvoiceNum].IntValue; }
        }
        /// <summary>
        /// Gets the FreeInvoiceNum
        /// </summary>
        public String FreeInvoiceNum {
            get { return base[TzPostingFrnFilter.FreeInvoiceNum].StringTrimValue; }
        }
        /// <summary>
        /// Gets the InvoiceDate
        /// </summary>
        public DateTime InvoiceDate {
            get { return base[TzPostingFrnFilter.InvoiceDate].DateTimeValue; }
        }
        #endregion
        #region Methods
        public void CalcAmounts(decimal amount, bool isRounding)
        {
            // -1 is the value taken as no VAT code. Any other VatFID, including 0, goes through
            // the VAT split.
            if (this.VatFID != -1)
            {
                Decimal amountCalc = 0;
                Decimal vatAmountCalc = 0;
                // The results come back through the two ref locals, which start at 0. VatPercent,
                // VatQuote and IsInclusive are read from this row, so they must be set beforehand.
                TzFormat.CalcVATAmount(amount, this.VatPercent, this.VatQuote, this.IsInclusive, isRounding, ref amountCalc, ref vatAmountCalc);
                this.Amount = amountCalc;
                this.VatAmount = vatAmountCalc;
            }
            else
            {
                // Without a VAT code the whole amount is the net amount: an amount of 100 gives
                // Amount 100 and VatAmount 0.
                this.Amount = amount;
                this.VatAmount = 0m;
            }
            // Runs after Amount and VatAmount are set, so the foreign-currency values follow the
            // new figures. In the 100 example, FcAmount becomes CalcFCAmount(100, ExchangeRate)
            // and VatFcAmount becomes CalcFCAmount(0, ExchangeRate).
            this.FcAmount = TzFormat.CalcFCAmount(this.Amount, this.ExchangeRate);
            this.VatFcAmount = TzFormat.CalcFCAmount(this.VatAmount, this.ExchangeRate);
        }
        #endregion
    }
}
