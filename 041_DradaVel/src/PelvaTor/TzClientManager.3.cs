/*
 * Loads and edits the accounting master data held by the client: each method builds a TzQuery for
 * one command, sometimes adds request tables to its DataSet, and sends it through ProcessQuery.
 * Only when the response Result is tzNoError does it read the named response tables and rebuild or
 * update the manager's cached lists and their lookups (keyed by Code, Name or IsoCode). Every
 * method catches its own exceptions, reports them to OnExceptionCatched with its own name, and
 * returns tzUnknownQuery, so callers only ever see a TzCommandError. A load method clears its list
 * and lookup only after a successful response, so a server error leaves the previous cache
 * untouched, while an exception during the rebuild can leave them partly filled. Save and delete
 * methods keep the caches in step by the same key the matching load method uses, and the
 * FindClient methods resolve clients against Clients, falling back to the current client for -1,
 * Guid.Empty or a null name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using IxtaVik;
using DradaVel;
using PelvaTorImpl;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace PelvaTor
{
    [Guid("13C18C2F-F346-4491-AD8E-E77731ABB409")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    public partial class TzClientManager : TzBaseClientManager
    {
        /// <summary>
        /// Creates an account on the server under the given parent code and writes the server's
        /// stored values back into the passed account and its tree view. The request carries three
        /// tables in this order: the account, its tree view, and a one-row Settings table holding
        /// parentCode. On success only the first row of the returned Account and CoaTreeView tables
        /// is imported, and a missing table or row throws and ends as tzUnknownQuery.
        /// </summary>
        public TzCommandError NewAccount(Account account, string parentCode)
        {
            // Starts as tzNoError but is always replaced by the server's Result before it is
            // returned.
            TzCommandError result = TzCommandError.tzNoError;
            try
            {
                // Copies the account's code and name into the tree view before export, so the two
                // tables sent in the same request agree on them.
                account.COATreeView.Code = account.Code;
                account.COATreeView.Name = account.Name;

                using (TzQuery query = new TzQuery(this, TzCommand.tzcNewAccount))
                {
                    query.DS.Tables.Add(account.ExportToDataTable());
                    // The tree view is cast with as; if it is not a COATreeView the cast gives
                    // null, the export call throws, and the catch below turns that into
                    // tzUnknownQuery.
                    query.DS.Tables.Add((account.COATreeView as COATreeView).ExportToDataTable());

                    // The parent code goes in its own single-row table named Settings with one
                    // string column parentCode, rather than as a column of the account table.
                    DataTable dtSettings = new DataTable("Settings");
                    dtSettings.Columns.Add("parentCode", typeof(string));
                    DataRow dr = dtSettings.NewRow();
                    dr["parentCode"] = parentCode;
                    dtSettings.Rows.Add(dr);

                    query.DS.Tables.Add(dtSettings);

                    // The response is a separate query object; both it and the request are
                    // disposed when their using blocks end, so its tables must be read inside this
                    // block.
                    using (TzQuery res = ProcessQuery(query))
                    {
                        result = res.Result;

                        if (result == TzCommandError.tzNoError)
                        {
                            // Importing back into the caller's objects is what gives them the
                            // values the server assigned, such as the new record's ID, so later
                            // commands that send account.ID see the stored record.
                            DataTable table = res.DS.Tables["Account"];
                            account.Import(table.Rows[0]);

                            table = res.DS.Tables["CoaTreeView"];
                            (account.COATreeView as COATreeView).Import(table.Rows[0]);
                        }
                    }
                }
                return result;
            }
            catch (Exception ExceptObj)
            {
                // Any exception, from export, transport or reading the response, is reported under
                // this method name and reported to the caller only as tzUnknownQuery.
                OnExceptionCatched("TzClientManager.NewAccount", ExceptObj);
                return TzCommandError.tzUnknownQuery;
            }
        }

        /// <summary>
        /// Sends new opening balances (local and foreign currency) for one account by its ID, then
        /// refreshes four balance fields of the passed account from the account the manager finds
        /// by code. The response tables are not read; the new figures come from FindAccount after
        /// the server reports success.
        /// </summary>
        public TzCommandError SetAccountStartingBalance(Account account, decimal startingBalance, decimal startingBalanceFC)
        {
            TzCommandError result = TzCommandError.tzNoError;
            try
            {
                // Keeps the tree view's code and name in step with the account, as NewAccount
                // does, although the tree view itself is not part of this request.
                account.COATreeView.Code = account.Code;
                account.COATreeView.Name = account.Name;

                using (TzQuery query = new TzQuery(this, TzCommand.tzcSetAccountStartingBalance))
                {
                    // Tables.Add with a name creates and returns an empty table, so the request is
                    // a single-row Account table built here with only accountID, startingBalance
                    // and startingBalanceFC. For account ID 1020 with 500.00 and 450.00 the row
                    // sent is (1020, 500.00, 450.00).
                    DataTable table = query.DS.Tables.Add("Account");
                    table.Columns.Add("accountID", typeof(int));
                    table.Columns.Add("startingBalance", typeof(decimal));
                    table.Columns.Add("startingBalanceFC", typeof(decimal));

                    DataRow dr = table.NewRow();
                    dr["accountID"] = account.ID;
                    dr["startingBalance"] = startingBalance;
                    dr["startingBalanceFC"] = startingBalanceFC;

                    table.Rows.Add(dr);

                    using (TzQuery res = ProcessQuery(query))
                    {
                        result = res.Result;

                        if (result == TzCommandError.tzNoError)
                        {
                            // The account is looked up by code; if FindAccount yields null, the
                            // next line throws and the method returns tzUnknownQuery even though
                            // the server already accepted the change.
                            Account acc = FindAccount(account.Code);

                            // Only these four fields are copied, so any other state on the passed
                            // account stays as the caller left it.
                            account.Balance = acc.Balance;
                            account.BalanceFC = acc.BalanceFC;
                            account.StartingBalance = acc.StartingBalance;
                            account.StartingBalanceFC = acc.StartingBalanceFC;
                        }
                    }
                }
                return result;
            }
            catch (Exception ExceptObj)
            {
                OnExceptionCatched("TzClientManager.SetAccountStartingBalance", ExceptObj);
                return TzCommandError.tzUnknownQuery;
            }
        }

        /// <summary>
        /// Rebuilds the cost-centre cache from the CostCenter and CostCenterMethod response tables.
        /// Every row becomes a CostCenter in hashCostCenters (by Code) and in a local ID map;
        /// projects are set aside and the others go into costCenterList. Each cost centre collects
        /// the methods whose CostCenterFID equals its ID, the non-projects are linked to their
        /// group and parent, and TreeBuilder turns the flat list into root entries. The final
        /// costCenterList holds the roots (or the flat list if building fails) followed by all
        /// projects.
        /// </summary>
        public TzCommandError LoadCostCenters()
        {
            TzCommandError result = TzCommandError.tzNoError;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.tzcLoadAllCostCenters))
                {
                    using (TzQuery res = ProcessQuery(query))
                    {
                        result = res.Result;
                        if (result == TzCommandError.tzNoError)
                        {
                            TzDataTable ccTable = new TzDataTable(TzTable.CostCenter, res.DS);
                            TzDataTable methodsTable = new TzDataTable(TzTable.CostCenterMethod, res.DS);

                            // Both caches are cleared only here, after a successful response, so a
                            // failed command keeps the cost centres loaded before.
                            costCenterList.Clear();
                            hashCostCenters.Clear();

                            // dictCC maps ID to cost centre for every row, projects included, and
                            // is used only inside this method to resolve group and parent IDs. A
                            // repeated ID makes Dictionary.Add throw, which ends the load as
                            // tzUnknownQuery with the caches partly rebuilt.
                            Dictionary<int, CostCenter> dictCC = new Dictionary<int, CostCenter>();
                            List<CostCenter> projects = new List<CostCenter>();

                            foreach (TzDataRow cc in ccTable.Rows)
                            {
                                CostCenter costCenter = new CostCenter();
                                costCenter.Import(cc);

                                hashCostCenters.Add(costCenter.Code, costCenter);
                                dictCC.Add(costCenter.ID, costCenter);
                                // Projects are kept out of costCenterList so they take no part in
                                // the group and parent linking or tree building below, and are
                                // added back flat at the end.
                                if (costCenter.IsProject)
                                {
                                    projects.Add(costCenter);
                                }
                                else
                                {
                                    costCenterList.Add(costCenter);
                                }
                                // The whole methods table is scanned for each cost centre, so the
                                // work grows with cost centres times methods. A method whose
                                // CostCenterFID matches no loaded cost centre is never attached.
                                foreach (TzDataRow method in methodsTable.Rows)
                                {
                                    if (method[TzCostCenterMethodFilter.CostCenterFID].IntValue == costCenter.ID)
                                    {
                                        CostCenterMethod methodObj = new CostCenterMethod();
                                        methodObj.Import(method);
                                        costCenter.Methods.Add(methodObj);
                                    }
                                }
                            }

                            // Only non-project entries are linked here; projects keep just what
                            // Import gave them.
                            foreach (var cc in costCenterList)
                            {
                                // An Items list is created only where ShowAsItems is true. The add
                                // delegate passed to TreeBuilder calls x.Items.Add, and
                                // ShowAsItems is also the predicate handed to it.
                                if (cc[TzCostCenterFilter.ShowAsItems].BooleanValue)
                                    cc.Items = new DataRowList<CostCenter>();

                                // Group and parent IDs are resolved through dictCC, which includes
                                // projects, so a project can become a cost centre's Group or
                                // Parent. With GroupFID 7 and a loaded cost centre of ID 7, Group
                                // is set to it; an ID that matches nothing, such as 0, leaves
                                // Group as Import set it.
                                int id = cc[TzCostCenterFilter.GroupFID].IntValue;
                                if (dictCC.ContainsKey(id))
                                {
                                    cc.Group = dictCC[id];
                                }

                                id = cc[TzCostCenterFilter.ParentFID].IntValue;
                                if (dictCC.ContainsKey(id))
                                {
                                    cc.Parent = dictCC[id];
                                }

                            }

                            // TreeBuilder receives, in order: the source list, the ID selector,
                            // the ShowAsItems predicate, the group ID and parent ID selectors, and
                            // the delegate that adds a child to a parent's Items. The source is
                            // read through a delegate returning costCenterList, which at this
                            // point holds only non-projects.
                            TreeBuilder<CostCenter> tb =
                                new TreeBuilder<CostCenter>(
                                    () => { return costCenterList; },
                                    (x) => { return x.ID; },
                                    (x) => { return x[TzCostCenterFilter.ShowAsItems].BooleanValue; },
                                    (x) => { return x[TzCostCenterFilter.GroupFID].IntValue; },
                                    (x) => { return x[TzCostCenterFilter.ParentFID].IntValue; },
                                    (x, y) => { x.Items.Add(y); }
                                );


                            // The build has its own try so that a failure is reported under this
                            // method's name without changing result; the command still returns
                            // tzNoError.
                            List<CostCenter> rootList = null;
                            try
                            {
                                rootList = tb.Build();

                                // costCenterList is replaced only after Build returns, so if it
                                // throws the list keeps the flat non-project entries instead of
                                // ending up empty.
                                costCenterList.Clear();
                                costCenterList.AddRange(rootList);
                            }
                            catch (Exception e)
                            {
                                OnExceptionCatched("TzClientManager.LoadCostCenters", e);
                            }

                            // Projects are always appended last, after the roots or after the flat
                            // list when building failed.
                            costCenterList.AddRange(projects);
                        }
                    }
                }
                return result;
            }
            catch (Exception ExceptObj)
            {
                OnExceptionCatched("TzClientManager.LoadCostCenters", ExceptObj);
                return TzCommandError.tzUnknownQuery;
            }
        }

        /// <summary>
        /// Inserts or saves a cost centre, choosing the project or cost-centre command by
        /// IsProject, then refreshes the passed object from the server's answer and merges it into
        /// the cache by Code. Methods, when present, are sent as a separate table, and the returned
        /// method rows are appended to the passed object's Methods.
        /// </summary>
        public TzCommandError SaveCostCenter(CostCenter costCenter)
        {
            TzCommandError result = TzCommandError.tzNoError;
            try
            {
                using (TzQuery query = new TzQuery(this, (costCenter.IsProject) ? TzCommand.tzcInsertProject : TzCommand.tzcInsertCostCenter))
                {
                    // IsMethod is only ever set to true here; with no methods it is left as it was
                    // and no methods table is sent.
                    if (costCenter.Methods != null && costCenter.Methods.Count > 0)
                    {
                        costCenter.IsMethod = true;
                        TzDataTable methodsTable = new TzDataTable(TzTable.CostCenterMethod);

                        foreach (CostCenterMethod method in costCenter.Methods)
                        {
                            methodsTable.Rows.Add(method);
                        }
                        // The methods table is added to the DataSet before the cost-centre table.
                        query.DS.Tables.Add(methodsTable.Export());
                    }

                    query.DS.Tables.Add(costCenter.ExportToDataTable());
                    using (TzQuery res = ProcessQuery(query))
                    {
                        result = res.Result;
                        if (result == TzCommandError.tzNoError)
                        {
                            TzDataTable ccTable = new TzDataTable(TzTable.CostCenter, res.DS);
                            TzDataTable methodsTable = new TzDataTable(TzTable.CostCenterMethod, res.DS);

                            // The passed object is reset and refilled from the first returned
                            // CostCenter row, so the Code used for the cache lookup below is the
                            // one the server returned.
                            costCenter.Reset();
                            costCenter.Import(ccTable.Rows[0]);
                            // A cached cost centre with the same Code is updated in place only
                            // when Equals reports a difference, so references held elsewhere to
                            // the cached instance see the saved values.
                            if (hashCostCenters.ContainsKey(costCenter.Code))
                            {
                                CostCenter cst = hashCostCenters[costCenter.Code];
                                if (!costCenter.Equals(cst))
                                {
                                    cst.Import(costCenter);
                                }
                            }
                            else
                            {
                                // A new cost centre is appended to the top level of costCenterList
                                // whatever its parent or group, so it appears in its tree position
                                // only after the next LoadCostCenters.
                                costCenterList.Add(costCenter);
                                hashCostCenters.Add(costCenter.Code, costCenter);
                            }

                            // Returned methods go to the passed object's Methods; when a different
                            // cached instance exists, its Methods are not changed here.
                            foreach (TzDataRow method in methodsTable.Rows)
                            {
                                CostCenterMethod methodObj = new CostCenterMethod();
                                methodObj.Import(method);
                                costCenter.Methods.Add(methodObj);
                            }
                        }
                    }
                }
                return result;
            }
            catch (Exception ExceptObj)
            {
                OnExceptionCatched("TzClientManager.SaveCostCenter", ExceptObj);
                return TzCommandError.tzUnknownQuery;
            }
        }

        /// <summary>
        /// Reloads all currencies with their daily rates: the request asks for rates through a
        /// one-row Settings table with withDailyRates set to true, and the response carries a
        /// Currency header table and a CurrencyRate table. Currencies are cached by IsoCode, and
        /// each gets the rate rows whose currencyFID equals its ID.
        /// </summary>
        public TzCommandError LoadCurrencies()
        {
            TzCommandError result = TzCommandError.tzNoError;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.tzcLoadAllCurrencies))
                {
                    DataTable table = query.DS.Tables.Add("Settings");
                    table.Columns.Add("withDailyRates", typeof(Boolean));
                    DataRow dr = table.NewRow();
                    dr["withDailyRates"] = true;
                    table.Rows.Add(dr);

                    using (TzQuery res = ProcessQuery(query))
                    {
                        result = res.Result;
                        if (result == TzCommandError.tzNoError)
                        {
                            DataTable ht = res.DS.Tables["Currency"];   //Header table
                            DataTable dt = res.DS.Tables["CurrencyRate"];   //Daily rates

                            currencyList.Clear();
                            hashCurrencies.Clear();

                            foreach (DataRow hr in ht.Rows)
                            {
                                Currency currency = new Currency();
                                currency.Import(hr);
                                currencyList.Add(currency);
                                hashCurrencies.Add(currency.IsoCode, currency);

                                // Rates are picked with a DataTable.Select filter built from the
                                // numeric ID, e.g. ID 3 gives "currencyFID = 3", which needs no
                                // quoting. If the CurrencyRate table is absent the call throws,
                                // leaving the currency caches partly rebuilt and the method
                                // returning tzUnknownQuery.
                                foreach (DataRow dtr in dt.Select("currencyFID = " + currency.ID))
                                {
                                    CurrencyRate rate = new CurrencyRate();

                                    rate.Import(dtr);
                                    currency.DailyRates.Add(rate);
                                }
                            }
                        }
                    }
                }
                return result;
            }
            catch (Exception ExceptObj)
            {
                OnExceptionCatched("TzClientManager.LoadCurrencies", ExceptObj);
                return TzCommandError.tzUnknownQuery;
            }
        }

        /// <summary>
        /// Reloads countries from the Country table and caches them by Code; a repeated Code throws
        /// on Add and ends the load as tzUnknownQuery.
        /// </summary>
        public TzCommandError LoadCountries()
        {
            TzCommandError result = TzCommandError.tzNoError;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.tzcLoadAllCountries))
                {
                    using (TzQuery res = ProcessQuery(query))
                    {
                        result = res.Result;
                        if (result == TzCommandError.tzNoError)
                        {
                            DataTable table = res.DS.Tables["Country"];

                            countryList.Clear();
                            hashCountries.Clear();

                            foreach (DataRow dr in table.Rows)
                            {
                                Country country = new Country();

                                country.Import(dr);
                                countryList.Add(country);
                                hashCountries.Add(country.Code, country);
                            }
                        }
                    }
                }
                return result;
            }
            catch (Exception ExceptObj)
            {
                OnExceptionCatched("TzClientManager.LoadCountries", ExceptObj);
                return TzCommandError.tzUnknownQuery;
            }
        }

        /// <summary>
        /// Reloads interest entries from the Interest table, keyed in hashInterests by Name rather
        /// than by code.
        /// </summary>
        public TzCommandError LoadInterests()
        {
            TzCommandError result = TzCommandError.tzNoError;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.tzcLoadAllInterests))
                {
                    using (TzQuery res = ProcessQuery(query))
                    {
                        result = res.Result;
                        if (result == TzCommandError.tzNoError)
                        {
                            DataTable table = res.DS.Tables["Interest"];

                            interestList.Clear();
                            hashInterests.Clear();

                            foreach (DataRow dr in table.Rows)
                            {
                                Interest item = new Interest();

                                item.Import(dr);
                                interestList.Add(item);
                                // Each name must be unique for the Add to succeed.
                                hashInterests.Add(item.Name, item);
                            }
                        }
                    }
                }
                return result;
            }
            catch (Exception ExceptObj)
            {
                OnExceptionCatched("TzClientManager.LoadInterests", ExceptObj);
                return TzCommandError.tzUnknownQuery;
            }
        }
        /// <summary>
        /// Reloads partners from the Partner table, keyed by Name.
        /// </summary>
        public TzCommandError LoadPartners()
        {
            TzCommandError result = TzCommandError.tzNoError;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.tzcLoadAllPartners))
                {
                    using (TzQuery res = ProcessQuery(query))
                    {
                        result = res.Result;
                        if (result == TzCommandError.tzNoError)
                        {
                            DataTable table = res.DS.Tables["Partner"];

                            partnerList.Clear();
                            hashPartners.Clear();

                            foreach (DataRow dr in table.Rows)
                            {
                                Partner partner = new Partner();

                                partner.Import(dr);
                                partnerList.Add(partner);
                                hashPartners.Add(partner.Name, partner);
                            }
                        }
                    }
                }
                return result;
            }
            catch (Exception ExceptObj)
            {
                OnExceptionCatched("TzClientManager.LoadPartners", ExceptObj);
                return TzCommandError.tzUnknownQuery;
            }
        }

        /// <summary>
        /// Reloads depreciation entries from the Depreciation table, keyed by Name.
        /// </summary>
        public TzCommandError LoadDepreciations()
        {
            TzCommandError result = TzCommandError.tzNoError;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.tzcLoadAllDepreciations))
                {
                    using (TzQuery res = ProcessQuery(query))
                    {
                        result = res.Result;
                        if (result == TzCommandError.tzNoError)
                        {
                            DataTable table = res.DS.Tables["Depreciation"];

                            depreciationList.Clear();
                            hashDepreciation.Clear();

                            foreach (DataRow dr in table.Rows)
                            {
                                Depreciation depreciation = new Depreciation();

                                depreciation.Import(dr);
                                depreciationList.Add(depreciation);
                                hashDepreciation.Add(depreciation.Name, depreciation);
                            }
                        }
                    }
                }
                return result;
            }
            catch (Exception ExceptObj)
            {
                OnExceptionCatched("TzClientManager.LoadDepreciations", ExceptObj);
                return TzCommandError.tzUnknownQuery;
            }
        }

        /// <summary>
        /// Reloads languages from the Language table, keyed by Code.
        /// </summary>
        public TzCommandError LoadLanguages()
        {
            TzCommandError result = TzCommandError.tzNoError;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.tzcLoadAllLanguages))
                {
                    using (TzQuery res = ProcessQuery(query))
                    {
                        result = res.Result;
                        if (result == TzCommandError.tzNoError)
                        {
                            DataTable table = res.DS.Tables["Language"];

                            languageList.Clear();
                            hashLanguages.Clear();

                            foreach (DataRow dr in table.Rows)
                            {
                                Language item = new Language();

                                item.Import(dr);
                                languageList.Add(item);
                                hashLanguages.Add(item.Code, item);
                            }
                        }
                    }
                }
                return result;
            }
            catch (Exception ExceptObj)
            {
                OnExceptionCatched("TzClientManager.LoadLanguages", ExceptObj);
                return TzCommandError.tzUnknownQuery;
            }
        }

        /// <summary>
        /// Reloads banks from the Bank table, keyed by Code, which is the key SaveBank and
        /// DeleteBank use to find the cached bank.
        /// </summary>
        public TzCommandError LoadBanks()
        {
            TzCommandError result = TzCommandError.tzNoError;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.tzcLoadAllBanks))
                {
                    using (TzQuery res = ProcessQuery(query))
                    {
                        result = res.Result;
                        if (result == TzCommandError.tzNoError)
                        {
                            DataTable table = res.DS.Tables["Bank"];

                            bankList.Clear();
                            hashBanks.Clear();

                            foreach (DataRow dr in table.Rows)
                            {
                                Bank bank = new Bank();

                                bank.Import(dr);
                                bankList.Add(bank);
                                hashBanks.Add(bank.Code, bank);
                            }
                        }
                    }
                }
                return result;
            }
            catch (Exception ExceptObj)
            {
                OnExceptionCatched("TzClientManager.LoadBanks", ExceptObj);
                return TzCommandError.tzUnknownQuery;
            }
        }
        /// <summary>
        /// Reloads budgets from the Budget table into budgetList only; unlike the other loaders
        /// there is no lookup, so duplicates are kept as separate entries.
        /// </summary>
        public TzCommandError LoadBudgets()
        {
            TzCommandError result = TzCommandError.tzNoError;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.tzcLoadAllBudgets))
                {
                    using (TzQuery res = ProcessQuery(query))
                    {
                        result = res.Result;
                        if (result == TzCommandError.tzNoError)
                        {
                            DataTable table = res.DS.Tables["Budget"];

                            budgetList.Clear();

                            foreach (DataRow dr in table.Rows)
                            {
                                Budget item = new Budget();

                                item.Import(dr);
                                budgetList.Add(item);
                            }
                        }
                    }
                }
                return result;
            }
            catch (Exception ExceptObj)
            {
                OnExceptionCatched("TzClientManager.LoadBudgets", ExceptObj);
                return TzCommandError.tzUnknownQuery;
            }
        }

        /// <summary>
        /// Reloads bank accounts from the BankAccount table, keyed by Name, which is the key
        /// SaveBankAccount and DeleteBankAccount use.
        /// </summary>
        public TzCommandError LoadBankAccounts()
        {
            TzCommandError result = TzCommandError.tzNoError;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.tzcLoadAllBankAccounts))
                {
                    using (TzQuery res = ProcessQuery(query))
                    {
                        result = res.Result;
                        if (result == TzCommandError.tzNoError)
                        {
                            DataTable table = res.DS.Tables["BankAccount"];

                            bankAccountList.Clear();
                            hashBankAccounts.Clear();

                            foreach (DataRow dr in table.Rows)
                            {
                                BankAccount item = new BankAccount();

                                item.Import(dr);
                                bankAccountList.Add(item);
                                hashBankAccounts.Add(item.Name, item);
                            }
                        }
                    }
                }
                return result;
            }
            catch (Exception ExceptObj)
            {
                OnExceptionCatched("TzClientManager.LoadBankAccounts", ExceptObj);
                return TzCommandError.tzUnknownQuery;
            }
        }

        /// <summary>
        /// Saves a bank account with the insert command, refreshes the passed object from the first
        /// returned BankAccount row, and merges it into the cache by Name. A cached account with
        /// that name is updated in place when it differs; otherwise the passed object itself is
        /// added to the list and lookup.
        /// </summary>
        public TzCommandError SaveBankAccount(BankAccount bankAccount)
        {
            TzCommandError result = TzCommandError.tzNoError;

            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.tzcInsertBankAccount))
                {
                    DataTable table = bankAccount.ExportToDataTable();
                    query.DS.Tables.Add(table);
                    using (TzQuery res = ProcessQuery(query))
                    {
                        result = res.Result;
                        if (result == TzCommandError.tzNoError)
                        {
                            table = res.DS.Tables["BankAccount"];
                            // Reset and Import happen before the lookup, so the key is the Name
                            // the server returned. If that differs from the name the account was
                            // cached under, it is added as a new entry and the old one stays under
                            // its old name.
                            bankAccount.Reset();
                            bankAccount.Import(table.Rows[0]);
                            if (hashBankAccounts.ContainsKey(bankAccount.Name))
                            {
                                BankAccount ba = hashBankAccounts[bankAccount.Name];
                                if (!bankAccount.Equals(ba))
                                {
                                    ba.Import(bankAccount);
                                }
                            }
                            else
                            {
                                bankAccountList.Add(bankAccount);
                                hashBankAccounts.Add(bankAccount.Name, bankAccount);
                            }
                        }
                    }
                }
                return result;
            }
            catch (Exception ExceptObj)
            {
                OnExceptionCatched("TzClientManager.SaveBankAccount", ExceptObj);
                return TzCommandError.tzUnknownQuery;
            }
        }

        /// <summary>
        /// Deletes a bank account identified only by its Name, then drops the cached entry with
        /// that name from both the list and the lookup and resets the passed object.
        /// </summary>
        public TzCommandError DeleteBankAccount(BankAccount bankAccount)
        {
            TzCommandError result = TzCommandError.tzNoError;

            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.tzcDeleteBankAccount))
                {
                    // The export filter limits the request row to the Name field, so the server
                    // identifies the record by name alone.
                    DataTable table = bankAccount.ExportToDataTable(TzFilter.EmptyFilter | TzBankAccountFilter.Name);
                    query.DS.Tables.Add(table);
                    using (TzQuery res = ProcessQuery(query))
                    {
                        result = res.Result;
                        if (result == TzCommandError.tzNoError)
                        {
                            if (hashBankAccounts.ContainsKey(bankAccount.Name))
                            {
                                // The instance removed is the cached one found by name, which may
                                // be a different object from the one passed in.
                                BankAccount ba = hashBankAccounts[bankAccount.Name];
                                if (bankAccountList.Contains(ba))
                                {
                                    bankAccountList.Remove(ba);
                                }
                                hashBankAccounts.Remove(bankAccount.Name);
                            }
                            // The passed object is reset only after a successful delete; on
                            // failure it and the caches are left unchanged.
                            bankAccount.Reset();
                        }
                    }
                }
                return result;
            }
            catch (Exception ExceptObj)
            {
                OnExceptionCatched("TzClientManager.DeleteBankAccount", ExceptObj);
                return TzCommandError.tzUnknownQuery;
            }
        }

        /// <summary>
        /// Saves a bank with the insert command and merges the first returned Bank row into the
        /// cache by Code, updating an existing cached bank in place or adding the passed object as
        /// new. The lookup uses the Code after import, so a code changed by the server creates a
        /// new entry.
        /// </summary>
        public TzCommandError SaveBank(Bank bank)
        {
            TzCommandError result = TzCommandError.tzNoError;

            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.tzcInsertBank))
                {
                    DataTable table = bank.ExportToDataTable();
                    query.DS.Tables.Add(table);
                    using (TzQuery res = ProcessQuery(query))
                    {
                        result = res.Result;
                        if (result == TzCommandError.tzNoError)
                        {
                            table = res.DS.Tables["Bank"];
                            bank.Reset();
                            bank.Import(table.Rows[0]);
                            if (hashBanks.ContainsKey(bank.Code))
                            {
                                Bank b = hashBanks[bank.Code];
                                if (!bank.Equals(b))
                                {
                                    b.Import(bank);
                                }
                            }
                            else
                            {
                                bankList.Add(bank);
                                hashBanks.Add(bank.Code, bank);
                            }
                        }
                    }
                }
                return result;
            }
            catch (Exception ExceptObj)
            {
                OnExceptionCatched("TzClientManager.SaveBank", ExceptObj);
                return TzCommandError.tzUnknownQuery;
            }
        }

        /// <summary>
        /// Deletes a bank identified only by its Code, then removes the cached bank with that code
        /// from list and lookup and resets the passed object. Nothing is changed locally when the
        /// server reports an error.
        /// </summary>
        public TzCommandError DeleteBank(Bank bank)
        {
            TzCommandError result = TzCommandError.tzNoError;

            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.tzcDeleteBank))
                {
                    // Only the Code field is exported, so the request row carries nothing but the
                    // key the server deletes by.
                    DataTable table = bank.ExportToDataTable(TzFilter.EmptyFilter | TzBankFilter.Code);
                    query.DS.Tables.Add(table);
                    using (TzQuery res = ProcessQuery(query))
                    {
                        result = res.Result;
                        if (result == TzCommandError.tzNoError)
                        {
                            if (hashBanks.ContainsKey(bank.Code))
                            {
                                Bank b = hashBanks[bank.Code];
                                if (bankList.Contains(b))
                                {
                                    bankList.Remove(b);
                                }
                                hashBanks.Remove(bank.Code);
                            }
                            bank.Reset();
                        }
                    }
                }
                return result;
            }
            catch (Exception ExceptObj)
            {
                OnExceptionCatched("TzClientManager.DeleteBank", ExceptObj);
                return TzCommandError.tzUnknownQuery;
            }
        }

        /// <summary>
        /// Reloads number ranges from the NumRange table, keyed by Code.
        /// </summary>
        public TzCommandError LoadNumRanges()
        {
            TzCommandError result = TzCommandError.tzNoError;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.tzcLoadAllNumRanges))
                {
                    using (TzQuery res = ProcessQuery(query))
                    {
                        result = res.Result;
                        if (result == TzCommandError.tzNoError)
                        {
                            DataTable table = res.DS.Tables["NumRange"];

                            numRangeList.Clear();
                            hashNumRanges.Clear();

                            foreach (DataRow dr in table.Rows)
                            {
                                NumRange numRange = new NumRange();

                                numRange.Import(dr);
                                numRangeList.Add(numRange);
                                hashNumRanges.Add(numRange.Code, numRange);
                            }
                        }
                    }
                }
                return result;
            }
            catch (Exception ExceptObj)
            {
                OnExceptionCatched("TzClientManager.LoadNumRanges", ExceptObj);
                return TzCommandError.tzUnknownQuery;
            }
        }

        /// <summary>
        /// Reloads payment terms with their detail lines: each PayTerm header row becomes a cached
        /// PayTerm keyed by Code, and the PayTermDetail rows whose pay-term column equals its ID
        /// are added to its Details.
        /// </summary>
        public TzCommandError LoadPayTerms()
        {
            TzCommandError result = TzCommandError.tzNoError;

            try
            {
                // The detail table's foreign-key column name is taken from TzAttributProvider
                // rather than written out, and is computed once before the loop.
                string payTermDetails = TzAttributProvider.GetShortName(TzPayTermDetailFilter.PayTerm);

                using (TzQuery query = new TzQuery(this, TzCommand.tzcLoadAllPayTerms))
                {
                    using (TzQuery res = ProcessQuery(query))
                    {
                        result = res.Result;
                        if (result == TzCommandError.tzNoError)
                        {
                            DataTable ht = res.DS.Tables["PayTerm"];   //Header table
                            DataTable dt = res.DS.Tables["PayTermDetail"]; //Items table
                            payTermList.Clear();
                            hashPayTerms.Clear();

                            foreach (DataRow hr in ht.Rows)
                            {
                                PayTerm payTerm = new PayTerm();
                                payTerm.Import(hr);
                                payTermList.Add(payTerm);
                                hashPayTerms.Add(payTerm.Code, payTerm);

                                // The filter is that column name, " = " and the header's numeric
                                // ID; the empty sort string leaves the rows in table order. For ID
                                // 12 the filter compares the pay-term column to 12.
                                foreach (DataRow dtr in dt.Select(payTermDetails + " = " + payTerm.ID, ""))
                                {
                                    PayTermDetail detail = new PayTermDetail();

                                    detail.Import(dtr);
                                    payTerm.Details.Add(detail);
                                }
                            }
                        }
                    }
                }
                return result;
            }
            catch (Exception ExceptObj)
            {
                OnExceptionCatched("TzClientManager.LoadPayTerms", ExceptObj);
                return TzCommandError.tzUnknownQuery;
            }
        }

        /// <summary>
        /// Reloads payment types from the PayType table, keyed by Name.
        /// </summary>
        public TzCommandError LoadPayTypes()
        {
            TzCommandError result = TzCommandError.tzNoError;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.tzcLoadAllPayTypes))
                {
                    using (TzQuery res = ProcessQuery(query))
                    {
                        result = res.Result;
                        if (result == TzCommandError.tzNoError)
                        {
                            DataTable table = res.DS.Tables["PayType"];

                            payTypeList.Clear();
                            hashPayTypes.Clear();

                            foreach (DataRow dr in table.Rows)
                            {
                                PayType payType = new PayType();

                                payType.Import(dr);
                                payTypeList.Add(payType);
                                hashPayTypes.Add(payType.Name, payType);
                            }
                        }
                    }
                }
                return result;
            }
            catch (Exception ExceptObj)
            {
                OnExceptionCatched("TzClientManager.LoadPayTypes", ExceptObj);
                return TzCommandError.tzUnknownQuery;
            }
        }

        /// <summary>
        /// Reloads VAT codes from the VAT table, keyed by Code.
        /// </summary>
        public TzCommandError LoadVATCodes()
        {
            TzCommandError result = TzCommandError.tzNoError;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.tzcLoadAllVATs))
                {
                    using (TzQuery res = ProcessQuery(query))
                    {
                        result = res.Result;
                        if (result == TzCommandError.tzNoError)
                        {
                            DataTable table = res.DS.Tables["VAT"];

                            vatList.Clear();
                            hashVATs.Clear();

                            foreach (DataRow dr in table.Rows)
                            {
                                VAT vat = new VAT();

                                vat.Import(dr);
                                vatList.Add(vat);
                                hashVATs.Add(vat.Code, vat);
                            }
                        }
                    }
                }
                return result;
            }
            catch (Exception ExceptObj)
            {
                OnExceptionCatched("TzClientManager.LoadVATCodes", ExceptObj);
                return TzCommandError.tzUnknownQuery;
            }
        }

        /// <summary>
        /// Returns the client for an ID: -1 means the current client, any other ID is turned into a
        /// GUID through dictIdClients and that GUID is then searched in Clients, so the ID must be
        /// known to both.
        /// </summary>
        public Client FindClient(int clientID)
        {
            if (clientID == -1)
            {
                return this.client;
            }
            Guid guid = dictIdClients[clientID].GUID;
            Client cli = Clients.Find(delegate (Client c)
            {
                return c.GUID == guid;
            });
            if (cli == null)
            {
                // A GUID not present in Clients raises a plain Exception naming the ID; unlike the
                // command methods, nothing here catches it.
                throw new Exception(("Unknown client: " + clientID));
            }
            return cli;
        }

        /// <summary>
        /// Returns the client with the given GUID, treating Guid.Empty as the current client, and
        /// throws a plain Exception naming the GUID when no client in Clients matches.
        /// </summary>
        public Client FindClient(Guid clientGUID)
        {
            if (clientGUID == Guid.Empty)
            {
                return this.client;
            }
            Client cli = Clients.Find(delegate (Client c)
            {
                return c.GUID == clientGUID;
            });
            if (cli == null)
            {
                throw new Exception(("Unknown client: " + clientGUID));
            }
            return cli;
        }

        /// <summary>
        /// Finds a client by name with ordinal, case-insensitive comparison, so "acme" matches
        /// "ACME". A null name or the current client's name returns the current client without
        /// searching; otherwise Clients is searched and, when nothing matches, msg carries an error
        /// text and null is returned instead of throwing.
        /// </summary>
        public Client FindClientByName(string clientName, out string msg)
        {
            // msg is "OK" on every successful path, including the shortcut to the current client.
            msg = "OK";
            if (clientName == null || StringComparer.OrdinalIgnoreCase.Compare(this.ClientName, clientName) == 0)
            {
                return this.client;
            }
            Client cli = Clients.Find(delegate (Client c)
            {
                return StringComparer.OrdinalIgnoreCase.Compare(c.Name, clientName) == 0;
            });
            if (cli == null)
            {
                msg = "#error: Please enter valid Client";
            }
            return cli;
        }
    }
}
