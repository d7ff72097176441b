/*
 * Builds an incoming payment document. Each Payment owns a Transaction created with it and a list
 * of PaymentDetail lines, one per paid invoice. Callers add invoices through PayInvoice or
 * PayInvoiceCustom; both build a detail and pass it to PayCore. PayCore ties the payment to the
 * first invoice's party and person role, then rejects invoices of another party or role and any
 * invoice already listed. Reset clears the row, the transaction and the details together, and the
 * COM interface returns the error enums as ints.
 */
using System;
using System.Runtime.InteropServices;
using IxtaVik;
using System.Windows.Forms;
namespace DradaVel {
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8DB18A77-9D1A-4ab4-8A55-3FD4104356D3")]
    [ComVisible(true)]
    public class Payment : TzDataRow, IPayment {
        /// <summary>
        /// Internal alias for the same Transaction instance that the public Transaction property
        /// returns.
        /// </summary>
        internal Transaction TransactionRow {
            get { return transaction; }
        }
        #region Variables
        /// <summary>
        /// Field initializers run before the constructor body, so the constructor can set the
        /// transaction type at once.
        /// </summary>
        private Transaction transaction = new Transaction();
        private DataRowList<PaymentDetail> paymentDetails = new DataRowList<PaymentDetail>();
        #endregion
        #region Constructors
        public Payment()
            : base(TzTable.Payment) {
            // Marks the owned transaction as an incoming payment and the payment itself as a
            // Reckon type. Both can be changed later through their properties.
            transaction.TransactionType = TzTransactionType.IncomingPayment;
            PaymentTransactionType = TzPaymentTransactionType.Reckon;
        }
        #endregion
        #region Overloads
       
        /*------------ Reset ------------*/
        public override void Reset() {
            base.Reset();
            // All three parts are reset together, so a reused object carries neither the old
            // transaction nor old detail lines.
            transaction.Reset();
            paymentDetails.Clear();
        }

      
        /*------------ ToString ------------*/
        public override string ToString() {
            // With DocNum "1005" and Text "Rent" this gives "1005 - Rent".
            return transaction.DocNum + " - " + this.Text;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the personrolefid
        /// </summary>
        public TzPersonRole PersonRole {
            // Same column as PersonRoleFID, seen as the enum; the cast performs no range check.
            get {
                return (TzPersonRole)base[TzPaymentFilter.PersonRoleFID].IntValue;
            }
            set {
                base[TzPaymentFilter.PersonRoleFID].Value = (int)value;
            }
        }
        /// <summary>
        /// Gets the PaymentTransactionTypeFID
        /// </summary>
        public TzPaymentTransactionType PaymentTransactionType {
            // Typed view of the column behind PaymentTransactionTypeFID, so writing either one
            // changes the other.
            get {
                return (TzPaymentTransactionType)base[TzPaymentFilter.PaymentTransactionTypeFID].IntValue;
            }
            set {
                base[TzPaymentFilter.PaymentTransactionTypeFID].Value = (int)value;
            }
        }
        #region privates
        /// <summary>
        /// Gets the ID
        /// </summary>
        public Guid ID {
            // Hides the base ID with the row's Guid, so payments are keyed by Guid. PayCore copies
            // this value into each accepted detail's PaymentFID.
            get { return Guid; }
            set { Guid = value; }

        }

        /// <summary>
        /// Gets the AccountFID
        /// </summary>
        public int AccountFID {
            get { return base[TzPaymentFilter.AccountFID].IntValue; }
            set { base[TzPaymentFilter.AccountFID].Value = value; }
        }

        /// <summary>
        /// Gets the PartyFID
        /// </summary>
        public int PartyFID {
            get { return base[TzPaymentFilter.PartyFID].IntValue; }
            set { base[TzPaymentFilter.PartyFID].Value = value; }
        }

        /// <summary>
        /// Gets the PersonRoleFID
        /// </summary>
        public int PersonRoleFID {
            get { return base[TzPaymentFilter.PersonRoleFID].IntValue; }
            set { base[TzPaymentFilter.PersonRoleFID].Value = value; }
        }

        /// <summary>
        /// Gets the Text
        /// </summary>
        public String Text {
            get { return base[TzPaymentFilter.Text].StringValue; }
            set { base[TzPaymentFilter.Text].Value = value; }
        }

        /// <summary>
        /// Gets the PaymentTransactionTypeFID
        /// </summary>
        public int PaymentTransactionTypeFID {
            get { return base[TzPaymentFilter.PaymentTransactionTypeFID].IntValue; }
            set { base[TzPaymentFilter.PaymentTransactionTypeFID].Value = value; }
        }

        /// <summary>
        /// Gets the PayAmount
        /// </summary>
        public Decimal Amount {
            // Read-only here: there is no setter, so this class never writes the amount column.
            // AmountFC below works the same way.
            get { return base[TzPaymentFilter.PaymentAmount].DecimalValue; }
        }

        /// <summary>
        /// Gets the PayAmountFC
        /// </summary>
        public Decimal AmountFC {
            get { return base[TzPaymentFilter.PaymentAmountFC].DecimalValue; }
        }

        /// <summary>
        /// Gets the PayRate
        /// </summary>
        public Decimal PaymentRate {
            get { return base[TzPaymentFilter.PaymentRate].DecimalValue; }
            set { base[TzPaymentFilter.PaymentRate].Value = value; }
        }
        /// <summary>
        /// This and the following read-only properties read columns addressed by TzPaymentFrnFilter
        /// rather than TzPaymentFilter, and this class never writes them.
        /// </summary>
        public int PaymentNum {
            get { return base[TzPaymentFrnFilter.PaymentNum].IntValue; }
        }
        public string AccountCode {
            get { return base[TzPaymentFrnFilter.AccountCode].StringValue; }
        }
        public string AccountName {
            get { return base[TzPaymentFrnFilter.AccountName].StringValue; }
        }
       
        public string CurrencyCode {
            get { return base[TzPaymentFrnFilter.CurrencyCode].StringValue; }
        }
        public int CurrencyFID {
            get { return base[TzPaymentFrnFilter.CurrencyFID].IntValue; }
        }
        public int PartyNum {
            get { return base[TzPaymentFrnFilter.PartyNum].IntValue; }
        }
        public string PartyName {
            get { return base[TzPaymentFrnFilter.PartyName].StringValue; }
        }
        public string PartyShortName {
            get { return base[TzPaymentFrnFilter.PartyShortName].StringValue; }
        }
        public string FreePartyNum {
            get { return base[TzPaymentFrnFilter.FreePartyNum].StringValue; }
        }
        public int InvoiceCount {
            get { return base[TzPaymentFrnFilter.InvoiceCount].IntValue; }
        }
        #endregion
        #region Foreign
        public Transaction Transaction {
            get { return transaction; }
        }
        public DataRowList<PaymentDetail> PaymentDetails {
            get { return paymentDetails; }
        }
        #endregion
        #endregion
        #region Methods
        public TzCommandError PayInvoice(Invoice invoice) {
            // Pays the whole open balance in both currencies, with no discount and no write-off.
            return PayInvoiceCustom(invoice, invoice.Balance, invoice.BalanceFC, 0, 0);
        }
        public TzCommandError PayInvoiceCustom(Invoice invoice, decimal payAmount, decimal payAmountFC, decimal discount, decimal writeOff) {
            PaymentDetail paymentDetail = new PaymentDetail();
            // The invoice must be set first, because PayCore reads the party, the person role and
            // InvoiceFID from the detail's invoice.
            paymentDetail.Invoice = invoice;
            paymentDetail.PayAmountFC = payAmountFC;
            paymentDetail.PayAmount = payAmount;
            paymentDetail.Discount = discount;
            paymentDetail.WriteOff = writeOff;
            return PayCore(paymentDetail);
        }
        private TzCommandError PayCore(PaymentDetail paymentDetail) {
            // A PartyFID of -1 is taken as a payment with no party yet, so the first invoice sets
            // both party and person role. Example: a header of -1 and an invoice with party 42 and
            // role 1 give a header of 42/1, and the checks below then pass.
            if (PartyFID == -1)
            {
                PartyFID = paymentDetail.Invoice.PartyFID;
                PersonRoleFID = paymentDetail.Invoice.PersonRoleFID;
            }
            // Continuing the example, a later invoice of party 43 returns InvoiceParty and nothing
            // is added to the list.
            if (this.PartyFID != paymentDetail.Invoice.PartyFID)
                return TzCommandError.InvoiceParty;
            if (this.PersonRoleFID != paymentDetail.Invoice.PersonRoleFID)
                return TzCommandError.InvoicePersonRole;
            // Linear scan over the existing lines. Paying invoice G twice returns
            // InvoiceSameInSameDocument on the second call and leaves the first line unchanged.
            foreach (PaymentDetail detail in paymentDetails) {
                if (detail.InvoiceFID == paymentDetail.InvoiceFID)
                    return TzCommandError.InvoiceSameInSameDocument;
            }
            // The detail gets the payment's Guid only after all checks pass, so rejected details
            // are never linked.
            paymentDetail.PaymentFID = ID;
            paymentDetails.Add(paymentDetail);
            return TzCommandError.NoError;
        }
        #endregion

        #region Interface Implementations

        ITransaction IPayment.Transaction {
            get { return transaction; }
        }
        IData IPayment.PaymentDetails {
            get { return paymentDetails; }
        }
        /// <summary>
        /// COM entry point: the enum result is returned as its int value, and the amounts come from
        /// the IInvoice balance fields.
        /// </summary>
        int IPayment.PayInvoice(IInvoice invoice) {
            return (int)PayInvoiceCustom(invoice as Invoice, invoice.Balance, invoice.BalanceFC, 0, 0);
        }
        int IPayment.PayInvoiceCustom(IInvoice invoice, decimal payAmount, decimal payAmountFC, decimal discount, decimal writeOff) {
            return (int)PayInvoiceCustom(invoice as Invoice, payAmount, payAmountFC, discount, writeOff);
        }

        #endregion
    }
}
