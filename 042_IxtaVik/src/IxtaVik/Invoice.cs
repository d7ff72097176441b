/*
 * Declares the invoice-side enums: selection and type filters, report order, and two tables
 * defined through attributes. TzInvoiceStringAliases ties each alias member to a column of
 * TzInvoiceFilter or TzInvoiceFrnFilter, plus a key string and localized labels. TzInvoiceJokers
 * ties numbered $ placeholders to columns of the same two enums. A new entry in either table needs
 * all of its attributes filled in the same way as its neighbours.
 */
namespace IxtaVik
{
	/// <summary>
	/// Members have implicit values 0 to 4, so All is also default(TzInvoiceSelectEnum). Inserting
	/// a member before CustomOpen shifts the value of every later member.
	/// </summary>
	public enum TzInvoiceSelectEnum
	{
		All,
		NotConfirmedOpen,
		ConfirmedOpen,
    WholeClient,
    CustomOpen
  }

	/// <summary>
	/// These also have implicit values 0 to 4, so All is 0 and is the default value.
	/// </summary>
	public enum TzInvoiceTypeFilter
	{
    All,
    Sales,
    CreditNote,
    Purchase,
    DebitNote
  };

  // ALIASES
  public enum TzInvoiceStringAliases
  {
    /// <summary>
    /// Every alias carries three attributes. The first gives a name id and name, the second a label
    /// id and label. The TzDSStringAlias repeats the member itself, names its source column and
    /// gives the key string. The column comes from TzInvoiceFilter for invoice fields, and from
    /// TzInvoiceFrnFilter for party, currency, balance, payment, state and fiscal-year fields.
    /// </summary>
    [TzAliasLocName(537300, "InvoiceDate")]
    [TzLocalizationAttribute(537301, "Invocie Date")]
    [TzDSStringAlias(TzInvoiceStringAliases.invoiceDate, TzInvoiceFilter.invoiceDate, "InvoiceDate")]
    invoiceDate,

    [TzAliasLocName(537302, "InvoiceNum")]
    [TzLocalizationAttribute(537303, "Invoice#")]
    [TzDSStringAlias(TzInvoiceStringAliases.invoiceNum, TzInvoiceFilter.invoiceNum, "InvoiceNum")]
    invoiceNum,

    [TzAliasLocName(537342, "InvoiceFreeNum")]
    [TzLocalizationAttribute(537343, "Free Invoice#")]
    [TzDSStringAlias(TzInvoiceStringAliases.freeInvoiceNum, TzInvoiceFilter.freeInvoiceNum, "InvoiceFreeNum")]
    freeInvoiceNum,

    [TzAliasLocName(537304, "InvoiceDueDate")]
    [TzLocalizationAttribute(537305, "Invoice Due Date")]
    [TzDSStringAlias(TzInvoiceStringAliases.invoiceDueDate, TzInvoiceFilter.dueDate, "InvoiceDueDate")]
    invoiceDueDate,

    /// <summary>
    /// The member and column are both payslipCode, but the alias name and key are ReferenceNum, so
    /// a lookup by key must use ReferenceNum.
    /// </summary>
    [TzAliasLocName(537344, "ReferenceNum")]
    [TzLocalizationAttribute(537345, "Reference Number")]
    [TzDSStringAlias(TzInvoiceStringAliases.payslipCode, TzInvoiceFilter.payslipCode, "ReferenceNum")]
    payslipCode,

    [TzAliasLocName(537306, "PartyNum")]
    [TzLocalizationAttribute(537307, "Party#")]
    [TzDSStringAlias(TzInvoiceStringAliases.partyNum, TzInvoiceFrnFilter.partyNum, "PartyNum")]
    partyNum,

    [TzAliasLocName(537308, "PartyFreeNum")]
    [TzLocalizationAttribute(537309, "Party Free#")]
    [TzDSStringAlias(TzInvoiceStringAliases.freePartyNum, TzInvoiceFrnFilter.freePartyNum, "PartyFreeNum")]
    freePartyNum,

    [TzAliasLocName(537310, "PartyShortName")]
    [TzLocalizationAttribute(537311, "Party Short Name")]
    [TzDSStringAlias(TzInvoiceStringAliases.partyShortName, TzInvoiceFrnFilter.partyShortName, "PartyShortName")]
    partyShortName,

    [TzAliasLocName(537312, "PartyName")]
    [TzLocalizationAttribute(537313, "Party Name")]
    [TzDSStringAlias(TzInvoiceStringAliases.partyName, TzInvoiceFrnFilter.partyName, "PartyName")]
    partyName,

    [TzAliasLocName(537314, "TotalAmount")]
    [TzLocalizationAttribute(537315, "Total Amount")]
    [TzDSStringAlias(TzInvoiceStringAliases.totalAmount, TzInvoiceFilter.totalAmount, "TotalAmount")]
    totalAmount,

    [TzAliasLocName(537316, "TotalAmountFC")]
    [TzLocalizationAttribute(537317, "Total Amount FC")]
    [TzDSStringAlias(TzInvoiceStringAliases.totalAmountFC, TzInvoiceFilter.totalAmountFC, "TotalAmountFC")]
    totalAmountFC,

    [TzAliasLocName(537318, "Text")]
    [TzLocalizationAttribute(537319, "Text")]
    [TzDSStringAlias(TzInvoiceStringAliases.text, TzInvoiceFilter.text, "Text")]
    text,

    [TzAliasLocName(537320, "Barcode")]
    [TzLocalizationAttribute(537321, "Barcode")]
    [TzDSStringAlias(TzInvoiceStringAliases.barCode, TzInvoiceFilter.barCode, "Barcode")]
    barCode,

    [TzAliasLocName(537322, "ExchangeRate")]
    [TzLocalizationAttribute(537323, "Exchange Rate")]
    [TzDSStringAlias(TzInvoiceStringAliases.exchangeRate, TzInvoiceFilter.exchangeRate, "ExchangeRate")]
    exchangeRate,

    /// <summary>
    /// From here the key strings are camelCase (currencyCode, balance, toPay and so on), except
    /// FiscalYearName. Keep each spelling exactly when referring to a key.
    /// </summary>
    [TzAliasLocName(537324, "CurrencyCode")]
    [TzLocalizationAttribute(537325, "Currency Code")]
    [TzDSStringAlias(TzInvoiceStringAliases.currencyCode, TzInvoiceFrnFilter.currencyCode, "currencyCode")]
    currencyCode,

    [TzAliasLocName(537326, "Balance")]
    [TzLocalizationAttribute(537327, "Balance")]
    [TzDSStringAlias(TzInvoiceStringAliases.balance, TzInvoiceFrnFilter.balance, "balance")]
    balance,

    [TzAliasLocName(537328, "BalanceFC")]
    [TzLocalizationAttribute(537329, "FC Balance")]
    [TzDSStringAlias(TzInvoiceStringAliases.balanceFC, TzInvoiceFrnFilter.balanceFC, "balanceFC")]
    balanceFC,

    /// <summary>
    /// The member name differs from the column it maps to: discount reads totalDiscountAmount.
    /// Likewise writeOff reads totalWriteOffAmount and paymentDate reads inPaymentDate.
    /// </summary>
    [TzAliasLocName(537330, "Discount")]
    [TzLocalizationAttribute(537331, "Discount")]
    [TzDSStringAlias(TzInvoiceStringAliases.discount, TzInvoiceFrnFilter.totalDiscountAmount, "discount")]
    discount,

    [TzAliasLocName(537332, "WriteOff")]
    [TzLocalizationAttribute(537333, "Write Off")]
    [TzDSStringAlias(TzInvoiceStringAliases.writeOff, TzInvoiceFrnFilter.totalWriteOffAmount, "writeOff")]
    writeOff,

    [TzAliasLocName(537334, "ToPay")]
    [TzLocalizationAttribute(537335, "Paid Amount")]
    [TzDSStringAlias(TzInvoiceStringAliases.toPay, TzInvoiceFrnFilter.toPay, "toPay")]
    toPay,

    [TzAliasLocName(537336, "PaymentDate")]
    [TzLocalizationAttribute(537337, "Payment Date")]
    [TzDSStringAlias(TzInvoiceStringAliases.paymentDate, TzInvoiceFrnFilter.inPaymentDate, "paymentDate")]
    paymentDate,

    [TzAliasLocName(537338, "PayTermCode")]
    [TzLocalizationAttribute(537339, "Payment Term Code")]
    [TzDSStringAlias(TzInvoiceStringAliases.payTermCode, TzInvoiceFrnFilter.payTermCode, "payTermCode")]
    payTermCode,

    [TzAliasLocName(537340, "State")]
    [TzLocalizationAttribute(537341, "State")]
    [TzDSStringAlias(TzInvoiceStringAliases.state, TzInvoiceFrnFilter.state, "state")]
    state,

    [TzAliasLocName(537102, "FiscalYearName")]
    [TzLocalizationAttribute(537103, "Current fiscal year name")]
    [TzDSStringAlias(TzInvoiceStringAliases.fiscalYearName, TzInvoiceFrnFilter.fiscalYearName, "FiscalYearName")]
    fiscalYearName,
  }

  /// <summary>
  /// Each member's value n equals the number in its placeholder $n, running from 1 to 9 without
  /// gaps. The attribute's last argument names the column the placeholder stands for.
  /// </summary>
  public enum TzInvoiceJokers
	{
    [TzFieldJoker( 530000, "$1", "Debtor-/Creditor#", TzInvoiceFrnFilter.partyNum )]
    partyNum = 1,

    [TzFieldJoker( 530001, "$2", "Party Short Name", TzInvoiceFrnFilter.partyShortName )]
    partyShortName = 2,

    [TzFieldJoker( 530002, "$3", "Party Name", TzInvoiceFrnFilter.partyName )]
    partyName = 3,

    [TzFieldJoker( 530003, "$4", "Invoice#", TzInvoiceFilter.invoiceNum )]
    invoiceNum = 4,

    [TzFieldJoker( 530004, "$5", "Free#", TzInvoiceFilter.freeInvoiceNum )]
    invoiceFreeNum = 5,

    [TzFieldJoker( 530005, "$6", "Currency code", TzInvoiceFrnFilter.currencyCode )]
    currencyCode = 6,

    [TzFieldJoker( 530007, "$7", "Invoice Amount", TzInvoiceFilter.totalAmount )]
    invoiceAmount = 7,

    /// <summary>
    /// Unlike the other jokers, this one points at an FID column, personRoleFID, rather than a text
    /// or amount field.
    /// </summary>
    [TzFieldJoker( 258000, "$8", "Person Role", TzInvoiceFilter.personRoleFID )]
    personRole = 8,

    [TzFieldJoker( 530008, "$9", "Doc-No", TzInvoiceFrnFilter.docNum )]
    docNum = 9
  }

  /// <summary>
  /// None is 0 and therefore the default; the other three order by party fields only.
  /// </summary>
  public enum TzInvoiceReportOrder
	{
    None,
    PartyNum,
    PartyShortName,
    PartyFreeNum
  }
}
