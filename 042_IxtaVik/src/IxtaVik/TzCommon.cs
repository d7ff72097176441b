/*
 * Declares enums shared by client and server: query result states, a byte-backed query type, and
 * two view definitions for invoices and payments. Each view member maps through TzItem to a field
 * of an invoice or payment filter and carries attributes for selection, ordering and criteria.
 * View members take default sequential values, so their numbers follow declaration order and
 * inserting or moving a member shifts every later value. Warning 1591, for public members without
 * XML documentation, is disabled for the whole file and restored after the closing brace.
 */
#pragma warning disable 1591

namespace IxtaVik
{
	#region Enums

	/// <summary>
	/// server side: All query states for Common.Translator () selectsql
	/// </summary>
	public enum TzQueryStateEnum
	{
		/// <summary>
		/// state.IsRead=true;
		/// </summary>
		NONE = 0,
		/////////////////////////
		// CLIENTSERVERSAVE /////
		/////////////////////////
		/// <summary>
		/// state.IsRead=false state.IsBreak=false;
		/// </summary>
		OK,
		/// <summary>
		/// state.IsRead=false state.IsBreak=true state.IsData=true;
		/// </summary>
		RESET,
		/// <summary>
		/// state.IsRead=true state.IsBreak=true
		/// </summary>
		BREAK,
		/////////////////////////
		// CLIENTSERVERREAD /////
		/////////////////////////
		/// <summary>
		/// state.IsRead=true state.IsBreak=true state.IsData=false; next query checkreturn the sourceid over Common.Translator.SessionData.SessionMaster.State
		/// </summary>
		NODATA,
		// server waits too long for input data
		TIMEOUT,
		// server receive no valid obbenix header
		WRONG_HEADER,
		// server receive no valid obbenix version
		WRONG_VERSION,
	};
	/// <summary>
	/// communication query type
	/// </summary>
	public enum TzQueryType : byte
	{
		/// <summary>
		/// query containing sql and attachments
		/// </summary>
		Data,
		/// <summary>
		/// abort connection
		/// </summary>
		Abort,
		/// <summary>
		/// query containing server status informations
		/// </summary>
		System,
	}
	/// <summary>
	/// Define querytype to use with TzQuery;
	/// </summary>
	public enum TzReceivablesInvoiceDataView
	{
		#region Unbound fields (DataTable)
		/// <summary>
		/// As the first member without an explicit value, invoiceID is 0, and each later member
		/// counts up from it in declaration order.
		/// </summary>
		[TzItem(TzInvoiceFilter.invoiceID)]
		[TzSelectField(true)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		invoiceID,
		/// <summary>
		/// Unlike most members, the criteria attribute here takes an extra argument of 2;
		/// personRoleFID and paymentTransactionTypeFID in the payment view use the same form.
		/// </summary>
		[TzItem(TzInvoiceFilter.personRoleFID)]
		[TzSelectField(true)]
		[TzCriteriaField(TzFilterDependentType.Client, 2)]
		personRoleFID,
		/// <summary>
		/// The second TzSelectField numbers in this enum run from 0 to 24, each used once, and do
		/// not follow declaration order: this member sits among the unbound fields yet carries 16.
		/// </summary>
		[TzItem(TzInvoiceFrnFilter.inPaymentRunNum)]
		[TzSelectField(true, 16)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		inPaymentRunNum,
		[TzItem(TzInvoiceFilter.reminderLevel)]
		[TzSelectField(false)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		reminderLevel,
		[TzItem(TzInvoiceFilter.payslipCode)]
		[TzSelectField(false, 24)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		payslipCode,
		[TzItem(TzInvoiceFilter.noReminders)]
		[TzSelectField(false)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		noReminders,
        [TzItem(TzInvoiceFilter.isAuthorized)]
        [TzSelectField(false)]
		[TzOrderField]
        [TzCriteriaField(TzFilterDependentType.Client)]
        isAuthorized,
		/// <summary>
		/// Selected, but with no order or criteria attribute, so it appears only in the selection.
		/// </summary>
		[TzItem(TzInvoiceFrnFilter.currencyFID)]
		[TzSelectField(true)]
        currencyFID,
        [TzItem(TzInvoiceFrnFilter.notConfirmedBalance)]
        [TzSelectField(false)]
		[TzOrderField]
        [TzCriteriaField(TzFilterDependentType.Client)]
        notConfirmedBalance,
        [TzItem(TzInvoiceFrnFilter.notConfirmedBalanceFC)]
        [TzSelectField(false)]
		[TzOrderField]
        [TzCriteriaField(TzFilterDependentType.Client)]
        notConfirmedBalanceFC,
		#endregion
		#region Bound fields
		/// <summary>
		/// Bound fields begin here; currentReminder carries select number 22 although it is the
		/// first member of the region.
		/// </summary>
		[TzItem(TzInvoiceFrnFilter.currentReminder)]
		[TzSelectField(false, 22)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		currentReminder,
		/// <summary>
		/// Text criteria are used here instead of TzCriteriaField, as on freeInvoiceNum,
		/// partyShortName, text and partyName; these are the string-valued fields of the view.
		/// </summary>
		[TzItem(TzInvoiceFrnFilter.bankName)]
		[TzSelectField(false)]
		[TzOrderField]
        [TzTextCriteria(TzFilterDependentType.Client)]
		bankName,
		[TzItem(TzInvoiceFrnFilter.bankAccountName)]
		[TzSelectField(false)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		bankAccountName,
		/// <summary>
		/// Only an item and a criteria attribute, with no TzSelectField or TzOrderField, so isOpen
		/// can filter rows but is neither selected nor ordered.
		/// </summary>
		[TzItem(TzInvoiceFrnFilter.isOpen)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		isOpen,
		/// <summary>
		/// Carries select number 0, the lowest in this enum.
		/// </summary>
		[TzItem(TzInvoiceFilter.invoiceNum)]
		[TzSelectField(true, 0)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		invoiceNum,
        [TzItem(TzInvoiceFilter.freeInvoiceNum)]
        [TzSelectField(true, 1)]
        [TzOrderField]
        [TzTextCriteria(TzFilterDependentType.Client)]        
        freeInvoiceNum,
		/// <summary>
		/// The order attribute names currencyCode and invoiceNum of this same enum, so renaming or
		/// removing either member breaks this attribute and the ones on partyNum and partyName.
		/// Only this one adds two boolean arguments.
		/// </summary>
		[TzItem(TzInvoiceFrnFilter.partyShortName)]
		[TzSelectField(true, 2)]
        [TzOrderField(true, true, TzReceivablesInvoiceDataView.currencyCode, TzReceivablesInvoiceDataView.invoiceNum)]
		[TzTextCriteria(TzFilterDependentType.Client)]
		partyShortName,
		[TzItem(TzInvoiceFrnFilter.partyNum)]
		[TzSelectField(true, 4)]
		[TzOrderField(TzReceivablesInvoiceDataView.currencyCode, TzReceivablesInvoiceDataView.invoiceNum)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		partyNum,
		/// <summary>
		/// Date fields use the date-time joker criteria in place of TzCriteriaField; dueDate and
		/// inPaymentDate do the same.
		/// </summary>
		[TzItem(TzInvoiceFilter.invoiceDate)]
		[TzSelectField(true, 5)]
        [TzOrderField]
        [TzDateTimeJockerCriteria]
		invoiceDate,
		[TzItem(TzInvoiceFilter.dueDate)]
		[TzSelectField(true, 6)]
        [TzOrderField]
        [TzDateTimeJockerCriteria]
		dueDate,
		[TzItem(TzInvoiceFrnFilter.payTermCode)]
		[TzSelectField(true, 7)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		payTermCode,
		[TzItem(TzInvoiceFrnFilter.accountCode)]
		[TzSelectField(true, 8)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		accountCode,
		[TzItem(TzInvoiceFilter.text)]
		[TzSelectField(true, 9)]
		[TzOrderField]
        [TzTextCriteria(TzFilterDependentType.Client)]
		text,
		[TzItem(TzInvoiceFilter.totalAmount)]
		[TzSelectField(true, 10)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		totalAmount,
		/// <summary>
		/// balance and balanceFC come from the Frn filter, while totalAmount and totalAmountFC come
		/// from the plain invoice filter.
		/// </summary>
		[TzItem(TzInvoiceFrnFilter.balance)]
		[TzSelectField(true, 11)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		balance,
		[TzItem(TzInvoiceFrnFilter.currencyCode)]
		[TzSelectField(false, 12)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		currencyCode,
		[TzItem(TzInvoiceFilter.totalAmountFC)]
		[TzSelectField(false, 13)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		totalAmountFC,
		[TzItem(TzInvoiceFrnFilter.balanceFC)]
		[TzSelectField(false, 14)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		balanceFC,
		[TzItem(TzInvoiceFilter.exchangeRate)]
		[TzSelectField(false, 15)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		exchangeRate,
		[TzItem(TzInvoiceFilter.modifyDate)]
		[TzSelectField(false, 18)]
		[TzOrderField]
	    [TzCriteriaField(TzFilterDependentType.Client)]
		modifyDate,
		[TzItem(TzInvoiceFrnFilter.userName)]
		[TzSelectField(false, 19)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		userName,
		[TzItem(TzInvoiceFrnFilter.docNum)]
		[TzSelectField(true, 17)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		docNum,
		[TzItem(TzInvoiceFilter.partyFID)]
		[TzSelectField(true)]
		partyFID,
		[TzItem(TzInvoiceFrnFilter.freePartyNum)]
		[TzSelectField(false, 20)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		freePartyNum,
		[TzItem(TzInvoiceFilter.barCode)]
		[TzSelectField(false, 21)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		barCode,
		/// <summary>
		/// Declared late but given select number 3, placing it between partyShortName (2) and
		/// partyNum (4) in that numbering.
		/// </summary>
		[TzItem(TzInvoiceFrnFilter.partyName)]
		[TzSelectField(false, 3)]
		[TzOrderField(TzReceivablesInvoiceDataView.currencyCode, TzReceivablesInvoiceDataView.invoiceNum)]
		[TzTextCriteria(TzFilterDependentType.Client)]
		partyName,
		[TzItem(TzInvoiceFrnFilter.lastReminderDate)]
		[TzSelectField(false, 23)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		lastReminderDate,
		/// <summary>
		/// The criteria attribute gets a boolean false here, matching isDeleted in the payment
		/// view, while isConfirmed there gets true.
		/// </summary>
		[TzItem(TzInvoiceFilter.isDeleted)]
		[TzSelectField(false)]
		[TzCriteriaField(TzFilterDependentType.Client, false)]
		[TzOrderField]
		isDeleted,
		[TzItem(TzInvoiceFrnFilter.partyCity)]
		[TzSelectField(false)]
		partyCity,
        [TzItem(TzInvoiceFrnFilter.inPaymentDate)]
		[TzSelectField(false)]
        [TzDateTimeJockerCriteria]
		[TzOrderField]
        inPaymentDate,
		/// <summary>
		/// The select attribute takes a boolean as its second argument instead of a number; as the
		/// last member it has no trailing comma.
		/// </summary>
		[TzItem(TzInvoiceFilter.hasDocument)]
		[TzSelectField(false, true)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		hasDocument
		#endregion
    }

    /// <summary>
	/// Define querytype to use with TzQuery;
	/// </summary>
	public enum TzReceivablesPELNERIXPaymentDataView
	{
		#region Unbound fields (DataTable)
		/// <summary>
		/// paymentID is value 0 of this enum, and the member order again fixes every later value.
		/// </summary>
		[TzItem(TzPaymentFilter.paymentID)]
		[TzSelectField(true)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		paymentID,
		[TzItem(TzPaymentFrnFilter.currencyFID)]
		[TzSelectField(true)]
        currencyFID,
		/// <summary>
		/// Criteria only, with the extra argument 2 and no select attribute, the same as the next
		/// member.
		/// </summary>
		[TzItem(TzPaymentFilter.personRoleFID)]
		[TzCriteriaField(TzFilterDependentType.Client, 2)]
		personRoleFID,
		[TzItem(TzPaymentFilter.paymentTransactionTypeFID)]
		[TzCriteriaField(TzFilterDependentType.Client, 2)]
		paymentTransactionTypeFID,
		/// <summary>
		/// The only criteria attribute in this file that depends on FiscalYear instead of Client.
		/// </summary>
		[TzItem(TzPaymentFrnFilter.paymentNum)]
		[TzSelectField(true, 0)]
		[TzCriteriaField(TzFilterDependentType.FiscalYear)]
		[TzOrderField]
		paymentNum,
		[TzItem(TzPaymentFrnFilter.docDate)]
		[TzSelectField(true, 1)]
        [TzDateTimeJockerCriteria]
		[TzOrderField]
		docDate,
		/// <summary>
		/// Select numbers here go 0, 1, then 3 through 11.
		/// </summary>
		[TzItem(TzPaymentFilter.text)]
		[TzSelectField(true, 3)]
		[TzTextCriteria(TzFilterDependentType.Client)]
		[TzOrderField]
		text,
		[TzItem(TzPaymentFrnFilter.accountCode)]
		[TzSelectField(true, 4)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		accountCode,
		[TzItem(TzPaymentFilter.amount)]
		[TzSelectField(true, 5)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		amount,
		[TzItem(TzPaymentFrnFilter.currencyCode)]
		[TzSelectField(false, 6)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		currencyCode,
		[TzItem(TzPaymentFilter.fcAmount)]
		[TzSelectField(false, 7)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		fcAmount,
		[TzItem(TzPaymentFilter.paymentRate)]
		[TzSelectField(false, 8)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		paymentRate,
		/// <summary>
		/// invoiceCount comes from the Frn payment filter and is selected by default with criteria
		/// and ordering, like the plain amount fields.
		/// </summary>
		[TzItem(TzPaymentFrnFilter.invoiceCount)]
		[TzSelectField(true, 9)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		invoiceCount,
		[TzItem(TzPaymentFrnFilter.partyName)]
		[TzSelectField(false)]
		partyName,
		[TzItem(TzPaymentFrnFilter.modifyDate)]
		[TzSelectField(false, 10)]
        [TzDateTimeJockerCriteria]
		[TzOrderField]
		modifyDate,
		[TzItem(TzPaymentFrnFilter.userName)]
		[TzSelectField(false, 11)]
		[TzTextCriteria(TzFilterDependentType.Client)]
		[TzOrderField]
		userName,
		/// <summary>
		/// Selected but neither ordered nor filtered, like currencyFID at the top of this enum.
		/// </summary>
		[TzItem(TzPaymentFrnFilter.isKCAccount)]
		[TzSelectField(true)]
		isKCAccount,
		[TzItem(TzPaymentFrnFilter.freePartyNum)]
		[TzSelectField(false)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		freePartyNum,
		/// <summary>
		/// isConfirmed has criteria with a boolean true and no select or order attribute.
		/// </summary>
		[TzItem(TzPaymentFrnFilter.isConfirmed)]
		[TzCriteriaField(TzFilterDependentType.Client, true)]
		isConfirmed,
		[TzItem(TzPaymentFrnFilter.isDeleted)]
		[TzSelectField(false)]
		[TzCriteriaField(TzFilterDependentType.Client, false)]
		[TzOrderField]
		isDeleted,
		#endregion
	}
	#endregion
	#region Delegates
	/// <summary>
	/// Handlers of this type receive a TzQueryAttachment together with a System.IO.Stream and
	/// return nothing.
	/// </summary>
	public delegate void TzQueryAttachmentEventHandler(TzQueryAttachment attachment, System.IO.Stream stream);
	#endregion
}
#pragma warning restore 1591
