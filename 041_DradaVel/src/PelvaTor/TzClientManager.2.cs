/*
 * Drives the client manager's round trips to the server. Each operation puts named request tables
 * into a TzQuery's DataSet and sends it through ProcessQuery. It then reads the reply tables back
 * into the manager's shared state (clients, fiscal year, VAT period, number ranges, charts of
 * accounts) or into caches keyed by a ClientKey and a BalanceKey of date range and balance
 * options. The chart-of-accounts tree load does the most work: it rebuilds the COA and
 * account-area lists and fills the tree-view cache for the full range and, when months are
 * requested, for each range from dateFrom to a month column's end. It then links the nodes to
 * parents, groups, accounts and counter details. Accounts load on demand into the same account
 * cache, so tree loads and account lookups share entries when their keys match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DradaVel;
using DradaVel.DataCache;
using IxtaVik;
using static DradaVel.DataCache.ObbenixCache;

namespace PelvaTor
{
    #region TzClientManager

    public partial class TzClientManager : TzBaseClientManager
    {
        #region Internal methods

        /// <summary>
        /// Fills one party from the reply tables with its person, its optional debtor and creditor,
        /// and their pay methods. Only the first row of Party, PartyPerson, Debtor, DebtorPerson,
        /// Creditor and CreditorPerson is read. So whenever a Party row exists, the reply must hold
        /// a person row, plus debtor or creditor rows when the imported flags ask for them, or the
        /// row indexing throws.
        /// </summary>
        void FillPartyData(Party party, DataSet ds)
        {
            DataTable dtP = ds.Tables["Party"];
            DataTable dtPP = ds.Tables["PartyPerson"];

            DataTable dtD = ds.Tables["Debtor"];
            DataTable dtDP = ds.Tables["DebtorPerson"];

            DataTable dtC = ds.Tables["Creditor"];
            DataTable dtCP = ds.Tables["CreditorPerson"];

            DataTable dtPM = ds.Tables["PayMethod"];

            // Resetting first means an empty Party table leaves the caller with a cleared party
            // instead of data from an earlier fill.
            party.Reset();

            if (dtP.Rows.Count > 0)
            {
                party.Import(dtP.Rows[0]);
                party.Person.Import(dtPP.Rows[0]);

                if (party.IsHaveDebtor)
                {
                    party.Debtor.Import(dtD.Rows[0]);
                    party.Debtor.Person.Import(dtDP.Rows[0]);
                }

                if (party.IsHaveCreditor)
                {
                    party.Creditor.Import(dtC.Rows[0]);
                    party.Creditor.Person.Import(dtCP.Rows[0]);
                }

                // Each pay-method row goes to the debtor or the creditor according to its
                // PersonRole; rows with any other role are dropped.
                foreach (DataRow row in dtPM.Rows)
                {
                    PayMethod payMethod = new PayMethod();
                    payMethod.Import(row);

                    switch (payMethod.PersonRole)
                    {
                        case TzPersonRole.Debtor:
                            party.Debtor.PayMethods.Add(payMethod);
                            break;
                        case TzPersonRole.Creditor:
                            party.Creditor.PayMethods.Add(payMethod);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the local number range from a reply. Only the first NumRange row is read. The
        /// local range is changed only when one with the same idName exists and also has the same
        /// ID, and only StartNum and CurrNum are copied.
        /// </summary>
        void RefreshNumRange(TzQuery readQuery)
        {
            TzDataTable dtNR = new TzDataTable(TzTable.NumRange, readQuery.DS);
            if (dtNR.Rows.Count > 0)
            {
                TzDataRow item = dtNR.Rows[0];
                var numRange = FindNumRange(item[TzNumRangeFilter.idName].StringValue);
                if (numRange != null && numRange.ID == item.ID)
                {
                    numRange.StartNum = item[TzNumRangeFilter.startNum].IntValue;
                    numRange.CurrNum = item[TzNumRangeFilter.currNum].IntValue;
                }
            }
        }

        /// <summary>
        /// Fetches the chart-of-accounts tree for one client and date range and rebuilds the
        /// manager's COA, account-area and tree-view state from it. On failure it returns the
        /// server's result unchanged, or the result of an on-demand account load if that load
        /// fails. Any exception, including a missing key in the dictionary lookups below, returns
        /// TzPanic.
        /// </summary>
        TzCommandError LoadCOATreeCore(DateTime dateFrom, DateTime dateUntil,
            bool generateMonths, bool plainBalance, bool withoutMirrors, int clientFID = -1)
        {
            TzCommandError result = TzCommandError.Ok;

            try
            {
                // Zero or negative means the current client. The ID must also be in dictIdClients,
                // or the GUID lookup throws and the call ends in TzPanic.
                if (clientFID <= 0) clientFID = client.ID;

                using (TzQuery query = new TzQuery(this, TzCommand.GetCOATree))
                {
                    // The request is a single-row COA table that carries the client ID and GUID,
                    // the date range and the three balance options.
                    DataTable dtFilter = query.DS.Tables.Add("COA");
                    dtFilter.Columns.Add("clientFID", typeof(int));
                    dtFilter.Columns.Add("clientGUID", typeof(Guid));
                    dtFilter.Columns.Add("dateFrom", typeof(DateTime));
                    dtFilter.Columns.Add("dateUntil", typeof(DateTime));
                    dtFilter.Columns.Add("generateMonths", typeof(bool));
                    dtFilter.Columns.Add("plainBalance", typeof(bool));
                    dtFilter.Columns.Add("withoutMirrors", typeof(bool));

                    dtFilter.Rows.Add(dtFilter.NewRow());

                    dtFilter.Rows[0]["clientFID"] = clientFID;
                    dtFilter.Rows[0]["clientGUID"] = dictIdClients[clientFID].GUID;
                    dtFilter.Rows[0]["dateFrom"] = dateFrom;
                    dtFilter.Rows[0]["dateUntil"] = dateUntil;
                    dtFilter.Rows[0]["generateMonths"] = generateMonths;
                    dtFilter.Rows[0]["plainBalance"] = plainBalance;
                    dtFilter.Rows[0]["withoutMirrors"] = withoutMirrors;

                    using (TzQuery readQuery = ProcessQuery(query))
                    {
                        result = readQuery.Result;

                        // Returning here still disposes both queries through the using blocks; on
                        // failure the lists and caches below are left as they were.
                        if (result != TzError.Ok) return result;

                        TzDataTable dtCOA = new TzDataTable(TzTable.COA, readQuery.DS);

                        // The lists and dictionaries are rebuilt from scratch, so a COA missing
                        // from this reply disappears. A duplicate ID in the reply makes Add throw.
                        coaList.Clear();
                        dictCOAs.Clear();

                        foreach (TzDataRow row in dtCOA.Rows)
                        {
                            COA coa = new COA();
                            coa.Import(row);
                            coaList.Add(coa);
                            dictCOAs.Add(coa.ID, coa);
                        }

                        TzDataTable dtCOAView = new TzDataTable(TzTable.COAView, readQuery.DS);
                        foreach (TzDataRow row in dtCOAView.Rows)
                        {
                            COAView coaView = new COAView();
                            coaView.Import(row);
                            // Each view is attached to its COA by CoaFID, so a view whose COA is
                            // not in this reply throws here.
                            dictCOAs[coaView.CoaFID].COAViews.Add(coaView);
                        }

                        TzDataTable dtAccArea = new TzDataTable(TzTable.AccountArea, readQuery.DS);
                        accAreaList.Clear();
                        dictAccAreas.Clear();

                        foreach (TzDataRow row in dtAccArea.Rows)
                        {
                            AccountArea accArea = new AccountArea();
                            accArea.Import(row);
                            accAreaList.Add(accArea);
                            dictAccAreas.Add(accArea.ID, accArea);
                        }

                        DataTable dtCTV = readQuery.DS.Tables["COATreeView"];
                        ClientKey clientKey = new ClientKey(clientFID);
                        BalanceKey balanceKey = new BalanceKey(dateFrom, dateUntil, generateMonths, plainBalance, withoutMirrors);

                        // Clears the tree-view entries stored under this client and the full range
                        // before they are refilled.
                        ctvCache.ResetCache(clientKey, balanceKey);

                        // Each entry is a date pair whose second element serves as a month
                        // column's end. Monthly keys run from dateFrom to that end, so three
                        // entries add three more keys, all starting at dateFrom.
                        List<DateTime[]> dtcList = DateHelper.GetDateColumns(dateFrom, dateUntil);

                        if (generateMonths)
                        {
                            foreach (DateTime[] arr in dtcList)
                            {
                                balanceKey = new BalanceKey(dateFrom, arr[1], generateMonths, plainBalance, withoutMirrors);
                                ctvCache.ResetCache(clientKey, balanceKey);
                            }                            
                        }

                        // One row per tree node. The full-range node is cached first; with months
                        // on, one copy per month column follows.
                        foreach (DataRow row in dtCTV.Rows)
                        {
                            COATreeView ctv = new COATreeView();
                            ctv.Import(row);
                            // prevBalance is cast straight to decimal, so the column must be
                            // present and not DBNull. BalanceOrNominal comes from the node's
                            // account area, which must be in this reply.
                            ctv.PrevBalance = (decimal)row["prevBalance"];
                            ctv.BalanceOrNominal = dictAccAreas[ctv.AccAreaFID].BalanceOrNominal;

                            balanceKey = new BalanceKey(dateFrom, dateUntil, generateMonths, plainBalance, withoutMirrors);
                            ctvCache.AddData(ctv, clientKey, balanceKey, new TzDataRowKey(ctv));

                            if (generateMonths)
                            {
                                // Month columns are numbered from 1 in dtcList order: the first
                                // entry reads balance1 and budget1, the third reads balance3 and
                                // budget3. The reply must therefore carry one pair per entry.
                                int i = 1;
                                foreach (DateTime[] arr in dtcList)
                                {
                                    COATreeView monthctv = new COATreeView();
                                    monthctv.Import(ctv);
                                    monthctv["balance"].Value = row["balance" + i];
                                    monthctv["budget"].Value = row["budget" + i];

                                    BalanceKey monthlyBalanceKey = new BalanceKey(dateFrom, arr[1], generateMonths, plainBalance, withoutMirrors);
                                    ctvCache.AddData(monthctv, clientKey, monthlyBalanceKey, new TzDataRowKey(monthctv));

                                    i++;
                                }
                            }

                            {
                                // Builds the visible hierarchy from GroupID: 0 puts the node at
                                // the COA root, and any other value puts it in the group node's
                                // Nodes. DictNodes keeps each group's child list per COA, so the
                                // cache is asked only once per group.
                                COA coa = dictCOAs[ctv.CoaFID];
                                Dictionary<int, DataRowList<COATreeView>> dictNodes = coa.DictNodes;

                                coa.TreeItems.Add(ctv);

                                DataRowList<COATreeView> clctv = null;
                                if (dictNodes.ContainsKey(ctv.GroupID))
                                {
                                    clctv = dictNodes[ctv.GroupID];
                                }
                                else
                                {
                                    if (ctv.GroupID == 0)
                                        clctv = coa.Nodes;
                                    else
                                    {
                                        // The group node is looked up in the full-range cache
                                        // while rows are still being added, so a group row must
                                        // come before its member rows in the reply.
                                        clctv = ctvCache.GetData<COATreeView>(clientKey, balanceKey, new TzDataRowKey(ctv.GroupID)).Nodes;
                                    }
                                    dictNodes.Add(ctv.GroupID, clctv);
                                }
                                clctv.Add(ctv);
                            }
                        }

                        // Second pass, run after every node is cached: IDs are turned into object
                        // links here because parents and compare targets may come later in the
                        // reply than the nodes that point to them.
                        foreach (COA coa in coaList)
                        {
                            foreach (COATreeView ctv in coa.TreeItems)
                            {
                                ctv.parent = ctv.ParentID > 0 ? ctvCache.GetData<COATreeView>(clientKey, balanceKey, new TzDataRowKey(ctv.ParentID)) : null;
                                ctv.group = ctv.GroupID > 0 ? ctvCache.GetData<COATreeView>(clientKey, balanceKey, new TzDataRowKey(ctv.GroupID)) : null;
                                ctv.compare = ctv.CompareFID > 0 ? ctvCache.GetData<COATreeView>(clientKey, balanceKey, new TzDataRowKey(ctv.CompareFID)) : null;
                                ctv.coa = dictCOAs.ContainsKey(ctv.CoaFID) ? dictCOAs[ctv.CoaFID] : null;
                                ctv.accArea = dictAccAreas.ContainsKey(ctv.AccAreaFID) ? dictAccAreas[ctv.AccAreaFID] : null;

                                // Node types 1, 4 and 5 are bound to an account. A miss triggers a
                                // load only when nothing is cached yet for this client and range.
                                // The lookup is then repeated, and a node whose account is still
                                // not found keeps a null account.
                                if (ctv.Type == 1 || ctv.Type == 4 || ctv.Type == 5)
                                {
                                    BalanceKey accountBalanceKey = new BalanceKey(dateFrom, dateUntil, generateMonths, plainBalance, withoutMirrors);
                                    Account account = accCache.GetData(clientKey, accountBalanceKey, new IDKey(ctv.AccountFID)) as Account;
                                    if (account == null)
                                    {
                                        if (accCache.GetData(clientKey, accountBalanceKey) == null)
                                        {
                                            result = LoadAccountsCore(clientKey, accountBalanceKey);
                                            if (result != TzError.Ok) return result;
                                        }

                                        account = accCache.GetData<Account>(clientKey, accountBalanceKey, new IDKey(ctv.AccountFID));
                                    }
                                    ctv.account = account;
                                }

                                // EMS 카운터 처리 - 하위 노드
                                if (ctv.Type == 3)
                                {
                                    // Type 3 nodes collect the CounterDetail rows whose counterFID
                                    // equals the node ID. Each detail is linked to its tree node
                                    // through the full-range cache.
                                    foreach (DataRow detailRow in readQuery.DS.Tables["CounterDetail"]
                                        .Select("counterFID" + " = " + ctv.ID.ToString()))
                                    {
                                        TzDataRow row = new TzDataRow(detailRow);
                                        CounterDetail countDetail = new CounterDetail();
                                        countDetail.Import(row);
                                        countDetail.COAItem = ctvCache.GetData<COATreeView>(clientKey, balanceKey, new TzDataRowKey(countDetail.CoaTreeViewID));

                                        ctv.details.Add(countDetail);
                                    }
                                }
                            }

                            // Tree 만들기
                            foreach (COATreeView ctv in coa.TreeItems)
                            {
                                // Next is set on the parent once per child, so a parent with
                                // several children ends up pointing to the last of them in
                                // TreeItems order.
                                if (ctv.Parent != null)
                                {
                                    ctv.Parent.Next = ctv;
                                }
                            }
                        }

                        // The monthly copies get the same linking against their own monthly key,
                        // so their parent, group and compare links point to nodes of the same
                        // month. They are not added to the COA's TreeItems or Nodes. Their
                        // accounts come from the account cache under balanceKey, which holds the
                        // full-range key after the row loop.
                        if (generateMonths)
                        {
                            foreach (DateTime[] arr in dtcList)
                            {
                                BalanceKey monthlyBalanceKey = new BalanceKey(dateFrom, arr[1], generateMonths, plainBalance, withoutMirrors);
                                COATreeView[] treeViews = ctvCache.FindData<COATreeView>(clientKey, monthlyBalanceKey);
                                foreach (COATreeView ctv in treeViews)
                                {
                                    ctv.parent = ctv.ParentID > 0 ? ctvCache.GetData<COATreeView>(clientKey, monthlyBalanceKey, new TzDataRowKey(ctv.ParentID)) : null;
                                    ctv.group = ctv.GroupID > 0 ? ctvCache.GetData<COATreeView>(clientKey, monthlyBalanceKey, new TzDataRowKey(ctv.GroupID)) : null;
                                    ctv.compare = ctv.CompareFID > 0 ? ctvCache.GetData<COATreeView>(clientKey, monthlyBalanceKey, new TzDataRowKey(ctv.CompareFID)) : null;
                                    ctv.coa = dictCOAs.ContainsKey(ctv.CoaFID) ? dictCOAs[ctv.CoaFID] : null;
                                    ctv.accArea = dictAccAreas.ContainsKey(ctv.AccAreaFID) ? dictAccAreas[ctv.AccAreaFID] : null;

                                    if (ctv.Type == 1 || ctv.Type == 4 || ctv.Type == 5)
                                    {
                                        Account account = accCache.GetData(clientKey, balanceKey, new IDKey(ctv.AccountFID)) as Account;
                                        if (account == null)
                                        {
                                            if (accCache.GetData(clientKey, balanceKey) == null)
                                            {
                                                result = LoadAccountsCore(clientKey, balanceKey);
                                                if (result != TzError.Ok) return result;
                                            }

                                            account = accCache.GetData<Account>(clientKey, balanceKey, new IDKey(ctv.AccountFID));
                                        }
                                        ctv.account = account;
                                    }

                                    // EMS 카운터 처리 - 하위 노드
                                    if (ctv.Type == 3)
                                    {
                                        foreach (DataRow detailRow in readQuery.DS.Tables["CounterDetail"]
                                            .Select("counterFID" + " = " + ctv.ID.ToString()))
                                        {
                                            TzDataRow row = new TzDataRow(detailRow);
                                            CounterDetail countDetail = new CounterDetail();
                                            countDetail.Import(row);
                                            countDetail.COAItem = ctvCache.GetData<COATreeView>(clientKey, monthlyBalanceKey, new TzDataRowKey(countDetail.CoaTreeViewID));

                                            ctv.details.Add(countDetail);
                                        }
                                    }
                                }

                                // Tree 만들기
                                foreach (COATreeView ctv in treeViews)
                                {
                                    if (ctv.Parent != null)
                                    {
                                        ctv.Parent.Next = ctv;
                                    }
                                }
                            }
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                // The exception is reported with the method name and mapped to TzPanic. Lists and
                // caches already cleared before the failure stay cleared.
                OnExceptionCatched("TzClientManager.LoadCOATreeCore", ex);
                return TzError.TzPanic;
            }
        }
        #endregion

        /// <summary>
        /// Builds a one-row Report table with the report GUID and -1 as the filter ID, converts the
        /// caller's filter, if any, to its table form, and passes both to PrintReport.
        /// </summary>
        TzCommandError PrintReportFilter(IReport report, IReportFilter reportFilter, bool saveFilter, int fileType, string filePath)
        {
            DataTable dtReport = new DataTable("Report");

            dtReport.Columns.Add("reportID", typeof(Guid));
            dtReport.Columns.Add("reportFilterFID", typeof(int));

            DataRow drReport = dtReport.NewRow();

            drReport["reportID"] = report.ID;
            drReport["reportFilterFID"] = -1;

            dtReport.Rows.Add(drReport);

            DataTable dtFilter = null;
            if (reportFilter != null)
            {
                TzReportFilter_Base rf = new TzReportFilter_Base(-1, string.Empty);
                // The filter class is chosen by interface, and ICOABasedReportFilter is checked
                // first, so a filter that implements both interfaces is sent as
                // TzReportFilter_Coa. Every other filter uses the base class. CopyProperties then
                // fills it before GetReportFilter builds the table.
                if (reportFilter is ICOABasedReportFilter) rf = new TzReportFilter_Coa(-1, string.Empty);
                else if (reportFilter is ICOAGenericReportFilter) rf = new TzReportFilter_Coa_Generic(-1, string.Empty);

                TzIxtaVikHelper.CopyProperties(reportFilter, rf);

                dtFilter = rf.GetReportFilter();
            }

            return PrintReport(dtReport, dtFilter, saveFilter, fileType, filePath);
        }

        /// <summary>
        /// Sends the print request as an async query with the report table, the optional filter
        /// table and one ReportSettings row, then moves the returned file to filePath. The tables
        /// passed in must not already belong to another DataSet, because DataTableCollection.Add
        /// throws in that case.
        /// </summary>
        TzCommandError PrintReport(DataTable dataTable, DataTable dtFilter, bool saveFilter, int fileType, string filePath)
        {
            TzCommandError result = TzCommandError.Ok;

            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.PrintReport))
                {
                    query.isAsync = true;

                    query.DS.Tables.Add(dataTable);

                    DataTable dtSettings = new DataTable("ReportSettings");

                    dtSettings.Columns.Add("exportTarget", typeof(int));
                    dtSettings.Columns.Add("saveFilter", typeof(bool));

                    DataRow drSettings = dtSettings.NewRow();

                    // fileType goes to the server as the export target number without any check
                    // here.
                    drSettings["exportTarget"] = fileType;
                    drSettings["saveFilter"] = saveFilter;

                    dtSettings.Rows.Add(drSettings);

                    if (dtFilter != null)
                    {
                        query.DS.Tables.Add(dtFilter);
                    }

                    query.DS.Tables.Add(dtSettings);

                    using (TzQuery readQuery = ProcessQuery(query))
                    {
                        result = readQuery.Result;

                        if (result == TzError.Ok)
                        {
                            DataTable dtResult = readQuery.DS.Tables["Report"];

                            // On success the reply must carry an attachment named report. The file
                            // is moved, not copied, and File.Move throws when filePath already
                            // exists, so the call then ends in TzPanic although the server
                            // returned Ok.
                            File.Move(readQuery.Attachments["report"].filePath, filePath);
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                OnExceptionCatched("TzClientManager.PrintReport", ex);
                return TzError.TzPanic;
            }
        }

        /// <summary>
        /// Accepts a parameter only when pm.Check approves the name and value pair. isAPILogin is
        /// the only name acted on: it flips the current flag whatever paramValue holds, and the
        /// method returns true. Any other approved name returns false.
        /// </summary>
        public bool SetParam(string paramName, string paramValue)
        {
            if (pm.Check(paramName, paramValue))
            {
                if (paramName == "isAPILogin")
                {
                    this.isAPILogin = !this.isAPILogin;
                    return true;
                }
            }

            return false;
        }

        public TzCommandError LoadGlobalClients()
        {
            // Runs LoadClients under another name.
            return LoadClients();
        }

        /// <summary>
        /// 참고로 TzBaseClientManager의 데이터를 보여주고 있다. 
        /// </summary>
        public TzCommandError LoadClients()
        {
            // OnLoadGlobalClients gets the reply even when the result is an error, so it must cope
            // with failed replies; the result is returned after it.
            TzCommandError result = TzCommandError.Ok;

            try
            {
                using (TzQuery query = new TzQuery(this, TzCommand.LoadGlobalClients))
                {
                    using (TzQuery readQuery = ProcessQuery(query))
                    {
                        result = readQuery.Result;

                        OnLoadGlobalClients(readQuery);
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                OnExceptionCatched("TzClientManager.LoadClients", ex); 
                return TzError.TzPanic;
            }
        }

        /// <summary>
        /// Switches the current client in three overridable steps: SetGlobalClientQuery builds the
        /// request, ProcessQuery sends it, and SetGlobalClientResult applies the reply. A subclass
        /// can therefore change the request and the reply handling separately.
        /// </summary>
        public virtual TzCommandError SetGlobalClient(Client client)
        {
            try
            {
                using (TzQuery query = SetGlobalClientQuery(client))
                {
                    using (TzQuery readQuery = ProcessQuery(query))
                    {
                        return SetGlobalClientResult(readQuery);
                    }
                }
            }
            catch (Exception ex)
            {
                OnExceptionCatched("TzClientManager.SetGlobalClient", ex);
                return TzError.TzPanic;
            }
        }

        protected virtual TzQuery SetGlobalClientQuery(Client client)
        {
            TzQuery query = new TzQuery(this, TzCommand.SetGlobalClient);

            DataTable dtCurrent = query.DS.Tables.Add("Current");
            dtCurrent.Columns.Add("currClientFID", typeof(int));
            dtCurrent.Columns.Add("currClientGUID", typeof(Guid));

            DataRow dr = dtCurrent.NewRow();
            dr["currClientFID"] = client.ID;

            // With an originalID of -1 the client's own GUID is sent. Otherwise the GUID comes
            // from dictIdClients for this ID, which must contain it or the lookup throws.
            if (client.originalID == -1) dr["currClientGUID"] = client.GUID;
            else dr["currClientGUID"] = dictIdClients[client.ID].GUID;

            dtCurrent.Rows.Add(dr);

            return query;
        }

        protected virtual TzCommandError SetGlobalClientResult(TzQuery readQuery)
        {
            // The reply is applied before the result is returned, so this handler also receives
            // replies that carry an error.
            OnLoadGlobalClientsCore(readQuery);
            return readQuery.Result;
        }

        /// <summary>
        /// Sets current client by its name
        /// Takes actual client name
        /// </summary>
        public TzCommandError SetGlobalClientByName(string clientName)
        {
            // Null or empty names are rejected before any comparison.
            if (string.IsNullOrEmpty(clientName))
            {
                return TzCommandError.ClientNotFound;
            }

            // Names are compared ordinally and case-insensitively. A match with the current client
            // returns Ok without contacting the server.
            if (StringComparer.OrdinalIgnoreCase.Compare(Client.Name, clientName) == 0)
            {
                return TzCommandError.Ok;
            }

            // The first matching entry in Clients wins, so duplicate names resolve by list order.
            // A match carrying the current client's ID also returns Ok without a request.
            foreach (Client client in Clients)
            { 
                if (StringComparer.OrdinalIgnoreCase.Compare(client.Name, clientName) == 0)
                { 
                    if (client.ID == Client.ID)
                    {
                        return TzCommandError.Ok;
                    }

                    return SetGlobalClient(client);
                }
            }

            return TzCommandError.ClientNotFound;
        }

        public TzCommandError SetGlobalClientByCode(string clientCode)
        {
            // There is no empty check here. StringComparer treats two nulls as equal, so a null
            // code returns Ok when the current client's code is null and otherwise searches for a
            // client whose code is null.
            if (StringComparer.OrdinalIgnoreCase.Compare(Client.Code, clientCode) == 0)
            {
                return TzCommandError.Ok;
            }

            foreach (Client client in Clients)
            {
                if (StringComparer.OrdinalIgnoreCase.Compare(client.Code, clientCode) == 0)
                {
                    if (client.ID == Client.ID)
                    {
                        return TzCommandError.Ok;
                    }

                    return SetGlobalClient(client);
                }
            }

            return TzCommandError.ClientNotFound;
        }

        /// <summary>
        /// Selects the fiscal year on the server and applies the reply. On success, when the
        /// caller's object is not this.fiscalYear, that object is reset and refilled from the
        /// manager's copy so the caller sees the server's values.
        /// </summary>
        public virtual TzCommandError SetGlobalFiscalYear(FiscalYear fiscalYear)
        {
            try
            {
                using (TzQuery query = SetGlobalFiscalYearQuery(fiscalYear))
                {
                    using (TzQuery readQuery = ProcessQuery(query))
                    {
                        TzCommandError result = SetGlobalFiscalYearResult(readQuery);
                        if (result == TzCommandError.Ok)
                        {
                            if (this.fiscalYear != fiscalYear)
                            {
                                fiscalYear.Reset();
                                fiscalYear.Import(this.fiscalYear);
                            }
                        }
                        return result;
                    }
                }
            }
            catch (Exception ex)
            {
                OnExceptionCatched("TzClientManager.SetGlobalFiscalYear", ex);
                return TzError.TzPanic;
            }
        }

        protected virtual TzQuery SetGlobalFiscalYearQuery(FiscalYear fiscalYear)
        {
            TzQuery query = new TzQuery(this, TzCommand.SetGlobalFiscalYear);

            DataTable dtCurrent = query.DS.Tables.Add("Current");
            dtCurrent.Columns.Add("currFiscalYearFID", typeof(int));

            DataRow dr = dtCurrent.NewRow();
            dr["currFiscalYearFID"] = fiscalYear.ID;
            dtCurrent.Rows.Add(dr);

            return query;
        }

        /// <summary>
        /// The fiscal-year reply sets both the year and the VAT period: Current carries both IDs,
        /// and the FiscalYear and VATPeriod tables carry their data. Both IDs must be in the
        /// client's lists; otherwise Find yields null, Reset throws, and SetGlobalFiscalYear
        /// returns TzPanic.
        /// </summary>
        protected virtual TzCommandError SetGlobalFiscalYearResult(TzQuery readQuery)
        {
            TzCommandError result = readQuery.Result;

            if (result != TzCommandError.Ok)
            {
                return result;
            }

            // Defaults are read from the reply before the current year, period and number ranges
            // are replaced.
            FillDefaultsFromUserFiscalYear(readQuery.DS);

            DataTable dtCurrent = readQuery.DS.Tables["Current"];
            DataTable dtFiscalyear = readQuery.DS.Tables["FiscalYear"];
            DataTable dtVatPeriod = readQuery.DS.Tables["VATPeriod"];
            DataTable dtNumRange = readQuery.DS.Tables["NumRange"];

            int fiscalYearFID = (int)dtCurrent.Rows[0]["currFiscalYearFID"];
            int vatPeriodFID = (int)dtCurrent.Rows[0]["currVatPeriodFID"];

            this.fiscalYear = client.FiscalYears.Find(fy => fy.ID == fiscalYearFID);
            this.fiscalYear.Reset();
            this.fiscalYear.Import(dtFiscalyear.Rows[0]);

            vatPeriod = client.VatPeriods.Find(vp => vp.ID == vatPeriodFID);
            vatPeriod.Reset();
            vatPeriod.Import(dtVatPeriod.Rows[0]);

            // NumRange is optional in the reply. Without it the existing ranges stay as they are;
            // with it the list is replaced entirely.
            if (dtNumRange != null)
            {
                NumRanges.Clear();

                foreach (DataRow row in dtNumRange.Rows)
                {
                    NumRange numRange = new NumRange();
                    numRange.Import(row);
                    NumRanges.Add(numRange);
                }
            }

            // Every balance cache is emptied, so later balance and tree requests load again for
            // the new year.
            ResetBalancesCache();

            return result;
        }

        /// <summary>
        /// Follows the same pattern as the fiscal-year switch, but for the VAT period. Unlike that
        /// switch, it leaves the number ranges and balance caches untouched.
        /// </summary>
        public virtual TzCommandError SetGlobalVATPeriod(VATPeriod vatPeriod)
        {
            try
            {
                using (TzQuery query = SetGlobalVATPeriodQuery(vatPeriod))
                {
                    using (TzQuery readQuery = ProcessQuery(query))
                    {
                        TzCommandError result = SetGlobalVATPeriodResult(readQuery);
                        if (result == TzCommandError.Ok)
                        {
                            if (this.vatPeriod != vatPeriod)
                            {
                                vatPeriod.Reset();
                                vatPeriod.Import(this.vatPeriod);
                            }
                        }
                        return result;
                    }
                }
            }
            catch (Exception ex)
            {
                OnExceptionCatched("TzClientManager.SetGlobalVATPeriod", ex);
                return TzError.TzPanic;
            }
        }

        protected virtual TzQuery SetGlobalVATPeriodQuery(VATPeriod vatPeriod)
        {
            TzQuery query = new TzQuery(this, TzCommand.SetGlobalVATPeriod);

            DataTable dtCurrent = query.DS.Tables.Add("Current");
            dtCurrent.Columns.Add("currVatPeriodFID", typeof(int));

            DataRow dr = dtCurrent.NewRow();
            dr["currVatPeriodFID"] = vatPeriod.ID;
            dtCurrent.Rows.Add(dr);

            return query;
        }

        protected virtual TzCommandError SetGlobalVATPeriodResult(TzQuery readQuery)
        {
            TzCommandError result = readQuery.Result;

            if (result != TzCommandError.Ok)
            {
                return result;
            }

            DataTable dtCurrent = readQuery.DS.Tables["Current"];
            DataTable dtVatPeriod = readQuery.DS.Tables["VATPeriod"];

            // The reply's Current row names the selected period, which must be in
            // client.VatPeriods; its data comes from the first VATPeriod row.
            int vatPeriodFID = (int)dtCurrent.Rows[0]["currVatPeriodFID"];
            this.vatPeriod = client.VatPeriods.Find(vp => vp.ID == vatPeriodFID);
            this.vatPeriod.Reset();
            this.vatPeriod.Import(dtVatPeriod.Rows[0]);

            return result;
        }

        /// <summary>
        /// Empties all five caches for every client and range, not just one key.
        /// </summary>
        public void ResetBalancesCache()
        {
            accCache.ResetCache();
            ccAmountCache.ResetCache();
            ctvCache.ResetCache();
            frCache.ResetCache();
            frDataCache.ResetCache();
        }

        /// <summary>
        /// Returns accounts of the specified client or the current client, when clientFID parameter omitted.
        /// </summary>
        public DataRowList<Account> GetAccounts(int clientFID = -1)
        {
            // -1 selects the current client; any other value is passed to FindClient as it is.
            ClientKey clientKey = new ClientKey(clientFID == -1 ? client.ID : clientFID);
            Client sourceClient = FindClient(clientKey.clientID);

            IFiscalYear fiscalYear = sourceClient.FiscalYear;
            // For the current client the manager's selected fiscal year is used instead of the one
            // stored on the client, so after SetGlobalFiscalYear the accounts follow the selected
            // year.
            if (sourceClient.GUID == client.GUID)
            {
                fiscalYear = this.fiscalYear;
            }

            // The key uses the default balance options, with withoutMirrors as the inverse of
            // defLoadCOAMirrorsBalance. A tree load with the same dates and options uses the same
            // account cache entry.
            BalanceKey balanceKey = new BalanceKey(fiscalYear.DateFrom, fiscalYear.DateUntil, defLoadCOAMonthsBalance, defLoadCOAPlainBalance, !defLoadCOAMirrorsBalance);

            if (accCache.GetData(clientKey, balanceKey) == null)
            {
                // The load result is not checked; the list below holds whatever the cache contains
                // afterwards.
                LoadAccountsCore(clientKey, balanceKey);
            }

            // A new list is built on each call, so adding or removing items does not change the
            // cache, though the Account objects are shared.
            DataRowList<Account> accountList = new DataRowList<Account>();
            Account[] accountArray = accCache.FindData<Account>(clientKey, balanceKey);
            accountList.AddRange(accountArray);

            return accountList;
        }

        public TzCommandError LoadAccountsByDates(DateTime dateFrom, DateTime dateUntil, int clientFID = -1)
        {
            ClientKey clientKey = new ClientKey(clientFID == -1 ? client.ID : clientFID);
            BalanceKey balanceKey = new BalanceKey(dateFrom, dateUntil, defLoadCOAMonthsBalance, defLoadCOAPlainBalance, !defLoadCOAMirrorsBalance);
            // lastAccountKey is recorded even when the accounts are already cached and no request
            // is made.
            lastAccountKey = balanceKey;

            if (accCache.GetData(clientKey, balanceKey) == null)
            {
                return LoadAccountsCore(clientKey, balanceKey);
            }

            return TzCommandError.Ok;
        }

        public TzCommandError LoadAccounts(int clientFID = -1)
        {
            // Uses the client's own fiscal year rather than the manager's selected one, which
            // GetAccounts uses for the current client, so the two can load different date ranges.
            Client client = FindClient(clientFID);
            return LoadAccountsByDates(client.FiscalYear.DateFrom, client.FiscalYear.DateUntil, client.ID);
        }

        public TzCommandError LoadAccountsByClient(string clientName)
        {
            string result;
            // FindClientByName reports through its out string; any value other than OK is treated
            // as client not found.
            Client client = FindClientByName(clientName, out result);
            if (result != "OK")
            {
                return TzCommandError.ClientNotFound;
            }
            else
            {
                return LoadAccountsByDates(client.FiscalYear.DateFrom, client.FiscalYear.DateUntil, client.ID);
            }
        }

    }
    #endregion
}
