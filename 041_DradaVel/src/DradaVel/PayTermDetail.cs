/*
 * One line of a payment term: a link to its term through PayTermFID, a day count and a decimal
 * discount, each held as a column of the base row. ToString labels the line by its day count, and
 * the int ID reaches COM through IPayTermDetail.
 */
using System;
using System.Runtime.InteropServices;
using IxtaVik;
namespace DradaVel {
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F2649DB9-410B-46db-972F-BA59D3B45CE0")]
    [ComVisible(true)]
    public class PayTermDetail : TzDataRow, IPayTermDetail {
        #region Constructors
        public PayTermDetail()
            : base(TzTable.PayTermDetail) {
        }
        #endregion
        #region Overloads
        /*------------ ToString ------------*/
        public override string ToString() {
            // With WithinDays 10 this returns "PayTermDetail: 10".
            return "PayTermDetail: " + WithinDays;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the PayTermFID
        /// </summary>
        public int PayTermFID {
            get { return base[TzPayTermDetailFilter.PayTermFID].IntValue; }
            set { base[TzPayTermDetailFilter.PayTermFID].Value = value; }
        }

        /// <summary>
        /// Gets the WithinDays
        /// </summary>
        public int WithinDays {
            get { return base[TzPayTermDetailFilter.WithinDays].IntValue; }
            set { base[TzPayTermDetailFilter.WithinDays].Value = value; }
        }

        /// <summary>
        /// Gets the Discount
        /// </summary>
        public Decimal Discount {
            // Read through DecimalValue and written as the raw decimal; no scale or rounding is
            // applied here.
            get { return base[TzPayTermDetailFilter.Discount].DecimalValue; }
            set { base[TzPayTermDetailFilter.Discount].Value = value; }
        }
         #endregion

        #region Interface Implementations

        /// <summary>
        /// Forwards to the base row's int ID, so COM callers and .NET callers share one key.
        /// </summary>
        int IPayTermDetail.ID
        {
            get { return base.ID; }
            set { base.ID = value; }
        }

        #endregion
    }
}
