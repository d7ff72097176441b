/*
 * Lists the reports the program knows and pins each one to a fixed integer and a set of attribute
 * arguments. Every real report carries three attributes: a report descriptor naming the member
 * itself and its group, optionally with one or more data views and a settings type; a localization
 * id with an English text; and a license item paired with an access area. Some members also carry
 * a data-source string builder attribute, of which there are five kinds. The file holds no logic.
 * All of its effect comes from the integer values and the attribute arguments attached to each
 * member.
 */
using System;

namespace IxtaVik
{
    /// <summary>
    /// Members have explicit values, so reordering declarations changes nothing, but renumbering
    /// changes the integer that any cast or stored form yields. The numbering is not dense: 21, 22,
    /// 39, 47 and 56 are not assigned. Code that walks a range from 1 upward must therefore skip
    /// numbers that match no member. No Flags attribute is present, so each real value names
    /// exactly one report.
    /// </summary>
    public enum TzReportType
    {
        /// <summary>
        /// The zero member is the value a default-initialized field of this type holds. Its
        /// descriptor uses the NONE group, and it has neither a localization entry nor an access
        /// item.
        /// </summary>
        [TzReport(TzReportType.NONE, TzReportGroup.NONE)]
        NONE = 0,
        /// <summary>
        /// 2147483647 is int.MaxValue, the largest value of the default int underlying type, so ALL
        /// sorts above every other member. The members are consecutive integers rather than single
        /// bits, so ALL is not a bitwise union of them. Like NONE, it has no localization or access
        /// attribute.
        /// </summary>
        [TzReport(TzReportType.ALL, TzReportGroup.ALL)]
        ALL = 2147483647,
        /// <summary>
        /// Every member from 1 through 14 follows one pattern: the MASTERDATA group, exactly one
        /// data view and no settings type. The localization id equals 530799 plus the member value;
        /// for MD_BANK, 530799 + 1 gives 530800.
        /// </summary>
        [TzReport(TzReportType.MD_BANK, TzReportGroup.MASTERDATA, TzDataViewEnum.Bank)]
        [TzAccessItem(TzLicenseItemType.Bank, TzAccessArea.BANK)]
        [TzLocalization(530800, "Bank")]
        MD_BANK = 1,
        /// <summary>
        /// The first argument of each descriptor repeats the member it decorates. When adding or
        /// copying an entry, keep that argument matched to the member beneath it, because the
        /// compiler does not check the pairing.
        /// </summary>
        [TzReport(TzReportType.MD_BANK_ACCOUNT, TzReportGroup.MASTERDATA, TzDataViewEnum.BankAccount)]
        [TzAccessItem(TzLicenseItemType.BankAccount, TzAccessArea.BANK_ACCOUNT)]
        [TzLocalization(530801, "Bank Account")]
        MD_BANK_ACCOUNT = 2,
        [TzReport(TzReportType.MD_COUNTRY, TzReportGroup.MASTERDATA, TzDataViewEnum.Country)]
        [TzAccessItem(TzLicenseItemType.Country, TzAccessArea.COUNTRY)]
        [TzLocalization(530802, "Country")]
        MD_COUNTRY = 3,
        /// <summary>
        /// Attribute arguments must be compile-time constants, which is why every descriptor and
        /// access item here uses enum members and literals only.
        /// </summary>
        [TzReport(TzReportType.MD_CURRENCY, TzReportGroup.MASTERDATA, TzDataViewEnum.Currency)]
        [TzAccessItem(TzLicenseItemType.Currency, TzAccessArea.CURRENCY)]
        [TzLocalization(530803, "Currency")]
        MD_CURRENCY = 4,
        [TzReport(TzReportType.MD_DEPRECIATION, TzReportGroup.MASTERDATA, TzDataViewEnum.Depreciation)]
        [TzAccessItem(TzLicenseItemType.Depreciation, TzAccessArea.DEPRECIATION)]
        [TzLocalization(530804, "Depreciation")]
        MD_DEPRECIATION = 5,
        [TzReport(TzReportType.MD_LANGUAGE, TzReportGroup.MASTERDATA, TzDataViewEnum.Language)]
        [TzAccessItem(TzLicenseItemType.Language, TzAccessArea.LANGUAGE)]
        [TzLocalization(530805, "Language")]
        MD_LANGUAGE = 6,
        /// <summary>
        /// The access item pairs the license item NumberRange with the access area NUM_RANGE. The
        /// data view is NumRange, so the three names differ in spelling for the same report.
        /// </summary>
        [TzReport(TzReportType.MD_NUMBER_RANGE, TzReportGroup.MASTERDATA, TzDataViewEnum.NumRange)]
        [TzAccessItem(TzLicenseItemType.NumberRange, TzAccessArea.NUM_RANGE)]
        [TzLocalization(530806, "Number Range")]
        MD_NUMBER_RANGE = 7,
        [TzReport(TzReportType.MD_PARTNER, TzReportGroup.MASTERDATA, TzDataViewEnum.Partner)]
        [TzAccessItem(TzLicenseItemType.Partner, TzAccessArea.PARTNER)]
        [TzLocalization(530807, "Partner")]
        MD_PARTNER = 8,
        [TzReport(TzReportType.MD_PAYMENT_TYPE, TzReportGroup.MASTERDATA, TzDataViewEnum.PayType)]
        [TzAccessItem(TzLicenseItemType.PaymentType, TzAccessArea.PAY_TYPE)]
        [TzLocalization(530808, "Payment Type")]
        MD_PAYMENT_TYPE = 9,
        [TzReport(TzReportType.MD_PAYMENT_TERM, TzReportGroup.MASTERDATA, TzDataViewEnum.PayTerm)]
        [TzAccessItem(TzLicenseItemType.PaymentTerm, TzAccessArea.PAY_TERM)]
        [TzLocalization(530809, "Payment Term")]
        MD_PAYMENT_TERM = 10,
        /// <summary>
        /// This master-data report pairs the ReminderFee data view with the ReminderLevel license
        /// item and the REMINDER_LEVEL access area, not with an item named after the fee.
        /// </summary>
        [TzReport(TzReportType.MD_REMINDER_FEE, TzReportGroup.MASTERDATA, TzDataViewEnum.ReminderFee)]
        [TzAccessItem(TzLicenseItemType.ReminderLevel, TzAccessArea.REMINDER_LEVEL)]
        [TzLocalization(530810, "Reminder Fee")]
        MD_REMINDER_FEE = 11,
        [TzReport(TzReportType.MD_VAT_CODE, TzReportGroup.MASTERDATA, TzDataViewEnum.VAT)]
        [TzAccessItem(TzLicenseItemType.VATCode, TzAccessArea.VAT_CODE)]
        [TzLocalization(530811, "VAT Code")]
        MD_VAT_CODE = 12,
        [TzReport(TzReportType.MD_ZIP_CODE, TzReportGroup.MASTERDATA, TzDataViewEnum.ZipCode)]
        [TzAccessItem(TzLicenseItemType.ZipCode, TzAccessArea.ZIP_CODE)]
        [TzLocalization(530812, "Zip Code")]
        MD_ZIP_CODE = 13,
        [TzReport(TzReportType.MD_INTEREST_RATE, TzReportGroup.MASTERDATA, TzDataViewEnum.Interest)]
        [TzAccessItem(TzLicenseItemType.InterestRate, TzAccessArea.INTEREST)]
        [TzLocalization(530813, "Interest Rate")]
        MD_INTEREST_RATE = 14,
        /// <summary>
        /// COA and COA_TECHNICAL share the same group, data view, settings type and access item.
        /// Only their values and localization entries tell them apart. The attribute order differs
        /// from the master-data entries, but the order in which attributes are written has no
        /// effect on which ones apply.
        /// </summary>
        [TzReport(TzReportType.COA, TzReportGroup.COA, TzDataViewEnum.COATreeView, TzReportSettingsType.COA_Technical)]
        [TzLocalization(530814, "COA")]
        [TzAccessItem(TzLicenseItemType.ChartOfAccounts, TzAccessArea.COA)]
        COA = 15,
        [TzReport(TzReportType.COA_TECHNICAL, TzReportGroup.COA, TzDataViewEnum.COATreeView, TzReportSettingsType.COA_Technical)]
        [TzLocalization(530815, "COA Technical")]
        [TzAccessItem(TzLicenseItemType.ChartOfAccounts, TzAccessArea.COA)]
        COA_TECHNICAL = 16,
        /// <summary>
        /// The receivables entries use four settings types on the same ReceivablesInvoice data
        /// view: WithDueDate, JournalList, plain Invoices, and SingleInvoice on a later entry with
        /// no view. This is how reports over the same data are distinguished.
        /// </summary>
        [TzReport(TzReportType.RECEIVABLES_OPEN_INVOICES_DUE_DATE, TzReportGroup.RECEIVABLES, TzDataViewEnum.ReceivablesInvoice, TzReportSettingsType.ReceivablesInvoicesWithDueDate)]
        [TzLocalization(530816, "Receivables open invoices due date")]
        [TzAccessItem(TzLicenseItemType.SalesInvoice, TzAccessArea.SALES_INVOICES)]
        RECEIVABLES_OPEN_INVOICES_DUE_DATE = 17,
        [TzReport(TzReportType.RECEIVABLES_INVOICES_JOURNAL, TzReportGroup.RECEIVABLES, TzDataViewEnum.ReceivablesInvoice, TzReportSettingsType.ReceivablesJournalList)]
        [TzLocalization(530817, "Receivables invoices journal")]
        [TzAccessItem(TzLicenseItemType.SalesInvoice, TzAccessArea.SALES_INVOICES)]
        RECEIVABLES_INVOICES_JOURNAL = 18,
        /// <summary>
        /// The payment-journal reports for receivables and payables, values 19 and 28, share the
        /// Payment settings type and differ in data view and access item.
        /// </summary>
        [TzReport(TzReportType.RECEIVABLES_PAIMENT_JOURNAL, TzReportGroup.RECEIVABLES, TzDataViewEnum.ReceivablesManualPayment, TzReportSettingsType.Payment)]
        [TzLocalization(530818, "Receivables paiment journal")]
        [TzAccessItem(TzLicenseItemType.SalesManualPayment, TzAccessArea.SALES_MANUAL_PAYMENTS)]
        RECEIVABLES_PAIMENT_JOURNAL = 19,
        [TzReport(TzReportType.RECEIVABLES_PAIMENT_RUN, TzReportGroup.RECEIVABLES, TzDataViewEnum.ReceivablesPaymentRun, TzReportSettingsType.PaymentRunWithDetails)]
        [TzLocalization(530819, "Receivables paiment run")]
        [TzAccessItem(TzLicenseItemType.SalesPaymentRun, TzAccessArea.SALES_PAYMENT_RUNS)]
        RECEIVABLES_PAIMENT_RUN = 20,
        /// <summary>
        /// The value jumps from 20 to 23, and the localization id jumps with it to 530822 (530799 +
        /// 23), so the offset rule still holds past the gap.
        /// </summary>
        [TzReport(TzReportType.RECEIVABLES_REMINDER_RUN, TzReportGroup.RECEIVABLES, TzDataViewEnum.Reminder)]
        [TzLocalization(530822, "Receivables reminder run")]
        [TzAccessItem(TzLicenseItemType.ReminderRun, TzAccessArea.REMINDERS)]
        RECEIVABLES_REMINDER_RUN = 23,
        /// <summary>
        /// The reminder reports, values 23, 24 and 86, take the Reminder data view, the ReminderRun
        /// license item and no settings type.
        /// </summary>
        [TzReport(TzReportType.RECEIVABLES_REMINDERS, TzReportGroup.RECEIVABLES, TzDataViewEnum.Reminder)]
        [TzLocalization(530823, "Receivables reminders")]
        [TzAccessItem(TzLicenseItemType.ReminderRun, TzAccessArea.REMINDERS)]
        RECEIVABLES_REMINDERS = 24,
        [TzReport(TzReportType.RECEIVABLES_OPEN_INVOICES, TzReportGroup.RECEIVABLES, TzDataViewEnum.ReceivablesInvoice, TzReportSettingsType.ReceivablesInvoices)]
        [TzLocalization(530824, "Receivables open invoices")]
        [TzAccessItem(TzLicenseItemType.SalesInvoice, TzAccessArea.SALES_INVOICES)]
        RECEIVABLES_OPEN_INVOICES = 25,
        [TzReport(TzReportType.PAYABLES_OPEN_INVOICES_DUE_DATE, TzReportGroup.PAYABLES, TzDataViewEnum.PayablesInvoice, TzReportSettingsType.PayablesInvoicesWithDueDate)]
        [TzLocalization(530825, "Payables open invoices due date")]
        [TzAccessItem(TzLicenseItemType.PurchaseInvoice, TzAccessArea.PURCHASE_INVOICES)]
        PAYABLES_OPEN_INVOICES_DUE_DATE = 26,
        [TzReport(TzReportType.PAYABLES_INVOICES_JOURNAL, TzReportGroup.PAYABLES, TzDataViewEnum.PayablesInvoice, TzReportSettingsType.PayablesJournalList)]
        [TzLocalization(530826, "Payables invoices journal")]
        [TzAccessItem(TzLicenseItemType.PurchaseInvoice, TzAccessArea.PURCHASE_INVOICES)]
        PAYABLES_INVOICES_JOURNAL = 27,
        [TzReport(TzReportType.PAYABLES_PAIMENT_JOURNAL, TzReportGroup.PAYABLES, TzDataViewEnum.PayablesManualPayment, TzReportSettingsType.Payment)]
        [TzLocalization(530827, "Payables paiment journal")]
        [TzAccessItem(TzLicenseItemType.PurchaseManualPayment, TzAccessArea.PURCHASE_MANUAL_PAYMENTS)]
        PAYABLES_PAIMENT_JOURNAL = 28,
        [TzReport(TzReportType.PAYABLES_PAIMENT_RUN, TzReportGroup.PAYABLES, TzDataViewEnum.PayablesPaymentRun, TzReportSettingsType.PaymentRunWithDetails)]
        [TzLocalization(530828, "Payables paiment run")]
        [TzAccessItem(TzLicenseItemType.PurchasePaymentRun, TzAccessArea.PURCHASE_PAYMENT_RUNS)]
        PAYABLES_PAIMENT_RUN = 29,
        /// <summary>
        /// This descriptor gives only the member and its group: no data view and no settings type.
        /// The same short form appears on PARTY_DEBTORS, PARTY_CREDITORS, MANADGMENT,
        /// GL_VAT_OFFICIAL_SAVED and PAYABLES_EZAG_JOURNAL.
        /// </summary>
        [TzReport(TzReportType.PAYABLES_DTA_JOURNAL, TzReportGroup.PAYABLES)]
        [TzLocalization(530829, "Payables DTA journal")]
        [TzAccessItem(TzLicenseItemType.PurchasePaymentRun, TzAccessArea.PURCHASE_PAYMENT_RUNS)]
        PAYABLES_DTA_JOURNAL = 30,
        [TzReport(TzReportType.PAYABLES_OPEN_INVOICES, TzReportGroup.PAYABLES, TzDataViewEnum.PayablesInvoice, TzReportSettingsType.PayablesInvoices)]
        [TzLocalization(530830, "Payables open invoices")]
        [TzAccessItem(TzLicenseItemType.PurchaseInvoice, TzAccessArea.PURCHASE_INVOICES)]
        PAYABLES_OPEN_INVOICES = 31,
        /// <summary>
        /// The GL reports from 32 to 35 all use the Posting data view and the GeneralTransaction /
        /// TRANSACTION access pair. Only their settings types set them apart.
        /// </summary>
        [TzReport(TzReportType.GL_VAT_OFFICIAL, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.VATOfficial)]
        [TzLocalization(530831, "GL VAT official")]
        [TzAccessItem(TzLicenseItemType.GeneralTransaction, TzAccessArea.TRANSACTION)]
        GL_VAT_OFFICIAL = 32,
        [TzReport(TzReportType.GL_VAT_CONTROL, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.VATControl)]
        [TzLocalization(530832, "GL VAT Control")]
        [TzAccessItem(TzLicenseItemType.GeneralTransaction, TzAccessArea.TRANSACTION)]
        GL_VAT_CONTROL = 33,
        [TzReport(TzReportType.GL_TRANSACTION_LIST, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.TransactionList)]
        [TzLocalization(530833, "GL transaction list")]
        [TzAccessItem(TzLicenseItemType.GeneralTransaction, TzAccessArea.TRANSACTION)]
        GL_TRANSACTION_LIST = 34,
        [TzReport(TzReportType.GL_ACCOUNT_STATEMENTS, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.AccountStatement)]
        [TzLocalization(530834, "GL account statements")]
        [TzAccessItem(TzLicenseItemType.GeneralTransaction, TzAccessArea.TRANSACTION)]
        GL_ACCOUNT_STATEMENTS = 35,
        /// <summary>
        /// TzCOADSStringBuilder marks this member. The same attribute is repeated on each
        /// balance-sheet, profit-and-loss and single-cost-center report, and on several other GL
        /// entries, so it is added per member rather than inherited from the group.
        /// </summary>
        [TzCOADSStringBuilder]
        [TzReport(TzReportType.GL_BALANCE_SHEET, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.coa)]
        [TzLocalization(530835, "GL balance sheet")]
        [TzAccessItem(TzLicenseItemType.ChartOfAccounts, TzAccessArea.COA)]
        GL_BALANCE_SHEET = 36,
        /// <summary>
        /// Of the two GL reports that follow, GL_PROFIT_LOSS uses coa_withPrevFY while
        /// GL_SIMPLE_BALANCE uses the plain coa settings, so the two differ in settings type even
        /// though their other arguments match.
        /// </summary>
        [TzCOADSStringBuilder]
        [TzReport(TzReportType.GL_PROFIT_LOSS, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.coa_withPrevFY)]
        [TzLocalization(530836, "GL profit loss")]
        [TzAccessItem(TzLicenseItemType.ChartOfAccounts, TzAccessArea.COA)]
        GL_PROFIT_LOSS = 37,
        [TzCOADSStringBuilder]
        [TzReport(TzReportType.GL_SIMPLE_BALANCE, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.coa)]
        [TzLocalization(530837, "GL simple balance")]
        [TzAccessItem(TzLicenseItemType.ChartOfAccounts, TzAccessArea.COA)]
        GL_SIMPLE_BALANCE = 38,
        /// <summary>
        /// The value jumps from 38 to 40. The localization id 530839 again equals 530799 + 40.
        /// </summary>
        [TzReport(TzReportType.PARTY_DEBTORS, TzReportGroup.RECEIVABLES)]
        [TzLocalization(530839, "Party debtors")]
        [TzAccessItem(TzLicenseItemType.PartyAddress, TzAccessArea.DEBTOR)]
        PARTY_DEBTORS = 40,
        [TzReport(TzReportType.PARTY_CREDITORS, TzReportGroup.PAYABLES)]
        [TzLocalization(530840, "Party creditors")]
        [TzAccessItem(TzLicenseItemType.PartyAddress, TzAccessArea.CREDITOR)]
        PARTY_CREDITORS = 41,
        [TzReport(TzReportType.PARTY, TzReportGroup.PARTY, TzDataViewEnum.Party)]
        [TzLocalization(530841, "Party")]
        [TzAccessItem(TzLicenseItemType.PartyAddress, TzAccessArea.PARTY)]
        PARTY = 42,
        [TzReport(TzReportType.PARTY_ADDRESS_LIST, TzReportGroup.PARTY, TzDataViewEnum.Party)]
        [TzLocalization(530842, "Party address list")]
        [TzAccessItem(TzLicenseItemType.PartyAddress, TzAccessArea.PARTY)]
        PARTY_ADDRESS_LIST = 43,
        /// <summary>
        /// An array of data views lets one report name several views. Here there are three: Party,
        /// Debtor and Creditor. The single-view form used elsewhere passes one value, and the
        /// turnover and statement entries below use a one-element array.
        /// </summary>
        [TzReport(TzReportType.PARTY_ADDRESS_LABELS, TzReportGroup.PARTY, new TzDataViewEnum[] { TzDataViewEnum.Party, TzDataViewEnum.Debtor, TzDataViewEnum.Creditor }, TzReportSettingsType.PartyAdressLabels)]
        [TzLocalization(530843, "Party address labels")]
        [TzAccessItem(TzLicenseItemType.PartyAddress, TzAccessArea.PARTY)]
        PARTY_ADDRESS_LABELS = 44,
        /// <summary>
        /// The four "with py" reports from 45 to 49 all use coa_withPrevFY. The two budget variants
        /// at 50 and 51 use coa_withPrevFYandBudget, so a new budget comparison should take the
        /// latter.
        /// </summary>
        [TzCOADSStringBuilder]
        [TzReport(TzReportType.BALANCE_SHEET_WITH_PY, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.coa_withPrevFY)]
        [TzLocalization(530844, "Balance sheet with py")]
        [TzAccessItem(TzLicenseItemType.ChartOfAccounts, TzAccessArea.COA)]
        BALANCE_SHEET_WITH_PY = 45,
        [TzCOADSStringBuilder]
        [TzReport(TzReportType.BALANCE_SHEET_WITH_PY_AND_DIFFERENCE, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.coa_withPrevFY)]
        [TzLocalization(530845, "Balance sheet with py and difference")]
        [TzAccessItem(TzLicenseItemType.ChartOfAccounts, TzAccessArea.COA)]
        BALANCE_SHEET_WITH_PY_AND_DIFFERENCE = 46,
        /// <summary>
        /// The value jumps from 46 to 48, and the localization id 530847 follows as 530799 + 48.
        /// </summary>
        [TzCOADSStringBuilder]
        [TzReport(TzReportType.PROFIT_LOSS_WITH_PY, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.coa_withPrevFY)]
        [TzLocalization(530847, "Profit loss with py")]
        [TzAccessItem(TzLicenseItemType.ChartOfAccounts, TzAccessArea.COA)]
        PROFIT_LOSS_WITH_PY = 48,
        [TzCOADSStringBuilder]
        [TzReport(TzReportType.PROFIT_LOSS_WITH_PY_AND_DIFFERENCE, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.coa_withPrevFY)]
        [TzLocalization(530848, "Profit loss with py and difference")]
        [TzAccessItem(TzLicenseItemType.ChartOfAccounts, TzAccessArea.COA)]
        PROFIT_LOSS_WITH_PY_AND_DIFFERENCE = 49,
        [TzCOADSStringBuilder]
        [TzReport(TzReportType.PROFIT_LOSS_WITH_PY_AND_BUDGET, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.coa_withPrevFYandBudget)]
        [TzLocalization(530849, "Profit loss with py and budget")]
        [TzAccessItem(TzLicenseItemType.ChartOfAccounts, TzAccessArea.COA)]
        PROFIT_LOSS_WITH_PY_AND_BUDGET = 50,
        [TzCOADSStringBuilder]
        [TzReport(TzReportType.PROFIT_LOSS_WITH_PY_AND_BUDGET_AND_DIFFERENCE, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.coa_withPrevFYandBudget)]
        [TzLocalization(530850, "Profit loss with py and budget and difference")]
        [TzAccessItem(TzLicenseItemType.ChartOfAccounts, TzAccessArea.COA)]
        PROFIT_LOSS_WITH_PY_AND_BUDGET_AND_DIFFERENCE = 51,
        /// <summary>
        /// COSTCENTER_SINGLE, COSTCENTER_SINGLE_ONLY_CC and COSTCENTER_SINGLE_WITH_PY_ND_BUDGET
        /// share the CostCenterSingle settings type and the TzCOADSStringBuilder attribute.
        /// COSTCENTERS, just below, has neither that builder nor that settings type.
        /// </summary>
        [TzCOADSStringBuilder]
        [TzReport(TzReportType.COSTCENTER_SINGLE, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.CostCenterSingle)]
        [TzLocalization(530851, "Costcenter single")]
        [TzAccessItem(TzLicenseItemType.CostCenter, TzAccessArea.COST_CENTER)]
        COSTCENTER_SINGLE = 52,
        [TzReport(TzReportType.COSTCENTERS, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.CostCenter)]
        [TzLocalization(530852, "Costcenters")]
        [TzAccessItem(TzLicenseItemType.CostCenter, TzAccessArea.COST_CENTER)]
        COSTCENTERS = 53,
        /// <summary>
        /// MANADGMENT combines a data-source builder with a descriptor that names no data view or
        /// settings type, and it is the only member with that combination.
        /// </summary>
        [TzCOADSStringBuilder]
        [TzReport(TzReportType.MANADGMENT, TzReportGroup.GL)]
        [TzLocalization(530853, "Manadgment")]
        [TzAccessItem(TzLicenseItemType.ChartOfAccounts, TzAccessArea.COA)]
        MANADGMENT = 54,
        /// <summary>
        /// CASH_FLOW has its own data view and settings type. Its access item pairs OtherReports
        /// with the FINANCIAL_RATIO access area.
        /// </summary>
        [TzCOADSStringBuilder]
        [TzReport(TzReportType.CASH_FLOW, TzReportGroup.GL, TzDataViewEnum.CashFlow, TzReportSettingsType.CashFlow)]
        [TzLocalization(530854, "Cash flow")]
        [TzAccessItem(TzLicenseItemType.OtherReports, TzAccessArea.FINANCIAL_RATIO)]
        CASH_FLOW = 55,
        /// <summary>
        /// CLIENTS passes TzDataViewEnum.NONE explicitly, while other entries omit the data view.
        /// Both forms appear in the file. The value jumps from 55 to 57 here, and 530856 is 530799
        /// + 57.
        /// </summary>
        [TzReport(TzReportType.CLIENTS, TzReportGroup.CLIENT, TzDataViewEnum.NONE)]
        [TzLocalization(530856, "Clients")]
        [TzAccessItem(TzLicenseItemType.Client, TzAccessArea.CLIENT)]
        CLIENTS = 57,
        [TzReport(TzReportType.CLIENT_ADDRESS_LABELS, TzReportGroup.CLIENT, TzDataViewEnum.NONE, TzReportSettingsType.ClientList)]
        [TzLocalization(530857, "Client address labels")]
        [TzAccessItem(TzLicenseItemType.Client, TzAccessArea.CLIENT)]
        CLIENT_ADDRESS_LABELS = 58,
        [TzReport(TzReportType.GL_VAT_OFFICIAL_SAVED, TzReportGroup.GL)]
        [TzLocalization(530858, "GL VAT official saved")]
        [TzAccessItem(TzLicenseItemType.GeneralTransaction, TzAccessArea.TRANSACTION)]
        GL_VAT_OFFICIAL_SAVED = 59,
        [TzReport(TzReportType.PAYABLES_EZAG_JOURNAL, TzReportGroup.PAYABLES)]
        [TzLocalization(530859, "Payables EZAG journal")]
        [TzAccessItem(TzLicenseItemType.PurchasePaymentRun, TzAccessArea.PURCHASE_PAYMENT_RUNS)]
        PAYABLES_EZAG_JOURNAL = 60,
        [TzReport(TzReportType.RECEIVABLES_PELNERIX_JOURNAL, TzReportGroup.RECEIVABLES, TzDataViewEnum.ReceivablesPELNERIXPayment, TzReportSettingsType.PaymentPELNERIX)]
        [TzLocalization(530860, "Receivables PELNERIX journal")]
        [TzAccessItem(TzLicenseItemType.PELNERIX, TzAccessArea.PELNERIX_PAYMENTS)]
        RECEIVABLES_PELNERIX_JOURNAL = 61,
        /// <summary>
        /// Debtor and creditor turnover share the TurnOver settings type and differ in group, data
        /// view and access area. The statement reports at 67 and 68 instead use separate settings
        /// types for payables and receivables.
        /// </summary>
        [TzReport(TzReportType.DEBTOR_TURNOVER, TzReportGroup.RECEIVABLES, new TzDataViewEnum[] { TzDataViewEnum.Debtor }, TzReportSettingsType.TurnOver)]
        [TzLocalization(530861, "Debtor turnover")]
        [TzAccessItem(TzLicenseItemType.PartyAddress, TzAccessArea.DEBTOR)]
        DEBTOR_TURNOVER = 62,
        [TzReport(TzReportType.CREDITOR_TURNOVER, TzReportGroup.PAYABLES, new TzDataViewEnum[] { TzDataViewEnum.Creditor }, TzReportSettingsType.TurnOver)]
        [TzLocalization(530862, "Creditor turnover")]
        [TzAccessItem(TzLicenseItemType.PartyAddress, TzAccessArea.CREDITOR)]
        CREDITOR_TURNOVER = 63,
        [TzReport(TzReportType.PAYABLES_ORDER_FOR_REMITANCE, TzReportGroup.PAYABLES, TzDataViewEnum.PayablesPaymentRun, TzReportSettingsType.PayablesOrder)]
        [TzLocalization(530863, "Order for Remittance")]
        [TzAccessItem(TzLicenseItemType.PurchasePaymentRun, TzAccessArea.PURCHASE_PAYMENT_RUNS)]
        PAYABLES_ORDER_FOR_REMITANCE = 64,
        [TzReport(TzReportType.PAYABLES_ADVICE_OF_SETTLEMENT, TzReportGroup.PAYABLES, TzDataViewEnum.PayablesPaymentRun, TzReportSettingsType.PaymentRun)]
        [TzLocalization(530864, "Advice of settlement")]
        [TzAccessItem(TzLicenseItemType.PurchasePaymentRun, TzAccessArea.PURCHASE_PAYMENT_RUNS)]
        PAYABLES_ADVICE_OF_SETTLEMENT = 65,
        /// <summary>
        /// BUDGET is the only member in the BUDGET group. It uses COA_Budget settings and the
        /// Budgeting / BUDGETING access pair.
        /// </summary>
        [TzReport(TzReportType.BUDGET, TzReportGroup.BUDGET, TzDataViewEnum.NONE, TzReportSettingsType.COA_Budget)]
        [TzLocalization(530865, "Budget")]
        [TzAccessItem(TzLicenseItemType.Budgeting, TzAccessArea.BUDGETING)]
        BUDGET = 66,
        [TzReport(TzReportType.CREDITOR_STATEMENT, TzReportGroup.PAYABLES, new TzDataViewEnum[] { TzDataViewEnum.Creditor }, TzReportSettingsType.PartyStatementPayables)]
        [TzLocalization(530866, "Creditor Statement")]
        [TzAccessItem(TzLicenseItemType.PartyAddress, TzAccessArea.CREDITOR)]
        CREDITOR_STATEMENT = 67,
        [TzReport(TzReportType.DEBTOR_STATEMENT, TzReportGroup.RECEIVABLES, new TzDataViewEnum[] { TzDataViewEnum.Debtor }, TzReportSettingsType.PartyStatementReceivables)]
        [TzLocalization(530867, "Debtor Statement")]
        [TzAccessItem(TzLicenseItemType.PartyAddress, TzAccessArea.DEBTOR)]
        DEBTOR_STATEMENT = 68,
        [TzReport(TzReportType.GL_COST_CENTER_STATEMENT, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.CostCenterStatement)]
        [TzLocalization(530868, "Cost Center Statement")]
        [TzAccessItem(TzLicenseItemType.CostCenter, TzAccessArea.COST_CENTER)]
        GL_COST_CENTER_STATEMENT = 69,
        /// <summary>
        /// The reports at 70, 71 and 72 share the OtherReports / TRANSACTION access pair and pass
        /// NONE as their data view. Each has a settings type of its own.
        /// </summary>
        [TzReport(TzReportType.INTEREST, TzReportGroup.GL, TzDataViewEnum.NONE, TzReportSettingsType.InterestComputation)]
        [TzLocalization(530869, "Interest Computation")]
        [TzAccessItem(TzLicenseItemType.OtherReports, TzAccessArea.TRANSACTION)]
        INTEREST = 70,
        [TzReport(TzReportType.LIQUIDITY_LEVELS, TzReportGroup.GL, TzDataViewEnum.NONE, TzReportSettingsType.LiquidityLevels)]
        [TzLocalization(530870, "Liquidity Level")]
        [TzAccessItem(TzLicenseItemType.OtherReports, TzAccessArea.TRANSACTION)]
        LIQUIDITY_LEVELS = 71,
        [TzReport(TzReportType.DEPRECIATION_TABLE, TzReportGroup.GL, TzDataViewEnum.NONE, TzReportSettingsType.DepreciationTable)]
        [TzLocalization(530871, "Depreciation Table")]
        [TzAccessItem(TzLicenseItemType.OtherReports, TzAccessArea.TRANSACTION)]
        DEPRECIATION_TABLE = 72,
        /// <summary>
        /// STARTING_BALANCE has the COA builder, no data view and its own COA_StartingBalance
        /// settings type.
        /// </summary>
        [TzCOADSStringBuilder]
        [TzReport(TzReportType.STARTING_BALANCE, TzReportGroup.GL, TzDataViewEnum.NONE, TzReportSettingsType.COA_StartingBalance)]
        [TzLocalization(530872, "COA Starting Balance")]
        [TzAccessItem(TzLicenseItemType.ChartOfAccounts, TzAccessArea.COA)]
        STARTING_BALANCE = 73,
        /// <summary>
        /// CAPITAL_STATEMENT reads Posting data and is gated by the OtherReports license item
        /// together with the PARTNER access area.
        /// </summary>
        [TzReport(TzReportType.CAPITAL_STATEMENT, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.CapitalStatement)]
        [TzLocalization(530873, "Capital Statement")]
        [TzAccessItem(TzLicenseItemType.OtherReports, TzAccessArea.PARTNER)]
        CAPITAL_STATEMENT = 74,
        /// <summary>
        /// The builder attribute comes last here, after the access item. Attribute position does
        /// not change which attributes a member carries.
        /// </summary>
        [TzReport(TzReportType.FINANCIAL_RATIO, TzReportGroup.GL, TzDataViewEnum.FRTreeView, TzReportSettingsType.FinancialRatio)]
        [TzLocalization(530874, "Financial Ratio")]
        [TzAccessItem(TzLicenseItemType.OtherReports, TzAccessArea.FINANCIAL_RATIO)]
        [TzCOADSStringBuilder]
        FINANCIAL_RATIO = 75,
        /// <summary>
        /// COA_PERIODS is the only member with TzCOAPeriodsDSStringBuilder. MULTI_AMOUNT and
        /// MULTI_COSTCENTER below each likewise carry a builder attribute of their own kind, in
        /// place of TzCOADSStringBuilder.
        /// </summary>
        [TzCOAPeriodsDSStringBuilder]
        [TzReport(TzReportType.COA_PERIODS, TzReportGroup.GL, TzDataViewEnum.NONE, TzReportSettingsType.COA_Periods)]
        [TzLocalization(530875, "COA Periods")]
        [TzAccessItem(TzLicenseItemType.OtherReports, TzAccessArea.COA)]
        COA_PERIODS = 76,
        /// <summary>
        /// LIQUIDITY_PLANING pairs the OtherReports license item with the STANDING_ORDER access
        /// area.
        /// </summary>
        [TzReport(TzReportType.LIQUIDITY_PLANING, TzReportGroup.GL, TzDataViewEnum.NONE, TzReportSettingsType.LiquidityPlanning)]
        [TzLocalization(530876, "Liquidity Planing")]
        [TzAccessItem(TzLicenseItemType.OtherReports, TzAccessArea.STANDING_ORDER)]
        LIQUIDITY_PLANING = 77,
        [TzCOAAmountDSStringBuilder]
        [TzReport(TzReportType.MULTI_AMOUNT, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.COA_MultiAmount)]
        [TzLocalization(530877, "Multy Amount")]
        [TzAccessItem(TzLicenseItemType.OtherReports, TzAccessArea.COA)]
        MULTI_AMOUNT = 78,
        [TzCostCenterAmountDSStringBuilder]
        [TzReport(TzReportType.MULTI_COSTCENTER, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.COA_CostCenterAmount)]
        [TzLocalization(530878, "Multy Cost Center")]
        [TzAccessItem(TzLicenseItemType.OtherReports, TzAccessArea.COA)]
        MULTI_COSTCENTER = 79,
        /// <summary>
        /// GL_VALUATION is the only member using the Valuation data view and settings. Its access
        /// area is VALUATION_GL_ACCOUNTS rather than TRANSACTION.
        /// </summary>
        [TzReport(TzReportType.GL_VALUATION, TzReportGroup.GL, TzDataViewEnum.Valuation, TzReportSettingsType.Valuation)]
        [TzLocalization(530879, "Valuation Report")]
        [TzAccessItem(TzLicenseItemType.GeneralTransaction, TzAccessArea.VALUATION_GL_ACCOUNTS)]
        GL_VALUATION = 80,
        /// <summary>
        /// The project reports sit in the GL group and reuse the CostCenter / COST_CENTER access
        /// pair. Each has its own Project settings type.
        /// </summary>
        [TzReport(TzReportType.PROJECTS_SINGLE, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.ProjectSingle)]
        [TzLocalization(530880, "Project single")]
        [TzAccessItem(TzLicenseItemType.CostCenter, TzAccessArea.COST_CENTER)]
        PROJECTS_SINGLE = 81,
        [TzReport(TzReportType.GL_PROJECT_STATEMENT, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.ProjectStatement)]
        [TzLocalization(530881, "Project Statement")]
        [TzAccessItem(TzLicenseItemType.CostCenter, TzAccessArea.COST_CENTER)]
        GL_PROJECT_STATEMENT = 82,
        /// <summary>
        /// DOCUMENT_TEMPLATE and DOCUMENT form the DOCUMENT group. They share
        /// TzDocumentDSStringBuilder, the Document settings type and the REPORT_DESIGNER access
        /// area, and differ only in value and localization.
        /// </summary>
        [TzDocumentDSStringBuilder]
        [TzReport(TzReportType.DOCUMENT_TEMPLATE, TzReportGroup.DOCUMENT, TzDataViewEnum.NONE, TzReportSettingsType.Document)]
        [TzLocalization(530882, "Document Template")]
        [TzAccessItem(TzLicenseItemType.Document, TzAccessArea.REPORT_DESIGNER)]
        DOCUMENT_TEMPLATE = 83,
        [TzDocumentDSStringBuilder]
        [TzReport(TzReportType.DOCUMENT, TzReportGroup.DOCUMENT, TzDataViewEnum.NONE, TzReportSettingsType.Document)]
        [TzLocalization(530883, "Document")]
        [TzAccessItem(TzLicenseItemType.Document, TzAccessArea.REPORT_DESIGNER)]
        DOCUMENT = 84,
        /// <summary>
        /// This invoice report passes NONE as its data view and uses the InvoiceReport license
        /// item. The other receivables invoice entries use SalesInvoice.
        /// </summary>
        [TzReport(TzReportType.RECEIVABLES_SINGLE_INVOICE, TzReportGroup.RECEIVABLES, TzDataViewEnum.NONE, TzReportSettingsType.ReceivablesSingleInvoice)]
        [TzLocalization(530884, "Receivables single invoice")]
        [TzAccessItem(TzLicenseItemType.InvoiceReport, TzAccessArea.SALES_INVOICES)]
        RECEIVABLES_SINGLE_INVOICE = 85,
        [TzReport(TzReportType.RECEIVABLES_MAXIMUM_REMINDERS, TzReportGroup.RECEIVABLES, TzDataViewEnum.Reminder)]
        [TzLocalization(530885, "Receivables maximum reminders")]
        [TzAccessItem(TzLicenseItemType.ReminderRun, TzAccessArea.REMINDERS)]
        RECEIVABLES_MAXIMUM_REMINDERS = 86,
        /// <summary>
        /// COST_CENTER_INVOICES belongs to the GL group but reads the PayablesInvoice view and is
        /// gated by the purchase-invoice access pair. Group membership and data source are set
        /// independently for each member.
        /// </summary>
        [TzReport(TzReportType.COST_CENTER_INVOICES, TzReportGroup.GL, TzDataViewEnum.PayablesInvoice, TzReportSettingsType.PayablesCostCenterInvoices)]
        [TzLocalization(530886, "Cost Center Invoices")]
        [TzAccessItem(TzLicenseItemType.PurchaseInvoice, TzAccessArea.PURCHASE_INVOICES)]
        COST_CENTER_INVOICES = 87,
        [TzCOADSStringBuilder]
        [TzReport(TzReportType.COSTCENTER_SINGLE_ONLY_CC, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.CostCenterSingle)]
        [TzLocalization(530887, "Costcenter single (only CC)")]
        [TzAccessItem(TzLicenseItemType.CostCenter, TzAccessArea.COST_CENTER)]
        COSTCENTER_SINGLE_ONLY_CC = 88,
        [TzReport(TzReportType.GL_COST_CENTER_ACCOUNT_STATEMENTS, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.AccountStatementCostCenter)]
        [TzLocalization(530888, "Account Statements with CC")]
        [TzAccessItem(TzLicenseItemType.GeneralTransaction, TzAccessArea.TRANSACTION)]
        GL_COST_CENTER_ACCOUNT_STATEMENTS = 89,
        [TzReport(TzReportType.GL_TRANSACTION_LOG, TzReportGroup.GL, TzDataViewEnum.NONE, TzReportSettingsType.TransactionLog)]
        [TzLocalization(530889, "Transaction Log")]
        [TzAccessItem(TzLicenseItemType.GeneralTransaction, TzAccessArea.TRANSACTION)]
        GL_TRANSACTION_LOG = 90,
        [TzReport(TzReportType.GL_ACCOUNT_STATEMENTS_WITH_BUDGET, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.AccountStatementBudget)]
        [TzLocalization(530890, "Account Statements with Budget")]
        [TzAccessItem(TzLicenseItemType.GeneralTransaction, TzAccessArea.TRANSACTION)]
        GL_ACCOUNT_STATEMENTS_WITH_BUDGET = 91,
        [TzCOADSStringBuilder]
        [TzReport(TzReportType.COSTCENTER_SINGLE_WITH_PY_ND_BUDGET, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.CostCenterSingle)]
        [TzLocalization(530891, "Costcenter Single with Prev. Year and Budget ")]
        [TzAccessItem(TzLicenseItemType.CostCenter, TzAccessArea.COST_CENTER)]
        COSTCENTER_SINGLE_WITH_PY_ND_BUDGET = 92,
        /// <summary>
        /// This is the only descriptor with eight arguments. Four boolean literals follow the
        /// settings type, with only the last set to true.
        /// </summary>
        [TzCOADSStringBuilder]
        [TzReport(TzReportType.GL_FINANCIAL_STATEMENT, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.FinancialStatement, false, false, false, true)]
        [TzLocalization(530892, "Financial Statement")]
        [TzAccessItem(TzLicenseItemType.GeneralTransaction, TzAccessArea.TRANSACTION)]
        GL_FINANCIAL_STATEMENT = 93,
        /// <summary>
        /// COA_GENERIC, value 94, is the highest real member. Its localization id 530893 is 530799
        /// + 94, so a new member at 95 would follow the pattern with 530894.
        /// </summary>
        [TzCOADSStringBuilder]
        [TzReport(TzReportType.COA_GENERIC, TzReportGroup.GL, TzDataViewEnum.Posting, TzReportSettingsType.COA_Generic)]
        [TzLocalization(530893, "COA Generic")]
        [TzAccessItem(TzLicenseItemType.GeneralTransaction, TzAccessArea.COA)]
        COA_GENERIC = 94,
    }
}
