/*
 * AccountArea is a COM-visible row bound to the account area table, with a boolean
 * BalanceOrNominal flag and a Name. ToString returns the name, and the name is read through
 * StringTrimValue.
 */
using IxtaVik;
using System;
using System.Runtime.InteropServices;

namespace DradaVel
{
    /// <summary>
    /// File name "AccountArea.cs" AssemblyTitle "OBBENIX SAPI"
    /// </summary>
    [ComVisible(true)]
    [Guid("DF12EC69-7010-4d86-93D2-634E02AB94C3")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AccountArea : TzDataRow, IAccountArea
    {
        public AccountArea() : base(TzTable.AccArea)
        {
        }

        public override string ToString()
        {
            return this.Name;
        }
        
        public bool BalanceOrNominal
        {
            get
            {
                return this[TzAccountAreaFilter.BalanceOrNominal].BooleanValue;
            }
            set
            {
                this[TzAccountAreaFilter.BalanceOrNominal].Value = value;
            }
        }
        
        public string Name
        {
            get
            {
                // This getter uses StringTrimValue where the other classes use StringValue. The
                // setter stores the value exactly as given.
                return this[TzAccountAreaFilter.Name].StringTrimValue;
            }
            set
            {
                this[TzAccountAreaFilter.Name].Value = value;
            }
        }

        /// <summary>
        /// Forwards to the inherited row ID, so the interface and the row share the same value.
        /// </summary>
        int IAccountArea.ID
        {
            get
            {
                return this.ID;
            }
            set
            {
                this.ID = value;
            }
        }
    }
}
