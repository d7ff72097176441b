/*
 * Account is a COM-visible row bound to the account table, and each property reads or writes one
 * column through the row indexer. Writable columns mostly use TzAccountFilter keys. Code, Name,
 * Balance, BalanceFC, NoAccBalance and the read-only totals, counts and codes use
 * TzAccountFrnFilter keys. The FillBalances and FillBalancesByDate methods ask a manager for the
 * two balances and copy them into Balance and BalanceFC only when the call reports success. One
 * overload pair takes a TzClientManager and returns TzCommandError. The other takes an IManager
 * and returns an int, where 0 means success and 9 is returned when an exception is caught.
 */
using System;
using System.Runtime.InteropServices;
using PelvaTor;
using IxtaVik;

namespace DradaVel
{
    /// <summary>
    /// File name "Account.cs" AssemblyTitle "OBBENIX SAPI"
    /// </summary>
    [ComVisible(true)]
    [Guid("83C241B5-C20B-4b08-913E-4FC6EEF6D156")]
    [ClassInterface(ClassInterfaceType.None)]
    public class Account : TzDataRow, IAccount
    {
        /// <summary>
        /// Passing TzTable.Account to the base constructor binds this row to the account table, so
        /// the filter keys used by the indexer below resolve against that table's columns.
        /// </summary>
        public Account( ) : base(TzTable.Account)
        {
        }
        
        /// <summary>
        /// Each Account builds its own tree view object; this class only hands it out through the
        /// COATreeView property and never reads or changes it.
        /// </summary>
        private COATreeView coaTreeView = new COATreeView();

        public override string ToString()
        {
            // With Code "1000" and Name "Cash" this gives "1000 - Cash". C# concatenation treats a
            // null string as empty, so a null Code gives " - Cash".
            return this.Code + " - " + this.Name;
        }

        /// <summary>
        /// Getters read the column as an int through IntValue, and setters store the value as given
        /// into the column's Value.
        /// </summary>
        public int AccTypeFID
        {
            get
            {
                return this[ TzAccountFilter.AccTypeFID ].IntValue;
            }
            set
            {
                this[ TzAccountFilter.AccTypeFID ].Value = value;
            }
        }

        public int VatFID
        {
            get
            {
                return this[ TzAccountFilter.VATFID ].IntValue;
            }
            set
            {
                this[ TzAccountFilter.VATFID ].Value = value;
            }
        }

        public int CostCenterFID
        {
            get
            {
                return this[ TzAccountFilter.CostCenterFID ].IntValue;
            }
            set
            {
                this[ TzAccountFilter.CostCenterFID ].Value = value;
            }
        }

        public int CurrencyFID
        {
            get
            {
                return this[ TzAccountFilter.CurrencyFID ].IntValue;
            }
            set
            {
                this[ TzAccountFilter.CurrencyFID ].Value = value;
            }
        }

        /// <summary>
        /// Code and Name are writable but are keyed by TzAccountFrnFilter, unlike the other
        /// writable properties, which use TzAccountFilter.
        /// </summary>
        public string Code
        {
            get
            {
                return this[ TzAccountFrnFilter.Code ].StringValue;
            }
            set
            {
                this[ TzAccountFrnFilter.Code ].Value = value;
            }
        }

        public string Name
        {
            get
            {
                return this[ TzAccountFrnFilter.Name ].StringValue;
            }
            set
            {
                this[ TzAccountFrnFilter.Name ].Value = value;
            }
        }
        
        public bool IsMoneyAcc
        {
            get
            {
                return this[ TzAccountFilter.FMoney ].BooleanValue;
            }
            set
            {
                this[ TzAccountFilter.FMoney ].Value = value;
            }
        }
        
        public bool NoAccDetails
        {
            get
            {
                return this[ TzAccountFilter.NoAccDetails ].BooleanValue;
            }
            set
            {
                this[ TzAccountFilter.NoAccDetails ].Value = value;
            }
        }
        
        public bool IsCcRequired
        {
            get
            {
                return this[ TzAccountFilter.CCIsNecessary ].BooleanValue;
            }
            set
            {
                this[ TzAccountFilter.CCIsNecessary ].Value = value;
            }
        }
        
        public bool NoZeroPrint
        {
            get
            {
                return this[ TzAccountFilter.NoZeroPrint ].BooleanValue;
            }
            set
            {
                this[ TzAccountFilter.NoZeroPrint ].Value = value;
            }
        }
        
        public bool NoDirectPosting
        {
            get
            {
                return this[ TzAccountFilter.NoDirectPosting ].BooleanValue;
            }
            set
            {
                this[ TzAccountFilter.NoDirectPosting ].Value = value;
            }
        }

        public bool IsInactiv
        {
            get
            {
                return this[ TzAccountFilter.FIsInactiv ].BooleanValue;
            }
            set
            {
                this[ TzAccountFilter.FIsInactiv ].Value = value;
            }
        }

        /// <summary>
        /// Holds the starting balance in the local amount; StartingBalanceFC below holds the
        /// matching foreign-currency figure in a separate column.
        /// </summary>
        public decimal StartingBalance
        {
            get
            {
                return this[TzAccountFilter.StartingBalance].DecimalValue;
            }
            set
            {
                this[TzAccountFilter.StartingBalance].Value = value;
            }
        }

        public decimal StartingBalanceFC
        {
            get
            {
                return this[TzAccountFilter.StartingForeignCurrencyBalance].DecimalValue;
            }
            set
            {
                this[TzAccountFilter.StartingForeignCurrencyBalance].Value = value;
            }
        }

        /// <summary>
        /// The FillBalances methods write Balance and BalanceFC together, so a value set here by
        /// hand is replaced on the next successful fill.
        /// </summary>
        public decimal Balance
        {
            get
            {
                return this[ TzAccountFrnFilter.Balance ].DecimalValue;
            }
            set
            {
                this[ TzAccountFrnFilter.Balance ].Value = value;
            }
        }

        public decimal BalanceFC
        {
            get
            {
                return this[ TzAccountFrnFilter.BalanceFC ].DecimalValue;
            }
            set
            {
                this[ TzAccountFrnFilter.BalanceFC ].Value = value;
            }
        }
        
        public bool NoAccBalance
        {
            get
            {
                return this[ TzAccountFrnFilter.NoAccBalance ].BooleanValue;
            }
            set
            {
                this[ TzAccountFrnFilter.NoAccBalance ].Value = value;
            }
        }
        
        public bool InclInValuation
        {
            get
            {
                return this[ TzAccountFilter.InclInValuation ].BooleanValue;
            }
            set
            {
                this[ TzAccountFilter.InclInValuation ].Value = value;
            }
        }
        
        /// <summary>
        /// The properties from here to PostingsCount and the counts below have getters only, so a
        /// caller can read these values but cannot set them through this class.
        /// </summary>
        public decimal DebitAmount
        {
            get
            {
                return this[ TzAccountFrnFilter.DebitAmount ].DecimalValue;
            }
        }
        
        public decimal CreditAmount
        {
            get
            {
                return this[ TzAccountFrnFilter.CreditAmount ].DecimalValue;
            }
        }
        
        public string AccountTypeName
        {
            get
            {
                return this[ TzAccountFrnFilter.AccountTypeName ].StringValue;
            }
        }
        
        public decimal CurrencyRate
        {
            get
            {
                return this[ TzAccountFrnFilter.CurrencyRate ].DecimalValue;
            }
        }
        
        public decimal CurrencyUnit
        {
            get
            {
                return this[ TzAccountFrnFilter.CurrencyUnit ].DecimalValue;
            }
        }
        
        public string CurrencyCode
        {
            get
            {
                return this[ TzAccountFrnFilter.CurrencyCode ].StringValue;
            }
        }
        
        public string VATCode
        {
            get
            {
                return this[ TzAccountFrnFilter.VatCode ].StringValue;
            }
        }
        
        public string CostCenterCode
        {
            get
            {
                return this[ TzAccountFrnFilter.CostCenterCode ].StringValue;
            }
        }
        
        public int PostingsCount
        {
            get
            {
                return this[ TzAccountFrnFilter.PostingsCount ].IntValue;
            }
        }
        
        public int DebitPostingsCount
        {
            get
            {
                return this[TzAccountFrnFilter.DebitPostingsCount].IntValue;
            }
        }
        
        public int CreditPostingsCount
        {
            get
            {
                return this[ TzAccountFrnFilter.CreditPostingsCount ].IntValue;
            }
        }

        /// <summary>
        /// Fills Balance and BalanceFC from the manager's totals for this account. If the manager
        /// returns anything other than ErrorNone, the row keeps its previous balances and that code
        /// is passed back. Any exception from the manager or from the setters becomes
        /// ErrorUnknownError, so the caller gets an error code and never an exception.
        /// </summary>
        public TzCommandError FillBalances( TzClientManager manager )
        {
            try
            {
                decimal balance;
                decimal balanceFC;

                // C# makes the callee assign both out arguments before it returns normally, but
                // their values are used only after the success check below.
                TzCommandError result = manager.GetAccountBalance( this, out balance, out balanceFC );
                if ( result == TzCommandError.ErrorNone )
                {
                    // Both balances are written in the same success branch, so after a successful
                    // call the two fields always come from the same manager result.
                    this.Balance = balance;
                    this.BalanceFC = balanceFC;
                }
                
                return result;
            }
            catch ( Exception )
            {
                return TzCommandError.ErrorUnknownError;
            }
        }

        /// <summary>
        /// Works like FillBalances, but passes the date to the manager so that the balances are
        /// taken with that date as the cutoff.
        /// </summary>
        public TzCommandError FillBalancesByDate( TzClientManager manager, DateTime date )
        {
            try
            {
                decimal balance;
                decimal balanceFC;

                TzCommandError result = manager.GetAccountBalanceByDate( this, date, out balance, out balanceFC );
                if ( result == TzCommandError.ErrorNone )
                {
                    this.Balance = balance;
                    this.BalanceFC = balanceFC;
                }

                return result;
            }
            catch ( Exception )
            {
                return TzCommandError.ErrorUnknownError;
            }
        }

        /// <summary>
        /// Exposes the per-instance tree view created in the field initializer as its interface
        /// type.
        /// </summary>
        public ICOATreeView COATreeView { get { return this.coaTreeView; } }

        /// <summary>
        /// Popunjava balance polja objekta (Balance i BalanceFC) koristeci 
        /// samo thin klijenta(manager) u zadatom parametru
        /// </summary>        
        public int FillBalances(IManager manager)
        {
            try
            {
                decimal balance;
                decimal balanceFC;

                // The IManager overload uses an int result in place of the enum: 0 is treated as
                // success and triggers the copy into the row, and any other value is returned
                // unchanged.
                int result = manager.GetAccountBalance(this, out balance, out balanceFC);
                if (result == 0)
                {
                    this.Balance = balance;
                    this.BalanceFC = balanceFC;
                }

                return result;
            }
            catch (Exception)
            {
                return 9;// (int)TzCommandError.ErrorUnknownError;
            }
        }

        /// <summary>
        /// Popunjava balance polja objekta (Balance i BalanceFC) koristeci 
        /// samo thin klijenta(manager) u zadatom parametru sa datumskim filterom
        /// </summary>
        public int FillBalancesByDate(IManager manager, DateTime date)
        {
            try
            {
                decimal balance;
                decimal balanceFC;

                int result = manager.GetAccountBalanceByDate(this, date, out balance, out balanceFC);
                if (result == 0)
                {
                    this.Balance = balance;
                    this.BalanceFC = balanceFC;
                }

                return result;
            }
            catch (Exception)
            {
                // Matches the IManager FillBalances overload: any exception is reported as 9 and
                // the balances stay as they were.
                return 9;
            }
        }

        /// <summary>
        /// This explicit interface member forwards to the inherited ID, so IAccount.ID and the
        /// row's own ID always hold the same value.
        /// </summary>
        int IAccount.ID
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
