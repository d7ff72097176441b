/*
 * Wraps every server operation in a TzQuery. Each call builds request DataTables in the query's
 * DataSet, sends it through ProcessQuery, and only on a None result imports the returned tables
 * into the caller's objects and into lists the manager holds: userList/hashUsers, clientList,
 * reportList, reportJobList, NumRanges and the COA cache. Exceptions go to OnExceptionCatched and
 * come back as InternalError, so callers check the returned TzCommandError instead of catching.
 * Saving or deleting a manual payment can clear the balances cache when AutoResetBalanceCache is
 * set, which forces the next COA lookup to go back to the server. User operations fall back to the
 * logged-in account when no user is passed, and ChangeUserPassword runs LoadUserProfile and then
 * SaveUserProfile on that shared account object.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DradaVel;
using DradaVel.DataCache;
using DradaVel.DataCache.ObbenixCache;
using IxtaVik;

namespace PelvaTor
{
    #region TzClientManager

    public partial class TzClientManager : TzBaseClientManager
    {
        #region Payments

        /// <summary>
        /// Finds the payment through the transaction the posting belongs to: the new Payment's ID
        /// is set to the posting's TransactionFID before the load.
        /// </summary>
        public TzCommandError LoadManualPaymentByPosting(IPosting posting, out IPayment payment)
        {
            Payment tmpPayment = new Payment();
            tmpPayment.ID = posting.TransactionFID;

            // The out parameter is assigned before the load runs, so the caller always gets the
            // object even when LoadManualPayment reports an error; only the ID set here is certain
            // to be filled in that case.
            payment = tmpPayment;
            return LoadManualPayment(tmpPayment);
        }

        /// <summary>
        /// Sends the payment header, its transaction row and, when there are any, its detail rows
        /// in one request. On success the returned Transaction, Payment and Posting tables
        /// overwrite the caller's payment, so it reflects what the server stored.
        /// </summary>
        public TzCommandError SaveManualPayment(Payment payment)
        {
            TzCommandError error = TzCommandError.None;

            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.SaveManualPayment))
                {
                    // Setup query
                    DataTable table;

                    // The header and the transaction row are exported as two separate tables in
                    // the same DataSet, so the server receives both in a single command.
                    table = payment.ExportToDataTable();
                    query.DS.Tables.Add(table);

                    table = payment.TransactionRow.ExportToDataTable();
                    query.DS.Tables.Add(table);

                    // With no details, the detail table is left out entirely, so the request then
                    // carries two tables rather than an empty third one.
                    if (payment.PaymentDetails.Count > 0)
                    {
                        // The schema comes from a fresh PaymentDetail, and each item appends its
                        // own row to that single table, so every detail shares the same column
                        // layout.
                        DataTable tableDetail = new PaymentDetail().CreateTableSchema();
                        foreach (PaymentDetail item in payment.PaymentDetails)
                        {
                            item.ExportToDataRow(tableDetail);
                        }
                        query.DS.Tables.Add(tableDetail);
                    }

                    // Process query
                    using (TzQuery query2 = ProcessQuery(query))
                    {
                        // On any result other than None nothing is imported, and the caller's
                        // payment keeps the values it was sent with.
                        error = query2.Result;
                        if (error == TzCommandError.None)
                        {
                            // Update payment object with the data returned (by import)
                            if (AutoResetBalanceCache)
                            {
                                // Bilanci da resettare
                                ResetBalancesCache();
                            }
                            // The response DataSet is passed to FillDefaultsFromUserFiscalYear
                            // before any of its tables is imported into the payment.
                            FillDefaultsFromUserFiscalYear(query2.DS);

                            table = query2.DS.Tables["Transaction"];
                            // Reads only the first row of each returned table; an empty
                            // Transaction or Payment table throws here, and the catch below turns
                            // that into InternalError.
                            payment.TransactionRow.Import(table.Rows[0]);

                            table = query2.DS.Tables["Payment"];
                            payment.Import(table.Rows[0]);

                            DataTable tablePosting = query2.DS.Tables["Posting"];
                            // Postings are cleared and rebuilt from the response, so the local
                            // list matches exactly the rows returned; an empty Posting table
                            // leaves the transaction with no postings.
                            payment.Transaction.Postings.Clear();
                            foreach (DataRow row in tablePosting.Rows)
                            {
                                Posting posting = new Posting();
                                posting.Import(row);
                                payment.Transaction.Postings.Add(posting);
                            }
                        }
                    }
                }

                return error;
            }
            catch (Exception e)
            {
                // An exception thrown midway through the imports leaves the payment partly
                // updated, for example with the transaction row already replaced but the header
                // not.
                OnExceptionCatched("TzClientManager.SaveManualPayment", e);
                return TzCommandError.InternalError;
            }
        }

        /// <summary>
        /// Deletes by key only and clears the balances cache afterwards when configured, since
        /// removed postings change the balances.
        /// </summary>
        public TzCommandError DeleteManualPayment(Payment payment)
        {
            TzCommandError error = TzCommandError.None;

            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.DeleteManualPayment))
                {
                    // Setup query
                    DataTable table;

                    // Unlike the save path, the payment is exported through a filter made of
                    // EmptyFilter and FltID instead of the full table.
                    table = payment.ExportToDataTable(TzFilter.EmptyFilter | TzPaymentFilter.FltID);
                    query.DS.Tables.Add(table);

                    // Process query
                    using (TzQuery query2 = ProcessQuery(query))
                    {
                        error = query2.Result;
                        // The cache is reset only when the server accepted the delete and
                        // AutoResetBalanceCache is on; a failed delete keeps cached balances.
                        if (error == TzCommandError.None && AutoResetBalanceCache)
                        {
                            // Bilanci da resettare
                            ResetBalancesCache();
                        }
                    }
                }

                return error;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.DeleteManualPayment", e);
                return TzCommandError.InternalError;
            }
        }

        #endregion

        #region Clients

        /// <summary>
        /// The request carries no input table, so the server alone decides which companies are
        /// returned. The parameter shadows the manager's own client field, and the results go into
        /// the passed object's ConsolidatedClients.
        /// </summary>
        public TzCommandError LoadConsolidatedClients(Client client)
        {
            TzCommandError error = TzCommandError.None;

            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.LoadConsolidatedClients))
                {
                    using (TzQuery query2 = ProcessQuery(query))
                    {
                        error = query2.Result;
                        if (error == TzCommandError.None)
                        {
                            DataTable table;

                            table = query2.DS.Tables["Client"];

                            // Cleared only after a successful response, so an error keeps the
                            // previous consolidated list.
                            client.ConsolidatedClients.Clear();
                            foreach (DataRow row in table.Rows)
                            {
                                Client cons = new Client();
                                cons.Import(row);
                                // A consolidated company whose GUID matches a locally known client
                                // takes that client's ID; for example, an imported row with ID 12
                                // and GUID G becomes ID 5 if dictGuidClients maps G to a client
                                // with ID 5. Rows without a match keep the imported ID.
                                if (dictGuidClients.ContainsKey(cons.GUID))
                                    cons.ID = dictGuidClients[cons.GUID].ID;
                                client.ConsolidatedClients.Add(cons);
                            }
                        }
                    }
                }

                return error;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.LoadConsolidatedClients", e);
                return TzCommandError.InternalError;
            }
        }

        #endregion

        #region COA

        /// <summary>
        /// Uses the current FiscalYear's range; the default clientFID of -1 makes
        /// LoadCOATreeByDates use the manager's current client.
        /// </summary>
        public TzCommandError LoadCOATree()
        {
            return LoadCOATreeByDates(
                FiscalYear.DateFrom,
                FiscalYear.DateUntil);
        }

        /// <summary>
        /// Resolves the client by name first. Any error string other than "OK" returns
        /// NotificationError without touching the cache or the server.
        /// </summary>
        public TzCommandError LoadCOATreeByClient(string clientName)
        {
            string errorString;
            Client cl = FindClientByName(clientName, out errorString);

            if (errorString != "OK")
                return TzCommandError.NotificationError;

            return LoadCOATreeByDates(
                FiscalYear.DateFrom,
                FiscalYear.DateUntil,
                cl.ID);
        }

        /// <summary>
        /// Returns at once when a tree for this client, date range and balance options is already
        /// cached; otherwise it asks LoadCOATreeCore to fetch it.
        /// </summary>
        public TzCommandError LoadCOATreeByDates(DateTime dateFrom, DateTime dateUntil, int clientFID = -1)
        {
            // Any non-positive ID, including the default -1 and 0, means the manager's current
            // client.
            if (clientFID <= 0)
            {
                // Controlla che sia presente il cliente corretto (potrebbe essere
                // scambiato con l'assegnazione della propriety FiscalYear
                clientFID = client.ID;
            }

            // Controlla intanto se il COATree e' presente in cache...
            IKey key1 = new ClientKey(clientFID);
            // The cache key combines the dates with the three defLoadCOA flags, with the mirrors
            // flag inverted. The same inverted value goes to LoadCOATreeCore below, so the lookup
            // and the load use matching parameters. Changing any flag makes a different key, so a
            // tree already loaded for the same dates is not reused.
            IKey key2 = new BalanceKey(dateFrom, dateUntil, defLoadCOAMonthsBalance, defLoadCOAPlainBalance,
                                       !defLoadCOAMirrorsBalance);
            // Any cached entry counts as a hit, so the tree is not refetched until the cache is
            // cleared, for example by ResetBalancesCache after a payment change.
            if (ctvCache.GetData(key1, key2) != null)
                return TzCommandError.None;

            // CoaTree di questo cliente non presente, devo richiederlo...
            return LoadCOATreeCore(dateFrom, dateUntil, defLoadCOAMonthsBalance, defLoadCOAPlainBalance,
                                   !defLoadCOAMirrorsBalance, clientFID);
        }

        /// <summary>
        /// Reads one account's balances for the current client over a date range, loading the COA
        /// tree first if it is not cached. Both out values stay 0 on every failure path.
        /// </summary>
        public TzCommandError GetCOABalanceByCodeAndDates(string code, DateTime dateFrom, DateTime dateUntil,
                                                          out decimal balance, out decimal balanceFC)
        {
            // -1 is passed to both the load and FindCOAItem, so both resolve to the same current
            // client and cache entry.
            int clientFID = -1;
            // Setup default values
            balance = 0;
            balanceFC = 0;

            TzCommandError error = LoadCOATreeByDates(dateFrom, dateUntil, clientFID);
            if (error != TzCommandError.None)
            {
                // Error taken from the the client manager
                return error;
            }

            // A code not present in the loaded tree gives NotificationError, with both balances
            // left at 0.
            COATreeView item = FindCOAItem(code, dateFrom, dateUntil, clientFID);
            if (item == null)
            {
                return TzCommandError.NotificationError;
            }

            balance = item.Balance;
            // balanceFC is taken from the item's BalanceCF property.
            balanceFC = item.BalanceCF;

            return TzCommandError.None;
        }

        #endregion

        #region Report

        /// <summary>
        /// Sends a single filter row with fixed reportGroup and reportType values and replaces
        /// reportList with the reports returned.
        /// </summary>
        public TzCommandError LoadReports()
        {
            TzCommandError error = TzCommandError.None;

            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.LoadReports))
                {
                    // The columns are added before NewRow, so the row gets both fields; the values
                    // below are sent exactly as written.
                    DataTable tableReport = query.DS.Tables.Add("Report");
                    tableReport.Columns.Add("reportType", typeof(int));
                    tableReport.Columns.Add("reportGroup", typeof(int));

                    DataRow newRow = tableReport.NewRow();
                    newRow["reportGroup"] = 2046;
                    newRow["reportType"] = int.MaxValue;
                    tableReport.Rows.Add(newRow);

                    using (TzQuery query2 = ProcessQuery(query))
                    {
                        error = query2.Result;
                        if (error == TzCommandError.None)
                        {
                            DataTable table;

                            table = query2.DS.Tables["Report"];
                            // reportList is emptied only after a successful response, so a failed
                            // load keeps the earlier list.
                            reportList.Clear();
                            foreach (DataRow row in table.Rows)
                            {
                                Report report = new Report();
                                report.Import(row);
                                reportList.Add(report);
                            }
                        }
                    }
                }

                return error;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.LoadReports", e);
                return TzCommandError.InternalError;
            }
        }

        /// <summary>
        /// Sends no input; the reports come back in a table named "ReportCollection" and replace
        /// reportJobList only when the call succeeds.
        /// </summary>
        public TzCommandError LoadReportJobs()
        {
            TzCommandError error = TzCommandError.None;

            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.LoadReportJobs))
                {
                    using (TzQuery query2 = ProcessQuery(query))
                    {
                        error = query2.Result;
                        if (error == TzCommandError.None)
                        {
                            DataTable table;

                            table = query2.DS.Tables["ReportCollection"];
                            reportJobList.Clear();
                            foreach (DataRow row in table.Rows)
                            {
                                ReportJob reportJob = new ReportJob();
                                reportJob.Import(row);
                                reportJobList.Add(reportJob);
                            }
                        }
                    }
                }

                return error;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.LoadReportJobs", e);
                return TzCommandError.InternalError;
            }
        }

        /// <summary>
        /// Each of these overloads ends in the five-argument PrintReportFilter. This one passes a
        /// null filter and false.
        /// </summary>
        public TzCommandError PrintReport(IReport report, int fileType, string filePath)
        {
            return PrintReportFilter(report, null, fileType, filePath);
        }

        public TzCommandError PrintReportFilter(IReport report, IReportFilter reportFilter, int fileType, string filePath)
        {
            // Passes false for the boolean argument; PrintSavedReportFilter differs only in
            // passing true.
            return PrintReportFilter(report, reportFilter, false, fileType, filePath);
        }

        public TzCommandError PrintSavedReportFilter(IReport report, IReportFilter reportFilter, int fileType, string filePath)
        {
            return PrintReportFilter(report, reportFilter, true, fileType, filePath);
        }

        /// <summary>
        /// The filter object is created from the report before the try, so the out parameter is
        /// always set, even on error or exception. On success the server's filter table is read by
        /// a helper chosen from the filter's interface, and its properties are then copied onto the
        /// caller's filter.
        /// </summary>
        public TzCommandError GetReportFilter(IReport report, out IReportFilter reportFilter)
        {
            TzCommandError error = TzCommandError.None;

            reportFilter = report.CreateReportFilter();
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.LoadReportFilter))
                {
                    // Setup query
                    DataTable table = new DataTable("Report");
                    table.Columns.Add("reportID", typeof(Guid));
                    query.DS.Tables.Add(table);
                    // A single row holding report.ID goes into a column typed Guid; a value that
                    // cannot be stored there throws on Rows.Add, and the catch turns that into
                    // InternalError.
                    table.Rows.Add(new object[] { report.ID });

                    using (TzQuery query2 = ProcessQuery(query))
                    {
                        error = query2.Result;
                        if (error == TzCommandError.None)
                        {
                            table = query2.DS.Tables["ReportFilter"];

                            // Starts from the base helper. ICOABasedReportFilter is tested before
                            // ICOAGenericReportFilter, so a filter implementing both is read with
                            // TzReportFilter_Coa.
                            TzReportFilter_Base tmpReportFilter = new TzReportFilter_Base(-1, string.Empty);
                            if (reportFilter is ICOABasedReportFilter)
                            {
                                tmpReportFilter = new TzReportFilter_Coa(-1, string.Empty);
                            }
                            else if (reportFilter is ICOAGenericReportFilter)
                            {
                                tmpReportFilter = new TzReportFilter_Coa_Generic(-1, string.Empty);
                            }
                            tmpReportFilter.SetReportFilter(table);

                            // Properties are copied rather than the object replaced, so the caller
                            // keeps the concrete filter type that CreateReportFilter produced.
                            TzIxtaVikHelper.CopyProperties(tmpReportFilter, reportFilter);
                        }
                    }
                }

                return error;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.GetUserCustomSettings", e);
                return TzCommandError.InternalError;
            }
        }

        /// <summary>
        /// Wraps the job's ID in a one-row ReportCollection table and hands it to the PrintReport
        /// overload that takes a table, with no filter and false. The table is built outside any
        /// try.
        /// </summary>
        public TzCommandError PrintReportJob(IReportJob reportJob, int fileType, string filePath)
        {
            DataTable tableReportCollection = new DataTable("ReportCollection");
            tableReportCollection.Columns.Add("reportCollectionID", typeof(int));

            DataRow newRow = tableReportCollection.NewRow();
            newRow["reportCollectionID"] = reportJob.ID;

            tableReportCollection.Rows.Add(newRow);

            return PrintReport(tableReportCollection, null, false, fileType, filePath);
        }

        #endregion

        #region UserAccount

        /// <summary>
        /// Rebuilds userList and hashUsers together from the UserAccount table, then userGroupList
        /// from the UserGroup table. The two user collections are cleared at the same time so they
        /// always describe the same set of accounts.
        /// </summary>
        public TzCommandError LoadUserAccounts()
        {
            TzCommandError error = TzCommandError.None;

            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.UserAccountList))
                {
                    using (TzQuery query2 = ProcessQuery(query))
                    {
                        error = query2.Result;
                        if (error == TzCommandError.None)
                        {
                            DataTable table;

                            table = query2.DS.Tables["UserAccount"];
                            userList.Clear();
                            hashUsers.Clear();
                            foreach (DataRow row in table.Rows)
                            {
                                UserAccount user = new UserAccount();
                                user.Import(row);
                                userList.Add(user);
                                // The lookup is keyed by Login; a login repeated in the response
                                // makes Add throw. That stops the loop with the lists partly
                                // filled, and the call returns InternalError.
                                hashUsers.Add(user.Login, user);
                            }

                            table = query2.DS.Tables["UserGroup"];
                            userGroupList.Clear();
                            foreach (DataRow row in table.Rows)
                            {
                                UserGroup userGroup = new UserGroup();
                                userGroup.Import(row);
                                userGroupList.Add(userGroup);
                            }
                        }
                    }
                }

                return error;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.LoadUserAccounts", e);
                return TzCommandError.InternalError;
            }
        }

        /// <summary>
        /// Sends the account with its primary fields and both password fields. On success the
        /// returned row is imported into the same object, which is registered in the lists only if
        /// its login is not already known.
        /// </summary>
        public TzCommandError SaveUserAccount(IUserAccount user)
        {
            TzCommandError error = TzCommandError.None;

            try
            {
                UserAccount tmpUser = user as UserAccount;

                using (TzQuery query = new TzQuery(this, TzCommand.SaveUserAccount))
                {
                    // Setup query
                    DataTable table;

                    table = tmpUser.ExportToDataTable(
                        TzFilter.EmptyFilter | tmpUser.TableInfo.FilterPrimary |
                        TzUserAccountFrnFilter.FltOldPassword | TzUserAccountFrnFilter.FltPassword);
                    query.DS.Tables.Add(table);

                    // Process query
                    using (TzQuery query2 = ProcessQuery(query))
                    {
                        error = query2.Result;
                        if (error == TzCommandError.None)
                        {
                            // Update situation object with the data returned (by import)
                            table = query2.DS.Tables["UserAccount"];
                            // Imports into the caller's object, so the user passed in carries the
                            // server's values afterwards.
                            tmpUser.Import(table.Rows[0]);

                            // Aggiorno la lista degli utenti (hash e collection)
                            if (!hashUsers.ContainsKey(user.Login))
                            {
                                // An existing entry under the same login is left as it is, even if
                                // it is a different object from tmpUser.
                                userList.Add(tmpUser);
                                hashUsers.Add(user.Login, tmpUser);
                            }
                        }
                    }
                }

                return error;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.SaveUserAccount", e);
                return TzCommandError.InternalError;
            }
        }

        /// <summary>
        /// Deletes by ID and user fields. On success the object is marked with ID -1 and dropped
        /// from both userList and hashUsers.
        /// </summary>
        public TzCommandError DeleteUserAccount(IUserAccount user)
        {
            TzCommandError error = TzCommandError.None;

            try
            {
                UserAccount tmpUser = user as UserAccount;

                using (TzQuery query = new TzQuery(this, TzCommand.DeleteUserAccount))
                {
                    // Setup query
                    DataTable table = tmpUser.ExportToDataTable(
                        TzFilter.EmptyFilter | TzUserAccountFilter.FltID | TzUserAccountFilter.FltUser);
                    query.DS.Tables.Add(table);

                    // Process query
                    using (TzQuery query2 = ProcessQuery(query))
                    {
                        error = query2.Result;
                        if (error == TzCommandError.None)
                        {
                            // -1 marks the local object as no longer stored, the same marker
                            // DeleteClient uses for companies.
                            tmpUser.ID = -1;

                            // Aggiorno la lista degli utenti (hash e collection)
                            if (userList.Contains(tmpUser))
                            {
                                userList.Remove(tmpUser);
                            }
                            if (hashUsers.ContainsKey(user.Login))
                            {
                                hashUsers.Remove(user.Login);
                            }
                        }
                    }
                }

                return error;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.DeleteUserAccount", e);
                return TzCommandError.InternalError;
            }
        }

        public UserAccount FindUserAccount(string login)
        {
            // An empty lookup triggers a full LoadUserAccounts. Its result is ignored, so if the
            // load fails or returns no users, every later call loads again and then returns null.
            if (hashUsers.Count == 0)
            {
                // Hash non ancora caricato. Lo carico...
                LoadUserAccounts();
            }
            if (hashUsers.ContainsKey(login))
            {
                return hashUsers[login];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Fetches the profile for the given user, or for the logged-in userAccount when none is
        /// passed, by sending its ID and login. The returned row is imported into that same object.
        /// </summary>
        public TzCommandError LoadUserProfile(IUserAccount user = null)
        {
            TzCommandError error = TzCommandError.None;

            try
            {
                if (user == null)
                {
                    user = userAccount;
                }

                using (TzQuery query = new TzQuery(this, TzCommand.GetUserProfile))
                {
                    // Setup query
                    DataTable table = query.DS.Tables.Add("UserAccount");
                    table.Columns.Add("userID", typeof(int));
                    table.Columns.Add("login", typeof(string));

                    DataRow newRow = table.NewRow();
                    newRow["userID"] = user.ID;
                    newRow["login"] = user.Login;
                    table.Rows.Add(newRow);

                    // Process query
                    using (TzQuery query2 = ProcessQuery(query))
                    {
                        error = query2.Result;
                        if (error == TzCommandError.None)
                        {
                            // Update situation object with the data returned (by import)
                            table = query2.DS.Tables["UserAccount"];
                            UserAccount utmp = user as UserAccount;
                            // The user must be a UserAccount. Any other IUserAccount makes this
                            // cast yield null, the import throws, and the call returns
                            // InternalError.
                            utmp.Import(table.Rows[0]);

                            if (!hashUsers.ContainsKey(user.Login))
                            {
                                userList.Add(utmp);
                                hashUsers.Add(user.Login, utmp);
                            }
                        }
                    }
                }

                return error;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.LoadUserProfile", e);
                return TzCommandError.InternalError;
            }
        }

        /// <summary>
        /// Sends the profile together with the old, new, confirm and change-password fields. On
        /// success it imports the server's row and, if the saved account is the logged-in one,
        /// refreshes that account and raises OnUserProfileChanged.
        /// </summary>
        public TzCommandError SaveUserProfile(IUserAccount user = null)
        {
            TzCommandError error = TzCommandError.None;

            try
            {
                if (user == null)
                {
                    user = userAccount;
                }

                UserAccount tmpUser = (UserAccount)user;

                using (TzQuery query = new TzQuery(this, TzCommand.SetUserProfile))
                {
                    // Setup query
                    DataTable table;

                    table = tmpUser.ExportToDataTable(
                        TzFilter.EmptyFilter | tmpUser.TableInfo.FilterPrimary |
                        TzUserAccountFrnFilter.FltOldPassword | TzUserAccountFrnFilter.FltNewPassword |
                        TzUserAccountFrnFilter.FltConfirmPassword | TzUserAccountFrnFilter.FltChangePassword);
                    query.DS.Tables.Add(table);

                    // Process query
                    using (TzQuery query2 = ProcessQuery(query))
                    {
                        error = query2.Result;
                        if (error == TzCommandError.None)
                        {
                            // Provo a salvare il profilo utente
                            // Update situation object with the data returned (by import)
                            table = query2.DS.Tables["UserAccount"];
                            tmpUser.Import(table.Rows[0]);

                            // Se l'utente e' il logged user rigenero il suo profilo
                            if (UserAccount.ID == tmpUser.ID)
                            {
                                // The logged-in account is refreshed from tmpUser and subscribers
                                // are notified only when the two IDs match; saving another user's
                                // profile raises no event.
                                UserAccount.Import(tmpUser);
                                OnUserProfileChanged();
                            }

                            if (!hashUsers.ContainsKey(user.Login))
                            {
                                userList.Add(tmpUser);
                                hashUsers.Add(user.Login, tmpUser);
                            }
                        }
                    }
                }

                return error;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.SaveUserProfile", e);
                return TzCommandError.InternalError;
            }
        }

        /// <summary>
        /// Stores an opaque settings string for one application and user in a single row of userID,
        /// applicationID and settings. Only the server's result is returned; nothing local changes.
        /// </summary>
        public TzCommandError SaveUserCustomSettings(string applicationID, string settings, IUserAccount user = null)
        {
            TzCommandError error = TzCommandError.None;

            try
            {
                if (user == null)
                {
                    user = userAccount;
                }

                // The cast throws for an IUserAccount that is not a UserAccount, which the catch
                // turns into InternalError.
                UserAccount tmpUser = (UserAccount)user;

                using (TzQuery query = new TzQuery(this, TzCommand.SaveUserCustomSettings))
                {
                    // Setup query
                    DataTable table = new DataTable("UserAccount");
                    table.Columns.Add("userID", typeof(int));
                    table.Columns.Add("applicationID", typeof(string));
                    table.Columns.Add("settings", typeof(string));
                    query.DS.Tables.Add(table);

                    table.Rows.Add(new object[] { user.ID, applicationID, settings });

                    // Process query
                    using (TzQuery query2 = ProcessQuery(query))
                    {
                        error = query2.Result;
                    }
                }

                return error;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.SaveUserCustomSettings", e);
                return TzCommandError.InternalError;
            }
        }

        /// <summary>
        /// Reads the settings string stored for one application and user. settings starts empty and
        /// is replaced only on success.
        /// </summary>
        public TzCommandError GetUserCustomSettings(string applicationID, out string settings, IUserAccount user = null)
        {
            TzCommandError error = TzCommandError.None;

            settings = string.Empty;
            try
            {
                if (user == null)
                {
                    user = userAccount;
                }

                UserAccount tmpUser = (UserAccount)user;

                using (TzQuery query = new TzQuery(this, TzCommand.LoadUserCustomSettings))
                {
                    // Setup query
                    DataTable table = new DataTable("UserAccount");
                    table.Columns.Add("userID", typeof(int));
                    table.Columns.Add("applicationID", typeof(string));
                    query.DS.Tables.Add(table);

                    table.Rows.Add(new object[] { user.ID, applicationID });

                    // Process query
                    using (TzQuery query2 = ProcessQuery(query))
                    {
                        error = query2.Result;
                        if (error == TzCommandError.None)
                        {
                            table = query2.DS.Tables["UserAccount"];
                            // Only the first returned row is read, and ToString turns a DBNull
                            // value into an empty string.
                            settings = table.Rows[0]["settings"].ToString();
                        }
                    }
                }

                return error;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.GetUserCustomSettings", e);
                return TzCommandError.InternalError;
            }
        }

        /// <summary>
        /// Reloads the logged-in profile, sets the transient password fields, and saves through
        /// SaveUserProfile, which exports exactly these fields.
        /// </summary>
        public TzCommandError ChangeUserPassword(string oldPassword, string newPassword)
        {
            TzCommandError error = TzCommandError.None;
            try
            {
                // Carico il profilo utente attuale
                error = LoadUserProfile(userAccount);
                if (error != TzCommandError.None)
                {
                    return error;
                }
                // The confirmation is set to the same value as the new password, so the two always
                // match in the request.
                userAccount[TzUserAccountFrnFilter.FltOldPassword].Value = oldPassword;
                userAccount[TzUserAccountFrnFilter.FltNewPassword].Value = newPassword;
                userAccount[TzUserAccountFrnFilter.FltConfirmPassword].Value = newPassword;
                userAccount[TzUserAccountFrnFilter.FltChangePassword].Value = true;
                return SaveUserProfile(userAccount);
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.ChangeUserPassword", e);

                return TzCommandError.InternalError;
            }
            finally
            {
                // Runs on every exit: success, failed load, failed save or exception. It clears
                // the password values from the shared logged-in account so a later SaveUserProfile
                // does not send them again.
                userAccount[TzUserAccountFrnFilter.FltOldPassword].Value = null;
                userAccount[TzUserAccountFrnFilter.FltNewPassword].Value = null;
                userAccount[TzUserAccountFrnFilter.FltConfirmPassword].Value = null;
                userAccount[TzUserAccountFrnFilter.FltChangePassword].Value = false;
            }
        }

        #endregion

        #region NumRanges

        /// <summary>
        /// Marks one numbering range as default on the server by sending a single row built from a
        /// fixed defEnum value, the NumRange table ID and the range's ID.
        /// </summary>
        public TzCommandError SetDefaultNumRange(INumRange numRange)
        {
            TzCommandError error = TzCommandError.None;

            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.SetDefaultNumRange))
                {
                    // Setup query
                    DataTable table = query.DS.Tables.Add("IsDefault");
                    table.Columns.Add("defEnum", typeof(int));
                    table.Columns.Add("defTable", typeof(int));
                    table.Columns.Add("defValue", typeof(int));
                    DataRow newRow = table.NewRow();
                    newRow["defEnum"] = 2;
                    newRow["defTable"] = TzTable.tbIDNumRange;
                    newRow["defValue"] = numRange.ID;
                    table.Rows.Add(newRow);

                    // Process query
                    using (TzQuery query2 = ProcessQuery(query))
                    {
                        error = query2.Result;
                        if (error == TzCommandError.None)
                        {
                            // Update numRange object
                            foreach (NumRange tmpbr in NumRanges)
                            {
                                // After success exactly one local range is flagged default; for
                                // ranges 3, 7 and 9 with 7 chosen, only 7 gets true. If the chosen
                                // ID is not in NumRanges, every range ends up false.
                                tmpbr[TzNumRangeFrnFilter.FltIsDefault].Value = (tmpbr.ID == numRange.ID);
                            }
                        }
                    }
                }

                return error;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.SetDefaultNumRange", e);
                return TzCommandError.InternalError;
            }
        }

        #endregion

        #region Clients

        /// <summary>
        /// Creates a company from its primary fields plus operating mode, load model and user. On
        /// success it imports the returned row and appends the object to clientList, with no check
        /// for an existing entry.
        /// </summary>
        public TzCommandError NewClient(IClient client)
        {
            TzCommandError error = TzCommandError.None;

            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.NewClient))
                {
                    // Setup query
                    Client tmpClient = client as Client;

                    DataTable table;

                    table = tmpClient.ExportToDataTable(
                        TzFilter.EmptyFilter | tmpClient.TableInfo.FilterPrimary |
                        TzClientFrnFilter.FltOperatingMode | TzClientFrnFilter.FltLoadModel |
                        TzClientFrnFilter.FltUser);
                    query.DS.Tables.Add(table);

                    // Process query
                    using (TzQuery query2 = ProcessQuery(query))
                    {
                        error = query2.Result;
                        if (error == TzCommandError.None)
                        {
                            // The response table is looked up by the client's own TableName, and
                            // only its first row is read.
                            table = query2.DS.Tables[tmpClient.TableName];

                            DataRow row = table.Rows[0];
                            tmpClient.Import(row);
                            clientList.Add(tmpClient);
                        }
                    }
                }

                return error;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.NewClient", e);
                return TzCommandError.InternalError;
            }
        }

        /// <summary>
        /// Sends the full client export. On success the returned row is imported into the same
        /// object, and clientList is left unchanged.
        /// </summary>
        public TzCommandError SaveClient(IClient client)
        {
            TzCommandError error = TzCommandError.None;

            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.SaveClient))
                {
                    // Setup query
                    Client tmpClient = client as Client;

                    DataTable table;

                    table = tmpClient.ExportToFullDataTable();

                    query.DS.Tables.Add(table);

                    // Process query
                    using (TzQuery query2 = ProcessQuery(query))
                    {
                        error = query2.Result;
                        if (error == TzCommandError.None)
                        {
                            table = query2.DS.Tables[tmpClient.TableName];

                            DataRow row = table.Rows[0];
                            tmpClient.Import(row);
                        }
                    }
                }

                return error;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.SaveClient", e);
                return TzCommandError.InternalError;
            }
        }

        public TzCommandError DeleteClient(IClient client)
        {
            TzCommandError error = TzCommandError.None;

            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.DeleteClient))
                {
                    // Setup query
                    Client tmpClient = client as Client;
                    // The logically-deleted flag is set on the caller's object before the request
                    // and never reset, so it stays true whatever the server answers.
                    tmpClient[TzClientFrnFilter.FltIsLogicallyDeleted].Value = true;

                    DataTable table = tmpClient.ExportToDataTable(
                        TzFilter.EmptyFilter | TzClientFilter.FltID | TzClientFilter.FltName |
                        TzClientFrnFilter.FltIsLogicallyDeleted);
                    query.DS.Tables.Add(table);

                    // Process query
                    using (TzQuery query2 = ProcessQuery(query))
                    {
                        error = query2.Result;
                        if (error == TzCommandError.None)
                        {
                            // After a successful delete the ID becomes -1 and the object is
                            // removed from clientList.
                            tmpClient.ID = -1;

                            clientList.Remove(tmpClient);
                        }
                    }
                }

                return error;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.DeleteClient", e);
                return TzCommandError.InternalError;
            }
        }

        #endregion

        #region FiscalYear

        /// <summary>
        /// Sends the client's export as the request and replaces the passed client's FiscalYears
        /// with the returned rows, but only when the call succeeds.
        /// </summary>
        public TzCommandError LoadFiscalYears(IClient client)
        {
            TzCommandError error = TzCommandError.None;

            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.LoadFiscalYears))
                {
                    DataTable table;

                    table = (client as Client).ExportToDataTable();
                    query.DS.Tables.Add(table);

                    using (TzQuery query2 = ProcessQuery(query))
                    {
                        error = query2.Result;
                        if (error == TzCommandError.None)
                        {
                            client.FiscalYears.Clear();

                            table = query2.DS.Tables["FiscalYear"];
                            foreach (DataRow row in table.Rows)
                            {
                                FiscalYear fiscalYear = new FiscalYear();
                                fiscalYear.Import(row);
                                client.FiscalYears.Add(fiscalYear);
                            }
                        }
                    }
                }

                return error;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.LoadFiscalYears", e);
                return TzCommandError.InternalError;
            }
        }

        /// <summary>
        /// Sends the new fiscal year together with a one-row settings table built from the wizard
        /// options. On success the year is imported and appended to the FiscalYears of the
        /// manager's current client, which may not be the client that fy belongs to.
        /// </summary>
        public TzCommandError NewFiscalYear(
            IFiscalYear fy, bool isCopyNumRanges, bool isResetNumRanges, CopyBudgetType copyBudgetType)
        {
            TzCommandError error = TzCommandError.None;

            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.NewFiscalYear))
                {
                    // Setup query

                    FiscalYear tmpfy = fy as FiscalYear;
                    DataTable table = tmpfy.ExportToDataTable();
                    query.DS.Tables.Add(table);

                    // Tables.Add with a name creates the settings table inside the request
                    // DataSet; the columns must exist before NewRow.
                    table = query.DS.Tables.Add("FiscalYearWizardSettings");
                    table.Columns.Add("copyNumRange", typeof(bool));
                    table.Columns.Add("resetNumRange", typeof(bool));
                    table.Columns.Add("copyBudgetKind", typeof(int));
                    table.Columns.Add("copyBudget", typeof(bool));
                    DataRow newRow = table.NewRow();
                    newRow["copyNumRange"] = isCopyNumRanges;
                    newRow["resetNumRange"] = isResetNumRanges;
                    newRow["copyBudgetKind"] = (int)copyBudgetType;
                    // copyBudget is derived from the budget option, so the two fields always
                    // agree; for NotCopy, copyBudgetKind holds that value's integer and copyBudget
                    // is false.
                    newRow["copyBudget"] = copyBudgetType != CopyBudgetType.NotCopy;
                    table.Rows.Add(newRow);

                    using (TzQuery query2 = ProcessQuery(query))
                    {
                        error = query2.Result;
                        if (error == TzCommandError.None)
                        {
                            table = query2.DS.Tables[tmpfy.TableName];

                            DataRow row = table.Rows[0];
                            tmpfy.Import(row);
                            // The returned row is imported into the caller's object, and that same
                            // object is appended, with no check for a duplicate year.
                            client.FiscalYears.Add(tmpfy);
                        }
                    }
                }

                return error;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.NewFiscalYear", e);
                return TzCommandError.InternalError;
            }
        }

        #endregion
    }

    #endregion
}
