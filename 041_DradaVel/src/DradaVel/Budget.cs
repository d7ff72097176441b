/*
 * Budget is a COM-visible row bound to the budget table, with a comment and a name. Both are read
 * through StringTrimValue, and the interface ID forwards to the row's ID.
 */
using System;
using System.Runtime.InteropServices;
using IxtaVik;

namespace DradaVel
{
    /// <summary>
    /// File name "Budget.cs" AssemblyTitle "OBBENIX SAPI"
    /// </summary>
    [ComVisible( true )]
    [Guid( "F6408D6B-087A-4151-A8FB-05BA1957CBF0" )]
    [ClassInterface( ClassInterfaceType.None )]
    public class Budget : TzDataRow, IBudget
    {
        public Budget() : base( TzTable.Budget )
        {
        }
        
        public string Comment
        {
            get
            {
                return this[ TzBudgetFilter.Comment ].StringTrimValue;
            }
            set
            {
                this[ TzBudgetFilter.Comment ].Value = value;
            }
        }
        
        /// <summary>
        /// Name is stored in the Title column, and reads go through StringTrimValue, unlike the
        /// untrimmed StringValue reads in the other classes.
        /// </summary>
        public string Name
        {
            get
            {
                return this[ TzBudgetFilter.Title ].StringTrimValue;
            }
            set
            {
                this[ TzBudgetFilter.Title ].Value = value;
            }
        }

        /// <summary>
        /// Forwards IBudget.ID to the inherited row ID.
        /// </summary>
        int IBudget.ID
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
