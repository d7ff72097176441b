/*
 * BankAccount is a COM-visible row bound to the bank account table. Its writable properties map to
 * TzBankAccountFilter columns: name, IBAN, account number, credit line and three integer links.
 * The read-only codes come from TzBankAccountFrnFilter keys. BankAccountType is not a column of
 * its own; it reads and writes BankAccountTypeFID through an enum cast.
 */
using IxtaVik;
using System.Runtime.InteropServices;

namespace DradaVel
{
    /// <summary>
    /// File name "BankAccount.cs" AssemblyTitle "OBBENIX SAPI"
    /// </summary>
    [ComVisible( true )]
    [Guid("04E75490-2CB4-412d-85AA-964219F776CF")]
    [ClassInterface(ClassInterfaceType.None)]
    public class BankAccount : TzDataRow, IBankAccount
    {
        /// <summary>
        /// Binding to TzTable.BankAccount lets the filter keys below resolve against that table.
        /// </summary>
        public BankAccount() : base(TzTable.BankAccount)
        {
        }

        public override string ToString()
        {
            return this.Name;
        }
        
        /// <summary>
        /// Name is stored in the Message column, so setting Name changes what that column holds,
        /// and ToString returns the same value.
        /// </summary>
        public string Name
        {
            get
            {
                return this[ TzBankAccountFilter.Message ].StringValue;
            }
            set
            {
                this[ TzBankAccountFilter.Message ].Value = value;
            }
        }
        
        public string Iban
        {
            get
            {
                return this[ TzBankAccountFilter.Iban ].StringValue;
            }
            set
            {
                this[ TzBankAccountFilter.Iban ].Value = value;
            }
        }

        public string AccountNum
        {
            get
            {
                return this[ TzBankAccountFilter.AccountNum ].StringValue;
            }
            set
            {
                this[ TzBankAccountFilter.AccountNum ].Value = value;
            }
        }

        /// <summary>
        /// The credit line is read as a decimal through DecimalValue, and the setter stores the
        /// value as given.
        /// </summary>
        public decimal CreditLine
        {
            get
            {
                return this[ TzBankAccountFilter.CreditLine ].DecimalValue;
            }
            set
            {
                this[ TzBankAccountFilter.CreditLine ].Value = value;
            }
        }
        
        /// <summary>
        /// AccountFID, BankFID and BankAccountTypeFID are int columns, read through IntValue.
        /// </summary>
        public int AccountFID
        {
            get
            {
                return this[TzBankAccountFilter.AccountFID].IntValue;
            }
            set
            {
                this[ TzBankAccountFilter.AccountFID ].Value = value;
            }
        }
        
        public int BankFID
        {
            get
            {
                return this[ TzBankAccountFilter.BankFID ].IntValue;
            }
            set
            {
                this[ TzBankAccountFilter.BankFID ].Value = value;
            }
        }
        
        public int BankAccountTypeFID
        {
            get
            {
                return this[ TzBankAccountFilter.BankAccountTypeFID ].IntValue;
            }
            set
            {
                this[ TzBankAccountFilter.BankAccountTypeFID ].Value =  value;
            }
        }

        /// <summary>
        /// Reads and writes the same column as BankAccountTypeFID. For example, setting an enum
        /// member whose underlying value is 2 stores 2. C# enum casts do not check range, so an int
        /// with no matching member comes back as an unnamed enum value.
        /// </summary>
        public TzBankAccountType BankAccountType
        {
            get
            {
                return (TzBankAccountType)this.BankAccountTypeFID;
            }
            set
            {
                this.BankAccountTypeFID = (int)value;
            }
        }

        /// <summary>
        /// AccountCode, BankCode and CurrencyCode have getters only and are read from
        /// TzBankAccountFrnFilter keys.
        /// </summary>
        public string AccountCode
        {
            get
            {
                return this[ TzBankAccountFrnFilter.AccountCode ].StringValue;
            }
        }

        public string BankCode
        {
            get
            {
                return this[ TzBankAccountFrnFilter.BankCode ].StringValue;
            }
        }
        
        public string CurrencyCode
        {
            get
            {
                return this[ TzBankAccountFrnFilter.CurrencyCode ].StringValue;
            }
        }

        /// <summary>
        /// Forwards to the inherited row ID, so both views share the same value.
        /// </summary>
        int IBankAccount.ID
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
