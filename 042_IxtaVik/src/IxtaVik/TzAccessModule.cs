namespace IxtaVik
{
	/// <summary>Access module enumeration.</summary>
	public enum TzAccessModule
	{
		/// <summary>None.</summary>
		[TzLicenseAccessModule(TzLicenseGroupType.NONE),
		TzLocalization(533600, "None")]
		NONE = -1,

		/// <summary>Basic Pack.</summary>
		[TzBaseLicenseAccessModule,
		TzLocalization(533601, "Basic Pack")]
		BASIC_PACK = 0,

		/// <summary>Budgeting.</summary>
		[TzLicenseAccessModule(TzLicenseGroupType.Budgeting),
		TzLocalization(533602, "Budgeting")]
		BUDGETING = 1,

		/// <summary>CostCenter.</summary>
		[TzLicenseAccessModule(TzLicenseItemType.CostCenter),
		TzLocalization(533603, "CostCenter")]
		COSTCENTER = 2,

		/// <summary>Currency.</summary>
		[TzCurrencyLicenseAccessModule,
		TzLocalization(533604, "Currency")]
		CURRENCY = 3,

		/// <summary>Recurrent Transaction.</summary>
		[TzLicenseAccessModule(TzLicenseItemType.RecurrentTransaction),
		TzLocalization(533605, "Recurrent Transaction")]
		RECURRENT_TRANSACTION = 4,

		/// <summary>Reporting.</summary>
		[TzLicenseAccessModule(TzLicenseGroupType.ReportingSystem),
		TzLocalization(533606, "Reporting")]
		REPORTING = 5,

		/// <summary>Debtor.</summary>
		[TzLicenseAccessModule(TzLicenseGroupType.Receivables),
		TzLocalization(533607, "Debtor")]
		DEBTOR = 6,

		/// <summary>Creditor.</summary>
		[TzLicenseAccessModule(TzLicenseGroupType.Payables),
		TzLocalization(533608, "Creditor")]
		CREDITOR = 7,

		/// <summary>Consolidation.</summary>
		[TzLicenseAccessModule(TzLicenseGroupType.Consolidation),
		TzLocalization(533786, "Consolidation")]
		CONSOLIDATION = 8		
	}
}
