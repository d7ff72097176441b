/*
 * Holds eighteen default settings as read-only integers: nine number range ids and nine currency
 * numbers. It is not itself a data row; FillFromUserFiscalYear copies its values out of a user
 * fiscal year row. The constructor calls that method with a new, empty row, so a fresh object
 * carries whatever that empty row returns for these columns. Code in the assembly can call the
 * method again with a loaded row to replace all eighteen values at once, while outside callers,
 * including COM clients through IDefaults, can only read them.
 */
using System;
using System.Runtime.InteropServices;
using IxtaVik;

namespace DradaVel {
   /// <summary>
   /// OBBENIX deafult parameters base class
   /// </summary>
   [Guid("A62F7C3A-4FA1-4201-B103-8C9EA8022E41")]
   [ClassInterface(ClassInterfaceType.None)]
   [ComVisible(true)]
   public class Defaults : IDefaults {

      /// <summary>
      /// Defaults taken from an empty user fiscal year row
      /// </summary>
      public Defaults() {
         // This new TzDataRow for the UserFiscalYear table is built only to read its starting
         // column values and is not kept, so no later change to it can reach this object.
         FillFromUserFiscalYear(new TzDataRow(TzTable.UserFiscalYear));
      }

      #region IDefaults Members

      /// <summary>
      /// IDefaults implementation
      /// </summary>
      public int DefSimpleNumRangeFID { get; private set; }

      /// <summary>
      /// IDefaults implementation
      /// </summary>
      public int DefCompoundNumRangeFID { get; private set; }

      /// <summary>
      /// IDefaults implementation
      /// </summary>
      public int DefPurchaseInvoiceNumRangeFID { get; private set; }

      /// <summary>
      /// IDefaults implementation
      /// </summary>
      public int DefSalesInvoiceNumRangeFID { get; private set; }

      /// <summary>
      /// IDefaults implementation
      /// </summary>
      public int DefPurchaseManualNumRangeFID { get; private set; }

      /// <summary>
      /// IDefaults implementation
      /// </summary>
      public int DefSalesManualNumRangeFID { get; private set; }

      /// <summary>
      /// IDefaults implementation
      /// </summary>
      public int DefPurchasePaymentRunNumRangeFID { get; private set; }

      /// <summary>
      /// IDefaults implementation
      /// </summary>
      public int DefSalesPaymentRunNumRangeFID { get; private set; }

      /// <summary>
      /// IDefaults implementation
      /// </summary>
      public int DefPELNERIXPaymentNumRangeFID { get; private set; }

      /// <summary>
      /// IDefaults implementation
      /// </summary>
      public int DefSimpleCurrNum { get; private set; }

      /// <summary>
      /// IDefaults implementation
      /// </summary>
      public int DefCompoundCurrNum { get; private set; }

      /// <summary>
      /// IDefaults implementation
      /// </summary>
      public int DefPurchaseInvoiceCurrNum { get; private set; }

      /// <summary>
      /// IDefaults implementation
      /// </summary>
      public int DefSalesInvoiceCurrNum { get; private set; }

      /// <summary>
      /// IDefaults implementation
      /// </summary>
      public int DefPurchaseManualCurrNum { get; private set; }

      /// <summary>
      /// IDefaults implementation
      /// </summary>
      public int DefSalesManualCurrNum { get; private set; }

      /// <summary>
      /// IDefaults implementation
      /// </summary>
      public int DefPurchasePaymentRunCurrNum { get; private set; }

      /// <summary>
      /// IDefaults implementation
      /// </summary>
      public int DefSalesPaymentRunCurrNum { get; private set; }

      /// <summary>
      /// IDefaults implementation
      /// </summary>
      public int DefPELNERIXPaymentCurrNum { get; private set; }

      #endregion IDefaults Members

      /// <summary>
      /// Overwrites all eighteen properties in one pass, so no value from an earlier call survives,
      /// and the private setters make this method their only writer. The row must expose the user
      /// fiscal year columns named by both filters, since each property reads one column by its
      /// filter value and takes its IntValue.
      /// </summary>
      internal void FillFromUserFiscalYear( TzDataRow dr) {
         // The nine number range ids come from TzUserFiscalYearFilter columns, one per entry kind:
         // simple, compound, purchase and sales invoice, purchase and sales manual, purchase and
         // sales payment run, and PELNERIX payment.
         DefSimpleNumRangeFID = dr[TzUserFiscalYearFilter.DefSimpleNumRangeFID].IntValue;
         DefCompoundNumRangeFID = dr[TzUserFiscalYearFilter.DefCompoundNumRangeFID].IntValue;
         DefPurchaseInvoiceNumRangeFID = dr[TzUserFiscalYearFilter.DefPurchaseInvoiceNumRangeFID].IntValue;
         DefSalesInvoiceNumRangeFID = dr[TzUserFiscalYearFilter.DefSalesInvoiceNumRangeFID].IntValue;
         DefPurchaseManualNumRangeFID = dr[TzUserFiscalYearFilter.DefPurchaseManualNumRangeFID].IntValue;
         DefSalesManualNumRangeFID = dr[TzUserFiscalYearFilter.DefSalesManualNumRangeFID].IntValue;
         DefPurchasePaymentRunNumRangeFID = dr[TzUserFiscalYearFilter.DefPurchasePaymentRunNumRangeFID].IntValue;
         DefSalesPaymentRunNumRangeFID = dr[TzUserFiscalYearFilter.DefSalesPaymentRunNumRangeFID].IntValue;
         DefPELNERIXPaymentNumRangeFID = dr[TzUserFiscalYearFilter.DefPELNERIXPaymentNumRangeFID].IntValue;
         // The nine currency numbers cover the same entry kinds in the same order but are read
         // through TzUserFiscalYearFrnFilter, so the two groups come from different filter sets of
         // the same row.
         DefSimpleCurrNum = dr[TzUserFiscalYearFrnFilter.DefSimpleCurrNum].IntValue;
         DefCompoundCurrNum = dr[TzUserFiscalYearFrnFilter.DefCompoundCurrNum].IntValue;
         DefPurchaseInvoiceCurrNum = dr[TzUserFiscalYearFrnFilter.DefPurchaseInvoiceCurrNum].IntValue;
         DefSalesInvoiceCurrNum = dr[TzUserFiscalYearFrnFilter.DefSalesInvoiceCurrNum].IntValue;
         DefPurchaseManualCurrNum = dr[TzUserFiscalYearFrnFilter.DefPurchaseManualCurrNum].IntValue;
         DefSalesManualCurrNum = dr[TzUserFiscalYearFrnFilter.DefSalesManualCurrNum].IntValue;
         DefPurchasePaymentRunCurrNum = dr[TzUserFiscalYearFrnFilter.DefPurchasePaymentRunCurrNum].IntValue;
         DefSalesPaymentRunCurrNum = dr[TzUserFiscalYearFrnFilter.DefSalesPaymentRunCurrNum].IntValue;
         DefPELNERIXPaymentCurrNum = dr[TzUserFiscalYearFrnFilter.DefPELNERIXPaymentCurrNum].IntValue;
      }

   }
}
