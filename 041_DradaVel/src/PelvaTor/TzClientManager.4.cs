/*
 * Resolves accounting reference data by code and moves parties, debtors, creditors, transactions
 * and account balances between business objects and the server. Lookups use per-type tables that
 * are filled on first use, or key-based caches: when the data is missing it is loaded, and the
 * code is then looked up in it. Every server call follows one path: build a TzQuery with named
 * DataTables, send it through ProcessQuery, and on TzCommandError.Ok import the returned tables
 * back into the caller's objects, often after Reset. Exceptions never leave these methods; they
 * are reported through OnExceptionCatched and turned into ClientExceptionError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using IxtaVik;

using DradaVel;
using DradaVel.DataCache;
using DradaVel.DataCache.ObbenixCache;

namespace PelvaTor
{
    public partial class TzClientManager : TzBaseClientManager
    {
        /// <summary>
        /// Uses the date range of the last account key when one exists; otherwise it falls back to
        /// the current client's fiscal year. Either way the lookup is for client.ID.
        /// </summary>
        public Account FindAccount(string accountCode)
        {
            // FindClient supplies the fiscal year used when there is no last account key.
            Client c = FindClient(client.ID);
            if (lastAccountKey == null)
                return FindAccount(accountCode, c.FiscalYear.DateFrom, c.FiscalYear.DateUntil, client.ID);

            return FindAccount(accountCode, lastAccountKey.dateFrom, lastAccountKey.dateUntil, client.ID);
        }

        /// <summary>
        /// Looks up one account in the account cache under a client key and a balance key. On a
        /// miss it loads the chart for that exact key pair and searches once more, returning null
        /// if the code is still absent. Only -1 selects the current client; zero and other negative
        /// values are passed on as given. An unknown code repeats the chart load on every call.
        /// </summary>
        public Account FindAccount(string accountCode, DateTime dateFrom, DateTime dateUntil, int clientFID = -1)
        {
            ClientKey clk = new ClientKey(clientFID == -1
                                    ? client.ID : clientFID);
            // The balance key combines the date range with the default month, plain and mirror
            // balance flags; the mirror flag is inverted here. FindCOAItems builds its key the
            // same way.
            BalanceKey blk = new BalanceKey(dateFrom, dateUntil,
                                defLoadCOAMonthsBalance, defLoadCOAPlainBalance, !defLoadCOAMirrorsBalance);

            var accounts = accCache.FindFilterData<Account>(new AccountCodeFilter(accountCode), clk, blk);
            // When several accounts match, only the first is returned.
            Account res = accounts.FirstOrDefault<Account>();
            if (res != null)
                return res;

            // The underlying account chart was not loaded. We do it now.
            LoadAccountsCore(clk, blk);

            // Hereafter we try again.
            accounts = accCache.FindFilterData<Account>(new AccountCodeFilter(accountCode), clk, blk);
            return accounts.FirstOrDefault<Account>();
        }

        /// <summary>
        /// Returns the first matching chart item, or null when there is none; all loading and cache
        /// work happens in FindCOAItems.
        /// </summary>
        public COATreeView FindCOAItem(string coaCode, DateTime dateFrom, DateTime dateUntil, int clientFID = -1)
        {
            return FindCOAItems(coaCode, dateFrom, dateUntil, clientFID).FirstOrDefault();
        }

        /// <summary>
        /// Unlike FindAccount, any clientFID of zero or below selects the current client. The cache
        /// is checked for the key pair as a whole, and the tree is loaded only when no data exists
        /// for that pair. The code filter then runs against whatever is cached, so an unknown code
        /// does not trigger a reload.
        /// </summary>
        public COATreeView[] FindCOAItems(string coaCode, DateTime dateFrom, DateTime dateUntil, int clientFID = -1)
        {
            if (clientFID <= 0)
                clientFID = client.ID;

            IKey clk = new ClientKey(clientFID);
            // Built exactly like the balance key in FindAccount, including the inverted mirror
            // flag.
            IKey blk = new BalanceKey(dateFrom, dateUntil,
                                defLoadCOAMonthsBalance, defLoadCOAPlainBalance, !defLoadCOAMirrorsBalance);

            // The underlying coa items were not loaded. We do it now.
            if (ctvCache.GetData(clk, blk) == null)
                LoadCOATreeByDates(dateFrom, dateUntil, clientFID);

            // Filters the cached items on the code column and returns every match; FindCOAItem
            // keeps only the first.
            return ctvCache.FindFilterData<COATreeView>(new DataRowFilter("code", coaCode, false), clk, blk);            
        }

        /// <summary>
        /// Returns -1 when the code matches no account. Every Find...ID wrapper below uses the same
        /// -1 convention.
        /// </summary>
        public int FindAccountID(string accountCode)
        {
            Account acc = FindAccount(accountCode);
            return acc == null ? -1 : acc.ID;
        }

        /// <summary>
        /// The cost center table is loaded only while it is empty, so a load that yields nothing is
        /// retried on every call. A code missing from a filled table returns null without a reload.
        /// The finders below follow the same pattern, each with its own table and loader.
        /// </summary>
        public CostCenter FindCostCenter(string ccCode)
        {
            if (hashCostCenters.Count == 0)
                LoadCostCenters();

            // Checking ContainsKey before the indexer turns a missing key into a null result
            // instead of an exception.
            if (hashCostCenters.ContainsKey(ccCode))
                return hashCostCenters[ccCode];

            return null;
        }

        public int FindCostCenterID(string ccCode)
        {
            CostCenter cc = FindCostCenter(ccCode);
            return cc == null ? -1 : cc.ID;
        }

        /// <summary>
        /// Currencies are keyed by ISO code; an empty table triggers LoadCurrencies before the
        /// lookup.
        /// </summary>
        public Currency FindCurrency(string isoCode)
        {
            if (hashCurrencies.Count == 0)
                LoadCurrencies();

            if (hashCurrencies.ContainsKey(isoCode))
                return hashCurrencies[isoCode];

            return null;
        }

        public int FindCurrencyID(string isoCode)
        {
            Currency cc = FindCurrency(isoCode);
            return cc == null ? -1 : cc.ID;
        }

        public Country FindCountry(string countryCode)
        {
            if (hashCountries.Count == 0)
                LoadCountries();

            if (hashCountries.ContainsKey(countryCode))
                return hashCountries[countryCode];

            return null;
        }

        public int FindCountryID(string countryCode)
        {
            Country c = FindCountry(countryCode);
            return c == null ? -1 : c.ID;
        }

        /// <summary>
        /// Partners are keyed by name rather than by a code.
        /// </summary>
        public Partner FindPartner(string partnerName)
        {
            if (hashPartners.Count == 0)
                LoadPartners();

            if (hashPartners.ContainsKey(partnerName))
                return hashPartners[partnerName];

            return null;
        }

        public int FindPartnerID(string partnerName)
        {
            Partner partner = FindPartner(partnerName);
            return partner == null ? -1 : partner.ID;
        }

        /// <summary>
        /// Interests are keyed by name, with the same load-when-empty rule.
        /// </summary>
        public Interest FindInterest(string interestName)
        {
            if (hashInterests.Count == 0)
                LoadInterests();

            if (hashInterests.ContainsKey(interestName))
                return hashInterests[interestName];

            return null;
        }

        public int FindInterestID(string interestName)
        {
            Interest interest = FindInterest(interestName);
            return interest == null ? -1 : interest.ID;
        }

        public Depreciation FindDepreciation(string depreciationName)
        {
            if (hashDepreciation.Count == 0)
                LoadDepreciations();

            if (hashDepreciation.ContainsKey(depreciationName))
                return hashDepreciation[depreciationName];

            return null;
        }

        public int FindDepreciationID(string depreciationName)
        {
            Depreciation depreciation = FindDepreciation(depreciationName);
            return depreciation == null ? -1 : depreciation.ID;
        }

        public Language FindLanguage(string languageCode)
        {
            if (hashLanguages.Count == 0)
                LoadLanguages();

            if (hashLanguages.ContainsKey(languageCode))
                return hashLanguages[languageCode];

            return null;
        }

        public int FindLanguageID(string languageCode)
        {
            Language language = FindLanguage(languageCode);
            return language == null ? -1 : language.ID;
        }

        public Bank FindBank(string bankCode)
        {
            if (hashBanks.Count == 0)
                LoadBanks();

            if (hashBanks.ContainsKey(bankCode))
                return hashBanks[bankCode];

            return null;
        }

        public int FindBankID(string bankCode)
        {
            Bank bank = FindBank(bankCode);
            return bank == null ? -1 : bank.ID;
        }

        /// <summary>
        /// Bank accounts are keyed by name, not by bank code; FindBank covers the code lookup.
        /// </summary>
        public BankAccount FindBankAccount(string bankAccountName)
        {
            if (hashBankAccounts.Count == 0)
                LoadBankAccounts();

            if (hashBankAccounts.ContainsKey(bankAccountName))
                return hashBankAccounts[bankAccountName];

            return null;
        }

        public int FindBankAccountID(string bankAccountName)
        {
            BankAccount banka = FindBankAccount(bankAccountName);
            return banka == null ? -1 : banka.ID;
        }

        public NumRange FindNumRange(string numRangeCode)
        {
            if (hashNumRanges.Count == 0)
                LoadNumRanges();

            if (hashNumRanges.ContainsKey(numRangeCode))
                return hashNumRanges[numRangeCode];

            return null;
        }

        public int FindNumRangeID(string numRangeCode)
        {
            NumRange numRange = FindNumRange(numRangeCode);
            return numRange == null ? -1 : numRange.ID;
        }

        /// <summary>
        /// Used by FillVATPostingByCode, where a null result here makes the fill report false.
        /// </summary>
        public VAT FindVAT(string vatCode)
        {
            if (hashVATs.Count == 0)
                LoadVATCodes();

            if (hashVATs.ContainsKey(vatCode))
                return hashVATs[vatCode];

            return null;
        }

        public int FindVATID(string vatCode)
        {
            VAT vat = FindVAT(vatCode);
            return vat == null ? -1 : vat.ID;
        }

        public PayType FindPayType(string payTypeName)
        {
            if (hashPayTypes.Count == 0)
                LoadPayTypes();

            if (hashPayTypes.ContainsKey(payTypeName))
                return hashPayTypes[payTypeName];

            return null;
        }

        public int FindPayTypeID(string payTypeName)
        {
            PayType payType = FindPayType(payTypeName);
            return payType == null ? -1 : payType.ID;
        }

        public PayTerm FindPayTerm(string payTermCode)
        {
            if (hashPayTerms.Count == 0)
                LoadPayTerms();

            if (hashPayTerms.ContainsKey(payTermCode))
                return hashPayTerms[payTermCode];

            return null;
        }

        public int FindPayTermID(string payTermCode)
        {
            PayTerm payTerm = FindPayTerm(payTermCode);
            return payTerm == null ? -1 : payTerm.ID;
        }

        /// <summary>
        /// Copies the VAT code's ID, account, rate, quote and inclusive flag onto the posting.
        /// Amounts are left alone; FillVATPostingAmount handles those. A null posting or VAT
        /// returns false and changes nothing.
        /// </summary>
        public bool FillVATPosting(Posting posting, VAT vat)
        {
            if (posting == null || vat == null)
                return false;

            posting.VatFID = vat.ID;
            posting.VatAccountFID = vat.AccountFID;
            posting.VatPercent = vat.Rate;
            posting.VatQuote = vat.Quote;
            posting.IsInclusive = vat.IsInclusive;

            return true;
        }

        /// <summary>
        /// An unknown code gives a null VAT from FindVAT and therefore a false result, with the
        /// posting untouched.
        /// </summary>
        public bool FillVATPostingByCode(Posting posting, string vatCode)
        {
            return FillVATPosting(posting, FindVAT(vatCode));
        }

        /// <summary>
        /// Sets the posting's amounts to the gross values. With a VAT code and non-simplified VAT,
        /// it then replaces them with the working amounts from TzFormat.CalcVATAmount and stores
        /// the VAT parts. The posting must not be null, because it is written before any check.
        /// With no VAT code, or with simplified VAT, VatAmount and VatFcAmount are not written, so
        /// earlier values remain.
        /// </summary>
        public void FillVATPostingAmount(Posting posting, VAT vat, decimal grossAmount, decimal grossFCAmount)
        {
            // Default action - just reverse assign gross amounts.
            posting.Amount = grossAmount;
            posting.FcAmount = grossFCAmount;

            // If we have vat --> fill it with data.
            if (vat != null)
            {
                // The VAT fields are copied before the amount split, so both the simplified and
                // the full path leave the same code, rate and account on the posting.
                FillVATPosting(posting, vat);

                // if simplefied VAT is no selected we need to recalculate amounts.
                if (!Client.VatSimplefied)
                {
                    decimal workAmount = grossAmount;
                    decimal vatAmount = 0;
                    // The call both returns the VAT part and writes through its ref arguments. The
                    // return value is assigned to vatAmount after the call completes, so vatAmount
                    // ends up holding the returned value. The same rate, quote, true flag and
                    // rounding setting are used for both currencies.
                    vatAmount = TzFormat.CalcVATAmount(grossAmount, vat.Rate, vat.Quote,
                        true, Client.IsVATSwissRounded, ref workAmount, ref vatAmount);

                    decimal workFCAmount = grossFCAmount;
                    decimal vatFCAmount = 0;
                    // The foreign-currency result comes from grossFCAmount itself, not from
                    // converting the base result.
                    vatFCAmount = TzFormat.CalcVATAmount(grossFCAmount, vat.Rate, vat.Quote,
                        true, Client.IsVATSwissRounded, ref workFCAmount, ref vatFCAmount);

                    // Get new amounts.
                    posting.Amount = workAmount;
                    // workAmount and workFCAmount replace the gross values only in this branch;
                    // elsewhere the amounts stay gross.
                    posting.FcAmount = workFCAmount;

                    // Fill VAT amounts.
                    posting.VatAmount = vatAmount;
                    posting.VatFcAmount = vatFCAmount;
                }
            }
        }

        #region Acc stuff ==================================================================

        public TzCommandError GetAccountBalance(Account account, out decimal balance, out decimal balanceFC)
        {
            // Gives the balance at the end of the current FiscalYear. A null account is passed on
            // and sent as -1.
            return GetAccountBalanceByDate(account, FiscalYear.DateUntil, out balance, out balanceFC);
        }

        /// <summary>
        /// Sends one row with account ID and date as a GetAccountBalance query, then reads balance
        /// and balanceFC from the first row of the returned Account table. Both outputs are zeroed
        /// first, so they are 0 whenever the result is not Ok.
        /// </summary>
        public TzCommandError GetAccountBalanceByDate(Account account, DateTime date, out decimal balance, out decimal balanceFC)
        {
            balance = balanceFC = 0;
            try
            {
                int accountID = -1;
                // A null account is sent as ID -1; the server's reply to that ID decides the
                // outcome.
                if (account != null)
                    accountID = account.ID;

                using (TzQuery query = new TzQuery(TzCommand.GetAccountBalance))
                {
                    DataTable tblAcc = new DataTable("Account");
                    tblAcc.Columns.Add("accountID", typeof(int));
                    tblAcc.Columns.Add("date", typeof(DateTime));
                    DataRow row = tblAcc.NewRow();
                    row["accountID"] = accountID;
                    row["date"] = date;
                    tblAcc.Rows.Add(row);

                    query.DS.Tables.Add(tblAcc);

                    using (TzQuery resQuery = ProcessQuery(query))
                    {
                        if (resQuery.Result == TzCommandError.Ok)
                        {
                            tblAcc = resQuery.DS.Tables["Account"];
                            // The casts require decimal values in row 0. A missing row or a DBNull
                            // cell throws, which the catch turns into ClientExceptionError;
                            // balance may already be set if only the balanceFC cast fails.
                            balance = (decimal)tblAcc.Rows[0]["balance"];
                            balanceFC = (decimal)tblAcc.Rows[0]["balanceFC"];
                        }
                        // Non-Ok server results are passed back unchanged.
                        return resQuery.Result;
                    }
                }
            }
            catch (Exception ex) { OnExceptionCatched("TzClientManager.GetAccountBalanceByDate", ex); return TzCommandError.ClientExceptionError; }
        }

        public TzCommandError GetAccountBalanceByCode(string code, out decimal balance, out decimal balanceFC)
        {
            // Resolves the code through FindAccount first. An unknown code becomes a null account,
            // and so a request for ID -1, rather than an error here.
            return GetAccountBalanceByDate(FindAccount(code), FiscalYear.DateUntil, out balance, out balanceFC);
        }

        public TzCommandError GetAccountBalanceByCodeAndDate(string code, DateTime date, out decimal balance, out decimal balanceFC)
        {
            // Works like GetAccountBalanceByCode, but at the given date instead of the fiscal year
            // end.
            return GetAccountBalanceByDate(FindAccount(code), date, out balance, out balanceFC);
        }

        #endregion --------------------------------------------------------------------------


        #region Party stuff ================================================================

        /// <summary>
        /// Replaces partyList with the parties from the server's Party table. The list is cleared
        /// only after an Ok result, so a failed query keeps the previous contents. An exception
        /// inside the loop leaves the list partly filled.
        /// </summary>
        public TzCommandError LoadParties()
        {
            TzCommandError res = TzCommandError.Ok;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.GetParties))
                {
                    using (TzQuery resQuery = ProcessQuery(query))
                    {
                        res = resQuery.Result;
                        if (res == TzCommandError.Ok)
                        {
                            // Only the Party table is read, so each entry carries just its party
                            // row; LoadParty brings in person, debtor, creditor and pay method
                            // data for one party.
                            DataTable tblParty = resQuery.DS.Tables["Party"];
                            partyList.Clear();
                            foreach (DataRow row in tblParty.Rows)
                            {
                                Party p = new Party();
                                p.Import(row);
                                partyList.Add(p);
                            }
                        }
                    }
                }
                return res;
            }
            catch (Exception ex) { OnExceptionCatched("TzClientManager.LoadParties", ex); return TzCommandError.ClientExceptionError; }
        }

        /// <summary>
        /// Reloads the given party in place. It sends the party's ID with withAdditionalData false,
        /// resets the object, then imports the party, its person, the debtor and creditor sides and
        /// their pay methods. When the Party table comes back empty, the object stays in its reset
        /// state and the result is still Ok.
        /// </summary>
        public TzCommandError LoadParty(Party party)
        {
            TzCommandError res = TzCommandError.Ok;
            try
            {
                // tmp and party refer to the same object, so imports through tmp and pay method
                // adds through party land in one instance.
                Party tmp = party;
                using (TzQuery query = new TzQuery(this, TzCommand.GetParty))
                {
                    DataTable tblParty = query.DS.Tables.Add("Party");
                    tblParty.Columns.Add("partyID", typeof(int));
                    DataRow row = tblParty.NewRow();
                    row["partyID"] = party.ID;
                    tblParty.Rows.Add(row);

                    // The Settings row asks for no additional data; the reply is still read for
                    // the debtor, creditor and pay method tables.
                    DataTable tblSett = query.DS.Tables.Add("Settings");
                    tblSett.Columns.Add("withAdditionalData", typeof(bool));
                    row = tblSett.NewRow();
                    row["withAdditionalData"] = false;
                    tblSett.Rows.Add(row);

                    using (TzQuery resQuery = ProcessQuery(query))
                    {
                        res = resQuery.Result;
                        if (res == TzCommandError.Ok)
                        {
                            tblParty = resQuery.DS.Tables["Party"];
                            DataTable tblPers = resQuery.DS.Tables["PartyPerson"];
                            DataTable tblDeb = resQuery.DS.Tables["Debtor"];
                            DataTable tblDPers = resQuery.DS.Tables["DebtorPerson"];
                            DataTable tblCred = resQuery.DS.Tables["Creditor"];
                            DataTable tblCPers = resQuery.DS.Tables["CreditorPerson"];
                            DataTable tblPayM = resQuery.DS.Tables["PayMethod"];

                            // Reset runs before the row check, so stale data never survives a
                            // reload, even one that finds nothing.
                            tmp.Reset();
                            if (tblParty.Rows.Count > 0)
                            {
                                tmp.Import(tblParty.Rows[0]);
                                // The first PartyPerson row is required whenever a party row
                                // exists; without it the indexer throws and the method returns
                                // ClientExceptionError.
                                tmp.Person.Import(tblPers.Rows[0]);

                                // Debtor
                                if (tmp.IsHaveDebtor)
                                {
                                    // IsHaveDebtor comes from the party row just imported, so the
                                    // party import must come before this branch.
                                    tmp.Debtor.Import(tblDeb.Rows[0]);
                                    tmp.Debtor.Person.Import(tblDPers.Rows[0]);
                                }
                                else
                                {
                                    // Without a debtor, the empty debtor and its person are still
                                    // linked to the party ID. A later SaveDebtor or DeleteDebtor
                                    // on them is therefore addressed to this party.
                                    tmp.Debtor.Reset();
                                    tmp.Debtor[TzDebtorFilter.PartyFID].Value = tmp.ID;
                                    tmp.Debtor.Person.PartyFID = tmp.ID;
                                }

                                // Creditor
                                if (tmp.IsHaveCreditor)
                                {
                                    tmp.Creditor.Import(tblCred.Rows[0]);
                                    tmp.Creditor.Person.Import(tblCPers.Rows[0]);
                                }
                                else
                                {
                                    // Links an empty creditor to the party in the same way, for a
                                    // party without a creditor.
                                    tmp.Creditor.Reset();
                                    tmp.Creditor[TzCreditorFilter.PartyFID].Value = tmp.ID;
                                    tmp.Creditor.Person.PartyFID = tmp.ID;
                                }

                                // Pay methods are split by PersonRole onto the debtor or the
                                // creditor list; a row with any other role is dropped.
                                foreach (DataRow row2 in tblPayM.Rows)
                                {
                                    PayMethod payM = new PayMethod();
                                    payM.Import(row2);

                                    switch (payM.PersonRole)
                                    {
                                        case TzPersonRole.Debtor: party.Debtor.PayMethods.Add(payM); break;
                                        case TzPersonRole.Creditor: party.Creditor.PayMethods.Add(payM); break;
                                    }
                                }
                            }
                        }
                    }
                }
                return res;
            }
            catch (Exception ex) { OnExceptionCatched("TzClientManager.LoadParty", ex); return TzCommandError.ClientExceptionError; }
        }

        /// <summary>
        /// Sends only the party and person tables; the debtor and creditor sides are saved
        /// separately through SaveDebtor and SaveCreditor. On Ok, FillPartyData refills the party
        /// from the response, so the object reflects what the server returned.
        /// </summary>
        public TzCommandError SaveParty(Party party)
        {
            TzCommandError res = TzCommandError.Ok;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.SaveParty))
                {
                    DataTable tblParty = party.ExportToDataTable();
                    query.DS.Tables.Add(tblParty);

                    DataTable tblPers = party.Person.ExportToDataTable();
                    query.DS.Tables.Add(tblPers);

                    using (TzQuery resQuery = ProcessQuery(query))
                    {
                        res = resQuery.Result;
                        if (res == TzCommandError.Ok)
                        {
                            FillPartyData(party, resQuery.DS);
                        }
                    }
                }
                return res;
            }
            catch (Exception ex) { OnExceptionCatched("TzClientManager.SaveParty", ex); return TzCommandError.ClientExceptionError; }
        }

        /// <summary>
        /// Deletes by party ID. The passed object is reset only on Ok, leaving the caller's
        /// reference empty; on failure it keeps its data.
        /// </summary>
        public TzCommandError DeleteParty(Party party)
        {
            TzCommandError res = TzCommandError.Ok;
            try
            {
                Party tmp = party;
                using (TzQuery query = new TzQuery(this, TzCommand.DeleteParty))
                {
                    DataTable tblParty = query.DS.Tables.Add("Party");
                    tblParty.Columns.Add("partyID", typeof(int));
                    DataRow row = tblParty.NewRow();
                    row["partyID"] = party.ID;
                    tblParty.Rows.Add(row);

                    using (TzQuery resQuery = ProcessQuery(query))
                    {
                        res = resQuery.Result;
                        if (res == TzCommandError.Ok)
                        {
                            tmp.Reset();
                        }
                    }
                }
                return res;
            }
            catch (Exception ex) { OnExceptionCatched("TzClientManager.DeleteParty", ex); return TzCommandError.ClientExceptionError; }
        }

        /// <summary>
        /// Looks a party up by number. The out party is created before the query, so for any server
        /// result it is a new Party, filled only on Ok. It is null only when an exception is
        /// caught.
        /// </summary>
        public TzCommandError FindParty(int partyNum, out Party party)
        {
            TzCommandError res = TzCommandError.Ok;
            try
            {
                party = new Party();

                using (TzQuery query = new TzQuery(this, TzCommand.FindParty))
                {
                    DataTable tblParty = query.DS.Tables.Add("Party");
                    tblParty.Columns.Add("partyNum", typeof(int));
                    DataRow row = tblParty.NewRow();
                    row["partyNum"] = partyNum;
                    tblParty.Rows.Add(row);

                    using (TzQuery resQuery = ProcessQuery(query))
                    {
                        res = resQuery.Result;
                        if (res == TzCommandError.Ok)
                        {
                            // FillPartyData fills the same instance that was handed out, so the
                            // caller sees the result through the out parameter.
                            FillPartyData(party, resQuery.DS);
                        }
                    }
                }
                return res;
            }
            catch (Exception ex) { party = null; OnExceptionCatched("TzClientManager.FindParty", ex); return TzCommandError.ClientExceptionError; }
        }

        /// <summary>
        /// Looks a party up by its free party number string and imports the same tables as
        /// LoadParty into a fresh Party. Unlike LoadParty, a party without a debtor or creditor
        /// gets no import for that side and no link to the party ID.
        /// </summary>
        public TzCommandError FindFreeParty(string freePartyNum, out Party party)
        {
            TzCommandError res = TzCommandError.Ok;
            try
            {
                party = new Party();

                using (TzQuery query = new TzQuery(this, TzCommand.FindFreeParty))
                {
                    DataTable tblParty = query.DS.Tables.Add("Party");
                    tblParty.Columns.Add("freePartyNum", typeof(string));
                    DataRow row = tblParty.NewRow();
                    row["freePartyNum"] = freePartyNum;
                    tblParty.Rows.Add(row);

                    using (TzQuery resQuery = ProcessQuery(query))
                    {
                        res = resQuery.Result;
                        if (res == TzCommandError.Ok)
                        {
                            DataTable tblPartyData = resQuery.DS.Tables["Party"];
                            DataTable tblPersonData = resQuery.DS.Tables["PartyPerson"];
                            DataTable tblDebData = resQuery.DS.Tables["Debtor"];
                            DataTable tblDPersonData = resQuery.DS.Tables["DebtorPerson"];
                            DataTable tblCredData = resQuery.DS.Tables["Creditor"];
                            DataTable tblCPersonData = resQuery.DS.Tables["CreditorPerson"];
                            DataTable tblPayMData = resQuery.DS.Tables["PayMethod"];

                            // Reset runs before the row check, so an empty Party table yields an
                            // empty party with an Ok result.
                            party.Reset();

                            if (tblPartyData.Rows.Count > 0)
                            {
                                party.Import(tblPartyData.Rows[0]);
                                // A PartyPerson row must exist whenever a party row does;
                                // otherwise the indexer throws into the catch, which sets party to
                                // null.
                                party.Person.Import(tblPersonData.Rows[0]);

                                // Debtor
                                if (party.IsHaveDebtor)
                                {
                                    party.Debtor.Import(tblDebData.Rows[0]);
                                    party.Debtor.Person.Import(tblDPersonData.Rows[0]);
                                }

                                // Creditor
                                if (party.IsHaveCreditor)
                                {
                                    party.Creditor.Import(tblCredData.Rows[0]);
                                    party.Creditor.Person.Import(tblCPersonData.Rows[0]);
                                }

                                // Pay methods are routed by role as in LoadParty, and other roles
                                // are dropped.
                                foreach (DataRow row2 in tblPayMData.Rows)
                                {
                                    PayMethod payM = new PayMethod();
                                    payM.Import(row2);

                                    switch (payM.PersonRole)
                                    {
                                        case TzPersonRole.Debtor: party.Debtor.PayMethods.Add(payM); break;
                                        case TzPersonRole.Creditor: party.Creditor.PayMethods.Add(payM); break;
                                    }
                                }
                            }
                        }
                    }
                }
                return res;
            }
            catch (Exception ex) { party = null; OnExceptionCatched("TzClientManager.FindFreeParty", ex); return TzCommandError.ClientExceptionError; }
        }

        /// <summary>
        /// Sends the debtor, its person and all its pay methods, then rebuilds the debtor from the
        /// server's reply. The reply's person table is read as Person, not as DebtorPerson as in
        /// the party loads. A missing table or row throws into the catch.
        /// </summary>
        public TzCommandError SaveDebtor(Debtor debtor)
        {
            TzCommandError res = TzCommandError.Ok;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.SaveDebtor))
                {
                    DataTable tblDeb = debtor.ExportToDataTable();
                    query.DS.Tables.Add(tblDeb);

                    DataTable tblDPers = debtor.Person.ExportToDataTable();
                    query.DS.Tables.Add(tblDPers);

                    // The empty PayMethod only supplies the table schema, and each pay method then
                    // exports into that table. A debtor with no pay methods still sends an empty
                    // PayMethod table.
                    DataTable tblPayM = new PayMethod().CreateTableSchema();
                    foreach (PayMethod payM in debtor.PayMethods)
                    {
                        payM.ExportToDataRow(tblPayM);
                    }
                    query.DS.Tables.Add(tblPayM);

                    using (TzQuery resQuery = ProcessQuery(query))
                    {
                        res = resQuery.Result;
                        if (res == TzCommandError.Ok)
                        {
                            tblDeb = resQuery.DS.Tables["Debtor"];
                            tblDPers = resQuery.DS.Tables["Person"];
                            tblPayM = resQuery.DS.Tables["PayMethod"];

                            // Reset comes before the imports, so the debtor's fields come from the
                            // server's reply rather than the values sent.
                            debtor.Reset();
                            debtor.Import(tblDeb.Rows[0]);
                            debtor.Person.Import(tblDPers.Rows[0]);

                            foreach (DataRow row in tblPayM.Rows)
                            {
                                PayMethod payM = new PayMethod();
                                payM.Import(row);
                                debtor.PayMethods.Add(payM);
                            }
                        }
                    }
                }
                return res;
            }
            catch (Exception ex) { OnExceptionCatched("TzClientManager.SaveDebtor", ex); return TzCommandError.ClientExceptionError; }
        }

        /// <summary>
        /// Deletes the debtor addressed by its PartyFID, not by its own ID, so the debtor's party
        /// link must be set. On Ok the object is reset.
        /// </summary>
        public TzCommandError DeleteDebtor(Debtor debtor)
        {
            TzCommandError res = TzCommandError.Ok;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.DeleteDebtor))
                {
                    DataTable tblDeb = query.DS.Tables.Add("Debtor");
                    tblDeb.Columns.Add("partyFID", typeof(int));
                    DataRow row = tblDeb.NewRow();
                    row["partyFID"] = debtor.PartyFID;
                    tblDeb.Rows.Add(row);

                    using (TzQuery resQuery = ProcessQuery(query))
                    {
                        res = resQuery.Result;
                        if (res == TzCommandError.Ok)
                        {
                            debtor.Reset();
                        }
                    }
                }
                return res;
            }
            catch (Exception ex) { OnExceptionCatched("TzClientManager.DeleteDebtor", ex); return TzCommandError.ClientExceptionError; }
        }

        /// <summary>
        /// Mirrors SaveDebtor for a creditor: the creditor, person and pay method tables go out,
        /// and on Ok the creditor is reset and reimported from the Creditor, Person and PayMethod
        /// tables.
        /// </summary>
        public TzCommandError SaveCreditor(Creditor creditor)
        {
            TzCommandError res = TzCommandError.Ok;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.SaveCreditor))
                {
                    DataTable tblCred = creditor.ExportToDataTable();
                    query.DS.Tables.Add(tblCred);

                    DataTable tblCPers = creditor.Person.ExportToDataTable();
                    query.DS.Tables.Add(tblCPers);

                    // Builds the pay method table the same way as SaveDebtor: schema from an empty
                    // object, one export per pay method.
                    DataTable tblPayM = new PayMethod().CreateTableSchema();
                    foreach (PayMethod payM in creditor.PayMethods)
                    {
                        payM.ExportToDataRow(tblPayM);
                    }
                    query.DS.Tables.Add(tblPayM);

                    using (TzQuery resQuery = ProcessQuery(query))
                    {
                        res = resQuery.Result;
                        if (res == TzCommandError.Ok)
                        {
                            tblCred = resQuery.DS.Tables["Creditor"];
                            tblCPers = resQuery.DS.Tables["Person"];
                            tblPayM = resQuery.DS.Tables["PayMethod"];

                            creditor.Reset();
                            creditor.Import(tblCred.Rows[0]);
                            creditor.Person.Import(tblCPers.Rows[0]);

                            foreach (DataRow row in tblPayM.Rows)
                            {
                                PayMethod payM = new PayMethod();
                                payM.Import(row);
                                creditor.PayMethods.Add(payM);
                            }
                        }
                    }
                }
                return res;
            }
            catch (Exception ex) { OnExceptionCatched("TzClientManager.SaveCreditor", ex); return TzCommandError.ClientExceptionError; }
        }

        /// <summary>
        /// Addressed by PartyFID like DeleteDebtor; on Ok the creditor is reset.
        /// </summary>
        public TzCommandError DeleteCreditor(Creditor creditor)
        {
            TzCommandError res = TzCommandError.Ok;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.DeleteCreditor))
                {
                    DataTable tblCred = query.DS.Tables.Add("Creditor");
                    tblCred.Columns.Add("partyFID", typeof(int));
                    DataRow row = tblCred.NewRow();
                    row["partyFID"] = creditor.PartyFID;
                    tblCred.Rows.Add(row);

                    using (TzQuery resQuery = ProcessQuery(query))
                    {
                        res = resQuery.Result;
                        if (res == TzCommandError.Ok)
                        {
                            creditor.Reset();
                        }
                    }
                }
                return res;
            }
            catch (Exception ex) { OnExceptionCatched("TzClientManager.DeleteCreditor", ex); return TzCommandError.ClientExceptionError; }
        }

        #endregion --------------------------------------------------------------------------


        #region Transaction stuff ==========================================================

        /// <summary>
        /// Replaces transactionList with all transactions from the server and attaches each posting
        /// to its transaction through a Guid-keyed dictionary built in the same pass. The list is
        /// cleared only on an Ok result.
        /// </summary>
        public TzCommandError LoadTransactions()
        {
            TzCommandError res = TzCommandError.Ok;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.GetTransactions))
                {
                    using (TzQuery resQuery = ProcessQuery(query))
                    {
                        res = resQuery.Result;
                        if (res == TzCommandError.Ok)
                        {
                            DataTable tblTrans = resQuery.DS.Tables["Transaction"];
                            DataTable tblPost = resQuery.DS.Tables["Posting"];

                            // The dictionary gives direct lookup from a posting's TransactionFID.
                            // A duplicate transaction Guid makes Add throw, and the method then
                            // returns ClientExceptionError with a partial list.
                            Dictionary<Guid, Transaction> treats = new Dictionary<Guid, Transaction>();
                            transactionList.Clear();
                            foreach (DataRow row in tblTrans.Rows)
                            {
                                Transaction treat = new Transaction();
                                treat.Import(row);
                                transactionList.Add(treat);
                                treats.Add(treat.Guid, treat);
                            }
                            // The Posting table may be absent, in which case the transactions are
                            // kept with no postings.
                            if (tblPost != null)
                            {
                                foreach (DataRow row in tblPost.Rows)
                                {
                                    Posting post = new Posting();
                                    post.Import(row);
                                    // Each posting's TransactionFID must match a loaded
                                    // transaction. An unmatched one makes the indexer throw,
                                    // ending the load in the catch with the list filled but
                                    // postings incomplete.
                                    treats[post.TransactionFID].Postings.Add(post);
                                }
                            }
                        }
                    }
                }
                return res;
            }
            catch (Exception ex) { OnExceptionCatched("TzClientManager.LoadTransactions", ex); return TzCommandError.ClientExceptionError; }
        }

        /// <summary>
        /// Reloads one transaction in place by its Guid ID: it resets the transaction, imports the
        /// first Transaction row and adds every returned posting.
        /// </summary>
        public TzCommandError LoadTransaction(Transaction transaction)
        {
            TzCommandError res = TzCommandError.Ok;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.GetTransaction))
                {
                    DataTable tblTran = new DataTable("Transaction");
                    tblTran.Columns.Add("transactionID", typeof(Guid));
                    tblTran.Columns.Add("transactionTypeFID", typeof(int));
                    DataRow row = tblTran.NewRow();
                    // The request row carries the transaction's Guid together with a fixed
                    // transactionTypeFID value that does not depend on the transaction.
                    row["transactionID"] = transaction.ID;
                    row["transactionTypeFID"] = 2;
                    tblTran.Rows.Add(row);

                    query.DS.Tables.Add(tblTran);

                    using (TzQuery resQuery = ProcessQuery(query))
                    {
                        res = resQuery.Result;
                        if (res == TzCommandError.Ok)
                        {
                            tblTran = resQuery.DS.Tables["Transaction"];
                            DataTable tblPost = resQuery.DS.Tables["Posting"];

                            transaction.Reset();
                            // A Transaction row is required on Ok. An empty table throws and
                            // yields ClientExceptionError after the transaction has already been
                            // reset.
                            transaction.Import(tblTran.Rows[0]);
                            // Unlike LoadTransactions, the Posting table is not checked for null
                            // here, so a missing table also ends in the catch.
                            foreach (DataRow row2 in tblPost.Rows)
                            {
                                Posting post = new Posting();
                                post.Import(row2);
                                transaction.Postings.Add(post);
                            }
                        }
                    }
                }
                return res;
            }
            catch (Exception ex) { OnExceptionCatched("TzClientManager.LoadTransaction", ex); return TzCommandError.ClientExceptionError; }
        }

        #endregion --------------------------------------------------------------------------
    }
}
