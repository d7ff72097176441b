/*
 * Declares help topics as integer constants grouped into ranges by functional area, from the 1000
 * range up to 3800 and then 5000 and 6000, where the hundreds digit usually marks a sub-area. Most
 * members carry a TzHelp attribute whose single string argument holds a page part before '#' and a
 * fragment within that page after it. Members without the attribute have no help string attached
 * here. Every member has an explicit value, so moving lines never changes a number, while editing
 * a number changes which member an integer cast resolves to.
 */
using System;

namespace IxtaVik
{
    /// <summary>
    /// Enum zum Mapping von Wpf-Pages auf das Hilfesystem
    /// </summary>
    public enum TzHelpTopic
    {
        /// <summary>
        /// Zero is the value of default(TzHelpTopic) and of any unassigned field of this type, so
        /// an uninitialised topic reads as None; it has no attribute and so no page string.
        /// </summary>
        None = 0,


        /// <summary>
        /// The 1001 to 1018 range heads the list, and the fragment after '#' in 1001 is the common
        /// prefix of every fragment used from 1002 through 1018.
        /// </summary>
        [TzHelp("Obbenix_Online_Help#Obbenix_Financial_Accounting")]
        Help_Obbenix_Solutions = 1001,

        /// <summary>
        /// 1002 to 1011 share the page part before '#', so they open the same page and differ only
        /// in the fragment; 1004 to 1011 form one subtree under ".firstStep.menu", for example 1009
        /// adds ".file" and 1010 adds ".extras".
        /// </summary>
        [TzHelp("Help_Obbenix_Solutions.htm#Obbenix_Financial_Accounting.firstStep")]
        First_steps_with_Obbenix = 1002,

        [TzHelp("Help_Obbenix_Solutions.htm#Obbenix_Financial_Accounting.welcome")]
        Obbenix_Financial_accounting = 1003,

        [TzHelp("Help_Obbenix_Solutions.htm#Obbenix_Financial_Accounting.firstStep.menu.bar")]
        Obbenix_Financial_accounting_menu_bar = 1004,

        /// <summary>
        /// 1005 has no attribute, so unlike its neighbours 1004 and 1006 it carries no page string.
        /// </summary>
        Obbenix_Financial_accounting_header_bar = 1005,

        [TzHelp("Help_Obbenix_Solutions.htm#Obbenix_Financial_Accounting.firstStep.menu.topalmap")]
        Obbenix_Map = 1006,

        [TzHelp("Help_Obbenix_Solutions.htm#Obbenix_Financial_Accounting.firstStep.menu.navigation")]
        Obbenix_Financial_accounting_modul_navigation = 1007,

        [TzHelp("Help_Obbenix_Solutions.htm#Obbenix_Financial_Accounting.firstStep.menu.workspace")]
        Obbenix_Financial_accounting_workspace = 1008,

        [TzHelp("Help_Obbenix_Solutions.htm#Obbenix_Financial_Accounting.firstStep.menu.file")]
        Obbenix_Financial_accounting_menu_file = 1009,

        [TzHelp("Help_Obbenix_Solutions.htm#Obbenix_Financial_Accounting.firstStep.menu.extras")]
        Obbenix_Financial_accounting_menu_extras = 1010,

        [TzHelp("Help_Obbenix_Solutions.htm#Obbenix_Financial_Accounting.firstStep.menu.tools")]
        Obbenix_Financial_accounting_menu_tools = 1011,

        /// <summary>
        /// 1012 also lacks an attribute, and the next value is 1014, which leaves 1013 unassigned;
        /// a new topic in this range could take it without renumbering any other member.
        /// </summary>
        Obbenix_Financial_accounting_Menu = 1012,


        /// <summary>
        /// 1014 to 1018 use a different page part from 1002–1011 but keep the same fragment tree:
        /// 1014 ends in ".firstStep.basics", and 1015 to 1018 each append one segment such as
        /// ".postings" or ".coa".
        /// </summary>
        [TzHelp("Obbenix_Financial_accounting.htm#Obbenix_Financial_Accounting.firstStep.basics")]
        Obbenix_gettoknow_basics = 1014,

        [TzHelp("Obbenix_Financial_accounting.htm#Obbenix_Financial_Accounting.firstStep.basics.postings")]
        Obbenix_gettoknow_create_postings = 1015,

        [TzHelp("Obbenix_Financial_accounting.htm#Obbenix_Financial_Accounting.firstStep.basics.invoices")]
        Obbenix_gettoknow_post_invoices = 1016,

        [TzHelp("Obbenix_Financial_accounting.htm#Obbenix_Financial_Accounting.firstStep.basics.claim.posting")]
        Obbenix_gettoknow_claim_posting = 1017,

        [TzHelp("Obbenix_Financial_accounting.htm#Obbenix_Financial_Accounting.firstStep.basics.coa")]
        Obbenix_gettoknow_insert_account_coa = 1018,


        /// <summary>
        /// Range 1100 starts here. 1100 and 1101 have identical strings, so both resolve to the
        /// same page and fragment. 1102 is unassigned, and the sub-pages spread over page files
        /// numbered 1 to 5 in member order: 1 for 1100–1101, 2 for 1103–1105, then one file each
        /// for 1106, 1107 and 1108.
        /// </summary>
        [TzHelp("Mandanten_Geschaeftsjahre1.htm#Client_Fiscalyear")]
        Mandanten_Geschaeftsjahre = 1100,

        [TzHelp("Mandanten_Geschaeftsjahre1.htm#Client_Fiscalyear")]
        Mandanten_Geschaeftsjahre_clients_fiscal_year = 1101,

        [TzHelp("Mandanten_Geschaeftsjahre2.htm#Client_Fiscalyear.clients")]
        Mandanten_Geschaeftsjahre_clients = 1103,

        /// <summary>
        /// 1104 and 1105 extend the ".clients" fragment of 1103 step by step, first ".settings" and
        /// then ".settings.backup", all within page file 2.
        /// </summary>
        [TzHelp("Mandanten_Geschaeftsjahre2.htm#Client_Fiscalyear.clients.settings")]
        Mandanten_Geschaeftsjahre_client_details = 1104,

        [TzHelp("Mandanten_Geschaeftsjahre2.htm#Client_Fiscalyear.clients.settings.backup")]
        Mandanten_Geschaeftsjahre_client_details_backup = 1105,

        [TzHelp("Mandanten_Geschaeftsjahre3.htm#Client_Fiscalyear.newclient")]
        Mandanten_Geschaeftsjahre_new_client = 1106,

        [TzHelp("Mandanten_Geschaeftsjahre4.htm#Client_Fiscalyear.fiscalyear")]
        Mandanten_Geschaeftsjahre_fiscal_year = 1107,

        [TzHelp("Mandanten_Geschaeftsjahre5.htm#Client_Fiscalyear.reports")]
        Mandanten_Geschaeftsjahre_reports = 1108,




        /// <summary>
        /// Range 1200: 1200 and 1201 share one string, and 1202 adds ".tables" to that fragment on
        /// the same page.
        /// </summary>
        [TzHelp("Stammdaten.htm#MasterData")]
        Stammdaten = 1200,

        [TzHelp("Stammdaten.htm#MasterData")]
        Stammdaten_master_data = 1201,

        [TzHelp("Stammdaten.htm#MasterData.tables")]
        Stammdaten_tables = 1202,

        /// <summary>
        /// From 1203 to 1216 each member has its own page file, and each fragment sits exactly one
        /// segment below "MasterData"; 1204, for example, ends in ".currencies".
        /// </summary>
        [TzHelp("lander_.htm#MasterData.countries")]
        Stammdaten_countries = 1203,
        
        [TzHelp("wahrungen.htm#MasterData.currencies")]
        Stammdaten_currencies = 1204,

        [TzHelp("sprachen.htm#MasterData.languages")]
        Stammdaten_languages = 1205,

        [TzHelp("bankenstamm.htm#MasterData.banks")]
        Stammdaten_banks = 1206,

        [TzHelp("bankkonten.htm#MasterData.internalbank")]
        Stammdaten_internal_bank = 1207,

        [TzHelp("abschreibungsgruppe.htm#MasterData.depreciationgroup")]
        Stammdaten_depreciation_group = 1208,

        [TzHelp("zinssatze.htm#MasterData.interestrate")]
        Stammdaten_interest_rate = 1209,

        [TzHelp("nummernkreise.htm#MasterData.numberrange")]
        Stammdaten_number_range = 1210,

        [TzHelp("partner.htm#MasterData.partner")]
        Stammdaten_partner = 1211,

        [TzHelp("zahlungsarten.htm#MasterData.paymenttype")]
        Stammdaten_payment_type = 1212,

        [TzHelp("zahlungskonditionen.htm#MasterData.paymentterm")]
        Stammdaten_payment_term = 1213,

        [TzHelp("mahnstufen.htm#MasterData.dunninglevel")]
        Stammdaten_dunning_level = 1214,

        [TzHelp("mehrwertsteuer.htm#MasterData.VAT")]
        Stammdaten_tax_keys = 1215,

        [TzHelp("postleitzahlen.htm#MasterData.postalcodes")]
        Stammdaten_postal_codes = 1216,

        /// <summary>
        /// 1217 uses the same page file as 1207 and appends ".connection" to 1207's fragment, so
        /// its number follows 1216 although its page is the one of 1207.
        /// </summary>
        [TzHelp("bankkonten.htm#MasterData.internalbank.connection")]
        Stammdaten_internal_bank_connection = 1217,



        /// <summary>
        /// Range 1300: the head 1300 has a page of its own, while 1301 to 1303 share another page;
        /// 1302 and 1303 extend the ".coa" fragment with ".new" and ".view".
        /// </summary>
        [TzHelp("Kontenplan1.htm#Chart_of_accounts")]
        Kontenplan = 1300,

        [TzHelp("kontoplan.htm#Chart_of_accounts.coa ")]
        Kontenplan_account_chart = 1301,

        [TzHelp("kontoplan.htm#Chart_of_accounts.coa.new")]
        Kontenplan_new_account_chart = 1302,

        [TzHelp("kontoplan.htm#Chart_of_accounts.coa.view")]
        Kontenplan_new_view = 1303,

        /// <summary>
        /// 1304 to 1315 share one page file, but their fragments do not form a single subtree:
        /// 1304, 1305, 1309 and 1310 sit under ".coa.domain", whereas 1306 to 1308 and 1311 to 1315
        /// sit directly under "Chart_of_accounts.item".
        /// </summary>
        [TzHelp("kontobereich_.htm#Chart_of_accounts.coa.domain")]
        Kontenplan_account_domain = 1304,

        [TzHelp("kontobereich_.htm#Chart_of_accounts.coa.domain.item.selector")]
        Kontenplan_item_chooser = 1305,

        [TzHelp("kontobereich_.htm#Chart_of_accounts.item.preview")]
        Kontenplan_pre_view = 1306,

        [TzHelp("kontobereich_.htm#Chart_of_accounts.item.inactive")]
        Kontenplan_inactive_accounts = 1307,

        [TzHelp("kontobereich_.htm#Chart_of_accounts.item.newelement")]
        Kontenplan_new_acount_plan_element = 1308,

        /// <summary>
        /// Each of 1309 to 1315 has a matching member named with "_dialogue" further down that
        /// points to its own page file: account 1309 pairs with 1316, and account copy, group,
        /// comment, counter, mirror account and result, 1310 to 1315, pair with 1322 to 1327 in the
        /// same order.
        /// </summary>
        [TzHelp("kontobereich_.htm#Chart_of_accounts.coa.domain.item.selector.account")]
        Kontenplan_account_command = 1309,

        [TzHelp("kontobereich_.htm#Chart_of_accounts.coa.domain.item.selector.accountcopy")]
        Kontenplan_account_copy_command = 1310,

        [TzHelp("kontobereich_.htm#Chart_of_accounts.item.selector.accountgroup")]
        Kontenplan_group_command = 1311,

        [TzHelp("kontobereich_.htm#Chart_of_accounts.item.selector.comment")]
        Kontenplan_comment_command = 1312,

        [TzHelp("kontobereich_.htm#Chart_of_accounts.item.selector.counter")]
        Kontenplan_counter_command = 1313,

        [TzHelp("kontobereich_.htm#Chart_of_accounts.item.selector.mirroraccount")]
        Kontenplan_mirror_account_command = 1314,

        [TzHelp("kontobereich_.htm#Chart_of_accounts.item.selector.result")]
        Kontenplan_result = 1315,

        /// <summary>
        /// 1316 to 1321 all have fragments under ".coa.domain.account"; 1316 and 1317 share a page,
        /// with 1317 appending ".moneyaccount" to the ".edit" fragment of 1316, while 1318 to 1321
        /// each have their own page file.
        /// </summary>
        [TzHelp("register___bearbeiten.htm#Chart_of_accounts.coa.domain.account.edit")]
        Kontenplan_account_dialogue = 1316,

        [TzHelp("register___bearbeiten.htm#Chart_of_accounts.coa.domain.account.edit.moneyaccount")]
        Kontenplan_money_account = 1317,

        [TzHelp("kostenstellen___kostentrager_1.htm#Chart_of_accounts.coa.domain.account.edit.costcenters")]
        Kontenplan_account_cost_centre = 1318,

        [TzHelp("register___zuordnung.htm#Chart_of_accounts.coa.domain.account.assignment")]
        Kontenplan_attribution_tab = 1319,

        [TzHelp("register___budget.htm#Chart_of_accounts.coa.domain.account.budget")]
        Kontenplan_budget_tab = 1320,

        [TzHelp("register___auszug.htm#Chart_of_accounts.coa.domain.account.statement")]
        Kontenplan_statement_tab = 1321,

        /// <summary>
        /// 1322 to 1327 each use a separate page file and a fragment one segment below
        /// ".coa.domain"; 1323, for example, ends in ".group".
        /// </summary>
        [TzHelp("konto_kopie___element_bearbeiten.htm#Chart_of_accounts.coa.domain.accountcopy")]
        Kontenplan_account_copy_dialogue = 1322,

        [TzHelp("konto_gruppe___element_bearbeiten.htm#Chart_of_accounts.coa.domain.group")]
        Kontenplan_group_dialogue = 1323,

        [TzHelp("kommentarzeilen___element_bearbeiten.htm#Chart_of_accounts.coa.domain.comment")]
        Kontenplan_comment_dialogue = 1324,

        [TzHelp("zahler___element_bearbeiten.htm#Chart_of_accounts.coa.domain.counter")]
        Kontenplan_counter_dialogue = 1325,

        [TzHelp("spiegelkonto___element_bearbeiten.htm#Chart_of_accounts.coa.domain.mirroraccount")]
        Kontenplan_mirror_account_dialogue = 1326,

        [TzHelp("erfolg___element_bearbeiten.htm#Chart_of_accounts.coa.domain.result")]
        Kontenplan_result_dialogue = 1327,

        [TzHelp("kontoplan_reports.htm#Chart_of_accounts.coa.reports ")]
        Kontenplan_reports = 1328,

        /// <summary>
        /// 1329 heads the ".coa.costcenters" fragments; 1330 right after it has no attribute, while
        /// 1331 to 1334 nest under ".coa.costcenters.method.properties".
        /// </summary>
        [TzHelp("Kontenplan2.htm#Chart_of_accounts.coa.costcenters")]
        Kontenplan_cost_centres = 1329,

        Kontenplan_cost_centres_methods = 1330,

        [TzHelp("kostenstellen___elementeigenschaften__kst_.htm#Chart_of_accounts.coa.costcenters.method.properties.KST")]
        Kontenplan_cost_center_properties_KST = 1331,

        [TzHelp("kostenstellen___elementeigenschaften__gruppe_.htm#Chart_of_accounts.coa.costcenters.method.properties.group")]
        Kontenplan_cost_center_properties_group = 1332,

        [TzHelp("kostenstellen___elementeigenschaften__methode_.htm#Chart_of_accounts.coa.costcenters.method.properties.method")]
        Kontenplan_cost_center_properties_method = 1333,

        /// <summary>
        /// 1334 shares the page file of 1333 and appends ".report" to its fragment.
        /// </summary>
        [TzHelp("kostenstellen___elementeigenschaften__methode_.htm#Chart_of_accounts.coa.costcenters.method.properties.method.report")]
        Kontenplan_BAB = 1334,

        /// <summary>
        /// 1335 ends the 1300 range with ".coa.costcenters.costunit", a sibling of the ".method"
        /// entries rather than a child of them.
        /// </summary>
        [TzHelp("kostentrager___projekte.htm#Chart_of_accounts.coa.costcenters.costunit ")]
        Kontenplan_cost_unit = 1335,



        /// <summary>
        /// Range 1400: 1400 and 1402 have the same string, and 1401 between them points to a
        /// different page whose fragment adds ".mainbookings".
        /// </summary>
        [TzHelp("Hauptbuch.htm#GeneralLedger")]
        Hauptbuch = 1400,

        [TzHelp("hauptbuchungen.htm#GeneralLedger.mainbookings")]
        Hauptbuch_main_bookings = 1401,

        [TzHelp("Hauptbuch.htm#GeneralLedger")]
        Hauptbuch_general_ledger = 1402,

        /// <summary>
        /// 1403 to 1405 share the page of 1401 and extend ".mainbookings" with ".filterlist",
        /// ".filter" and ".transaction.edit".
        /// </summary>
        [TzHelp("hauptbuchungen.htm#GeneralLedger.mainbookings.filterlist ")]
        Hauptbuch_filter_list = 1403,

        [TzHelp("hauptbuchungen.htm#GeneralLedger.mainbookings.filter")]
        Hauptbuch_filter = 1404,

        [TzHelp("hauptbuchungen.htm#GeneralLedger.mainbookings.transaction.edit")]
        Hauptbuch_transaction_edit = 1405,

        /// <summary>
        /// 1406 to 1412 share one page file; 1406 ends in ".mainbookings.simpletransaction", and
        /// each of 1407 to 1412 adds one segment to it, such as ".exchangerate" for 1409.
        /// </summary>
        [TzHelp("einfachbuchungen.htm#GeneralLedger.mainbookings.simpletransaction")]
        Hauptbuch_simple_transaction = 1406,

        [TzHelp("einfachbuchungen.htm#GeneralLedger.mainbookings.simpletransaction.options")]
        Hauptbuch_general_ledger_options = 1407,

        [TzHelp("einfachbuchungen.htm#GeneralLedger.mainbookings.simpletransaction.autotexts")]
        Hauptbuch_auto_texts = 1408,

        [TzHelp("einfachbuchungen.htm#GeneralLedger.mainbookings.simpletransaction.exchangerate")]
        Hauptbuch_exchange_rate = 1409,

        [TzHelp("einfachbuchungen.htm#GeneralLedger.mainbookings.simpletransaction.costcentres")]
        Hauptbuch_cost_centres = 1410,

        [TzHelp("einfachbuchungen.htm#GeneralLedger.mainbookings.simpletransaction.free")]
        Hauptbuch_free = 1411,

        [TzHelp("einfachbuchungen.htm#GeneralLedger.mainbookings.simpletransaction.taxkeys")]
        Hauptbuch_tax_keys = 1412,

        /// <summary>
        /// 1413 and 1422 share a page, and 1422 appends ".VDL" to the fragment of 1413 even though
        /// their numbers are nine apart.
        /// </summary>
        [TzHelp("sammelbuchungen.htm#GeneralLedger.mainbookings.compoundtransaction")]
        Hauptbuch_compound_transaction = 1413,

        /// <summary>
        /// 1414 to 1421 each have their own page file; all their fragments lie under
        /// "GeneralLedger" but not all under ".mainbookings", e.g. 1414 ends in
        /// ".money.transaction" and 1420 in ".cockpit".
        /// </summary>
        [TzHelp("geldbuchungen.htm#GeneralLedger.money.transaction")]
        Hauptbuch_money_transaction = 1414,

        [TzHelp("buchungsvorlagen.htm#GeneralLedger.mainbookings.template")]
        Hauptbuch_template = 1415,

        [TzHelp("transitorische_ruckbuchungen.htm#GeneralLedger.mainbookings.deferrals")]
        Hauptbuch_deferrals = 1416,

        [TzHelp("validierung_fremdwahrungen.htm#GeneralLedger.validation.foreign_currency")]
        Hauptbuch_validation_FC = 1417,

        [TzHelp("automatische_buchungen.htm#GeneralLedger.automatic_bookings")]
        Hauptbuch_automatic_bookings = 1418,

        [TzHelp("dauerauftrage.htm#GeneralLedger.standingorders")]
        Hauptbuch_standing_order = 1419,

        [TzHelp("cockpit.htm#GeneralLedger.cockpit")]
        Hauptbuch_cockpit = 1420,

        [TzHelp("reports.htm#GeneralLedger.reports")]
        Hauptbuch_reports = 1421,

        [TzHelp("sammelbuchungen.htm#GeneralLedger.mainbookings.compoundtransaction.VDL")]
        Hauptbuch_VDL_transaction = 1422,

        /// <summary>
        /// 1423 belongs to the 1400 range by number and name, but its fragment starts with
        /// "PaymentService" instead of "GeneralLedger", the same top-level segment used by 3712 to
        /// 3716.
        /// </summary>
        [TzHelp("kontoabgleich.htm#PaymentService.reconciliation")]
        Hauptbuch_money_transaction_reconcilation = 1423,



        /// <summary>
        /// Range 1500: 1500 and 1503 have identical strings, 1501 has none, and 1502 adds ".list"
        /// to the shared fragment.
        /// </summary>
        [TzHelp("Adressen_Personenkonten.htm#Party_Address")]
        Adressen_Personenkonten = 1500,

        Adressen_Personenkonten_address_person_account = 1501,

        [TzHelp("Adressen_Personenkonten.htm#Party_Address.list")]
        Adressen_Personenkonten_list_party_address = 1502,

        [TzHelp("Adressen_Personenkonten.htm#Party_Address")]
        Adressen_Personenkonten_party_address = 1503,

        /// <summary>
        /// 1504 to 1508 point to one page per section, except that 1505 and 1506 share a page and
        /// 1506 appends ".transactionmethod" to ".debtor"; 1509 returns to the head page with
        /// ".menu.reports".
        /// </summary>
        [TzHelp("register___adresse.htm#Party_Address.address")]
        Adressen_Personenkonten_address = 1504,

        [TzHelp("register___debitor.htm#Party_Address.debtor")]
        Adressen_Personenkonten_debitor = 1505,

        [TzHelp("register___debitor.htm#Party_Address.debtor.transactionmethod")]
        Adressen_Personenkonten_debitor_transaction_method = 1506,

        [TzHelp("register___kreditor.htm#Party_Address.creditor")]
        Adressen_Personenkonten_creditor = 1507,

        [TzHelp("register___debitoren_kreditoren_details.htm#Party_Address.creditor.details")]
        Adressen_Personenkonten_debitor_creditor_details = 1508,

        [TzHelp("Adressen_Personenkonten.htm#Party_Address.menu.reports")]
        Adressen_Personenkonten_reports = 1509,



        /// <summary>
        /// Range 1600 spreads over numbered page files in member order: 1 for 1600–1604, 2 for
        /// 1605–1606, 3 for 1607–1610, 4 for 1611, 5 for 1612–1614, 6 for 1615 and 7 for 1616.
        /// </summary>
        [TzHelp("Debitoren1.htm#Debtor")]
        Debitoren = 1600,

        [TzHelp("Debitoren1.htm#Debtor.invoice")]
        Debitoren_receivable_transaction = 1601,

        [TzHelp("Debitoren1.htm#Debtor.invoice.sales")]
        Debitoren_sales_invoice = 1602,

        [TzHelp("Debitoren1.htm#Debtor.invoice.sales.accrue")]
        Debitoren_accrue = 1603,

        [TzHelp("Debitoren1.htm#Debtor.invoice.sales.prepayment")]
        Debitoren_edit_prepayment = 1604,

        [TzHelp("Debitoren2.htm#Debtor.manualpayments")]
        Debitoren_manual_payments = 1605,

        [TzHelp("Debitoren2.htm#Debtor.manualpayments.edit")]
        Debitoren_manual_payments_edit = 1606,

        [TzHelp("Debitoren3.htm#Debtor.paymentrun")]
        Debitoren_payment_run = 1607,

        [TzHelp("Debitoren3.htm#Debtor.paymentrun.edit")]
        Debitoren_payment_run_edit = 1608,

        /// <summary>
        /// 1609 and 1610 extend the ".paymentrun" fragment of 1607 by one segment each, on the same
        /// page file 3.
        /// </summary>
        [TzHelp("Debitoren3.htm#Debtor.paymentrun.LSV")]
        Debitoren_LSV = 1609,

        [TzHelp("Debitoren3.htm#Debtor.paymentrun.debitdirect")]
        Debitoren_debit_direct = 1610,

        [TzHelp("Debitoren4.htm#Debtor.pelnerix")]
        Debitoren_PELNERIX_payment = 1611,

        [TzHelp("Debitoren5.htm#Debtor.dunning")]
        Debitoren_dunning_run = 1612,

        [TzHelp("Debitoren5.htm#Debtor.dunning.edit")]
        Debitoren_edit_dunning = 1613,

        [TzHelp("Debitoren5.htm#Debtor.dunning.text")]
        Debitoren_dunning_text = 1614,

        [TzHelp("Debitoren6.htm#Debtor.dunning.course_of_business")]
        Debitoren_course_of_business = 1615,

        [TzHelp("Debitoren7.htm#Debtor.reports")]
        Debitoren_reports = 1616,

        /// <summary>
        /// 1617 is the only member of this range outside the numbered pages; its fragment lies in
        /// the reporting tree whose root is also the fragment of 2000.
        /// </summary>
        [TzHelp("debitoren___reports.htm#ObbenixReportingSystem.reports.debtor.dunningletter")]
        Debitoren_create_dunning_letter = 1617,



        /// <summary>
        /// Range 1700: 1700 to 1715 share page file 1. 1701 to 1715 sit under ".invoice", and 1714
        /// and 1715 go one level deeper under ".invoice.prepayment".
        /// </summary>
        [TzHelp("Kreditoren1.htm#Creditor")]
        Kreditoren = 1700,

        [TzHelp("Kreditoren1.htm#Creditor.invoice")]
        Kreditoren_receivable_transaction = 1701,

        [TzHelp("Kreditoren1.htm#Creditor.invoice.edit")]
        Kreditoren_invoice_edit = 1702,

        [TzHelp("Kreditoren1.htm#Creditor.invoice.number")]
        Kreditoren_invoice_number = 1703,

        [TzHelp("Kreditoren1.htm#Creditor.invoice.freenumber")]
        Kreditoren_fnvoice_free_number = 1704,

        [TzHelp("Kreditoren1.htm#Creditor.invoice.debitnote")]
        Kreditoren_invoice_debit_note = 1705,

        [TzHelp("Kreditoren1.htm#Creditor.invoice.creditor")]
        Kreditoren_invoice_creditor = 1706,

        [TzHelp("Kreditoren1.htm#Creditor.invoice.ref")]
        Kreditoren_invoice_payslip_code = 1707,

        [TzHelp("Kreditoren1.htm#Creditor.invoice.paymentterms")]
        Kreditoren_invoice_terms = 1708,

        [TzHelp("Kreditoren1.htm#Creditor.invoice.transactionmethod")]
        Kreditoren_invoice_GL_account = 1709,

        [TzHelp("Kreditoren1.htm#Creditor.invoice.autorized")]
        Kreditoren_invoice_autorized = 1710,

        [TzHelp("Kreditoren1.htm#Creditor.invoice.barcode")]
        Kreditoren_barcode = 1711,

        [TzHelp("Kreditoren1.htm#Creditor.invoice.posting")]
        Kreditoren_first_posting = 1712,

        [TzHelp("Kreditoren1.htm#Creditor.invoice.accrue")]
        Kreditoren_accrue = 1713,

        [TzHelp("Kreditoren1.htm#Creditor.invoice.prepayment.edit")]
        Kreditoren_edit_prepayment = 1714,

        [TzHelp("Kreditoren1.htm#Creditor.invoice.prepayment.posting")]
        Kreditoren_prepayment_first_posting = 1715,

        /// <summary>
        /// 1716 and 1717 use page file 2; 1718 to 1721 use page 3, and 1722 and 1723 use pages 4
        /// and 5, all four of these page files keeping fragments under ".paymentrun".
        /// </summary>
        [TzHelp("Kreditoren2.htm#Creditor.manualpayment")]
        Kreditoren_manual_payments = 1716,

        [TzHelp("Kreditoren2.htm#Creditor.manualpayment.edit")]
        Kreditoren_manual_payments_edit = 1717,

        [TzHelp("Kreditoren3.htm#Creditor.paymentrun")]
        Kreditoren_payment_run = 1718,

        [TzHelp("Kreditoren3.htm#Creditor.paymentrun.edit")]
        Kreditoren_payment_run_edit = 1719,

        [TzHelp("Kreditoren3.htm#Creditor.paymentrun.dta")]
        Kreditoren_dta = 1720,

        [TzHelp("Kreditoren3.htm#Creditor.paymentrun.EZAG")]
        Kreditoren_EZAG = 1721,

        [TzHelp("Kreditoren4.htm#Creditor.paymentrun.course_of_business")]
        Kreditoren_course_of_business = 1722,

        [TzHelp("Kreditoren5.htm#Creditor.paymentrun.reports")]
        Kreditoren_Reports = 1723,

        /// <summary>
        /// 1724 and 1727 share a page, with 1725 and 1726 unassigned; 1727 adds ".create" to the
        /// fragment of 1724.
        /// </summary>
        [TzHelp("zahlungsauftrag__pain_001__.htm#Creditor.paymentorder")]
        Kreditoren_paymentOrder = 1724,

        [TzHelp("zahlungsauftrag__pain_001__.htm#Creditor.paymentorder.create")]
        Kreditoren_paymentOrder_create = 1727,

        /// <summary>
        /// Range 1800: all five members use the same page file; 1800 and 1801 have identical
        /// strings, and 1802 to 1804 add one segment each.
        /// </summary>
        [TzHelp("Konsolidierung.htm#Consolidation")]
        Konsolidierung = 1800,

        [TzHelp("Konsolidierung.htm#Consolidation")]
        Konsolidierung_new_consolidation = 1801,

        [TzHelp("Konsolidierung.htm#Consolidation.mainclient")]
        Konsolidierung_create_main_client = 1802,

        [TzHelp("Konsolidierung.htm#Consolidation.set")]
        Konsolidierung_set = 1803,

        [TzHelp("Konsolidierung.htm#Consolidation.execute")]
        Konsolidierung_execute = 1804,



        /// <summary>
        /// Range 1900: 1900 to 1903 share one page, with 1902 and 1903 under ".budget"; 1904 to
        /// 1906 below have no attribute.
        /// </summary>
        [TzHelp("Budget.htm#Budget")]
        Budget = 1900,

        [TzHelp("Budget.htm#Budget.budget")]
        Budget_budget = 1901,

        [TzHelp("Budget.htm#Budget.budget.new")]
        Budget_create_new_budget = 1902,

        [TzHelp("Budget.htm#Budget.budget.navigation")]
        Budget_context_menu_navigation = 1903,

        Budget_cost_centers = 1904,

        Budget_accounts = 1905,

        Budget_new_context = 1906,


        /// <summary>
        /// Range 2000: 2001 to 2003 have no attribute, 2004 is unassigned, and the attributed
        /// members spread over page files 1 to 3 plus separate pages for 2007 and 2011.
        /// </summary>
        [TzHelp("Obbenix_Reporting_System1.htm#ObbenixReportingSystem")]
        Obbenix_Reporting_System = 2000,

        Obbenix_Reporting_System_report_sets = 2001,

        Obbenix_Reporting_System_context_menu = 2002,

        Obbenix_Reporting_System_tool_bar = 2003,

        [TzHelp("Obbenix_Reporting_System1.htm#ObbenixReportingSystem.printjobs")]
        Obbenix_Reporting_System_print_jobs = 2005,

        [TzHelp("Obbenix_Reporting_System2.htm#ObbenixReportingSystem.reports")]
        Obbenix_Reporting_System_reports = 2006,

        [TzHelp("spezial_reports.htm#ObbenixReportingSystem.reports.generalledger.special")]
        Obbenix_Reporting_System_Spezial_reports = 2007,

        /// <summary>
        /// 2009 and 2010 extend the ".MIS" fragment of 2008 with ".templates" and ".structure" on
        /// page file 3.
        /// </summary>
        [TzHelp("Obbenix_Reporting_System3.htm#ObbenixReportingSystem.MIS")]
        Obbenix_Reporting_System_MIS = 2008,

        [TzHelp("Obbenix_Reporting_System3.htm#ObbenixReportingSystem.MIS.templates")]
        Obbenix_Reporting_System_indicators_templates = 2009,

        [TzHelp("Obbenix_Reporting_System3.htm#ObbenixReportingSystem.MIS.structure")]
        Obbenix_Reporting_System_structure_indicators = 2010,

        [TzHelp("jahresrechnung.htm#ObbenixReportingSystem.reports.generalledger.financialstatement")]
        Obbenix_Reporting_System_financialStatement = 2011,


        /// <summary>
        /// Range 2100: 2100 and 2101 share a string. 2102 to 2114, except 2105 and 2111 which have
        /// no attribute, sit on page file 1 under ".settings", and 2108 is unassigned.
        /// </summary>
        [TzHelp("Import1.htm#Import")]
        Import = 2100,

        [TzHelp("Import1.htm#Import")]
        Import_wizard = 2101,

        [TzHelp("Import1.htm#Import.settings")]
        Import_datasource = 2102,

        [TzHelp("Import1.htm#Import.settings.source")]
        Import_source = 2103,

        [TzHelp("Import1.htm#Import.settings.type")]
        Import_type = 2104,

        Import_options = 2105,

        [TzHelp("Import1.htm#Import.settings.path")]
        Import_path = 2106,

        [TzHelp("Import1.htm#Import.settings.client")]
        Import_client = 2107,

        [TzHelp("Import1.htm#Import.settings.numbers ")]
        Import_numbers = 2109,

        [TzHelp("Import1.htm#Import.settings.docno")]
        Import_doc_no_handling = 2110,

        Import_num_range_handling = 2111,

        [TzHelp("Import1.htm#Import.settings.startnumbers")]
        Import_start_numbers = 2112,

        [TzHelp("Import1.htm#Import.settings.conversion")]
        Import_conversion = 2113,

        /// <summary>
        /// Within 2102 to 2114, 2114 is the only fragment two levels below ".settings", extending
        /// the ".conversion" fragment of 2113.
        /// </summary>
        [TzHelp("Import1.htm#Import.settings.conversion.VAT")]
        Import_VAT_conversion = 2114,

        /// <summary>
        /// 2115 to 2119 use page file 2; 2115 and 2116 share one string, and 2117 to 2119 add
        /// ".execute", ".edit" and ".delete" to ".template".
        /// </summary>
        [TzHelp("Import2.htm#Import.template")]
        Import_template = 2115,

        [TzHelp("Import2.htm#Import.template")]
        Import_template_create = 2116,

        [TzHelp("Import2.htm#Import.template.execute")]
        Import_template_run = 2117,

        [TzHelp("Import2.htm#Import.template.edit")]
        Import_template_edit = 2118,

        [TzHelp("Import2.htm#Import.template.delete")]
        Import_template_delete = 2119,

        /// <summary>
        /// 2120 to 2123 use page file 3, with 2120 and 2121 identical; 2124 is on page 5 and 2125
        /// on page 4, so page numbers do not follow member order here.
        /// </summary>
        [TzHelp("Import3.htm#Import.monitor")]
        Import_monitor = 2120,

        [TzHelp("Import3.htm#Import.monitor")]
        Import_monitor_usage = 2121,

        [TzHelp("Import3.htm#Import.monitor.files")]
        Import_monitor_files = 2122,

        [TzHelp("Import3.htm#Import.monitor.timer")]
        Import_monitor_timer = 2123,

        [TzHelp("Import5.htm#Import.error")]
        Import_error = 2124,

        [TzHelp("Import4.htm#Import.template.migration")]
        Import_template_migration = 2125,

        /// <summary>
        /// 2126 returns to page file 1 and the ".settings" subtree although its number follows the
        /// monitor and error entries.
        /// </summary>
        [TzHelp("Import1.htm#Import.settings.multipleclients")]
        Import_multiple_clients = 2126,


        /// <summary>
        /// Range 2200: 2200 and 2201 share a string and 2202 adds ".backup"; the same page file
        /// appears again in 2524 with a fragment not used in this range.
        /// </summary>
        [TzHelp("XML_backup.htm#ServerAgent.management.client.backup_restore")]
        XML_backup = 2200,

        [TzHelp("XML_backup.htm#ServerAgent.management.client.backup_restore")]
        XML_backup_intro = 2201,

        [TzHelp("XML_backup.htm#ServerAgent.management.client.backup_restore.backup")]
        XML_backup_backup = 2202,

        [TzHelp("XML_backup.htm#ServerAgent.management.client.backup_restores.command")]
        XML_backup_command = 2203,

        /// <summary>
        /// Range 2300: all five members share one page file; 2301 ends in ".groups" while 2303 ends
        /// in ".tab.groups", so the two open different fragments.
        /// </summary>
        [TzHelp("Benutzer.htm#ServerAgent.management.UserManagement")]
        Benutzer = 2300,

        [TzHelp("Benutzer.htm#ServerAgent.management.UserManagement.groups")]
        Benutzer_user_groups = 2301,

        [TzHelp("Benutzer.htm#ServerAgent.management.UserManagement.tab.users")]
        Benutzer_users = 2302,

        [TzHelp("Benutzer.htm#ServerAgent.management.UserManagement.tab.groups")]
        Benutzer_us_group = 2303,

        [TzHelp("Benutzer.htm#ServerAgent.management.UserManagement.tab.company.licenses")]
        Benutzer_company_licenses = 2304,


        /// <summary>
        /// Range 2400: 2401 has no attribute and 2402 adds ".network" to the fragment of 2400; 2529
        /// to 2531 use the same page file.
        /// </summary>
        [TzHelp("Update.htm#ServerAgent.management.UpdateManager")]
        Update = 2400,

        Update_search_for_update = 2401,

        [TzHelp("Update.htm#ServerAgent.management.UpdateManager.network")]
        Update_network = 2402,


        /// <summary>
        /// Range 2500: 2500 and 2501 are identical, as are 2502 and 2503; 2504 shares the page of
        /// 2502 with ".settings", and 2505 to 2509 are unassigned.
        /// </summary>
        [TzHelp("Server_Agent1.htm#ServerAgent")]
        Server_Agent = 2500,

        [TzHelp("Server_Agent1.htm#ServerAgent")]
        Server_Agent_intro = 2501,

        [TzHelp("Server_Agent2.htm#ServerAgent.structure")]
        Server_Agent_structure = 2502,

        [TzHelp("Server_Agent2.htm#ServerAgent.structure")]
        Server_Agent_structure_navigation = 2503,

        [TzHelp("Server_Agent2.htm#ServerAgent.settings")]
        Server_Agent_configuration = 2504,


        /// <summary>
        /// 2510 to 2515 share one page file; 2511 and 2512 have identical strings whose fragment is
        /// the parent of the ".instance" fragment of 2510, and 2513 to 2515 extend ".instance" by
        /// one segment each.
        /// </summary>
        [TzHelp("Server_Agent.instance1.htm#ServerAgent.administration.instance")]
        Server_Agent_instance_management = 2510,

        [TzHelp("Server_Agent.instance1.htm#ServerAgent.administration")]
        Server_Agent_instance_management_intro = 2511,

        [TzHelp("Server_Agent.instance1.htm#ServerAgent.administration")]
        Server_Agent_instance_management_overview = 2512,

        [TzHelp("Server_Agent.instance1.htm#ServerAgent.administration.instance.create")]
        Server_Agent_instance_management_create = 2513,

        [TzHelp("Server_Agent.instance1.htm#ServerAgent.administration.instance.edit")]
        Server_Agent_instance_management_edit = 2514,

        [TzHelp("Server_Agent.instance1.htm#ServerAgent.administration.instance.delete")]
        Server_Agent_instance_management_delete = 2515,


        /// <summary>
        /// From 2520 onward each server management topic mostly has its own page file; 2520's
        /// fragment is "ServerAgent.management" itself, and 2521 to 2528 nest beneath it.
        /// </summary>
        [TzHelp("Server_Agent.instance2.htm#ServerAgent.management")]
        Server_Agent_instance_handling = 2520,

        [TzHelp("obbenix_server.htm#ServerAgent.management.server")]
        Server_Agent_instance_handling_server = 2521,

        [TzHelp("netzwerk_einstellungen.htm#ServerAgent.management.network")]
        Server_Agent_instance_handling_network = 2522,

        [TzHelp("system_user.htm#ServerAgent.management.system.user")]
        Server_Agent_instance_handling_system_user = 2523,

        /// <summary>
        /// 2524 uses the page file of 2200–2203 and 2528 that of 2300–2304, each with a fragment
        /// not used in those ranges.
        /// </summary>
        [TzHelp("XML_backup.htm#ServerAgent.management.XML.backup")]
        Server_Agent_instance_handling_XML_backup = 2524,

        [TzHelp("lizenz_management.htm#ServerAgent.management.license")]
        Server_Agent_instance_handling_license = 2525,

        [TzHelp("log_management.htm#ServerAgent.management.log")]
        Server_Agent_instance_handling_log = 2526,

        [TzHelp("datenbank_management.htm#ServerAgent.management.database")]
        Server_Agent_instance_handling_database = 2527,

        [TzHelp("Benutzer.htm#ServerAgent.management.user")]
        Server_Agent_instance_handling_user = 2528,

        /// <summary>
        /// 2529 to 2531 share the page of the 2400 range and nest under
        /// ".management.server.update", adding nothing, ".network" and ".os_x86_x64" in turn.
        /// </summary>
        [TzHelp("Update.htm#ServerAgent.management.server.update")]
        Server_Agent_management_server_update = 2529,

        [TzHelp("Update.htm#ServerAgent.management.server.update.network")]
        Server_Agent_management_server_update_network = 2530,

        [TzHelp("Update.htm#ServerAgent.management.server.update.os_x86_x64")]
        Server_Agent_management_server_update_x86_x64 = 2531,

        /// <summary>
        /// 2532 and 2533 share the page of 2527 and extend ".management.database" with ".partition"
        /// and ".single".
        /// </summary>
        [TzHelp("datenbank_management.htm#ServerAgent.management.database.partition")]
        Server_Agent_management_database_2_partition = 2532,

        [TzHelp("datenbank_management.htm#ServerAgent.management.database.single")]
        Server_Agent_management_database_2_single = 2533,

        /// <summary>
        /// 2534 and the entries after it up to 2537 share one page whose fragments nest under
        /// ".database.backup_restore", splitting into ".backup" and ".restore" subtrees that each
        /// have a ".start" child.
        /// </summary>
        [TzHelp("backup___restore.htm#ServerAgent.management.database.backup_restore")]
        Server_Agent_management_database_2_restore = 2534,

        [TzHelp("backup___restore.htm#ServerAgent.management.database.backup_restore.backup")]
        Server_Agent_management_database_restore_backup = 2535,

        [TzHelp("backup___restore.htm#ServerAgent.management.database.backup_restore.backup.start")]
        Server_Agent_management_database_2_restore_backup_start = 2545,

        [TzHelp("backup___restore.htm#ServerAgent.management.database.backup_restore.restore")]
        Server_Agent_management_database_restore_restore = 2536,

        [TzHelp("backup___restore.htm#ServerAgent.management.database.backup_restore.restore.start")]
        Server_Agent_management_database_2_restore_restore_start = 2537,

        /// <summary>
        /// 2538 to 2549 share the database administration page. 2539 and 2548 have names built from
        /// the same words but different fragments, ".register.SQLserver" against
        /// ".SQLServer.register", and the same holds for 2540 against 2549.
        /// </summary>
        [TzHelp("datenbank_administration.htm#ServerAgent.management.database.administration")]
        Server_Agent_management_database_administration = 2538,

        /// <summary>
        /// Registrieren
        /// </summary>
        [TzHelp("datenbank_administration.htm#ServerAgent.management.database.administration.register.SQLserver")]
        Server_Agent_management_database_administration_registerSqlServer = 2539,

        [TzHelp("datenbank_administration.htm#ServerAgent.management.database.administration.register.database")]
        Server_Agent_management_database_administration_registerDatabase = 2540,

        [TzHelp("datenbank_administration.htm#ServerAgent.management.database.administration.migrate")]
        Server_Agent_management_database_administration_migrate = 2541,

        [TzHelp("datenbank_administration.htm#ServerAgent.management.database.administration.shrink")]
        Server_Agent_management_database_administration_shrink = 2542,

        [TzHelp("datenbank_administration.htm#ServerAgent.management.database.administration.unregister")]
        Server_Agent_management_database_administration_unregister = 2543,

        [TzHelp("datenbank_administration.htm#ServerAgent.management.database.administration.reindex")]
        Server_Agent_management_database_administration_reIndex = 2544,

        [TzHelp("datenbank_administration.htm#ServerAgent.management.database.administration.delete")]
        Server_Agent_management_database_administration_delete = 2545,

        [TzHelp("datenbank_administration.htm#ServerAgent.management.database.administration.users")]
        Server_Agent_management_database_administration_users = 2546,

        [TzHelp("datenbank_administration.htm#ServerAgent.management.database.administration.clients")]
        Server_Agent_management_database_administration_clients = 2547,

        [TzHelp("datenbank_administration.htm#ServerAgent.management.database.administration.SQLServer.register")]
        Server_Agent_management_database_administration_sqlServerRegister = 2548,

        [TzHelp("datenbank_administration.htm#ServerAgent.management.database.administration.database.register")]
        Server_Agent_management_database_administration_databaseRegister = 2549,

        /// <summary>
        /// 2550 and 2551 sit on a page of their own and add ".create" and ".backup" to the
        /// ".database.register" fragment of 2549.
        /// </summary>
        [TzHelp("registrieren_einer_datenbank.htm#ServerAgent.management.database.administration.database.register.create")]
        Server_Agent_management_database_administration_databaseRegisterCreate = 2550,

        [TzHelp("registrieren_einer_datenbank.htm#ServerAgent.management.database.administration.database.register.backup")]
        Server_Agent_management_database_administration_databaseRegisterBackup = 2551,

        /// <summary>
        /// 2552 to 2557 share a migration page; 2553 to 2557 each add one segment to the
        /// ".migration" fragment of 2552.
        /// </summary>
        [TzHelp("mandanten___datenbank_migration.htm#ServerAgent.management.database.administration.migration")]
        Server_Agent_management_database_administration_migration = 2552,

        [TzHelp("mandanten___datenbank_migration.htm#ServerAgent.management.database.administration.migration.choose")]
        Server_Agent_management_database_administration_migrationChoose = 2553,

        [TzHelp("mandanten___datenbank_migration.htm#ServerAgent.management.database.administration.migration.destination")]
        Server_Agent_management_database_administration_migrationDestination = 2554,

        [TzHelp("mandanten___datenbank_migration.htm#ServerAgent.management.database.administration.migration.single")]
        Server_Agent_management_database_administration_migrationSingle = 2555,

        [TzHelp("mandanten___datenbank_migration.htm#ServerAgent.management.database.administration.migration.partition")]
        Server_Agent_management_database_administration_migrationPartition = 2556,

        [TzHelp("mandanten___datenbank_migration.htm#ServerAgent.management.database.administration.migration.start")]
        Server_Agent_management_database_administration_migrationStart = 2557,

        /// <summary>
        /// 2558 closes the range on its own page with ".administration.fields".
        /// </summary>
        [TzHelp("feldbeschreibungen___datenbank_administration.htm#ServerAgent.management.database.administration.fields")]
        Server_Agent_management_database_administration_fields = 2558,


        /// <summary>
        /// Range 2600 uses page files 1 to 4 in member order: 1 for 2600–2601, 2 for 2602–2606, 3
        /// for 2607–2614 and 4 for 2615–2617.
        /// </summary>
        [TzHelp("Obbenix_Scan1.htm#ObbenixScan")]
        Obbenix_Scan = 2600,

        [TzHelp("Obbenix_Scan1.htm#ObbenixScan.prerequisites.scanner")]
        Obbenix_Scan_prerequisites_scanner = 2601,

        [TzHelp("Obbenix_Scan2.htm#ObbenixScan.configuration")]
        Obbenix_Scan_configuration = 2602,

        [TzHelp("Obbenix_Scan2.htm#ObbenixScan.configuration.network.client_server")]
        Obbenix_Scan_configuration_client_server_network = 2603,

        [TzHelp("Obbenix_Scan2.htm#ObbenixScan.configuration.standalone")]
        Obbenix_Scan_configuration_standalone_network = 2604,

        [TzHelp("Obbenix_Scan2.htm#ObbenixScan.configuration.server.archive")]
        Obbenix_Scan_configuration_server_archive = 2605,

        [TzHelp("Obbenix_Scan2.htm#ObbenixScan.configuration.client.inbox")]
        Obbenix_Scan_configuration_client_inbox = 2606,

        [TzHelp("Obbenix_Scan3.htm#ObbenixScan.inbox")]
        Obbenix_Scan_inbox = 2607,

        [TzHelp("Obbenix_Scan3.htm#ObbenixScan.inbox.scanning")]
        Obbenix_Scan_inbox_scanning = 2608,

        [TzHelp("Obbenix_Scan3.htm#ObbenixScan.inbox.verify")]
        Obbenix_Scan_inbox_verify = 2609,

        /// <summary>
        /// 2611 to 2614 each add one segment to the ".inbox.recognition" fragment of 2610.
        /// </summary>
        [TzHelp("Obbenix_Scan3.htm#ObbenixScan.inbox.recognition")]
        Obbenix_Scan_inbox_recognition = 2610,

        [TzHelp("Obbenix_Scan3.htm#ObbenixScan.inbox.recognition.navigation")]
        Obbenix_Scan_inbox_recognition_menunavigation = 2611,

        [TzHelp("Obbenix_Scan3.htm#ObbenixScan.inbox.recognition.start")]
        Obbenix_Scan_inbox_recognition_start = 2612,

        [TzHelp("Obbenix_Scan3.htm#ObbenixScan.inbox.recognition.create")]
        Obbenix_Scan_inbox_recognition_create_transaction = 2613,

        [TzHelp("Obbenix_Scan3.htm#ObbenixScan.inbox.recognition.edit")]
        Obbenix_Scan_inbox_recognition_edit_transaction = 2614,

        /// <summary>
        /// 2616 and 2617 extend the ".scenario" fragment of 2615 by one segment each.
        /// </summary>
        [TzHelp("Obbenix_Scan4.htm#ObbenixScan.scenario")]
        Obbenix_Scan_scenario = 2615,

        [TzHelp("Obbenix_Scan4.htm#ObbenixScan.scenario.trustee_client")]
        Obbenix_Scan_scenario_trustee_client = 2616,

        [TzHelp("Obbenix_Scan4.htm#ObbenixScan.scenario.client")]
        Obbenix_Scan_scenario_client = 2617,


        /// <summary>
        /// Range 2700 spreads over page files 1 to 5; 2704 and 2711 have no attribute and 2707 is
        /// unassigned.
        /// </summary>
        [TzHelp("E_Invoice1.htm#E_Invoice")]
        E_Invoice = 2700,

        [TzHelp("E_Invoice2.htm#E_Invoice.configuration")]
        E_Invoice_configuration = 2701,

        [TzHelp("E_Invoice2.htm#E_Invoice.configuration.server.archive")]
        E_Invoice_configuration_server_archive = 2702,

        [TzHelp("E_Invoice3.htm#E_Invoice.process")]
        E_Invoice_process = 2703,

        E_Invoice_process_verify = 2704,

        [TzHelp("E_Invoice3.htm#E_Invoice.process.navigation")]
        E_Invoice_inbox_dialog_menunavigation = 2705,

        [TzHelp("E_Invoice3.htm#E_Invoice.process.download")]
        E_Invoice_download = 2706,

        /// <summary>
        /// 2708 and 2709 extend the ".process.download" fragment of 2706 with ".already_downloaded"
        /// and ".processing".
        /// </summary>
        [TzHelp("E_Invoice3.htm#E_Invoice.process.download.already_downloaded")]
        E_Invoice_download_already_downloaded = 2708,

        [TzHelp("E_Invoice3.htm#E_Invoice.process.download.processing")]
        E_Invoice_download_process = 2709,

        [TzHelp("E_Invoice4.htm#E_Invoice.transaction")]
        E_Invoice_transaction = 2710,

        E_Invoice_transaction_create = 2711,

        [TzHelp("E_Invoice4.htm#E_Invoice.transaction.edit")]
        E_Invoice_transaction_edit = 2712,

        /// <summary>
        /// 2713 to 2717 share page file 5 and each add one segment to ".product".
        /// </summary>
        [TzHelp("E_Invoice5.htm#E_Invoice.product")]
        E_Invoice_product = 2713,

        [TzHelp("E_Invoice5.htm#E_Invoice.product.add")]
        E_Invoice_product_add = 2714,

        [TzHelp("E_Invoice5.htm#E_Invoice.product.edit")]
        E_Invoice_product_edit = 2715,

        [TzHelp("E_Invoice5.htm#E_Invoice.product.manual_add")]
        E_Invoice_product_manual_add = 2716,

        [TzHelp("E_Invoice5.htm#E_Invoice.product.delete")]
        E_Invoice_product_change_delete = 2717,

        
        /// <summary>
        /// No member is numbered 2800. 2810 to 2833 share one page file, and the tens digit groups
        /// subtrees of ".certificate.issue": 2810–2816, 2820–2821 and 2830–2833, the last group
        /// being ".self_signed" and its three children.
        /// </summary>
        [TzHelp("Secure.htm#ServerAgent.management.SSL.communication.certificate.issue")]
        Secure_communication_certificate_issue = 2810,

        [TzHelp("Secure.htm#ServerAgent.management.SSL.communication.certificate.issue.swisssign")]
        Secure_communication_certificate_issue_swisssign = 2811,

        [TzHelp("Secure.htm#ServerAgent.management.SSL.communication.certificate.issue.obbenix.root")]
        Secure_communication_certificate_issue_obbenix_root = 2815,

        [TzHelp("Secure.htm#ServerAgent.management.SSL.communication.certificate.issue.obbenix.client_server")]
        Secure_communication_certificate_issue_pelvator_server = 2816,

        [TzHelp("Secure.htm#ServerAgent.management.SSL.communication.certificate.issue.customer.root")]
        Secure_communication_certificate_issue_customer_root = 2820,

        [TzHelp("Secure.htm#ServerAgent.management.SSL.communication.certificate.issue.customer.root.service")]
        Secure_communication_certificate_issue_customer_root_service = 2821,

        [TzHelp("Secure.htm#ServerAgent.management.SSL.communication.certificate.issue.self_signed")]
        Secure_communication_certificate_issue_self_signed = 2830,

        [TzHelp("Secure.htm#ServerAgent.management.SSL.communication.certificate.issue.self_signed.root")]
        Secure_communication_certificate_issue_self_signed_root = 2831,

        [TzHelp("Secure.htm#ServerAgent.management.SSL.communication.certificate.issue.self_signed.server")]
        Secure_communication_certificate_issue_self_signed_server = 2832,

        [TzHelp("Secure.htm#ServerAgent.management.SSL.communication.certificate.issue.self_signed.client")]
        Secure_communication_certificate_issue_self_signed_client = 2833,


        /// <summary>
        /// 2840 and 2841 use page file 1 under ".certificate.console", and 2850 to 2855 use page
        /// file 2 under ".certificate.installation", each child adding one segment.
        /// </summary>
        [TzHelp("Secure.communication.certificate1.htm#ServerAgent.management.SSL.communication.certificate.console")]
        Secure_communication_certificate_console = 2840,

        [TzHelp("Secure.communication.certificate1.htm#ServerAgent.management.SSL.communication.certificate.console.verification")]
        Secure_communication_certificate_console_verification = 2841,

        [TzHelp("Secure.communication.certificate2.htm#ServerAgent.management.SSL.communication.certificate.installation")]
        Secure_communication_certificate_installation = 2850,

        [TzHelp("Secure.communication.certificate2.htm#ServerAgent.management.SSL.communication.certificate.installation.root")]
        Secure_communication_certificate_installation_root = 2851,

        [TzHelp("Secure.communication.certificate2.htm#ServerAgent.management.SSL.communication.certificate.installation.server")]
        Secure_communication_certificate_installation_server = 2852,

        [TzHelp("Secure.communication.certificate2.htm#ServerAgent.management.SSL.communication.certificate.installation.user")]
        Secure_communication_certificate_installation_user = 2853,

        [TzHelp("Secure.communication.certificate2.htm#ServerAgent.management.SSL.communication.certificate.installation.client")]
        Secure_communication_certificate_installation_client = 2854,

        [TzHelp("Secure.communication.certificate2.htm#ServerAgent.management.SSL.communication.certificate.installation.force")]
        Secure_communication_certificate_installation_force = 2855,


        /// <summary>
        /// Range 3000 steps in tens and fives: 3000 and 3010 share a string, 3020 has no attribute,
        /// and its children 3025 to 3065, ten apart, each add one segment to ".settings" on page
        /// file 1.
        /// </summary>
        [TzHelp("Document_Management_System1.htm#DocumentManagementSystem")]
        Document_Management_System = 3000,

        [TzHelp("Document_Management_System1.htm#DocumentManagementSystem")]
        Document_Management_System_overview = 3010,

        Document_Management_System_settings = 3020,

        [TzHelp("Document_Management_System1.htm#DocumentManagementSystem.settings.activation")]
        Document_Management_System_settings_activation = 3025,

        [TzHelp("Document_Management_System1.htm#DocumentManagementSystem.settings.profiles")]
        Document_Management_System_settings_profiles = 3035,

        [TzHelp("Document_Management_System1.htm#DocumentManagementSystem.settings.credentials")]
        Document_Management_System_settings_credentials = 3045,

        [TzHelp("Document_Management_System1.htm#DocumentManagementSystem.settings.storage")]
        Document_Management_System_settings_storage = 3055,

        [TzHelp("Document_Management_System1.htm#DocumentManagementSystem.settings.metadata")]
        Document_Management_System_settings_metadata = 3065,


        /// <summary>
        /// Of 3100 to 3135 only 3100 has an attribute; 3120, 3125 and 3135 carry no string.
        /// </summary>
        [TzHelp("Document_Management_System3.htm#Document_Management_System.Kendox")]
        Document_Management_System_Kendox = 3100,

        Document_Management_System_Kendox_settings = 3120,

        Document_Management_System_Kendox_installation_preconditions = 3125,

        Document_Management_System_Kendox_installation_setup = 3135,


        /// <summary>
        /// 3220 and 3270 lack attributes; 3260 and 3280 to 3288 share one page file, with 3285 to
        /// 3288 each adding one segment to the ".light.settings" fragment of 3280.
        /// </summary>
        [TzHelp("Document_Management_System4.htm#Document_Management_System.DocuWare")]
        Document_Management_System_DocuWare = 3200,

        Document_Management_System_DocuWare_settings = 3220,

        [TzHelp("Document_Management_System.DocuWare.htm#Document_Management_System.DocuWare.light")]
        Document_Management_System_DocuWare_light = 3260,

        Document_Management_System_DocuWare_light_overview = 3270,

        [TzHelp("Document_Management_System.DocuWare.htm#Document_Management_System.DocuWare.light.settings")]
        Document_Management_System_DocuWare_light_settings = 3280,

        [TzHelp("Document_Management_System.DocuWare.htm#Document_Management_System.DocuWare.light.settings.activation")]
        Document_Management_System_DocuWare_light_settings_activation = 3285,

        [TzHelp("Document_Management_System.DocuWare.htm#Document_Management_System.DocuWare.light.settings.action")]
        Document_Management_System_DocuWare_light_settings_action = 3286,

        [TzHelp("Document_Management_System.DocuWare.htm#Document_Management_System.DocuWare.light.settings.server")]
        Document_Management_System_DocuWare_light_settings_server = 3287,

        [TzHelp("Document_Management_System.DocuWare.htm#Document_Management_System.DocuWare.light.settings.user")]
        Document_Management_System_DocuWare_light_settings_user = 3288,


        /// <summary>
        /// The three sub-members of 3300, namely 3320, 3325 and 3335, carry no attribute.
        /// </summary>
        [TzHelp("Document_Management_System5.htm#Document_Management_System.SharePoint")]
        Document_Management_System_SharePoint = 3300,

        Document_Management_System_SharePoint_installation = 3320,

        Document_Management_System_SharePoint_installation_preconditions = 3325,

        Document_Management_System_SharePoint_installation_setup = 3335,


        /// <summary>
        /// 3400 to 3440 share one page file; 3420, 3430 and 3440 each add one segment to the
        /// ".creditor.process" fragment of 3400, and 3410 is unassigned.
        /// </summary>
        [TzHelp("Document_Management_System.creditor.htm#Document_Management_System.creditor.process")]
        Document_Management_System_SharePoint_creditor_process = 3400,

        [TzHelp("Document_Management_System.creditor.htm#Document_Management_System.creditor.process.not_processed")]
        Document_Management_System_SharePoint_creditor_process_not_processed = 3420,

        [TzHelp("Document_Management_System.creditor.htm#Document_Management_System.creditor.process.paid")]
        Document_Management_System_SharePoint_creditor_process_paid = 3430,

        [TzHelp("Document_Management_System.creditor.htm#Document_Management_System.creditor.process.transaction")]
        Document_Management_System_SharePoint_creditor_process_transaction = 3440,


        /// <summary>
        /// Range 3500: 3500 and 3501 are identical, and page files 1 to 4 follow member order: 1
        /// for 3500–3502, 2 for 3503–3505, 3 for 3506 and 4 for 3507–3509.
        /// </summary>
        [TzHelp("Chart_of_Account1.htm#Chart_of_Account.migration")]
        Chart_of_Account = 3500,

        [TzHelp("Chart_of_Account1.htm#Chart_of_Account.migration")]
        Chart_of_Account_overview = 3501,

        [TzHelp("Chart_of_Account1.htm#Chart_of_Account.migration.precondition")]
        Chart_of_Account_precondition = 3502,

        [TzHelp("Chart_of_Account2.htm#Chart_of_Account.migration.wizard")]
        Chart_of_Account_wizard = 3503,

        [TzHelp("Chart_of_Account2.htm#Chart_of_Account.wizard.create.conversionfile")]
        Chart_of_Account_wizard_create_conversionfile = 3504,

        [TzHelp("Chart_of_Account2.htm#Chart_of_Account.migration.wizard.execute")]
        Chart_of_Account_wizard_perform_migration = 3505,

        [TzHelp("Chart_of_Account3.htm#Chart_of_Account.migration.limitation")]
        Chart_of_Account_limitation = 3506,

        [TzHelp("Chart_of_Account4.htm#Chart_of_Account.migration.legal")]
        Chart_of_Account_legal = 3507,

        /// <summary>
        /// 3508 and 3509 extend the ".migration.legal" fragment of 3507 by one segment each.
        /// </summary>
        [TzHelp("Chart_of_Account4.htm#Chart_of_Account.migration.legal.Art_959a")]
        Chart_of_Account_legal_Art_959a = 3508,

        [TzHelp("Chart_of_Account4.htm#Chart_of_Account.migration.legal.Art_959b")]
        Chart_of_Account_legal_Art_959b = 3509,


        /// <summary>
        /// Range 3600: 3620 to 3660 step by ten and pair each topic with a ".setup" child, so 3630
        /// extends the fragment of 3620 and 3660 that of 3650.
        /// </summary>
        [TzHelp("Automation1.htm#ServerAgent.management.automation")]
        Automation = 3600,

        [TzHelp("Automation1.htm#Automation1.htm#ServerAgent.management.automation.reports")]
        Automation_reports = 3620,

        [TzHelp("Automation1.htm#Automation1.htm#ServerAgent.management.automation.reports.setup")]
        Automation_reports_setup = 3630,

        [TzHelp("Automation2.htm#Automation1.htm#ServerAgent.management.automation.maintenance")]
        Automation_maintenance = 3650,

        [TzHelp("Automation2.htm#Automation1.htm#ServerAgent.management.automation.maintenance.setup")]
        Automation_maintenance_setup = 3660,

        /// <summary>
        /// 3665 uses a page part without a number suffix, unlike 3600 to 3660, and its fragment
        /// extends ".reports.setup" by ".task".
        /// </summary>
        [TzHelp("Automation.htm#ServerAgent.management.automation.reports.setup.task")]
        Automation_reports_setup_task = 3665,


        /// <summary>
        /// This payment service group has no head member; 3712, 3714 and 3716 step by two on one
        /// page, with 3714 and 3716 under ".setup.connection.protocol".
        /// </summary>
        [TzHelp("verbindungsaufbau_mit_dem_finanzinstitut.htm#PaymentService.setup.connection.Profile")]
        Payment_serice_setup_connectionProfile = 3712,

        [TzHelp("verbindungsaufbau_mit_dem_finanzinstitut.htm#PaymentService.setup.connection.protocol.sftp")]
        Payment_serice_setup_connectionProtocolSftp = 3714,

        [TzHelp("verbindungsaufbau_mit_dem_finanzinstitut.htm#PaymentService.setup.connection.protocol.ebics")]
        Payment_serice_setup_connectionProtocolEbics = 3716,

        /// <summary>
        /// Range 3800: each of 3801 to 3805 has its own page file, and 3805 adds ".server" to the
        /// ".system.configuration" fragment of 3804.
        /// </summary>
        [TzHelp("Technical.htm#Technical")]
        Technical = 3800,

        [TzHelp("obbenix_rest_api.htm#Technical.REST_API")]
        Technical_RestAPI = 3801,

        [TzHelp("obbenix_silent_installation.htm#Technical.Silent")]
        Technical_Silent = 3802,

        [TzHelp("obbenix_server__und_utility_dienst_.htm#Technical.Services")]
        Technical_Services = 3803,

        [TzHelp("obbenix_system_konfigurationen.htm#Technical.system.configuration")]
        Technical_SystemConfiguration = 3804,

        [TzHelp("obbenix_server_settings.htm#Technical.system.configuration.server")]
        Technical_SystemConfigurationServer = 3805,


        /// <summary>
        /// Appendix
        /// </summary>
        [TzHelp("Appendix.htm#Appendix")]
        Appendix = 5000,

        /// <summary>
        /// Glossary
        /// </summary>
        [TzHelp("Glossary.htm#Glossary")]
        Glossary = 6000,
    }
}
