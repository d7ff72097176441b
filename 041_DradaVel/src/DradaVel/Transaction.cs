/*
 * Represents a row of the Transaction table that owns a list of Posting objects and exposes that
 * list to COM. The Guid ID links the two: AddPosting stamps the current ID onto each new posting,
 * and setting ID re-stamps every posting already in the list. Reset clears both the row and the
 * list. Column properties read and write typed values through the row indexer.
 */
using System;

using IxtaVik;

using System.Runtime.InteropServices;

namespace DradaVel
{
  [Guid("DD19CAB1-DBB1-4533-9D91-508DC2AD1E1C")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  public class Transaction : IxtaVik.TzDataRow, ITransaction
  {

    /// <summary>
    /// This property and TransactionTypeFID map the same column, one as the enum and one as a raw
    /// int.
    /// </summary>
    public TzTransactionType TransactionType
    {
      get
      {
        return (IxtaVik.TzTransactionType)this[IxtaVik.TzTransactionFilter.TransactionTypeFID].IntValue;
      }
      set
      {
        this[IxtaVik.TzTransactionFilter.TransactionTypeFID].Value = (int)value;
      }
    }

    private DataRowList<Posting> postingList = new DataRowList<Posting>();

    /// <summary>
    /// A new transaction defaults to the Normal type with both the Reversal and Reversed flags
    /// false.
    /// </summary>
    public Transaction() : base(TzTable.Transaction)
    {
      TransactionTypeFID = (int)IxtaVik.TzTransactionType.Normal;
      this[TzTransactionFrnFilter.Reversal].Value = false;
      this[TzTransactionFrnFilter.Reversed].Value = false;
    }

    public void AddPosting(Posting p)
    {
      // The posting gets whatever ID the transaction has now, and a later ID change updates it
      // through the setter.
      p.TransactionFID = this.ID;
      this.Postings.Add(p);
    }

    public override void Reset()
    {
      // The base row is reset first, then the list is emptied so that old postings do not carry
      // over.
      base.Reset();
      this.Postings.Clear();
    }

    public override string ToString()
    {
      // DocNum becomes its decimal text, so 42 gives "42".
      return "" + this.DocNum;
    }

    public System.Guid ID {
      get
      {
        return this.Guid;
      }

      set
      {

        this.Guid = value;

        // Existing postings are re-stamped through IPosting so that they stay linked to the new
        // Guid.
        foreach (Posting p in postingList)
          ((IPosting)p).TransactionFID = ID;
      }
    }
    public int FiscalYearFID
    {
      get { return this[IxtaVik.TzTransactionFilter.FiscalYearFID].IntValue; }
      set { this[IxtaVik.TzTransactionFilter.FiscalYearFID].Value = value; }
    }

    public int UserFID
    {
      get { return this[IxtaVik.TzTransactionFilter.UserFID].IntValue; }
      set { this[IxtaVik.TzTransactionFilter.UserFID].Value = value; }
    }

    public int TransactionTypeFID
    {
      get { return this[IxtaVik.TzTransactionFilter.TransactionTypeFID].IntValue; }
      set { this[IxtaVik.TzTransactionFilter.TransactionTypeFID].Value = value; }
    }

    public string DocType
    {
      get { return this[IxtaVik.TzTransactionFilter.DocType].StringValue; }
      set { this[IxtaVik.TzTransactionFilter.DocType].Value = value; }
    }

    public int DocNum
    {
      get { return this[IxtaVik.TzTransactionFilter.DocNum].IntValue; }
      set { this[IxtaVik.TzTransactionFilter.DocNum].Value = value; }
    }

    public DateTime DocDate
    {
      get { return this[IxtaVik.TzTransactionFilter.DocDate].DateValue; }
      // Only the date part is stored, so 14:30 on a day is saved as midnight of that day, while
      // ModifyDate keeps the time.
      set { this[IxtaVik.TzTransactionFilter.DocDate].Value = value.Date; }
    }

    public DateTime ModifyDate
    {
      get { return this[IxtaVik.TzTransactionFilter.ModifyDate].DateTimeValue; }
      set { this[IxtaVik.TzTransactionFilter.ModifyDate].Value = value; }
    }

    public Boolean IsConfirmed
    {
      get { return this[IxtaVik.TzTransactionFilter.IsConfirmed].BooleanValue; }
      set { this[IxtaVik.TzTransactionFilter.IsConfirmed].Value = value; }
    }

    public int NumRangeFID
    {
      get { return this[IxtaVik.TzTransactionFrnFilter.NumRangeFID].IntValue; }
      set { this[IxtaVik.TzTransactionFrnFilter.NumRangeFID].Value = value; }
    }

    public DataRowList<Posting> Postings
    {
      get { return postingList; }
    }

    /// <summary>
    /// COM callers get the same list object, typed as IData.
    /// </summary>
    IData ITransaction.Postings
    {
      get { return postingList; }
    }

    #region ignore

    public Boolean existChanges;



    #endregion
  }
}
