/*
 * Wraps one pay-method row as a COM-visible object. Every property reads or writes a column of the
 * base TzDataRow through the indexer keyed by a TzPayMethodFilter value, so the class keeps no
 * state of its own beyond that row. The constructor presets the pay type. PersonRole and
 * PersonRoleFID are two typed views of one column, and the int ID reaches COM callers only through
 * the explicit IPayMethod member.
 */
using System;
using System.Runtime.InteropServices;
using IxtaVik;
using System.Windows.Forms;
namespace DradaVel {
    /// <summary>
    /// With ClassInterfaceType.None, COM generates no class interface, so COM clients reach this
    /// object only through the interfaces it implements, here IPayMethod. The Guid attribute fixes
    /// its class id.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0DB43942-EF86-4de9-A1D2-391771A64C22")]
    [ComVisible(true)]
    public class PayMethod : TzDataRow, IPayMethod {
        #region Constructors
        public PayMethod()
            : base(TzTable.PayMethod) {
            // A new method starts with the predefined BankCash pay type, so PayTypeFID is not left
            // at the column's initial value.
            PayTypeFID = (int)TzPayTypePredef.BankCash;
        }
        #endregion
        #region Overloads
        /*------------ ToString ------------*/
        public override string ToString() {
            // Any control or string concatenation that calls ToString gets the method's name.
            return Name;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the personrolefid
        /// </summary>
        public TzPersonRole PersonRole
        {
            // Casts the stored int to the enum without a range check, so an int with no matching
            // TzPersonRole member comes back as that bare number. The setter writes the enum's int
            // value to the same column as PersonRoleFID.
            get { return (TzPersonRole)this.PersonRoleFID; }
            set { this.PersonRoleFID = (int)value; }
        }

        /// <summary>
        /// Gets the PartyFID
        /// </summary>
        public int PartyFID {
            get { return base[TzPayMethodFilter.PartyFID].IntValue; }
            set { base[TzPayMethodFilter.PartyFID].Value = value; }
        }
        
        /// <summary>
        /// Gets the AccountFID
        /// </summary>
        public int AccountFID {
            get { return base[TzPayMethodFilter.AccountFID].IntValue; }
            set { base[TzPayMethodFilter.AccountFID].Value = value; }
        }
        
        /// <summary>
        /// Gets the BankAccountFID
        /// </summary>
        public int BankAccountFID {
            get { return base[TzPayMethodFilter.BankAccountFID].IntValue; }
            set { base[TzPayMethodFilter.BankAccountFID].Value = value; }
        }
        
        /// <summary>
        /// Gets the BankFID
        /// </summary>
        public int BankFID {
            get { return base[TzPayMethodFilter.BankFID].IntValue; }
            set { base[TzPayMethodFilter.BankFID].Value = value; }
        }
        
        /// <summary>
        /// Gets the PayTypeFID
        /// </summary>
        public int PayTypeFID {
            get { return base[TzPayMethodFilter.PayTypeFID].IntValue; }
            set { base[TzPayMethodFilter.PayTypeFID].Value = value; }
        }
        
        /// <summary>
        /// Gets the AccountNum
        /// </summary>
        public String AccountNum {
            get { return base[TzPayMethodFilter.AccountNum].StringValue; }
            set { base[TzPayMethodFilter.AccountNum].Value = value; }
        }
        
        /// <summary>
        /// Gets the Name
        /// </summary>
        public String Name {
            get { return base[TzPayMethodFilter.Name].StringValue; }
            set { base[TzPayMethodFilter.Name].Value = value; }
        }
        
        /// <summary>
        /// Gets the PayslipCode
        /// </summary>
        public String PayslipCode {
            get { return base[TzPayMethodFilter.PayslipCode].StringValue; }
            set { base[TzPayMethodFilter.PayslipCode].Value = value; }
        }
        
        /// <summary>
        /// Gets the PersonRoleFID
        /// </summary>
        public int PersonRoleFID {
            get { return base[TzPayMethodFilter.PersonRoleFID].IntValue; }
            set { base[TzPayMethodFilter.PersonRoleFID].Value = value; }
        }
        #endregion

        #region Interface Implementations

        /// <summary>
        /// Explicit implementation that forwards to the base row's ID, so COM callers see the same
        /// key as .NET callers.
        /// </summary>
        int IPayMethod.ID {
            get { return ID; }
            set { ID = value; }
        }

        #endregion
    }
}
