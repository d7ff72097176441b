/*
 * Bank is a COM-visible row bound to the bank table. Each string property reads or writes one
 * TzBankFilter column through the row indexer, using StringValue to read and Value to write.
 * ToString joins code and name, and the ID member required by IBank forwards to the row's ID.
 */
using IxtaVik;
using System.Runtime.InteropServices;

namespace DradaVel
{
    /// <summary>
    /// File name "Bank.cs" AssemblyTitle "OBBENIX SAPI"
    /// </summary>
    [ComVisible( true )]
    [Guid("E97A5128-EF5F-4d13-9524-E849D1CF059D")]
    [ClassInterface(ClassInterfaceType.None)]
    public class Bank : TzDataRow, IBank
    {
        /// <summary>
        /// Binding to TzTable.Bank makes the TzBankFilter keys below resolve against the bank
        /// table's columns.
        /// </summary>
        public Bank() : base(TzTable.Bank)
        {
        }

        public override string ToString()
        {
            // With Code "B01" and Name "Central" this returns "B01 - Central". A null part
            // concatenates as an empty string.
            return this.Code + " - " + this.Name;
        }
        
        public string Code
        {
            get
            {
                return this[ TzBankFilter.Code ].StringValue;
            }
            set
            {
                this[ TzBankFilter.Code ].Value = value;
            }
        }
        
        public string Name
        {
            get
            {
                return this[ TzBankFilter.Name ].StringValue;
            }
            set
            {
                this[ TzBankFilter.Name ].Value = value;
            }
        }
        
        public string Address
        {
            get
            {
                return this[ TzBankFilter.Address ].StringValue;
            }
            set
            {
                this[ TzBankFilter.Address ].Value = value;
            }
        }
        
        /// <summary>
        /// BankPC has its own column, separate from ZipCode below.
        /// </summary>
        public string BankPC
        {
            get
            {
                return this[ TzBankFilter.BankPC ].StringValue;
            }
            set
            {
                this[ TzBankFilter.BankPC ].Value = value;
            }
        }
        
        public string City
        {
            get
            {
                return this[ TzBankFilter.City ].StringValue;
            }
            set
            {
                this[ TzBankFilter.City ].Value = value;
            }
        }
        
        /// <summary>
        /// PostAddress is kept in a separate column from Address above, so setting one leaves the
        /// other unchanged.
        /// </summary>
        public string PostAddress
        {
            get
            {
                return this[ TzBankFilter.PostAddress ].StringValue;
            }
            set
            {
                this[ TzBankFilter.PostAddress ].Value = value;
            }
            
        }
        
        /// <summary>
        /// Swift is stored and returned as a plain string; nothing here checks its format.
        /// </summary>
        public string Swift
        {
            get
            {
                return this[ TzBankFilter.Swift ].StringValue;
            }
            set
            {
                this[ TzBankFilter.Swift ].Value = value;
            }
        }
        
        public string ZipCode
        {
            get
            {
                return this[ TzBankFilter.ZipCode ].StringValue;
            }
            set
            {
                this[ TzBankFilter.ZipCode ].Value = value;
            }
        }

        /// <summary>
        /// Explicit interface member forwarding to the inherited ID, so IBank.ID and the row ID are
        /// one value.
        /// </summary>
        int IBank.ID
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
