/*
 * One line of a payment: it links a payment by PaymentFID to an invoice by InvoiceFID and carries
 * the paid amounts, discount, write-off and rate as columns of the base row. It keeps its own
 * Invoice object, created with the detail. Assigning an invoice passes it to that object's Import
 * and copies the resulting ID into InvoiceFID; assigning null resets the object and clears the
 * link. The public Invoice property is the IInvoice face of the same mechanism.
 */
using System;
using System.Runtime.InteropServices;
using IxtaVik;
namespace DradaVel {
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C9E8B345-F403-4e85-A81D-D913139102A9")]
    [ComVisible(true)]
    public class PaymentDetail : TzDataRow, IPaymentDetail {
        #region Variables
        /// <summary>
        /// Never null: the setter below only imports into or resets this instance, so the getter
        /// returns this object, not the one that was assigned.
        /// </summary>
        internal Invoice invoice = new Invoice();
        #endregion
        #region Constructors
        public PaymentDetail()
            : base(TzTable.PaymentDetail) {
        }
        #endregion
        #region Overloads
        /*------------ ToString ------------*/
        public override string ToString() {
            // With an empty Text this still yields the Guid followed by " - ".
            return InvoiceFID + " - " + this.Text;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the ID
        /// </summary>
        public Guid ID {
            // Hides the base ID with the row Guid, so details are keyed by Guid, like Payment.
            get { return Guid; }
            set { Guid = value; }

        }

        /// <summary>
        /// Gets the PaymentFID
        /// </summary>
        public Guid PaymentFID {
            // Payment.PayCore sets this to the owning payment's Guid once the detail passes its
            // checks.
            get { return base[TzPaymentDetailFilter.PaymentFID].GuidValue; }
            set { base[TzPaymentDetailFilter.PaymentFID].Value = value; }
        }

        /// <summary>
        /// Gets the InvoiceFID
        /// </summary>
        public System.Guid InvoiceFID {
            get { return base[TzPaymentDetailFilter.InvoiceFID].GuidValue; }
            set { base[TzPaymentDetailFilter.InvoiceFID].Value = value; }
        }
        
        /// <summary>
        /// Gets the Text
        /// </summary>
        public String Text {
            get { return base[TzPaymentDetailFilter.Text].StringValue; }
            set { base[TzPaymentDetailFilter.Text].Value = value; }
        }
        
        /// <summary>
        /// Gets the PayAmount
        /// </summary>
        public Decimal PayAmount {
            get { return base[TzPaymentDetailFilter.PayAmount].DecimalValue; }
            set { base[TzPaymentDetailFilter.PayAmount].Value = value; }
        }
        
        /// <summary>
        /// Gets the PayAmountFC
        /// </summary>
        public Decimal PayAmountFC {
            get { return base[TzPaymentDetailFilter.PayAmountFC].DecimalValue; }
            set { base[TzPaymentDetailFilter.PayAmountFC].Value = value; }
        }
        
        /// <summary>
        /// Gets the Discount
        /// </summary>
        public Decimal Discount {
            get { return base[TzPaymentDetailFilter.Discount].DecimalValue; }
            set { base[TzPaymentDetailFilter.Discount].Value = value; }
        }
        
        /// <summary>
        /// Gets the WriteOff
        /// </summary>
        public Decimal WriteOff {
            get { return base[TzPaymentDetailFilter.WriteOff].DecimalValue; }
            set { base[TzPaymentDetailFilter.WriteOff].Value = value; }
        }
        
        /// <summary>
        /// Gets the PaymentRate
        /// </summary>
        public Decimal PaymentRate {
            get { return base[TzPaymentDetailFilter.PaymentRate].DecimalValue; }
            set { base[TzPaymentDetailFilter.PaymentRate].Value = value; }
        }
        #region Foreign

        /// <summary>
        /// Gets the Invoice row.
        /// </summary>
        public Invoice InvoiceRow
        {
            get { return invoice; }
            set
            {
                if (value != null)
                {
                    // Import runs before the ID is read, so InvoiceFID takes the ID the inner
                    // instance holds after the import.
                    invoice.Import(value);
                    InvoiceFID = invoice.ID;
                }
                else
                {
                    // Null clears both the held invoice and the key; Guid.Empty marks that no
                    // invoice is linked.
                    invoice.Reset();
                    InvoiceFID = Guid.Empty;
                }
            }
        }

        #endregion
        #endregion

        #region Interface Implementations

        public IInvoice Invoice
        {
            get { return this.invoice; }
            // The as cast turns an IInvoice that is not an Invoice into null, so such an
            // assignment takes the reset branch and clears InvoiceFID.
            set { this.InvoiceRow = value as Invoice; }
        }

        #endregion
    }
}
