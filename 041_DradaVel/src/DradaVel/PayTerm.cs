/*
 * Represents a payment-term row with a code, a description and due days, plus a list of
 * PayTermDetail lines held in memory beside the row. Reset clears both, so a reused object starts
 * empty, and IPayTerm exposes the same list as IData.
 */
using System;
using System.Runtime.InteropServices;
using IxtaVik;
using System.Windows.Forms;
namespace DradaVel {
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E5FA0008-7567-4eee-8CD4-D4B388857D3F")]
    [ComVisible(true)]
    public class PayTerm : TzDataRow, IPayTerm {
        #region Variables
        /// <summary>
        /// Created once with the object and never replaced, so references handed out by Details
        /// stay valid across Reset.
        /// </summary>
        private DataRowList<PayTermDetail> details = new DataRowList<PayTermDetail>();
        #endregion
        #region Constructors
        public PayTerm()
            : base(TzTable.PayTerm) {
        }
        #endregion
        #region Overloads
        /*------------ Reset ------------*/
        public override void Reset() {
            base.Reset();
            // Clearing after base.Reset keeps the detail lines of a former term from staying
            // attached to the reset row.
            details.Clear();
        }
        #endregion
        /*------------ ToString ------------*/
        public override string ToString() {
            // For Code "N30" and Description "Net 30" this gives "N30 - Net 30". Empty fields
            // still leave the " - " separator.
            return Code + " - " + Description;
        }
        #region Properties

        /// <summary>
        /// Gets the Code
        /// </summary>
        public String Code {
            get { return base[TzPayTermFilter.PayTermCode].StringValue; }
            set { base[TzPayTermFilter.PayTermCode].Value = value; }
        }
        
        /// <summary>
        /// Gets the Description
        /// </summary>
        public String Description {
            get { return base[TzPayTermFilter.Description].StringValue; }
            set { base[TzPayTermFilter.Description].Value = value; }
        }
        
        /// <summary>
        /// Gets the DueDays
        /// </summary>
        public int DueDays {
            get { return base[TzPayTermFilter.DueDays].IntValue; }
            set { base[TzPayTermFilter.DueDays].Value = value; }
        }
         #endregion

        #region Foreign
        public DataRowList<PayTermDetail> Details {
            get { return details; }
        }
        #endregion
        #region Interface Implementations

        /// <summary>
        /// Hands COM callers the same list instance as Details, typed as IData.
        /// </summary>
        IData IPayTerm.Details
        {
            get { return this.details; }
        }

        int IPayTerm.ID
        {
            get{ return base.ID; }
            set{ base.ID = value; }
        }

        #endregion
    }
}
