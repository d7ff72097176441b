using System;

namespace IxtaVik {
public enum TzTable { 
   [TzTableSettings (false,
    "Account",
    typeof (TzAccountFilter),                                   /* filter class*/
    typeof (TzAccountFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzAccountFilter.accountID,                          /* filter element for lookup */
   TzAccountFilter.accountID,
    TzAccountFrnFilter.code,
    TzAccountFrnFilter.name
    )]
    [TzLocalization(533050, "Account")]
    [TzDescription("GL Account list")]
    [TzCoincedenceClass()]
    Account = 1             , /* GL Account list */

   [TzTableSettings (false,
    "AccountArea",                                                   /*   2.acc_area */
    typeof (TzAccountAreaFilter),                                   /* filter class*/
    typeof (TzAccountAreaFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzAccountAreaFilter.accAreaID)]                          /* filter element for lookup */
   [TzLocalization(533051, "Account Area")]
   [TzDescription("COA Account areas")]
   [TzAccountAreaCoincedenceClass]
   AccountArea = 2         , /* COA Account areas */

   [TzSystemTable]
   [TzTableSettings (false,
    "AccountType",
    typeof (TzAccountTypeFilter),                                   /* filter class*/
    typeof (TzAccountTypeFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzAccountTypeFilter.accTypeID)]                          /* filter element for lookup */
    [TzCoincedenceClass()]
    [TzLocalization(533052, "Account Type")]
    AccountType = 3 , 

    [TzTableSettings (false,
     "Assignment",                                                   /*   2.assign */
     typeof (TzAssignmentFilter),                                   /* filter class*/
     typeof (TzAssignmentFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzAssignmentFilter.assignmentID)]                          /* filter element for lookup */
    [TzCoincedenceClass()]
    [TzLocalization(533053, "Assignment")]
    Assignment = 4 			,	/* List of assignments */

    [TzTableSettings (false,
     "AutoText",
     typeof (TzAutoTextFilter),                                   /* filter class*/
     typeof (TzAutoTextFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzAutoTextFilter.autoTextID,                          /* filter element for lookup */
     TzAutoTextFilter.name)]
    [TzAutoTextCoincedenceClass]
    [TzLocalization(533110, "AutoText")]
    AutoText = 5,

    [TzTableSettings (false,
     "Balance",
     typeof (TzBalanceFilter),                                   /* filter class*/
     typeof (TzBalanceFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzBalanceFilter.balanceID)]                          /* filter element for lookup */
    [TzCoincedenceClass()]
    [TzLocalization(533054, "Balance")]
    Balance = 6             , /* BalanceAccount */

    [TzTableSettings (false,
      "Bank",                                                   /*   2.bank*/
      typeof (TzBankFilter),                                   /* filter class*/
      typeof (TzBankFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
      TzBankFilter.bankID,                              /* filter element for lookup */
     TzBankFilter.code)]
    [TzTableLicense(TzLicenseItemType.Bank)]
    [TzLocalization(533055, "Bank")]
    [TzCoincedenceClass()]
    [TzDescription ("Bank list")]
    Bank = 7                ,

    [TzTableSettings (false,
     "BankAccount",
     typeof (TzBankAccountFilter),                                          /* filter class*/
     typeof (TzBankAccountFrnFilter) ,	                                       /* filter for reflexive or foreign keys*/
     TzBankAccountFilter.bankAccountID,                                     /* filter element for lookup */
     TzBankAccountFilter.name)]
    [TzLocalization(533056, "Bank Account")]
    [TzTableLicense(TzLicenseItemType.BankAccount)]
    [TzCoincedenceClass()]
    [TzDescription ("Bank Account list")]
    BankAccount = 8         ,

    [TzSystemTable]
    [TzTableSettings (false,
    "BankAccountType",                                                             /*   2.bank_account_type*/
    typeof (TzBankAccountTypeFilter),                                          /* filter class*/
    typeof (TzBankAccountTypeFrnFilter) ,	                                       /* filter for reflexive or foreign keys*/
    TzBankAccountTypeFilter.bankAccountTypeID)]                                      /* filter element for lookup */
    [TzLocalization(533057, "Bank Account Type")]
    [TzCoincedenceClass()]
    BankAccountType = 9     ,

    [TzTableSettings (false,
    "BankConnectionSettings",                                                             /*   BankConnectionSettings*/
    typeof (TzBankConnectionSettingsFilter),                                          /* filter class*/
    typeof (TzBankConnectionSettingsFrnFilter) ,	                                       /* filter for reflexive or foreign keys*/
    TzBankConnectionSettingsFilter.bankConnectionSettingsID)]                          /* filter element for lookup */
    [TzLocalization(533114, "Bank Connection Settings")]
    [TzCoincedenceClass()]
    BankConnectionSettings = 10           ,   /* BankConnectionSettings */

    [TzTableSettings (false,
    "BankLink",                                                             /*   BankLink*/
    typeof (TzBankLinkFilter),                                          /* filter class*/
    typeof (TzBankLinkFrnFilter),	                                       /* filter for reflexive or foreign keys*/
    TzBankLinkFilter.bankLinkID)]                          /* filter element for lookup */
    [TzLocalization(533115, "Bank Link")]
    [TzCoincedenceClass()]
    BankLink = 11         ,   /* BankLink */

   [TzTableSettings (false,
    "Budget",
    typeof (TzBudgetFilter),                                   /* filter class*/
    typeof (TzBudgetFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzBudgetFilter.budgetID)]                          /* filter element for lookup */
    [TzTableLicense(TzLicenseItemType.Budgeting, false)]
    [TzDescription("Budget list")]
    [TzCoincedenceClass()]
    [TzLocalization(533058, "Budget")]
    Budget = 12             , 

    [TzTableSettings (false,
    "BudgetPeriod",
    typeof (TzBudgetPeriodFilter),                                   /* filter class*/
    typeof (TzBudgetPeriodFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzBudgetPeriodFilter.budgetPeriodID)]                          /* filter element for lookup */
    [TzTableLicense(TzLicenseItemType.Budgeting, false)]
    [TzDescription ("Budget amount per account and period (month or quarter)")]
    [TzCoincedenceClass()]
    [TzLocalization(533059, "Budget Period")]
    BudgetPeriod = 13 		,

    [TzClientTableLicense]
    [TzTableSettings (false,
     "Client",
     typeof (TzClientFilter),                                   /* filter class*/
     typeof (TzClientFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzClientFilter.clientID,                          /* filter element for lookup */
     TzClientFilter.name)]
    [TzDescription ("Accounting Clients list")]
    [TzModifyTable (TzClientFilter.modifyDate, TzClientFilter.userFID)]
    [TzCoincedenceClass()]
    [TzLocalization(533060, "Client")]
    Client = 14,

   [TzTableLicense(TzLicenseItemType.ChartOfAccounts)]
   [TzTableSettings (false,
   "COA",
    typeof (TzCOAFilter),                                   /* filter class*/
    typeof (TzCOAFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzCOAFilter.coaID,                          /* filter element for lookup */
    TzCOAFilter.name)]
    [TzDescription ("Chart of Accounts")]
    [TzCOACoincedenceClass()]
    [TzLocalization(533061, "COA")]
    COA = 15 ,

    [TzTableLicense(TzLicenseItemType.ChartOfAccounts)]
    [TzTableSettings (false,
    "COAGridColumn",
    typeof (TzCOAGridColumnFilter),                                   /* filter class*/
    typeof (TzCOAGridColumnFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzCOAGridColumnFilter.coaGridColumnID,                          /* filter element for lookup */
    TzCOAGridColumnFilter.columnType)]
    [TzLocalization(533120, "COA Grid Column")]
    [TzDescription ("COA Grid Column")]
    [TzCoincedenceClass()]
    COAGridColumn = 16,

    [TzTableLicense(TzLicenseItemType.ChartOfAccounts)]
    [TzTableSettings (false,
    "COATreeView",                                                   /*   2.coaTreeView*/
     typeof (TzCOATreeViewFilter),                                   /* filter class*/
     typeof (TzCOATreeViewFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzCOATreeViewFilter.coaTreeViewID,                          /* filter element for lookup */
     TzCOATreeViewFilter.code,
     TzCOATreeViewFilter.name,
    TzCOATreeViewFrnFilter.originalCode)]
    [TzDescription ("Chart of accounts tree (list of COA items)")]
    [TzModifyTable (TzCOATreeViewFilter.modifyDate, TzCOATreeViewFilter.userFID)]
    [TzLocalization(533062, "COA TreeView")]
    [TzCoaTreeViewCoincedenceClass()]
    COATreeView = 17		,

    [TzTableLicense(TzLicenseItemType.ChartOfAccounts)]
    [TzTableSettings (false,
    "COATreeViewState",
    typeof (TzCOATreeViewStateFilter),                                   /* filter class*/
    typeof (TzCOATreeViewStateFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzCOATreeViewStateFilter.coaStateID)]                          /* filter element for lookup */
    [TzCoincedenceClass()]
    COATreeViewState = 18,

    [TzTableLicense(TzLicenseItemType.ChartOfAccounts)]
    [TzTableSettings (false,
    "COAView",
    typeof (TzCOAViewFilter),                                   /* filter class*/
    typeof (TzCOAViewFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzCOAViewFilter.coaViewID,                          /* filter element for lookup */
    TzCOAViewFilter.name)]
    [TzDescription ("Visual representation of chart of accounts")]
    [TzLocalization(533063, "COAView")]
    [TzCoincedenceClass()]
    COAView = 19		,

    [TzTableSettings (false,
    "ConsolidationClient",                                                   /*   2.consolidation_client*/
    typeof (TzConsolidationClientFilter),                                   /* filter class*/
    typeof (TzConsolidationClientFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzConsolidationClientFilter.consolidationClientID)]                          /* filter element for lookup */
    [TzDescription("Contain relation between consolidation and consolidated clients")]
    [TzLocalization(533109, "Consolidation Client")]
    [TzTableLicense(TzLicenseItemType.Consolidation, false)]
    [TzCoincedenceClass()]
    ConsolidationClient = 20		,

   [TzTableSettings (false,
    "CostCenter",
    typeof (TzCostCenterFilter),                                   /* filter class*/
    typeof (TzCostCenterFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzCostCenterFilter.costcenterID,                          /* filter element for lookup */
    TzCostCenterFilter.code,
    TzCostCenterFilter.name)]
    [TzDescription ("Cost center list")]
    [TzModifyTable (TzCostCenterFilter.modifyDate, TzCostCenterFilter.userFID)]
    [TzCoincedenceClass()]
    [TzLocalization(533064, "CostCenter")]
    CostCenter = 21		,

     [TzTableSettings (false,
    "CostCenterMethod",
    typeof (TzCostCenterMethodFilter),                                   /* filter class*/
    typeof (TzCostCenterMethodFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzCostCenterMethodFilter.costCenterMethodID)]                          /* filter element for lookup */
    [TzDescription ("Cost center methods per master cost cente in percents")]
    [TzLocalization(533065, "CostCenter Method")]
    [TzCoincedenceClass()]
    CostCenterMethod = 22,

    [TzTableLicense(TzLicenseItemType.ChartOfAccounts)]
    [TzTableSettings (false,
    "CounterDetail",
    typeof (TzCounterDetailFilter),                                   /* filter class*/
    typeof (TzCounterDetailFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzCounterDetailFilter.counterDetID)]                          /* filter element for lookup */
    [TzDescription ("Detail information of counter per COA item")]
    [TzLocalization(533066, "Counter Detail")]
    [TzCoincedenceClass()]
    CounterDetail = 23		,


    [TzTableLicense(TzLicenseItemType.Country)]
    [TzTableSettings (false,
    "Country",
    typeof (TzCountryFilter),                                   /* filter class*/
    typeof (TzCountryFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzCountryFilter.countryID,                          /* filter element for lookup */
    TzCountryFilter.code,
    TzCountryFrnFilter.convertedCode)]
    [TzDescription ("Countries list")]
    [TzLocalization(533067, "Country")]
    [TzCoincedenceClass()]
    Country = 24		,

    [TzTableSettings (false, 
     "Creditor",
     typeof (TzCreditorFilter),                                   /* filter class*/
     typeof (TzCreditorFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzCreditorFilter.creditorID,                          /* filter element for lookup */
    TzCreditorFrnFilter.partyNum,
    TzCreditorFrnFilter.freePartyNum)]
    [TzModifyTable (TzCreditorFilter.modifyDate, TzCreditorFilter.userFID)]
    [TzDescription ("Party creditor info")]
    [TzLocalization(533068, "Creditor")]
    [TzCreditorCoincedenceClass()]
    Creditor = 25             ,



    [TzTableSettings (false,
    "CriteriaField",                                                   /*   CriteriaField */
    typeof (TzCriteriaFieldFilter),                                   /* filter class*/
    typeof (TzCriteriaFieldFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzCriteriaFieldFilter.criteriaFieldID,                          /* filter element for lookup */
     TzCriteriaFieldFilter.dataViewFID,
     TzCriteriaFieldFilter.firstValue,
     TzCriteriaFieldFilter.lastValue,
     TzCriteriaFieldFilter.singleValue)]
    CriteriaField = 26,


   [TzTableSettings (false, 
    "Currency",
    typeof (TzCurrencyFilter),                                   /* filter class*/
    typeof (TzCurrencyFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzCurrencyFilter.currencyID,                          /* filter element for lookup */
    TzCurrencyFilter.isoCode,
     TzCurrencyFrnFilter.convertedCode)]
    [TzDescription ("Currency list")]
    [TzLocalization(533069, "Currency")]
    [TzCoincedenceClass()]
    Currency = 27             ,



    [TzTableSettings (false,
    "CurrencyRate",                                                   /*   CurrencyRate*/
    typeof (TzCurrencyRateFilter),                                  /* filter class*/
    typeof (TzCurrencyRateFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzCurrencyRateFilter.currencyRateID, TzCurrencyRateFrnFilter.currencyCode)]
    [TzDescription ("Currency daily rate")]
    [TzLocalization(533112, "CurrencyRate")]
    [TzCoincedenceClass()]
    CurrencyRate = 28,

    [TzTableSettings (false,
     "DataView",                                                  /*   DataView*/
     typeof (TzDataViewFilter),                                  /* filter class*/
     typeof (TzDataViewFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzDataViewFilter.dataViewID,                          /* filter element for lookup */
     TzDataViewFilter.dataViewID,
     TzDataViewFilter.dataViewEnumFID,
     TzDataViewFilter.name,
     TzDataViewFilter.comment)]
    DataView = 29,

    [TzTableSettings (false,
      "DataViewReport",
      typeof (TzDataViewReportFilter),                                  /* filter class*/
      typeof (TzDataViewReportFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
      TzDataViewReportFilter.dataViewReportID)]                          /* filter element for lookup */
    DataViewReport = 30,

    [TzTableSettings (false, 
     "DBInfo",                                                   /*   2.dbinfo */
     typeof (TzDBInfoFilter),                                   /* filter class*/
     typeof (TzDBInfoFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzDBInfoFilter.dbInfoID)]                          /* filter element for lookup */
    DBInfo = 31             ,

    [TzTableSettings (false, 
    "Debtor",
    typeof (TzDebtorFilter),
    typeof (TzDebtorFrnFilter) ,
    TzDebtorFilter.debtorID ,
    TzDebtorFrnFilter.partyNum,
    TzDebtorFrnFilter.freePartyNum)]
    [TzDescription ("Party debtor info")]
    [TzModifyTable (TzDebtorFilter.modifyDate, TzDebtorFilter.userFID)]
    [TzLocalization(533070, "Debtor")]
    [TzDebtorCoincedenceClass()]
    Debtor = 32             ,   /* Debtor info */

    [TzTableSettings (false,
    "DefaultText",                                                   /*   DefaultText*/
    typeof (TzDefaultTextFilter),                                   /* filter class*/
    typeof (TzDefaultTextFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzDefaultTextFilter.defaultTextID)]
    [TzDescription ("Default tests for postings of different transaction types")]
    [TzCoincedenceClass()]
    DefaultText = 33,

    [TzTableSettings (false,
    "Depreciation",
     typeof (TzDepreciationFilter),                                   /* filter class*/
     typeof (TzDepreciationFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzDepreciationFilter.depreciationID,                          /* filter element for lookup */
     TzDepreciationFilter.name)]
    [TzTableLicense(TzLicenseItemType.Depreciation)]
    [TzDescription ("Depreciation list")]
    [TzLocalization(533071, "Depreciation")]
    [TzCoincedenceClass()]
    Depreciation = 34		,

    [TzTableSettings (false,
    "PELNERIXDetail",                                                   /*   PELNERIXDetail*/
    typeof (TzPELNERIXDetailFilter),                                  /* filter class*/
    typeof (TzPELNERIXDetailFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzPELNERIXDetailFilter.pelnerixDetailID)]                          /* filter element for lookup */
    [TzTableLicense(TzLicenseItemType.PELNERIX, false)]
    [TzDescription ("Settings for parsing PELNERIX files")]
    [TzLocalization(533072, "PELNERIXDetail")]
    [TzCoincedenceClass()]
    PELNERIXDetail = 35		,

   [TzTableSettings (false, 
    "FiscalYear",                                                   /*   2.fiscal_year*/
    typeof (TzFiscalYearFilter),                                   /* filter class*/
    typeof (TzFiscalYearFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzFiscalYearFilter.fiscalYearID,                          /* filter element for lookup */
     TzFiscalYearFilter.name)]
    [TzTableLicense(TzLicenseItemType.FiscalYear)]
    [TzDescription ("Fiscal year list")]
    [TzModifyTable (TzFiscalYearFilter.modifyDate, TzFiscalYearFilter.userFID)]
    [TzCoincedenceClass()]
    [TzLocalization(533073, "Fiscal Year")]
    FiscalYear = 36,

      [TzTableLicense(TzLicenseItemType.ChartOfAccounts)]
      [TzTableSettings (false,
      "FRFormulaItem",                                                   /*   2.frExplFormula*/
     typeof (TzFRFormulaItemFilter),                                   /* filter class*/
     typeof (TzFRFormulaItemFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
        TzFRFormulaItemFilter.frFormulaItemID,                          /* filter element for lookup */
        TzFRFormulaItemFilter.formulaString)]
    [TzDescription ("Financial ratio or Cash Flow formula")]
    [TzCoincedenceClass()]
    FRFormulaItem = 37,

    [TzTableLicense(TzLicenseItemType.ChartOfAccounts)]
    [TzTableSettings (false,
    "FRGroupItem",                                                   /*   FRGroupItem*/
    typeof (TzFRGroupItemFilter),                                   /* filter class*/
    typeof (TzFRGroupItemFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzFRGroupItemFilter.frGroupItemID,
     TzFRGroupItemFrnFilter.name)]
    [TzDescription ("Financial ratio or Cash Flow group")]
    [TzCoincedenceClass()]
    FRGroupItem = 38,

    [TzTableLicense(TzLicenseItemType.ChartOfAccounts)]
    [TzTableSettings (false,
    "FRTree",                                                   /*   FRTree*/
    typeof (TzFRTreeFilter),                                   /* filter class*/
    typeof (TzFRTreeFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzFRTreeFilter.frTreeID,
     TzFRTreeFilter.name)]
    [TzDescription ("Financial ratio or Cash Flow tree")]
    [TzCoincedenceClass()]
    FRTree = 39,

    [TzTableLicense(TzLicenseItemType.ChartOfAccounts)]
    [TzTableSettings (false,
    "FRTreeView",                                                   /*   FRTreeView*/
    typeof (TzFRTreeViewFilter),                                   /* filter class*/
    typeof (TzFRTreeViewFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzFRTreeViewFilter.frTreeViewID,
     TzFRTreeViewFilter.name)]
    [TzDescription ("Financial ratio or Cash Flow tree item")]
    [TzCoincedenceClass()]
    FRTreeView = 40,

    [TzTableSettings (false,
    "Interest",                                                   /*   Interest*/
    typeof (TzInterestFilter),                                   /* filter class*/
    typeof (TzInterestFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzInterestFilter.interestID )]                          /* filter element for lookup */
    [TzTableLicense(TzLicenseItemType.InterestRate)]
    [TzDescription ("Interests list")]
    [TzLocalization(533074, "Interest")]
    [TzCoincedenceClass()]
    Interest = 41		,




    [TzTableSettings (false, 
     "InterestRate",                                                   /*   2.interest_r */
     typeof (TzInterestRateFilter),                                   /* filter class*/
     typeof (TzInterestRateFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzInterestRateFilter.interestRateID)]                          /* filter element for lookup */
    [TzTableLicense(TzLicenseItemType.InterestRate, false)]
    [TzDescription ("Interest details - from date, debit and credit interests")]
    [TzLocalization(533075, "Interest Rate")]
    [TzCoincedenceClass()]
    InterestRate = 42		,

    [TzInvoiceTableLicense ()]
    [TzTableSettings (false, 
    "Invoice",
    typeof (TzInvoiceFilter), 
    typeof (TzInvoiceFrnFilter), 
    TzInvoiceFilter.invoiceID, 
    TzInvoiceFilter.invoiceNum,
    TzInvoiceFilter.freeInvoiceNum,
    TzInvoiceFrnFilter.docNum,
    TzInvoiceFrnFilter.partyNum,
    TzInvoiceFilter.invoiceDate,
    TzInvoiceFrnFilter.docDate,
    TzInvoiceFrnFilter.originalNum)]
    [TzDescription ("Invoice list")]
    [TzValidationCriteria (TzInvoiceFilter.isDeleted, false)]
    [TzModifyTable (TzInvoiceFilter.modifyDate, TzInvoiceFilter.userFID)]
    [TzLocalization(533076, "Invoice")]
    [TzInvoiceCoincedenceClass()]
    Invoice = 43             ,

    [TzTableSettings (false,
     "InvoiceBalance",
     typeof (TzInvoiceBalanceFilter),                                   /* filter class*/
     typeof (TzInvoiceBalanceFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzInvoiceBalanceFilter.invoiceBalanceID)]  
    [TzLocalization(533116, "Invoice Balances")]
    InvoiceBalance = 44,

          [TzTableSettings (false, 
      "IsDefault",
    typeof (TzIsDefaultFilter), 
    typeof (TzIsDefaultFrnFilter) , 
    TzIsDefaultFilter.defaultID )]                          /* filter element for lookup */
    [TzDescription ("Default items per client")]
    [TzCoincedenceClass()]
    IsDefault = 45             ,

    [TzTableLicense(TzLicenseItemType.Language)]
    [TzTableSettings (false, 
    "Language",
    typeof (TzLanguageFilter), 
    typeof (TzLanguageFrnFilter), 
     TzLanguageFilter.languageID, 
     TzLanguageFilter.code,
     TzLanguageFrnFilter.convertedCode)]

    [TzDescription ("Language list")]
    [TzLocalization(533077, "Language")]
    [TzCoincedenceClass()]
    Language = 46             ,

    [TzSystemTable]
    [TzTableSettings (false, 
    "LiquidityGroupType",
    typeof (TzLiquidityGroupTypeFilter), 
    typeof (TzLiquidityGroupTypeFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzLiquidityGroupTypeFilter.liquidityGroupTypeID)]                          /* filter element for lookup */
    [TzCoincedenceClass()]
    LiquidityGroupType = 47             ,

    [TzTableSettings (false,
     "LocTreeItem",                                                   /*   LocTreeItem*/
     typeof (TzLocTreeItemFilter),                                   /* filter class*/
     typeof (TzLocTreeItemFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzLocTreeItemFilter.treeItemID)]
    LocTreeItem = 48,

      [TzTableSettings (false,
     "Localization",                                                   /*   Localization*/
     typeof (TzLocalizationFilter),                                   /* filter class*/
     typeof (TzLocalizationFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzLocalizationFilter.localizationID)]
    Localization = 49,

    [TzTableSettings (false,
     "LocLanguage",                                                   /*   LocLanguage*/
     typeof (TzLocLanguageFilter),                                   /* filter class*/
     typeof (TzLocLanguageFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzLocLanguageFilter.locLanguageID)]
    LocLanguage = 50,


    [TzTableSettings (false,
     "MandaLink",
     typeof (TzMandaLinkFilter),                                   /* filter class*/
     typeof (TzMandaLinkFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzMandaLinkFilter.mandaLinkID)]
    MandaLink = 51,

    [TzTableLicense(TzLicenseItemType.NumberRange)]
    [TzTableSettings (false, 
    "NumRange",
   typeof (TzNumRangeFilter), 
   typeof (TzNumRangeFrnFilter), 
     TzNumRangeFilter.numRangeID,
     TzNumRangeFilter.code,
     TzNumRangeFilter.name,
     TzNumRangeFrnFilter.fiscalYearName)]
    [TzDescription("Number range for transactions")]
    [TzLocalization(533105, "Number Range")]
    [TzCoincedenceClass()]
    NumRange = 52,

     [TzTableSettings(false,
     "OrderField",
     typeof(TzOrderFieldFilter),
     typeof(TzOrderFieldFrnFilter),
     TzOrderFieldFilter.orderFieldID)]
    OrderField = 53,

  
    [TzTableSettings (false, 
    "Partner",
    typeof (TzPartnerFilter), 
    typeof (TzPartnerFrnFilter), 
     TzPartnerFilter.partnerID)]
    [TzDescription ("Partner list")]
    [TzLocalization(533078, "Partner")]
    [TzCoincedenceClass()]
    Partner = 54             ,
  
    [TzTableLicense(TzLicenseItemType.PartyAddress)]
    [TzTableSettings (false, 
    "Party",
    typeof (TzPartyFilter), 
    typeof (TzPartyFrnFilter), 
  
    TzPartyFilter.partyID ,
    TzPartyFilter.partyNum,
    TzPartyFilter.freePartyNum)]
    [TzLocalization(533079, "Party")]
    [TzDescription ("Party list")]
    [TzModifyTable (TzPartyFilter.modifyDate, TzPartyFilter.userFID)]
    [TzPartyCoincedenceClass()]
    Party = 55             ,


     [TzPaymentTableLicense ()]
    [TzTableSettings (false,
    "Payment",
    typeof (TzPaymentFilter),                                   /* filter class*/
    typeof (TzPaymentFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzPaymentFilter.paymentID,                          /* filter element for lookup */
    TzPaymentFrnFilter.paymentNum,
    TzPaymentFrnFilter.docDate)]
    [TzDescription ("Payment list")]
    [TzValidationCriteria (TzPaymentFrnFilter.isDeleted, false)]
    [TzLocalization(533080, "Payment")]
    Payment = 56             , /* Payment list */


    [TzTableSettings (false,
    "PaymentOrder",                                                   /*   PaymentOrder*/
    typeof (TzPaymentOrderFilter),                                   /* filter class*/
    typeof (TzPaymentOrderFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzPaymentOrderFilter.paymentOrderID)]
    [TzLocalization(533081, "Payment Order")]
    [TzCoincedenceClass()]
    PaymentOrder = 57,

    [TzTableSettings (false,
    "PaymentOrderDetail",                                                   /*   PaymentOrderDetail*/
    typeof (TzPaymentOrderDetailFilter),                                   /* filter class*/
    typeof (TzPaymentOrderDetailFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzPaymentOrderDetailFilter.paymentOrderDetailID,
     TzPaymentOrderDetailFrnFilter.orderNum,
     TzPaymentOrderDetailFrnFilter.creationDate)]
    [TzLocalization(533117, "Payment Order Detail")]
    PaymentOrderDetail = 58,

    [TzTableSettings (false,
    "PaymentOrderTransaction",                                                   /*   PaymentOrderTransaction*/
    typeof (TzPaymentOrderTransactionFilter),                                   /* filter class*/
    typeof (TzPaymentOrderTransactionFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzPaymentOrderTransactionFilter.paymentOrderTransactionID)]
    [TzLocalization(533118, "Payment Order Transaction")]
    [TzCoincedenceClass()]
    PaymentOrderTransaction = 59,

    [TzTableSettings (false,
    "PaymentOrderInvoice",                                                   /*   PaymentOrderInvoice*/
    typeof (TzPaymentOrderInvoiceFilter),                                   /* filter class*/
    typeof (TzPaymentOrderInvoiceFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzPaymentOrderInvoiceFilter.paymentOrderInvoiceID)]
    [TzLocalization(533119, "Payment Order Invoice")]
    [TzCoincedenceClass()]
    PaymentOrderInvoice = 60,

     [TzTableSettings (false,
    "PaymentRun",
    typeof (TzPaymentRunFilter),                                   /* filter class*/
    typeof (TzPaymentRunFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzPaymentRunFilter.paymentRunID)]                          /* filter element for lookup */
    [TzDescription ("Payment run list")]
    [TzValidationCriteria (TzPaymentRunFrnFilter.isDeleted, false)]
    [TzLocalization(533082, "PaymentRun")]
    PaymentRun = 61             , /* Payment run list */

  [TzTableSettings (false,
   "PayMethod",
   typeof (TzPayMethodFilter),
   typeof (TzPayMethodFrnFilter),
   TzPayMethodFilter.payMethodID,
   TzPayMethodFilter.name,
   TzPayMethodFrnFilter.partyName,
   TzPayMethodFrnFilter.partyShortName,
   TzPayMethodFrnFilter.partyNum,
   TzPayMethodFrnFilter.freePartyNum,
   TzPayMethodFrnFilter.accountCode)]
    [TzDescription ("Payment methods of party")]
    [TzLocalization(533083, "PayMethod")]
    [TzPayMethodCoincedenceClass()]
    PayMethod = 62             ,     

    [TzTableSettings (false,
     "PayTerm",                                                   /*   PayTerm */
     typeof (TzPayTermFilter),                                    /* filter class*/
     typeof (TzPayTermFrnFilter) ,	                                 /* filter for reflexive or foreign keys*/
     TzPayTermFilter.payTermID, 
     TzPayTermFilter.code,
     TzPayTermFilter.description,
     TzPayTermFilter.dueDays)]
    [TzDescription ("Payment term in days")]
    [TzLocalization(533084, "PayTerm")]
    [TzCoincedenceClass()]
    PayTerm = 63		,

    [TzTableSettings (false, 
     "PayTermDetail",                                                   /*   PayTermDetail */
     typeof (TzPayTermDetailFilter),                                   /* filter class*/
     typeof (TzPayTermDetailFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzPayTermDetailFilter.payTermDetailID, 
    TzPayTermDetailFilter.payTermDetailID,
    TzPayTermDetailFilter.withinDays,
    TzPayTermDetailFilter.discount,
    TzPayTermDetailFrnFilter.code)]
    [TzDescription ("Payment term detail - which percent discount is valid within days number")]
    [TzLocalizationAttribute(533085, "PayTerm Detail")]
    [TzCoincedenceClass()]
    PayTermDetail = 64		,

    [TzSystemTable]
    [TzTableSettings (false, 
    "PayType",
    typeof (TzPayTypeFilter),                                   /* filter class*/
    typeof (TzPayTypeFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzPayTypeFilter.payTypeID)]                          /* filter element for lookup */
    [TzCoincedenceClass()]
    PayType = 65             ,

    [TzTableSettings (false, 
     "Person",                                                   /*   2.person */
     typeof (TzPersonFilter),                                   /* filter class*/
     typeof (TzPersonFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzPersonFilter.personID,                          /* filter element for lookup */
    TzPersonFilter.firstName,
    TzPersonFrnFilter.partyName,
    TzPersonFrnFilter.partyShortName,
    TzPersonFrnFilter.partyNum,
    TzPersonFrnFilter.freePartyNum)]
    [TzDescription ("Person info per party, debtor and creditor")]
    [TzLocalization(533086, "Person")]
    [TzPersonCoincedenceClass()]
    Person = 66             ,


    [TzSystemTable]
    [TzTableSettings (false, 
    "PersonRole",                                                   /*   2.person_role_type */
    typeof (TzPersonRoleFilter),                                   /* filter class*/
    typeof (TzPersonRoleFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzPersonRoleFilter.personRoleID )]                          /* filter element for lookup */
    [TzCoincedenceClass()]
    PersonRole = 67	,

    [TzTableSettings (false, 
    "Posting",
    typeof (TzPostingFilter),
    typeof (TzPostingFrnFilter) ,
    TzPostingFilter.postingID,
    TzPostingFilter.postingIndex,
    TzPostingFrnFilter.docNum,
    TzPostingFrnFilter.docDate,
    TzPostingFrnFilter.invoiceNum,
     TzPostingFilter.freeCode,
    TzPostingFrnFilter.accountCode,
    TzPostingFilter.amount,
    TzPostingFilter.fcAmount,
    TzPostingFilter.vatAmount,
    TzPostingFilter.vatFcAmount,
    TzPostingFilter.exchangeRate
    )]
    [TzDescription ("Transaction postings list")]
    [TzLocalization(533087, "Posting")]
    Posting = 68             , /* Transaction postings list */


    [TzTableSettings (false,
    "PartyProduct",                                                   /*   PartyProduct */
    typeof (TzPartyProductFilter),                                   /* filter class*/
    typeof (TzPartyProductFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzPartyProductFilter.partyProductID)]                          /* filter element for lookup */
    [TzCoincedenceClass()]
    PartyProduct = 69,

     [TzTableSettings (false, 
     "RecurrentPosting",                                                   /*   RecurrentPosting */
     typeof (TzRecurrentPostingFilter),                                   /* filter class*/
     typeof (TzRecurrentPostingFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzRecurrentPostingFilter.recurrentPostingID,
    TzRecurrentPostingFrnFilter.docType,
    TzRecurrentPostingFrnFilter.userName,
     TzRecurrentPostingFilter.freeCode)]
     [TzTableLicense(TzLicenseItemType.RecurrentTransaction, false)]
     [TzLocalization(533103, "Recurrent Posting")]
     [TzDescription("Recurrent transaction postings list")]/* Recurrent transaction postings list */
    RecurrentPosting = 70             , 

    [TzTableSettings (false, 
    "RecurrentTransaction",
    typeof (TzRecurrentTransactionFilter),                                   /* filter class*/
    typeof (TzRecurrentTransactionFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzRecurrentTransactionFilter.recurrentTransactionID,
    TzRecurrentTransactionFilter.dateValue,
    TzRecurrentTransactionFrnFilter.userName)]
    [TzLocalization(533104, "Recurrent Transaction")]
    [TzTableLicense(TzLicenseItemType.RecurrentTransaction, false)]
    [TzDescription ("Templates for automatic recurrent transaction (Accruals and Deferrals)")]
    [TzModifyTable (TzRecurrentTransactionFilter.modifyDate, TzRecurrentTransactionFilter.userFID)]
    [TzCoincedenceClass()]
    RecurrentTransaction = 71 		,

    
    [TzTableSettings (false, 
     "Reminder",
     typeof (TzReminderFilter),                                   /* filter class*/
     typeof (TzReminderFrnFilter) ,	                                /* filter for reflexive or foreign keys*/

    TzReminderFilter.reminderID,                          /* filter element for lookup */
    TzReminderFilter.reminderLevel,
    TzReminderFrnFilter.partyNum,
    TzReminderFrnFilter.freePartyNum)]
    [TzDescription ("Reminder per party about not payd invoices")]
    [TzLocalization(533088, "Reminder")]
    [TzModifyTable (TzReminderFilter.modifyDate, TzReminderFilter.userFID)]
    [TzCoincedenceClass()]
    Reminder = 72 		,

    [TzTableSettings (false, 
    "ReminderMessage",
    typeof (TzReminderMessageFilter),                                   /* filter class*/
    typeof (TzReminderMessageFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzReminderMessageFilter.reminderMessageID,                          /* filter element for lookup */
    TzReminderMessageFilter.header)]
    [TzDescription ("Texts for reminder report according to reminder level")]
    [TzLocalization(533089, "Reminder Message")]
    [TzCoincedenceClass()]
    ReminderMessage = 73 		,

    [TzTableSettings (false, 
    "ReminderMessageTitle",
    typeof (TzReminderMessageTitleFilter),                                   /* filter class*/
    typeof (TzReminderMessageTitleFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzReminderMessageTitleFilter.reminderMessageTitleID,                          /* filter element for lookup */
     TzReminderMessageTitleFrnFilter.languageCode )]
   [TzDescription ("Titels of columns for reminder report according to language")]
    [TzLocalization(533102, "Reminder Message Titles")]
    [TzCoincedenceClass()]
    ReminderMessageTitle = 74 		,

    [TzTableSettings (false, 
    "ReminderDetail",
    typeof (TzReminderDetailFilter),                                   /* filter class*/
    typeof (TzReminderDetailFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzReminderDetailFilter.reminderDetailID,                          /* filter element for lookup */
    TzReminderDetailFilter.reminderDetailID,
    TzReminderDetailFrnFilter.invoiceNum,
    TzReminderDetailFrnFilter.freeInvoiceNum,
     TzReminderDetailFrnFilter.reminderDate)]
   [TzDescription ("Detail of reminder per invoive")]
    [TzLocalization(533090, "Reminder Detail")]
    [TzCoincedenceClass()]
    ReminderDetail = 75 		,

     [TzTableSettings (false, 
    "ReminderFee",
    typeof (TzReminderFeeFilter),                                   /* filter class*/
    typeof (TzReminderFeeFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzReminderFeeFilter.reminderFeeID)]                          /* filter element for lookup */
   [TzDescription ("Level of reminder by days")]
    [TzLocalization(533091, "ReminderFee")]
    [TzCoincedenceClass()]
    ReminderFee = 76 		,

    [TzTableSettings (false, 
    "Report", 
    typeof (TzReportFilter), 
    typeof (TzReportFrnFilter) ,
    TzReportFilter.reportID, 
    TzReportFilter.reportType )]
    Report = 77             ,

     [TzTableSettings (false,
      "ReportBody",
      typeof (TzReportBodyFilter),                                   /* filter class*/
      typeof (TzReportBodyFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
      TzReportBodyFilter.reportBodyID,                          /* filter element for lookup */
    TzReportBodyFilter.name)]
    ReportBody = 78             ,

    [TzTableSettings (false,
     "ReportCollection",
     typeof (TzReportCollectionFilter),                                   /* filter class*/
     typeof (TzReportCollectionFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzReportCollectionFilter.reportCollectionID,                          /* filter element for lookup */
     TzReportCollectionFilter.name)]
    ReportCollection = 79             ,

     [TzTableSettings (false,
     "ReportCollectionItem",                                                   /*   ReportCollectionItem*/
     typeof (TzReportCollectionItemFilter),                                   /* filter class*/
     typeof (TzReportCollectionItemFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzReportCollectionItemFilter.reportCollectionItemID,                          /* filter element for lookup */
    TzReportCollectionItemFilter.reportCollectionItemID)]
    ReportCollectionItem = 80             ,

    [TzTableSettings (false,
    "ReportFilter",
    typeof (TzReportFilterFilter),                                   /* filter class*/
    typeof (TzReportFilterFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzReportFilterFilter.reportFilterID,                          /* filter element for lookup */
     TzReportFilterFilter.name)]
    [TzReportFilterCoincedenceClass()]
    ReportFilter = 81             ,

    [TzTableSettings (false, 
     "ReportFilterBody",
     typeof (TzReportFilterBodyFilter),                                   /* filter class*/
     typeof (TzReportFilterBodyFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzReportFilterBodyFilter.reportFilterBodyID)]                          /* filter element for lookup */
    ReportFilterBody = 82             ,

      [TzTableSettings (false, 
      "ReportString",                                                   /*   ReportString */
      typeof (TzReportStringFilter),                                   /* filter class*/
      typeof (TzReportStringFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
      TzReportStringFilter.reportStringID)]                          /* filter element for lookup */
    [TzCoincedenceClass()]
    ReportString = 83             ,

     [TzTableSettings (false, 
     "ReportTitle",                                                   /*   ReportTitle */
     typeof (TzReportTitleFilter),                                   /* filter class*/
     typeof (TzReportTitleFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzReportTitleFilter.reportTitleID)]                          /* filter element for lookup */
    [TzCoincedenceClass()]
    ReportTitle = 84             ,
  
     [TzTableSettings (false, 
     "ReportTransaction",                                                   /*   ReportTransaction */
     typeof (TzReportTransactionFilter),                                   /* filter class*/
     typeof (TzReportTransactionFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzReportTransactionFilter.reportTransactionID)]                          /* filter element for lookup */
    [TzDescription ("Link between VAT saved report and transaction ")]
    [TzCoincedenceClass()]
    ReportTransaction = 85             ,

    [TzSystemTable]
    [TzTableSettings (false, 
    "ReportType",                                                   /*   ReportType */
    typeof (TzReportTypeFilter),                                   /* filter class*/
    typeof (TzReportTypeFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzReportTypeFilter.reportTypeID )]
    ReportType = 86             ,

    [TzTableSettings (false, 
     "RepLanguage",
     typeof (TzRepLanguageFilter),                                   /* filter class*/
     typeof (TzRepLanguageFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzRepLanguageFilter.repLanguageID )]                          /* filter element for lookup */
    [TzCoincedenceClass()]
    RepLanguage = 87             ,


    [TzTableSettings (false, 
      "SelectField",                                                   /*   SelectField */
      typeof (TzSelectFieldFilter),                                   /* filter class*/
      typeof (TzSelectFieldFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzSelectFieldFilter.selectFieldID )]                          /* filter element for lookup */
    SelectField = 88             ,

     [TzTableSettings (false,
     "StandingOrder",                                                   /*   StandingOrder things */
     typeof (TzStandingOrderFilter),                                   /* filter class*/
     typeof (TzStandingOrderFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzStandingOrderFilter.standingOrderID,                          /* filter element for lookup */
    TzStandingOrderFilter.name)]
   [TzCoincedenceClass()]
   StandingOrder = 89     ,

    [TzTableSettings (false, 
     "Template",
     typeof (TzTemplateFilter), 
     typeof (TzTemplateFrnFilter) , 
     TzTemplateFilter.templateID, 
     TzTemplateFilter.code,
     TzTemplateFilter.description)]
    [TzCoincedenceClass()]
    [TzLocalization(533092, "Template")]
    Template = 90             ,
   
    [TzTableSettings (false,
     "TemplateRecord",
     typeof (TzTemplateRecordFilter),                                   /* filter class*/
     typeof (TzTemplateRecordFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzTemplateRecordFilter.templateRecordID)]                          /* filter element for lookup */
    [TzCoincedenceClass()]
    TemplateRecord = 91             ,

    [TzTableSettings (false, 
    "TemplateSettings",
    typeof (TzTemplateSettingsFilter), 
    typeof (TzTemplateSettingsFrnFilter) , 
    TzTemplateSettingsFilter.templateSettingsID)]
    [TzCoincedenceClass()]
    TemplateSettings = 92             ,

    [TzTableLicense(TzLicenseItemType.GeneralTransaction)]
    [TzTableSettings (false, 
     "Transaction",
     typeof (TzTransactionFilter), 
     typeof (TzTransactionFrnFilter), 
    TzTransactionFilter.transactionID, 
    TzTransactionFilter.docNum,
    TzTransactionFrnFilter.invoiceNum, 
    TzTransactionFilter.docDate,
    TzTransactionFrnFilter.originalNum)]
    [TzValidationCriteria (TzTransactionFilter.isDeleted, false)]
    [TzDescription ("Transaction list")]
    [TzLocalization(533093, "Transaction")]
    [TzModifyTable (TzTransactionFilter.modifyDate, TzTransactionFilter.userFID)]
    Transaction = 93             , /* Transaction list */

    [TzTableSettings (false, 
    "TransactionLink",
    typeof (TzTransactionLinkFilter), 
    typeof (TzTransactionLinkFrnFilter) , 
    TzTransactionLinkFilter.transactionLinkID)]
    [TzDescription ("Transaction links list")]
    TransactionLink = 94             , /* Transaction links list */
    

     [TzUserAccountTableLicense ()]
     [TzTableSettings (false,
     "UserAccount",
     typeof (TzUserAccountFilter),                                   /* filter class*/
     typeof (TzUserAccountFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzUserAccountFilter.userID,                          /* filter element for lookup */
    TzUserAccountFilter.name)]
    [TzLocalization(533094, "UserAccount")]
    [TzCoincedenceClass()]
    UserAccount = 95,

    [TzUserClientTableLicense ()]
    [TzTableSettings (false,
    "UserClient",
    typeof (TzUserClientFilter),                                   /* filter class*/
    typeof (TzUserClientFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzUserClientFilter.userClientID,                          /* filter element for lookup */
      TzUserClientFrnFilter.userName,
      TzUserClientFrnFilter.clientName)]
    [TzLocalization(533095, "UserClient")]
    [TzCoincedenceClass()]
    UserClient = 96             ,

    [TzTableSettings (false, 
    "UserFiscalYear",
    typeof (TzUserFiscalYearFilter),                                   /* filter class*/
    typeof (TzUserFiscalYearFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzUserFiscalYearFilter.userFiscalYearID,
    TzUserFiscalYearFrnFilter.userName,
    TzUserFiscalYearFrnFilter.clientName)]
    [TzCoincedenceClass()]
    [TzLocalization(533095, "UserFiscalYear")]
    UserFiscalYear = 97             ,

    [TzTableSettings (false,
     "UserGroup",
     typeof (TzUserGroupFilter),                                   /* filter class*/
     typeof (TzUserGroupFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
      TzUserGroupFilter.userGroupID)]                          /* filter element for lookup */
    [TzCoincedenceClass()]
    [TzLocalization(533096, "UserGroup")]
    UserGroup = 98             ,

     [TzTableSettings (false,
     "VAT",
     typeof (TzVATFilter),                                   /* filter class*/
     typeof (TzVATFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzVATFilter.vatID,                          /* filter element for lookup */
     TzVATFilter.code)]
    [TzDescription ("VAT list")]
    [TzLocalization(533097, "VAT")]
    [TzCoincedenceClass()]
    VAT = 99             ,

    [TzTableSettings (false, 
    "VATGroup",
    typeof (TzVATGroupFilter), 
    typeof (TzVATGroupFrnFilter),
    TzVATGroupFilter.vatGroupID,
    TzVATGroupFilter.code)]
   [TzDescription("Contains VAT groups")]
    [TzLocalizationAttribute(533111, "VAT Group")]
    [TzCoincedenceClass]
    [TzValidationTableInfo(true)]
    VATGroup = 100,

     [TzTableSettings (false,
     "VATGroupDetail",                                                   /*   VATGroupDetail */
     typeof (TzVATGroupDetailFilter),                                   /* filter class*/
     typeof (TzVATGroupDetailFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzVATGroupDetailFilter.vatGroupDetailID)]                          /* filter element for lookup */
   [TzDescription ("Contains VAT group used for reports")]
   [TzLocalization(533098, "VAT Group Detail")]
    [TzCoincedenceClass()]
    VATGroupDetail = 101,

     [TzTableSettings (false,
      "VATPeriod",                                                   /*   VATPeriod */
     typeof (TzVATPeriodFilter),                                   /* filter class*/
     typeof (TzVATPeriodFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
    TzVATPeriodFilter.vatPeriodID)]                          /* filter element for lookup */
   [TzDescription ("Periods of VAT rules")]
   [TzLocalizationAttribute(533099, "VAT Period")]
    [TzCoincedenceClass()]
    VATPeriod = 102,

     [TzTableSettings (false,
     "VATPeriodGroup",                                                   /*   VATPeriodGroup */
     typeof (TzVATPeriodGroupFilter),                                   /* filter class*/
     typeof (TzVATPeriodGroupFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzVATPeriodGroupFilter.vatPeriodGroupID,                          /* filter element for lookup */
     TzVATPeriodGroupFilter.vatPeriodGroupID,
       TzVATPeriodGroupFrnFilter.groupCode)]
   [TzDescription ("Groups which are used within period")]
   [TzLocalizationAttribute(533099, "VAT Period Group")]
    [TzCoincedenceClass()]
    VATPeriodGroup = 103,

    [TzTableSettings (false,
    "VATRate",                                                   /*   VATRate */
    typeof (TzVATRateFilter),                                   /* filter class*/
    typeof (TzVATRateFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzVATRateFilter.vatRateID,                          /* filter element for lookup */
     TzVATRateFilter.vatRateID,
     TzVATRateFrnFilter.code,
     TzVATRateFrnFilter.accountCode)]
   [TzDescription ("VAT details - rate and quote")]
   [TzLocalization(533100, "VAT Rate")]
    [TzCoincedenceClass()]
    VATRate = 104,

        [TzTableSettings (false,
     "ZipCode",                                                   /*   ZipCode */
     typeof (TzZipCodeFilter),                                   /* filter class*/
     typeof (TzZipCodeFrnFilter) ,	                                /* filter for reflexive or foreign keys*/
     TzZipCodeFilter.zipcodeID)]                          /* filter element for lookup */
    [TzLocalization(533101, "ZipCode")]
    [TzCoincedenceClass()]
    ZipCode = 105,


    //Virtual tables

     [TzTableSettings (true, "COABalance", typeof (TzCOABalanceFilter), null, null)] 
    COABalance = 106,

     [TzTableSettings (true,
     "GlobalLogin",
     typeof (TzGlobalLoginFilter),                                   /* filter class*/
     null,
     TzGlobalLoginFilter.login)]                       /* filter element for lookup */
    GlobalLogin = 107,

     [TzTableSettings (true, "PartyTurnover", typeof (TzPartyTurnoverFilter), null, null)] 
     PartyTurnover = 108,

     [TzTableSettings (true, 
     "TemplateClient",
     typeof (TzTemplateClientFilter), 
     null, 
     TzTemplateClientFilter.code)]
     TemplateClient = 109,
     
     [TzTableSettings (true,
     "PaymentDetail",
     typeof (TzPaymentDetailFilter),                                   /* filter class*/
     null,
     TzPaymentDetailFilter.paymentDetilID)]                       /* filter element for lookup */
     PaymentDetail = 110,

     [TzTableSettings (true,
     "TestTable1",
     typeof (TzTestTable1Filter),                                   /* filter class*/
     null,
     TzTestTable1Filter.testTable1ID)]                       /* filter element for lookup */
     TestTable1 = 111,

     [TzTableSettings (true,
    "GenericError",
    typeof (TzGenericErrorFilter),                                   /* filter class*/
    null,
    TzGenericErrorFilter.errorMessage)]                       /* filter element for lookup */
    GenericError = 112,

     [TzTableSettings (true,
      "TestTable2",
      typeof (TzTestTable2Filter),                                   /* filter class*/
        null,
      TzTestTable2Filter.testTable2ID)]                       /* filter element for lookup */
    TestTable2 = 113,

      [TzTableSettings (true,
    "WebUser",
    typeof (TzTestTable2Filter),                                   /* filter class*/
    null,
    TzTestTable2Filter.testTable2ID)]                       /* filter element for lookup */
    WebUser = 114,
}
}
