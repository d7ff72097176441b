/*
 * BalancePosting holds one posting line for a balance listing. Unlike the other row classes, every
 * value is an auto-property kept only in the object and is not read from or written to row columns
 * through the indexer. Its constructor takes no table, so the base class's parameterless
 * constructor is used.
 */
using System;
using System.Runtime.InteropServices;

namespace DradaVel
{
    /// <summary>
    /// File name "BalancePosting.cs" AssemblyTitle "OBBENIX SAPI"
    /// </summary>
    [ComVisible( true )]
    [Guid( "CB99CE99-E4A7-40E9-98D6-08BC15AB53D3" )]
    [ClassInterface( ClassInterfaceType.None )]
    public class BalancePosting : IxtaVik.TzDataRow, IBalancePosting
    {
        /// <summary>
        /// These auto-properties are plain fields, and nothing in this class copies them to or from
        /// the underlying TzDataRow.
        /// </summary>
        public int DocNum { get; set; }
        public DateTime DocDate { get; set; }
        public string Text { get; set; }
        public string ContraAccountCode { get; set; }
        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }
        public decimal VatAmount { get; set; }
        public string VatCode { get; set; }
        public decimal VatPercent { get; set; }
        /// <summary>
        /// Balance and BalanceFC are a local and a foreign-currency pair, like
        /// DebitAmount/DebitFcAmount and CreditAmount/CreditFcAmount.
        /// </summary>
        public decimal Balance { get; set; }
        public string CurrencyCode { get; set; }
        public decimal FcAmount { get; set; }
        public decimal ExchangeRate { get; set; }
        public decimal DebitFcAmount { get; set; }
        public decimal CreditFcAmount { get; set; }
        public decimal BalanceFC { get; set; }
        public int PartyNum { get; set; }
        public string PartyName { get; set; }
        public int InvoiceNum { get; set; }
        public string FreeInvoiceNum { get; set; }
        public string CostCenterCode { get; set; }
        public string UserName { get; set; }
        public DateTime ModifyDate { get; set; }
        public bool IsCFPosting { get; set; }
        public int VatFID { get; set; }
        public int CurrencyFID { get; set; }
        public int PostingTypeFID { get; set; }
        /// <summary>
        /// TransactionFID is a Guid, while the other FID properties here are ints.
        /// </summary>
        public Guid TransactionFID { get; set; }


        /// <summary>
        /// No table is passed to the base constructor, unlike in the other row classes.
        /// </summary>
        public BalancePosting( )
        {

        }
    }
}
