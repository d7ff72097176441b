/*
 * Sends each request to the accounting server as a TzQuery whose DataSet carries small hand-built
 * request tables, and reads the reply tables back into domain objects or caches. Almost every
 * public method follows the same pattern: build the query, pass it through ProcessQuery, and copy
 * data back only when the result is NoError. Any exception is reported through OnExceptionCatched
 * and turned into GeneralError. LinkBankTransaction is the exception to this, because it awaits
 * QueryAsync without a catch. Financial report values and cost-centre amounts are loaded lazily
 * into per-client caches (frCache, frDataCache, ccAmountCache), so repeat lookups for the same
 * keys skip the server. The shared paging routine GetDataView serves the plain, virtual and top-N
 * data-view wrappers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using DradaVel;
using DradaVel.DataCache;
using DradaVel.DataView;
using IxtaVik;

namespace PelvaTor {

    public partial class TzClientManager : TzBaseClientManager
    {
        #region FiscalYear

        /// <summary>
        /// Creates the fiscal year when its ID is 0 or less and updates it otherwise. On success it
        /// imports the server's first returned row back into the same object, which updates fields
        /// the server sets, such as a new ID. If fy is not a FiscalYear, the cast gives null, the
        /// resulting NullReferenceException is caught, and the method returns GeneralError.
        /// </summary>
        public TzCommandError SaveFiscalYear(IFiscalYear fy)
        {
            TzCommandError result = TzCommandError.NoError;
            try
            {
                FiscalYear cFiscalYear = fy as FiscalYear;
                using (TzQuery query = new TzQuery(this, cFiscalYear.ID > 0 ? TzCommand.UpdateFiscalYear : TzCommand.CreateFiscalYear))
                {
                    DataTable cDT = cFiscalYear.ExportToDataTable();
                    query.DS.Tables.Add(cDT);
                    using (TzQuery cQuery = ProcessQuery(query))
                    {
                        result = cQuery.Result;
                        if (result == TzCommandError.NoError)
                        {
                            // The reply table is looked up by the object's own TableName, so the
                            // server must return the table under that name with at least one row.
                            // Otherwise the indexer throws and the method returns GeneralError.
                            cDT = cQuery.DS.Tables[cFiscalYear.TableName];
                            DataRow cRow = cDT.Rows[0];
                            cFiscalYear.Import(cRow);
                        }
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.SaveFiscalYear", e);
                return TzCommandError.GeneralError;
            }
        }

        public TzCommandError DeleteFiscalYear(IFiscalYear fy)
        {
            TzCommandError result = TzCommandError.NoError;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.DeleteFiscalYear))
                {
                    FiscalYear cFiscalYear = fy as FiscalYear;
                    // The fiscal year is exported with the filter combination EmptyFilter |
                    // TzFiscalYearFilter.Nil rather than with the full default export used when
                    // saving.
                    DataTable cDT = cFiscalYear.ExportToDataTable(TzFilter.EmptyFilter | TzFiscalYearFilter.Nil);
                    query.DS.Tables.Add(cDT);
                    using (TzQuery cQuery = ProcessQuery(query))
                    {
                        result = cQuery.Result;
                        if (result == TzCommandError.NoError)
                        {
                            // Resetting ID to -1 means a later SaveFiscalYear on this same object
                            // takes the create branch. Removing it from client.FiscalYears keeps
                            // the client's list in step with the server.
                            cFiscalYear.ID = -1;
                            client.FiscalYears.Remove(cFiscalYear);
                        }
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.DeleteFiscalYear", e);
                return TzCommandError.GeneralError;
            }
        }
        #endregion FiscalYear

        #region Reports

		/// <summary>
		/// The out list is created before the try block, so callers always get a non-null list. It
		/// is empty when the server reports an error, and it may hold only part of the postings if
		/// an exception occurs partway through the loop.
		/// </summary>
		public TzCommandError GetAccountPostings(int accountID, DateTime dateFrom, DateTime dateUntil, out IData AccountPostings)
        {
            TzCommandError result = TzCommandError.NoError;
            AccountPostings = new DataRowList<BalancePosting>();
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.GetAccountPostings))
                {
                    // The server reads the search parameters from one row of a table named
                    // "Search". setDefault is always sent as false here.
                    DataTable cDT = query.DS.Tables.Add("Search");
                    cDT.Columns.Add("accountID", typeof(int));
                    cDT.Columns.Add("dateFrom", typeof(DateTime));
                    cDT.Columns.Add("dateUntil", typeof(DateTime));
                    cDT.Columns.Add("setDefault", typeof(bool));
                    DataRow cRow;
                    cRow = cDT.NewRow();
                    cRow["accountID"] = accountID;
                    cRow["dateFrom"] = dateFrom;
                    cRow["dateUntil"] = dateUntil;
                    cRow["setDefault"] = false;
                    cDT.Rows.Add(cRow);
                    using (TzQuery cQuery = ProcessQuery(query))
                    {
                        result = cQuery.Result;
                        if (result == TzCommandError.NoError)
                        {
                            // Null columns are mapped to fixed defaults: -1 for numbers and
                            // foreign keys, DateTime.MinValue for dates, empty strings, zero
                            // amounts, Guid.Empty for TransactionFID and false for isCFPosting.
                            // Callers must treat these values as "missing".
                            foreach (DataRow cRow1 in cQuery.DS.Tables["Posting"].Rows)
                            {
                                BalancePosting balanceItem = new BalancePosting();
                                balanceItem.TransactionFID = cRow1.IsNull("TransactionFID") ? Guid.Empty : (Guid)cRow1["TransactionFID"];
                                balanceItem.DocNum = cRow1.IsNull("docNum") ? -1 : (int)cRow1["docNum"];
                                balanceItem.DocDate = cRow1.IsNull("docDate") ? DateTime.MinValue : (DateTime)cRow1["docDate"];
                                balanceItem.Text = cRow1.IsNull("text") ? string.Empty : (string)cRow1["text"];
                                balanceItem.ContraAccountCode = cRow1.IsNull("contraAccount") ? string.Empty : (string)cRow1["contraAccount"];
                                balanceItem.DebitAmount = cRow1.IsNull("debitAmount") ? Decimal.Zero : (decimal)cRow1["debitAmount"];
                                balanceItem.CreditAmount = cRow1.IsNull("creditAmount") ? Decimal.Zero : (decimal)cRow1["creditAmount"];
                                balanceItem.VatAmount = cRow1.IsNull("vatAmount") ? Decimal.Zero : (decimal)cRow1["vatAmount"];
                                balanceItem.VatCode = cRow1.IsNull("vatCode") ? string.Empty : (string)cRow1["vatCode"];
                                balanceItem.VatPercent = cRow1.IsNull("vatPercent") ? Decimal.Zero : (decimal)cRow1["vatPercent"];
                                balanceItem.Balance = cRow1.IsNull("balance") ? Decimal.Zero : (decimal)cRow1["balance"];
                                balanceItem.CurrencyCode = cRow1.IsNull("currencyCode") ? string.Empty : (string)cRow1["currencyCode"];
                                balanceItem.FcAmount = cRow1.IsNull("fcAmount") ? Decimal.Zero : (decimal)cRow1["fcAmount"];
                                balanceItem.ExchangeRate = cRow1.IsNull("exchangeRate") ? Decimal.Zero : (decimal)cRow1["exchangeRate"];
                                balanceItem.DebitFcAmount = cRow1.IsNull("debitFcAmount") ? Decimal.Zero : (decimal)cRow1["debitFcAmount"];
                                balanceItem.CreditFcAmount = cRow1.IsNull("creditFcAmount") ? Decimal.Zero : (decimal)cRow1["creditFcAmount"];
                                balanceItem.BalanceFC = cRow1.IsNull("balanceFC") ? Decimal.Zero : (decimal)cRow1["balanceFC"];
                                balanceItem.PartyNum = cRow1.IsNull("partyNum") ? -1 : (int)(cRow1["partyNum"]);
                                balanceItem.PartyName = cRow1.IsNull("partyName") ? string.Empty : (string)cRow1["partyName"];
                                balanceItem.InvoiceNum = cRow1.IsNull("invoiceNum") ? -1 : (int)cRow1["invoiceNum"];
                                balanceItem.FreeInvoiceNum = cRow1.IsNull("freeInvoiceNum") ? string.Empty : (string)cRow1["freeInvoiceNum"];
                                balanceItem.CostCenterCode = cRow1.IsNull("costCenterCode") ? string.Empty : (string)cRow1["costCenterCode"];
                                balanceItem.UserName = cRow1.IsNull("userName") ? string.Empty : (string)cRow1["userName"];
                                balanceItem.ModifyDate = cRow1.IsNull("modifyDate") ? DateTime.MinValue : (DateTime)cRow1["modifyDate"];
                                balanceItem.IsCFPosting = cRow1.IsNull("isCFPosting") ? false : (bool)cRow1["isCFPosting"];
                                balanceItem.VatFID = cRow1.IsNull("vatFID") ? -1 : (int)cRow1["vatFID"];
                                balanceItem.CurrencyFID = cRow1.IsNull("currencyFID") ? -1 : (int)cRow1["currencyFID"];
                                balanceItem.PostingTypeFID = cRow1.IsNull("postingTypeFID") ? -1 : (int)cRow1["postingTypeFID"];
                                AccountPostings.Add(balanceItem);
                            }
                        }
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.GetAccountPostings", e);
                return TzCommandError.GeneralError;
            }
        }
        #endregion Reports

        #region COATreeView

		/// <summary>
		/// Sends up to three tables in one UpdateCOATreeView request. These are the node itself
		/// with its source and destination IDs, an "Assignment" row holding five FIDs, and the
		/// linked account when there is one. Only the result code comes back; the tree object is
		/// not refreshed from the reply.
		/// </summary>
		public TzCommandError SaveCOATreeView(ICOATreeView coaTreeView)
        {
            TzCommandError result = TzCommandError.NoError;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.UpdateCOATreeView))
                {
                    DataTable coaTable = (coaTreeView as COATreeView).ExportToDataTable();
                    // The node's own ID goes in as the source and its ParentID as the destination,
                    // so the request places the node under that parent.
                    coaTable.Rows[0]["coaTreeViewID_Src"] = coaTreeView.ID;
                    coaTable.Rows[0]["coaTreeViewID_Dst"] = coaTreeView.ParentID;
                    coaTable.Rows[0]["action"] = false;//false if move node
                    query.DS.Tables.Add(coaTable);

                    DataTable assigment = new DataTable("Assignment");
                    assigment.Columns.Add("capitalPartnerFID", typeof(int));
                    assigment.Columns.Add("privatePartnerFID", typeof(int));
                    assigment.Columns.Add("liquidityGroupFID", typeof(int));
                    assigment.Columns.Add("depreciationFID", typeof(int));
                    assigment.Columns.Add("interestFID", typeof(int));

                    DataRow cRow;
                    cRow = assigment.NewRow();
                    cRow["capitalPartnerFID"] = coaTreeView.CapitalPartnerFID;
                    cRow["privatePartnerFID"] = coaTreeView.PrivatePartnerFID;
                    cRow["liquidityGroupFID"] = coaTreeView.LiquidityGroupFID;
                    cRow["depreciationFID"] = coaTreeView.DepreciationFID;
                    cRow["interestFID"] = coaTreeView.InterestFID;
                    assigment.Rows.Add(cRow);
                    query.DS.Tables.Add(assigment);

                    // The account table is sent only when an account is attached. A node with no
                    // account sends just the tree and assignment tables.
                    if (coaTreeView.Account != null)
                    {
                        DataTable account = (coaTreeView.Account as Account).ExportToDataTable();
                        query.DS.Tables.Add(account);
                    }
                    using (TzQuery cQuery = ProcessQuery(query))
                    {
                        result = cQuery.Result;
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.SaveCOATreeView", e);
                return TzCommandError.GeneralError;
            }
        }
        #endregion COATreeView

        #region RepLanguage

		/// <summary>
		/// On success the argument is copied into the manager's own repLanguage field through
		/// Import. The explicit this. is needed because the parameter has the same name as the
		/// field.
		/// </summary>
		public TzCommandError SetRepLanguage(RepLanguage repLanguage)
        {
            TzCommandError result = TzCommandError.NoError;
            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.SetRepLanguage))
                {
                    DataTable globalTable = query.DS.Tables.Add("Global");
                    globalTable.Columns.Add("currRepLanguageFID", typeof(int));
                    DataRow cRow;
                    cRow = globalTable.NewRow();
                    cRow["currRepLanguageFID"] = repLanguage.ID;
                    globalTable.Rows.Add(cRow);
                    using (TzQuery cQuery = ProcessQuery(query))
                    {
                        result = cQuery.Result;
                        if (result == TzCommandError.NoError)
                        {
                            this.repLanguage.Import(repLanguage);
                        }
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.SetRepLanguage", e);
                return TzCommandError.GeneralError;
            }
        }
        #endregion RepLanguage

        #region DataView

        /// <summary>
        /// Fetches every row with no paging: topValue 0 selects the Open state and itemsCount 0
        /// switches virtual mode off.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        public TzCommandError GetDataView<TDataView, TClass>(DataViewManager<TDataView, TClass> dataViewManager, out IList<TClass> list) where TDataView : TzDataView, new()
                                                                                                                               where TClass : new()
        {
            int totalItems;
            return GetDataView(dataViewManager, 0, 0, 0, out list, out totalItems);
        }

        /// <summary>
        /// Passes the paging window straight to the shared GetDataView. totalItems then comes from
        /// the server's row count when the manager's type derives from VirtualDataViewManager.
        /// </summary>
        public TzCommandError GetVirtualDataView<TDataView, TClass>(VirtualDataViewManager<TDataView, TClass> dataViewManager, int topValue, int startIndex, int itemsCount, out IList<TClass> list, out int totalItems)
            where TDataView : TzDataView, new()
            where TClass : new()
        {

            return GetDataView(dataViewManager, topValue, startIndex, itemsCount, out list, out totalItems);

        }

        /// <summary>
        /// Requests at most topValue rows. Because topValue is not zero, the view is sent in the
        /// ClientPersSearch state, and itemsCount 0 keeps it out of virtual mode.
        /// </summary>
        public TzCommandError GetVirtualDataViewTop<TDataView, TClass>(DataViewManager<TDataView, TClass> dataViewManager, int topValue, out IList<TClass> list)
            where TDataView : TzDataView, new()
            where TClass : new()
        {
            int totalItems;
            return GetDataView(dataViewManager, topValue, 0, 0, out list, out totalItems);
        }

        #endregion


        #region CCDataAmount
        /// <summary>
        /// Returns null with msg explaining why when the client is unknown, the load fails, or the
        /// code is not found. msg is "OK" only on success.
        /// </summary>
        public CCDataAmount GetCCAmounts(string clientName, string code, string ccCode, DateTime dateFrom, DateTime dateUntil, out string msg)
        {
            msg = "OK";
            // This local client replaces the manager's client field for the rest of the method, so
            // the date limits below come from the named client.
            Client client = FindClientByName( clientName, out msg );
            if( msg != "OK" )
                return null;

            // Clamps the requested dates. A dateFrom before the start of FiscalYears[0] becomes
            // client.FiscalYear.DateFrom, and a dateUntil before that start becomes
            // client.FiscalYear.DateUntil. If dateUntil still falls before dateFrom, the range
            // collapses to the single day dateFrom.
            if (dateFrom < client.FiscalYears[0].DateFrom)
                dateFrom = client.FiscalYear.DateFrom;
            if (dateUntil < client.FiscalYears[0].DateFrom)
                dateUntil = client.FiscalYear.DateUntil;
            if (dateUntil < dateFrom)
                dateUntil = dateFrom;
            ObbenixCache.ClientKey cKey = new ObbenixCache.ClientKey(client.ID);
            ObbenixCache.CodeKey cCode = new ObbenixCache.CodeKey(ccCode);
            ObbenixCache.BalKey cBalKey = new ObbenixCache.BalKey(dateFrom, dateUntil);
            // The cache is filled per client, cost-centre code and date range. The first call for
            // a combination loads every code's amounts, and later calls for other codes in the
            // same range are answered from the cache.
            if (ccAmountCache.GetData(cKey, cCode, cBalKey) == null)
            {
                TzCommandError result = LoadCCAmounts(cKey, cCode, cBalKey);
                if (result != TzCommandError.NoError)
                {
                    msg = GetErrorMessage(result);
                    return null;
                }
            }
            // The fourth key picks one code's amounts out of the loaded set. A null here means the
            // combination of code and ccCode was not loaded.
            var retVal = ccAmountCache.GetData(cKey, cCode, cBalKey, new ObbenixCache.CodeKey(code));
            if (retVal == null)
            {
                msg = "#error: Please enter valid Code and CC Code";
                return null;
            }
            return retVal as CCDataAmount;
        }
        #endregion CCDataAmount
        #region Private

        #region DataView

        /// <summary>
        /// Shared paging routine. It configures the manager's data view, sends it, maps the reply
        /// table to TClass objects through the manager, and then lets the view process the reply
        /// with FillData.
        /// </summary>
        public TzCommandError GetDataView<TDataView, TClass>(DataViewManager<TDataView, TClass> dataViewManager, int topValue, int startIndex, int itemsCount, out IList<TClass> list, out int totalItems)
            where TDataView : TzDataView, new()
            where TClass : new()
        {
            totalItems = 0;
            list = new List<TClass>();

            try
            {
                using (TzQuery query = new TzQuery(this, dataViewManager.Command))
                {
                    TDataView cDataView = dataViewManager.GetDataView();
                    cDataView.IgnoreIncomingRowItemCount = true;
                    cDataView.WithSchema = false;
                    cDataView.Action = TzDVActionEnum.FillData;
                    // topValue 0 opens the full view. Any other value switches to
                    // ClientPersSearch, with TopValue limiting the row count.
                    cDataView.State = topValue == 0 ? TzDataViewState.Open : TzDataViewState.ClientPersSearch;
                    cDataView.TopValue = topValue;
                    // Half the requested window is used as the buffer, and the start index is
                    // moved forward by that amount. For example, itemsCount 50 and startIndex 100
                    // give BufferSize 25 and StartIndex 125. With itemsCount 0, both BufferSize
                    // and the offset are 0.
                    cDataView.BufferSize = itemsCount / 2;
                    cDataView.StartIndex = startIndex + cDataView.BufferSize;

                    // A window size of 0 means a plain, non-virtual request. Any positive size
                    // turns on virtual mode.
                    if (itemsCount == 0)
                    {
                        cDataView.VirtualModeOn = false;
                        cDataView.IsNotVirtualrequest = true;
                    }
                    else
                    {
                        cDataView.VirtualModeOn = true;
                        cDataView.IsNotVirtualrequest = false;
                    }

                    cDataView.PrepareDataSet(query.DS);
                    using (TzQuery cQuery = ProcessQuery(query))
                    {
                        if (cQuery.Result != TzCommandError.NoError)
                            return cQuery.Result;
                        list = dataViewManager.MapData(cQuery.DS.Tables[cDataView.TableName]);

                        // totalItems is first set to the number of mapped rows, before any
                        // slicing.
                        totalItems = list.Count;
                        // IsSubclassOf is true only for types derived from the closed
                        // VirtualDataViewManager type. For other managers the mapped list is cut
                        // locally to itemsCount items starting at startIndex, and totalItems keeps
                        // the count from before the cut.
                        if (!dataViewManager.GetType().IsSubclassOf(typeof(VirtualDataViewManager<TDataView, TClass>)))
                        {
                            list = list.Skip(startIndex).Take(itemsCount).ToList();
                        }
                        cDataView.FillData(cQuery.DS, true);
                        // For virtual managers, the total comes from the view's RowsCount after
                        // FillData instead of from the mapped list.
                        if (dataViewManager.GetType().IsSubclassOf(typeof(VirtualDataViewManager<TDataView, TClass>)))
                        {
                            totalItems = cDataView.RowsCount;
                        }
                    }
                }
                return TzCommandError.NoError;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.GetDataView", e);
                return TzCommandError.GeneralError;
            }
        }

        #endregion DataView

        #region FR
        /// <summary>
        /// Reloads the financial report tree definitions for one client into frCache. A clientFID
        /// of 0 or less means the currently open client.
        /// </summary>
        private TzCommandError LoadFrTree(int clientFID = -1)
        {
            TzCommandError result = TzCommandError.NoError;

            try
            {
                if (clientFID <= 0)
                {
                    clientFID = client.ID;
                }
                using (TzQuery query = new TzQuery(this, TzCommand.LoadFRTreeView))
                {
                    var cDT = query.DS.Tables.Add("FrTreeView");
                    cDT.Columns.Add("clientFID", typeof(int));
                    cDT.Columns.Add("clientGUID", typeof(Guid));
                    cDT.Rows.Add(cDT.NewRow());
                    cDT.Rows[0]["clientFID"] = clientFID;
                    // The client must be in dictIdClients. An unknown FID throws
                    // KeyNotFoundException, which is caught below and returned as GeneralError.
                    cDT.Rows[0]["clientGUID"] = dictIdClients[clientFID].GUID;
                    using (TzQuery cQuery = ProcessQuery(query))
                    {
                        result = cQuery.Result;
                        if (result != TzCommandError.NoError)
                        {
                            return result;
                        }
                        TzDataTable cData = new TzDataTable(cQuery.DS.Tables["FrTreeView"]);
                        ObbenixCache.ClientKey cKey = new ObbenixCache.ClientKey(clientFID);
                        // The client's cache entry is cleared before the new rows are added, so
                        // tree rows deleted on the server do not survive a reload.
                        frCache.ResetCache(cKey);
                        foreach (TzDataRow cRow in cData.Rows)
                        {
                            // Each tree row is cached separately under the client key plus a key
                            // built from the row. This allows FindFilterData to search the rows
                            // later.
                            frCache.AddData(cRow, cKey, new ObbenixCache.TzDataRowKey(cRow));
                        }
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.LoadFrTree", e);
                return TzCommandError.GeneralError;
            }
        }

        /// <summary>
        /// Loads the account values for one client and date range into frDataCache. The request
        /// table is "FrTree", but the reply is read from the table named "COATreeView".
        /// </summary>
        private TzCommandError LoadFrTreeData(DateTime dateFrom, DateTime dateUntil, int clientFID = -1)
        {
            TzCommandError result = TzCommandError.NoError;

            try
            {
                if (clientFID <= 0)
                {
                    clientFID = client.ID;
                }
                using (TzQuery query = new TzQuery(this, TzCommand.GetFRTreeData))
                {
                    var cDT = query.DS.Tables.Add("FrTree");
                    cDT.Columns.Add("clientID", typeof(int));
                    cDT.Columns.Add("clientGUID", typeof(Guid));
                    cDT.Columns.Add("dateFrom", typeof(DateTime));
                    cDT.Columns.Add("dateUntil", typeof(DateTime));
                    cDT.Rows.Add(cDT.NewRow());
                    cDT.Rows[0]["clientID"] = clientFID;
                    cDT.Rows[0]["clientGUID"] = dictIdClients[clientFID].GUID;
                    cDT.Rows[0]["dateFrom"] = dateFrom;
                    cDT.Rows[0]["dateUntil"] = dateUntil;
                    using (TzQuery cQuery = ProcessQuery(query))
                    {
                        result = cQuery.Result;
                        if (result != TzCommandError.NoError)
                        {
                            return result;
                        }
                        DataTable cData = cQuery.DS.Tables["COATreeView"];
                        ObbenixCache.ClientKey cKey = new ObbenixCache.ClientKey(clientFID);
                        ObbenixCache.DatesKey cKeyDates = new ObbenixCache.DatesKey(dateFrom, dateUntil);
                        // Only the entry for this client and date range is reset, so data cached
                        // for other ranges stays in place.
                        frDataCache.ResetCache(cKey, cKeyDates);
                        frDataCache.AddData(cData, cKey, cKeyDates, new ObbenixCache.DataTableKey(cData));
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.LoadFrTreeData", e);
                return TzCommandError.GeneralError;
            }
        }

        /// <summary>
        /// Lazily loads the tree definitions and the date-range data if either is missing from the
        /// cache. It then finds exactly one formula row by tree name and name and evaluates that
        /// row's FrnName text.
        /// </summary>
        public TzCommandError GetFrValueByNameDatesAndClient(string treeName, string name, DateTime dateFrom, DateTime dateUntil, out Decimal value, out string message, int clientFID = -1)
        {
            // value stays 0 whenever an error code is returned. The message may be filled by the
            // script execution.
            value = 0;
            message = string.Empty;
            try
            {
                if (clientFID <= 0)
                {
                    clientFID = client.ID;
                }
                ObbenixCache.ClientKey cKeyClient = new ObbenixCache.ClientKey(clientFID);
                ObbenixCache.DatesKey cKeyDates = new ObbenixCache.DatesKey(dateFrom, dateUntil);
                // The two caches are checked separately, so a new date range reloads only the data
                // and not the tree definitions.
                if (frCache.GetData(cKeyClient) == null)
                {
                    TzCommandError cError = LoadFrTree(clientFID);
                    if (cError != TzCommandError.NoError)
                        return cError;
                }
                if (frDataCache.GetData(cKeyClient, cKeyDates) == null)
                {
                    TzCommandError cError = LoadFrTreeData(dateFrom, dateUntil, clientFID);
                    if (cError != TzCommandError.NoError)
                        return cError;
                }
                var cRow = frCache.FindFilterData(new ObbenixCache.FRFilter(treeName, name), cKeyClient);
                if (cRow.Length == 0)
                {
                    return TzCommandError.FRNoName; //#Error: No such record for FR tree/name (error 406)
                }
                if (cRow.Length > 1)
                {
                    return TzCommandError.FRManyRecords;
                }
                // The formula is evaluated by TzScriptManagerPolish, with a methods provider built
                // over the cached COATreeView table for this client and date range. Any script
                // error text comes back through message.
                TzScriptManagerPolish cScripter = new TzScriptManagerPolish();
                cScripter.MethodsProvider = new MethodsProvider_FCR(frDataCache.GetData(cKeyClient, cKeyDates, new BaseKey("COATreeView")) as DataTable);
                value = cScripter.Execute((cRow[0] as TzDataRow)[TzFRTreeViewFrnFilter.FrnName].StringTrimValue, out message);
                return TzCommandError.NoError;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.GetFrValueByNameDatesAndClient", e);
                return TzCommandError.GeneralError;
            }
        }
        #endregion FR
        #region Defaults
        /// <summary>
        /// Fills defaults from the first row of "UserFiscalYear" only when the reply contains that
        /// table with at least one row. Otherwise it does nothing.
        /// </summary>
        private void FillDefaultsFromUserFiscalYear(DataSet ds)
        {
            var table = ds.Tables["UserFiscalYear"];
            if (table != null && table.Rows.Count > 0)
            {
                TzDataRow cRow = new TzDataRow(table.Rows[0]);
                defaults.FillFromUserFiscalYear(cRow);
            }
        }
        #endregion Defaults
        #endregion Private

        #region ClientConfig
        /// <summary>
        /// Reads one named setting. value stays empty on error. A reply with no rows throws, which
        /// is caught and returned as GeneralError.
        /// </summary>
        public TzCommandError GetCustomClientSettings(string settingsName, out string value)
        {
            value = string.Empty;
            try
            {
                TzCommandError result = TzCommandError.NoError;
                using (TzQuery query = new TzQuery(this, TzCommand.GetClientConfig))
                {
                    var ccTable = query.DS.Tables.Add("ClientConfig");
                    ccTable.Columns.Add("settingsName", typeof(string));
                    DataRow cRow;
                    cRow = ccTable.NewRow();
                    cRow["settingsName"] = settingsName;
                    ccTable.Rows.Add(cRow);
                    using (TzQuery cQuery = ProcessQuery(query))
                    {
                        result = cQuery.Result;
                        if (result == TzCommandError.NoError)
                        {
                            // DBNull.ToString() returns an empty string, so a null value in the
                            // reply arrives as string.Empty.
                            value = cQuery.DS.Tables["ClientConfig"].Rows[0]["value"].ToString();
                        }
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.GetCustomClientSettings", e);
                return TzCommandError.GeneralError;
            }
        }

        /// <summary>
        /// Sends no request table and lists every stored setting name. On any failure, names stays
        /// an empty array rather than null.
        /// </summary>
        public TzCommandError GetCustomClientSettingsNames(out string[] names)
        {
            names = new string[0];
            try
            {
                TzCommandError result = TzCommandError.NoError;
                using (TzQuery query = new TzQuery(this, TzCommand.GetClientConfigAll))
                {
                    using (TzQuery cQuery = ProcessQuery(query))
                    {
                        result = cQuery.Result;
                        if (result == TzCommandError.NoError)
                        {
                            List<string> names1 = new List<string>();
                            foreach (DataRow cRow in cQuery.DS.Tables["ClientConfig"].Rows)
                            {
                                names1.Add(cRow["settingsName"].ToString());
                            }
                            names = names1.ToArray();
                        }
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.GetCustomClientSettingsNames", e);
                return TzCommandError.GeneralError;
            }
        }

        /// <summary>
        /// Sends one name-and-value row. Whether the server creates or overwrites the setting is
        /// decided on the server side; only the result code is returned.
        /// </summary>
        public TzCommandError SaveCustomClientSettings(string settingsName, string value)
        {
            try
            {
                TzCommandError result = TzCommandError.NoError;
                using (TzQuery query = new TzQuery(this, TzCommand.SaveClientConfig))
                {
                    var ccTable = query.DS.Tables.Add("ClientConfig");
                    ccTable.Columns.Add("settingsName", typeof(string));
                    ccTable.Columns.Add("value", typeof(string));
                    DataRow cRow;
                    cRow = ccTable.NewRow();
                    cRow["settingsName"] = settingsName;
                    cRow["value"] = value;
                    ccTable.Rows.Add(cRow);
                    using (TzQuery cQuery = ProcessQuery(query))
                    {
                        result = cQuery.Result;
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                OnExceptionCatched("TzClientManager.SaveCustomClientSettings", e);
                return TzCommandError.GeneralError;
            }
        }
        #endregion ClientConfig

        /// <summary>
        /// This method has no try/catch, unlike the others, so exceptions from building or sending
        /// the query reach the awaiting caller. It returns true only when the result is NoError.
        /// </summary>
        public async Task<bool> LinkBankTransaction(string entryID, Guid transactionFID)
        {
            using (TzQuery query = new TzQuery(this, TzCommand.BankAssignToTransaction))
            {
                var variableTable = query.DS.Tables.Add("BankLink");
                variableTable.Columns.Add("transactionFID", typeof(Guid));
                variableTable.Columns.Add("entryID", typeof(string));
                // The array order must match the column order added above: transactionFID first,
                // then entryID.
                variableTable.Rows.Add(new object[] { transactionFID, entryID });

                var result = await QueryAsync(query);
                return result == TzCommandError.NoError;
            }
        }

        /// <summary>
        /// Checks a named parameter by hashing the supplied text and comparing it with a stored
        /// hash. Each value is UTF-8 encoded, hashed with SHA-1, and Base64 encoded before the
        /// comparison.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        private class ParamManager
        {
            private SHA1CryptoServiceProvider md5;
            /// <summary>
            /// Maps a parameter name to the expected Base64 hash text, not to the plain value.
            /// </summary>
            internal Dictionary<string, string> values = new Dictionary<string, string>();

            internal ParamManager()
            {
                md5 = new SHA1CryptoServiceProvider();
                md5.Initialize();
                values.Add("isAPILogin", "MF+clXIbzEnWBzWweOJztLMzero=");
            }

            /// <summary>
            /// An unknown name always fails. A known name passes only when the computed Base64
            /// string equals the stored one exactly, which uses ordinal string equality.
            /// </summary>
            internal bool Check(string name, string value)
            {
                if (!values.ContainsKey(name))
                {
                    return false;
                }
                else
                {
                    return GetString(value).Equals(values[name]);
                }
            }

            /// <summary>
            /// The hash provider is created once per instance and reused for every call.
            /// </summary>
            internal byte[] GetBytes(string value)
            {
                return md5.ComputeHash(Encoding.UTF8.GetBytes(value));
            }

            internal string GetString(string value)
            {
                return Convert.ToBase64String(GetBytes(value));
            }
        }
    }
}
