/*
 * Wraps one client row of the BaseClient table as a COM-visible object. Its typed properties read
 * and write the row's columns through the base indexer and a column filter. It also holds three
 * in-memory child lists (fiscal years, VAT periods and consolidated clients), which Reset clears
 * after the base reset and which the explicit IClient members return as IData. FiscalYear picks
 * the current year from the fiscal year list using the accepted fiscal year column. ToString
 * prefers a supplied formatting delegate over the Name column.
 */
using System;
using System.Runtime.InteropServices;
using IxtaVik;
using ObbenixUtilities;

namespace DradaVel {
   /// <summary>
   /// OBBENIX client base class
   /// </summary>
   [Guid("B70E8C8F-8D12-4181-9ADA-087B01888071")]
   [ClassInterface(ClassInterfaceType.None)]
   [ComDefaultInterface(typeof(IClient))]
   [ComVisible(true)]
   public class Client : TzDataRow, IClient {

      /// <summary>
      /// ObbenixTable identifier
      /// </summary>
      public Client() : base(TzTable.BaseClient) { }

      /// <summary>
      /// Desciption see <see cref="TzDataRow"/>
      /// </summary>
      public override void Reset() {
         // The base reset runs first. The three lists are fields of this class, not row columns,
         // so they need their own clear; without it a reset client would keep the fiscal years,
         // VAT periods and consolidated clients loaded before.
         base.Reset();
         fiscalYears.Clear();
         vatPeriods.Clear();
         consolidatedClientList.Clear();
      }

      #region Data holders
      /// <summary>
      /// The typed properties and the IData members return these same instances, so an item added
      /// through either is seen by both.
      /// </summary>
      DataRowList<FiscalYear> fiscalYears = new DataRowList<FiscalYear>();
      DataRowList<VATPeriod> vatPeriods = new DataRowList<VATPeriod>();
      /// <summary>
      /// A client holds other Client objects here for consolidation; Reset empties only this list
      /// and does not reset the listed clients themselves.
      /// </summary>
      DataRowList<Client> consolidatedClientList = new DataRowList<Client>();
      #endregion

      /// <summary>
      /// Client name
      /// </summary>
      public override string ToString() {
         // When a ToStringMethod delegate is set, it alone decides the text; Name is used only
         // when the delegate is null.
         if (ToStringMethod != null) {
            return ToStringMethod(this);
         }
         return Name;
      }

      #region Other public properties
      /// <summary>
      /// ClientSpace id 
      /// </summary>
      internal int space {
         // Internal link to the client space, read and written through the foreign-key filter
         // rather than the client filter used by most public fields.
         get { return base[TzClientFrnFilter.Space].IntValue; }
         set { base[TzClientFrnFilter.Space].Value = value; }
      }

      /// <summary>
      /// ClientSpace original id
      /// </summary>
      internal int originalID {
         // Uses the same foreign-key filter as space and stores the original id as a plain int
         // column.
         get { return base[TzClientFrnFilter.OriginalFID].IntValue; }
         set { base[TzClientFrnFilter.OriginalFID].Value = value; }
      }
      #endregion

      #region IClient Members
      /// <summary>
      /// IClient implementation
      /// </summary>
      public Guid GUID {
         get { return base[TzClientFilter.GUID].GuidValue; }
         set { base[TzClientFilter.GUID].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public IFiscalYear FiscalYear {
         // Chooses the current fiscal year in three cases: an empty list gives null, an accepted
         // fiscal year column other than -1 selects the year with that ID, and otherwise the last
         // list entry is used. Example: with years of IDs 10, 11 and 12 and the column at 11, the
         // result is year 11; with the column at -1 it is year 12, at index count - 1 = 2.
         get {
            int count = FiscalYears.Count;
            if (count == 0 ) {
               return null;
            } else if (base[TzClientFrnFilter.AcceptedFiscalYearFID].IntValue != -1) {
               // The column is read again for each year compared, and only ID equality counts; a
               // column value naming a year not in the list does not fall back to the last entry.
               return FiscalYears.Find(x => x.ID == base[TzClientFrnFilter.AcceptedFiscalYearFID].IntValue);
            } else {
               return FiscalYears[count - 1];
            }
         }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public string Code {
         get { return base[TzClientFilter.Code].StringValue; }
         set { base[TzClientFilter.Code].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public string Name {
         get { return base[TzClientFilter.Name1].StringValue; }
         set { base[TzClientFilter.Name1].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public string Person {
         get { return base[TzClientFilter.Person].StringValue; }
         set { base[TzClientFilter.Person].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public string City {
         get { return base[TzClientFilter.City].StringValue; }
         set { base[TzClientFilter.City].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public string Street {
         get { return base[TzClientFilter.Street].StringValue; }
         set { base[TzClientFilter.Street].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public string Remarks {
         get { return base[TzClientFilter.Remarks].StringValue; }
         set { base[TzClientFilter.Remarks].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public string Telephone {
         get { return base[TzClientFilter.Telephone].StringValue; }
         set { base[TzClientFilter.Telephone].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public string Zip {
         get { return base[TzClientFilter.Zip].StringValue; }
         set { base[TzClientFilter.Zip].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public string VatNumber {
         get { return base[TzClientFilter.VatNumber].StringValue; }
         set { base[TzClientFilter.VatNumber].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public DateTime BackupTS {
         // BackupTS maps to the BackupUTC column, and the DateTime is passed through as stored,
         // with no conversion here.
         get { return base[TzClientFilter.BackupUTC].DateTimeValue; }
         set { base[TzClientFilter.BackupUTC].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public DateTime LastTimestamp {
         // LastTimestamp is kept in the LastChange column.
         get { return base[TzClientFilter.LastChange].DateTimeValue; }
         set { base[TzClientFilter.LastChange].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public bool IsDiscountSwissRounded {
         // Each rounding flag has its own boolean column; IsKCSwissRounded below reads
         // KassaBankSwissRounding.
         get { return base[TzClientFilter.DiscountSwissRounding].BooleanValue; }
         set { base[TzClientFilter.DiscountSwissRounding].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public bool IsKCSwissRounded {
         get { return base[TzClientFilter.KassaBankSwissRounding].BooleanValue; }
         set { base[TzClientFilter.KassaBankSwissRounding].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public bool IsTemplate {
         get { return base[TzClientFilter.IsTemplate].BooleanValue; }
         set { base[TzClientFilter.IsTemplate].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public bool IsVATSwissRounded {
         get { return base[TzClientFilter.VATSwissRounding].BooleanValue; }
         set { base[TzClientFilter.VATSwissRounding].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public bool VatAgreed {
         get { return base[TzClientFilter.VATAgreed].BooleanValue; }
         set { base[TzClientFilter.VATAgreed].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public bool VatPaymentBased {
         get { return base[TzClientFilter.VATPaymentBased].BooleanValue; }
         set { base[TzClientFilter.VATPaymentBased].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public bool VatRequired {
         get { return base[TzClientFilter.VATRequired].BooleanValue; }
         set { base[TzClientFilter.VATRequired].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public bool VatSimplefied {
         get { return base[TzClientFilter.VATSimplified].BooleanValue; }
         set { base[TzClientFilter.VATSimplified].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public int LanguageFID {
         // These three ids come from the foreign-key filter, like space and originalID, and are
         // plain int columns; no referenced row is looked up.
         get { return base[TzClientFrnFilter.LanguageFID ].IntValue; }
         set { base[TzClientFrnFilter.LanguageFID].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public int CountryFID {
         get { return base[TzClientFrnFilter.CountryFID].IntValue; }
         set { base[TzClientFrnFilter.CountryFID].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public int CurrencyFID {
         get { return base[TzClientFrnFilter.CurrencyFID ].IntValue; }
         set { base[TzClientFrnFilter.CurrencyFID].Value = value; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public DataRowList<FiscalYear> FiscalYears {
         // Returns the live list, so callers change the client's fiscal years directly, and
         // FiscalYear reads from this same list.
         get { return fiscalYears; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public DataRowList<VATPeriod> VatPeriods {
         get { return vatPeriods; }
      }

      /// <summary>
      /// IClient implementation
      /// </summary>
      public DataRowList<Client> ConsolidatedClients {
         get { return consolidatedClientList; }
      }
      #endregion

      #region IClient Members
      /// <summary>
      /// Explicit IClient members expose the same three list instances, typed as IData, for COM
      /// callers.
      /// </summary>
      IData IClient.FiscalYears {
         get { return fiscalYears; }
      }

      IData IClient.VatPeriods {
         get { return vatPeriods; }
      }

      IData IClient.ConsolidatedClients {
         get { return consolidatedClientList; }
      }

      /// <summary>
      /// The interface ID forwards to the base row's ID in both directions, so it has no column of
      /// its own.
      /// </summary>
      int IClient.ID {
         get { return base.ID; }
         set { base.ID = value; }
      }
      #endregion IClient Members
   }
}
