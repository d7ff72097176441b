namespace IxtaVik
{
	/// <summary>
	/// Report type setting enum
	/// </summary>
	public enum TzReportSettingsType
	{
		/// <summary>
		/// value: 0 - None used for report without setting
		/// </summary>
		None = 0,

		/// <summary>
		/// value: 1 - COA simple
		/// </summary>
		coa = 1,

		/// <summary>
		/// value: 2 - COA with previous FY comparison
		/// </summary>
		coa_withPrevFY = 2,

		/// <summary>
		/// value: 3 - COA with previous FY comparison and budget account amount
		/// </summary>
		coa_withPrevFYandBudget = 3,

		/// <summary>
		/// value: 4 - COA official on VAT
		/// </summary>
		VATOfficial = 4,

		/// <summary>
		/// value: 5 - COA control on VAT
		/// </summary>
		VATControl = 5,

		/// <summary>
		/// value: 6 - COA with budget amount
		/// </summary>
		COA_Budget = 6,

		/// <summary>
		/// value: 7 - COA technical
		/// </summary>
		COA_Technical = 7,

		/// <summary>
		/// value: 8 - COA startingbalance
		/// </summary>
		COA_StartingBalance = 8,

		/// <summary>
		/// value: 9 - PayableJournal Invoices
		/// </summary>
		PayablesInvoices = 9,

		/// <summary>
		/// value: 10 - PayableJournal Invoices with Duedate
		/// </summary>
		PayablesInvoicesWithDueDate = 10,

		/// <summary>
		/// value: 11 - PayableJournal Comulated Invoices with 3 amounts columns
		/// </summary>
		PayablesJournalList = 11,

		/// <summary>
		/// value: 12 - ReceivableJournal Invoices
		/// </summary>
		ReceivablesInvoices = 12,

		/// <summary>
		/// value: 13 - ReceivableJournal Invoices with Duedate and Sum for each line
		/// </summary>
		ReceivablesInvoicesWithDueDate = 13,

		/// <summary>
		/// value: 14 - ReceivableJournal Comulated Invoices with 3 amounts columns
		/// </summary>
		ReceivablesJournalList = 14,

		/// <summary>
		/// value: 15 - Party master data information
		/// </summary>
		Party = 15,

		/// <summary>
		/// value: 16 - Party labels (C4 size)
		/// </summary>
		PartyAdressLabels = 16,

		/// <summary>
		/// value: 17 - Client master data information
		/// </summary>
		ClientList = 17,

		/// <summary>
		/// value: 18 - transactionList master view
		/// </summary>
		TransactionList = 18,

		/// <summary>
		/// value: 19 - account statement
		/// </summary>
		AccountStatement = 19,

		/// <summary>
		/// value: 20 - payment normal list
		/// </summary>
		Payment = 20,

		/// <summary>
		/// value: 21 - payment PELNERIX list
		/// </summary>
		PaymentPELNERIX = 21,

		/// <summary>
		/// value: 22 - TurnOver by party
		/// </summary>
		TurnOver = 22,

		/// <summary>
		/// value: 23 - Report for A357.LstCst
		/// </summary>
		CostCenter = 23,

		/// <summary>
		/// value: 24 - Report for A357.LstCstSng
		/// </summary>
		CostCenterSingle = 24,

		/// <summary>
		/// value: 25 - Report for A352.RecAi357
		/// </summary>
		CostCenterStatement = 25,

		/// <summary>
		/// value: 26 - PayablesOrder
		/// </summary>
		PayablesOrder = 26,

		/// <summary>
		/// value: 27 - PaymentRun
		/// </summary>
		PaymentRun = 27,

		/// <summary>
		/// value: 28 - PaymentRun with details
		/// </summary>
		PaymentRunWithDetails = 28,

		/// <summary>
		/// value: 29 - Statement of party
		/// </summary>
		PartyStatementPayables = 29,

		/// <summary>
		/// value: 30 - Statement of party
		/// </summary>
		PartyStatementReceivables = 30,

		/// <summary>
		/// value: 31 - Interest computation
		/// </summary>
		InterestComputation = 31,

		/// <summary>
		/// value: 32 - DepreciationTable
		/// </summary>
		DepreciationTable = 32,

		/// <summary>
		/// value: 33 - Liquidity Levels Report
		/// </summary>
		LiquidityLevels = 33,

		/// <summary>
		/// value: 34 - Capital Statement Report
		/// </summary>
		CapitalStatement = 34,

		/// <summary>
		/// value: 35 - Financial Ratio Report
		/// </summary>
		FinancialRatio = 35,

		/// <summary>
		/// value: 36 - Cash Flow Report
		/// </summary>
		CashFlow = 36,

		/// <summary>
		/// value: 37 - COA Periods
		/// </summary>
		COA_Periods = 37,

		/// <summary>
		/// value: 38 - LiquidityPlanning
		/// </summary>
		LiquidityPlanning = 38,

		/// <summary>
		/// value: 39 - COA multi amounts
		/// </summary>
		COA_MultiAmount = 39,

		/// <summary>
		/// value: 40 - COA multi amounts with cost center
		/// </summary>
		COA_CostCenterAmount = 40,

		/// <summary>
		/// value: 41 - Valuation
		/// </summary>
		Valuation = 41,

		/// <summary>
		/// value: 42 - ProjectSingle
		/// </summary>
		ProjectSingle = 42,

		/// <summary>
		/// value: 43 - ProjectStatement
		/// </summary>
		ProjectStatement = 43,

		/// <summary>
		/// value: 44 - Document
		/// </summary>
		Document = 44,

		/// <summary>
		/// value: 45 - ReceivablesSingleInvoice
		/// </summary>
		ReceivablesSingleInvoice = 45,

        /// <summary>
        /// value: 46 - PayablesCostCenterInvoices
        /// </summary>
        PayablesCostCenterInvoices = 46,

        /// <summary>
        /// value: 47 - AccountStatementCostCenter
        /// </summary>
        AccountStatementCostCenter = 47,

        /// <summary>
        /// value: 48 - Transaction log
        /// </summary>
        TransactionLog = 48,

        /// <summary>
        /// value: 49 - AccountStatementBudget
        /// </summary>
        AccountStatementBudget = 49,

        /// <summary>
        /// value: 50 - Standardized financial statements
        /// </summary>
        FinancialStatement = 50,

		/// <summary>
        /// value: 51 - COA .NET framework technologie
        /// </summary>
        COA_Generic = 51,
	}
}
