/*
 * Rebuilds the client-side view of the user's clients from a server reply after login or relogin.
 * Fiscal years and VAT periods are attached to their owning client, and the current client, fiscal
 * year, VAT period and report language are picked out. System queries pushed by the server either
 * reload the client list or open a modal password prompt whose answer is sent back. Account
 * balances and cost-center amounts are fetched by request and stored in caches keyed by client and
 * period. A key hook is registered in Init and removed in Done, and it opens a debug parameter
 * dialog or the message view.
 */
using System;
using IxtaVik;
using DradaVel;
using DradaVel.DataCache;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using DradaVel.DataCache.ObbenixCache;
using PelriDor;

namespace PelvaTor
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("13C18C2F-F346-4491-AD8E-E77731ABB409")]
	[ComVisible(false)]
	public partial class TzClientManager : TzBaseClientManager
	{
		/// <summary>
		/// Returns this same instance typed as the base manager.
		/// </summary>
		public TzBaseClientManager BaseManager
		{
			get { return this; }
		}

		public DataRowList<Client> Clients
		{
			get { return clientList; }
		}
		public DataRowList<RepLanguage> RepLanguages
		{
			get { return repLanguageList; }
		}
		public DataRowList<Account> Accounts
		{
			// Unlike the other list properties, this one holds no stored list; every read calls
			// GetAccounts with -1.
			get { return GetAccounts(-1); }
		}
		public DataRowList<CostCenter> CostCenters
		{
			get { return costCenterList; }
		}
		public DataRowList<Currency> Currencies
		{
			get { return currencyList; }
		}
		public DataRowList<Country> Countries
		{
			get { return countryList; }
		}
		public DataRowList<Interest> Interests
		{
			get { return interestList; }
		}
		public DataRowList<Partner> Partners
		{
			get { return partnerList; }
		}
		public DataRowList<Depreciation> Depreciations
		{
			get { return depreciationList; }
		}
		public DataRowList<Language> Languages
		{
			get { return languageList; }
		}
		public DataRowList<Bank> Banks
		{
			get { return bankList; }
		}
		public DataRowList<Budget> Budgets
		{
			get { return budgetList; }
		}
		public DataRowList<BankAccount> BankAccounts
		{
			get { return bankAccountList; }
		}
		public DataRowList<NumRange> NumRanges
		{
			get { return numRangeList; }
		}
		public DataRowList<PayTerm> PayTerms
		{
			get { return payTermList; }
		}
		public DataRowList<PayType> PayTypes
		{
			get { return payTypeList; }
		}
		public DataRowList<VAT> VATCodes
		{
			get { return vatList; }
		}
		public DataRowList<Party> Parties
		{
			get { return partyList; }
		}
		public DataRowList<Transaction> Transactions
		{
			get { return transactionList; }
		}
		public DataRowList<Invoice> Invoices
		{
			get { return invoiceList; }
		}
		public DataRowList<Payment> ManualPayments
		{
			get { return manualPaymentList; }
		}
		public DataRowList<COA> COAs
		{
			get { return coaList; }
		}
		public DataRowList<AccountArea> AccountAreas
		{
			get { return accAreaList; }
		}
		public DataRowList<Report> Reports
		{
			get { return reportList; }
		}
		public DataRowList<ReportJob> ReportJobs
		{
			get { return reportJobList; }
		}
		public DataRowList<UserAccount> UserAccounts
		{
			get { return userList; }
		}
		public DataRowList<UserGroup> UserGroups
		{
			get { return userGroupList; }
		}
		public Defaults Defaults
		{
			get { return defaults; }
		}
		/// <summary>
		/// The client, fiscal year and VAT period behind these properties are replaced with new
		/// objects on every client load, so a reference kept by a caller goes stale after a reload.
		/// </summary>
		public DradaVel.Client Client
		{
			get { return client; }
		}
		public FiscalYear FiscalYear
		{
			get { return fiscalYear; }
		}
		public VATPeriod VatPeriod
		{
			get { return vatPeriod; }
		}
		public UserAccount UserAccount
		{
			get { return userAccount; }
		}

		public bool AutoResetBalanceCache
		{
			get { return autoResetBalanceCache; }
			set { autoResetBalanceCache = value; }
		}
		public RepLanguage RepLanguage
		{
			get { return repLanguage; }
		}

		public TzClientManager()
		{
		}

		public TzClientManager(bool autoInit)
			: base(autoInit)
		{
		}

		/// <summary>
		/// The three balance-loading flags only store a value here. Mirrors balance starts true and
		/// the other two start false.
		/// </summary>
		public bool DefLoadCOAPlainBalance
		{
			get
			{
				return defLoadCOAPlainBalance;
			}
			set
			{
				defLoadCOAPlainBalance = value;
			}
		}
		public bool DefLoadCOAMirrorsBalance
		{
			get
			{
				return defLoadCOAMirrorsBalance;
			}
			set
			{
				defLoadCOAMirrorsBalance = value;
			}
		}
		public bool DefLoadCOAMonthsBalance
		{
			get
			{
				return defLoadCOAMonthsBalance;
			}
			set
			{
				defLoadCOAMonthsBalance = value;
			}
		}

		/// <summary>
		/// The handler is attached to an event reached through the TzForm type, not an instance.
		/// Done must detach it, or this manager keeps receiving keys and stays referenced after it
		/// is finished.
		/// </summary>
		protected override void Init()
		{
			base.Init();
			TzForm.ProcessCmdKeyMethod += OnProcessCmdKey;
		}
		protected override bool Done()
		{
			TzForm.ProcessCmdKeyMethod -= OnProcessCmdKey;
			return base.Done();
		}

		/// <summary>
		/// Login and relogin both rebuild the whole client state from the reply query through the
		/// same load routine.
		/// </summary>
		protected override void OnLogined(TzQuery query)
		{
			base.OnLogined(query);
			OnLoadGlobalClients(query);
		}
		protected override void OnRelogined(TzQuery query)
		{
			base.OnRelogined(query);
			OnLoadGlobalClients(query);
		}
		/// <summary>
		/// Logout resets the current client and user account and empties the client list. The other
		/// lookup lists and caches stay as they are until the next load clears them.
		/// </summary>
		protected override void OnLogouted2(TzQuery query)
		{
			base.OnLogouted2(query);
			Client.Reset();
			Clients.Clear();
			userAccount.Reset();
		}

		/// <summary>
		/// Always returns false, so no key is ever reported as handled. F5 opens the parameter
		/// dialog only in debug mode, while not connected and with a GUI. Ctrl+Alt+Q shows the
		/// messages.
		/// </summary>
		protected virtual bool OnProcessCmdKey(Keys keyData)
		{
			switch (keyData)
			{
				case Keys.F5:
					if (TzTypesSettings.isDebugMode)
					{
						if (!IsConnected && withGUI)
						{
							using (TzFormManagerSetParam form = new TzFormManagerSetParam())
							{
								form.Name = "FormManagerSetParam";
								// Runs for each parameter the dialog submits and reports the
								// result of SetParam in a message box owned by the dialog.
								form.OnSetParam = delegate(string param, string value)
								{
									if (SetParam(param, value))
									{
										MessageBox.Show(form, "Successfully", "Set Param",
																			MessageBoxButtons.OK, MessageBoxIcon.Information);
									}
									else
									{
										MessageBox.Show(form, "Failed", "Set Param",
																			MessageBoxButtons.OK, MessageBoxIcon.Warning);
									}
								};

								// Blocks until the dialog closes, after which the using block
								// disposes it.
								form.ShowDialog(ActiveForm);
							}
						}
					}
					break;

				case (Keys.Q | Keys.Control | Keys.Alt):
					ShowMessages();
					break;
			}

			return false;
		}

		protected virtual void OnLoadGlobalClients(TzQuery query)
		{
			OnLoadGlobalClientsCore(query);
		}
		/// <summary>
		/// The server's sclSMLS notice is handled by reloading the client list.
		/// </summary>
		protected virtual void OnGlobalClientsUpdateNeeded(TzQuery query)
		{
			LoadClients();
		}
		protected virtual void OnUserProfileChanged()
		{
		}

		/// <summary>
		/// The command-specific handling runs first, and base.OnSystemQuery then always sees the
		/// query, whether or not the command matched.
		/// </summary>
		protected override void OnSystemQuery(TzQuery query)
		{
			switch (query.Cmd)
			{
				case TzCommand.sclSMLS:
					OnGlobalClientsUpdateNeeded(query);

					break;
				case TzCommand.sclCH:
					OnClientPassVerify(query);

					break;
			}
			base.OnSystemQuery(query);
		}

		private TzClientManager.ParamManager pm = new TzClientManager.ParamManager();

		private UserAccount userAccount = new UserAccount();
		private DataRowList<RepLanguage> repLanguageList = new DataRowList<RepLanguage>();
		private DataRowList<Client> clientList = new DataRowList<Client>();
		private DataRowList<CostCenter> costCenterList = new DataRowList<CostCenter>();
		private DataRowList<Currency> currencyList = new DataRowList<Currency>();
		private DataRowList<Country> countryList = new DataRowList<Country>();
		private DataRowList<Interest> interestList = new DataRowList<Interest>();
		private DataRowList<Partner> partnerList = new DataRowList<Partner>();
		private DataRowList<Depreciation> depreciationList = new DataRowList<Depreciation>();
		private DataRowList<Language> languageList = new DataRowList<Language>();
		private DataRowList<Bank> bankList = new DataRowList<Bank>();
		private DataRowList<BankAccount> bankAccountList = new DataRowList<BankAccount>();
		private DataRowList<Budget> budgetList = new DataRowList<Budget>();
		private DataRowList<NumRange> numRangeList = new DataRowList<NumRange>();
		private DataRowList<VAT> vatList = new DataRowList<VAT>();
		private DataRowList<PayType> payTypeList = new DataRowList<PayType>();
		private DataRowList<PayTerm> payTermList = new DataRowList<PayTerm>();
		private DataRowList<Party> partyList = new DataRowList<Party>();
		private DataRowList<Transaction> transactionList = new DataRowList<Transaction>();
		private DataRowList<Invoice> invoiceList = new DataRowList<Invoice>();
		private DataRowList<Payment> manualPaymentList = new DataRowList<Payment>();
		private DataRowList<COA> coaList = new DataRowList<COA>();
		private DataRowList<AccountArea> accAreaList = new DataRowList<AccountArea>();
		private DataRowList<Report> reportList = new DataRowList<Report>();
		private DataRowList<ReportJob> reportJobList = new DataRowList<ReportJob>();
		private DataRowList<UserAccount> userList = new DataRowList<UserAccount>();
		private DataRowList<UserGroup> userGroupList = new DataRowList<UserGroup>();
		/// <summary>
		/// accCache holds accounts per client and balance period, and ccAmountCache holds
		/// cost-center amounts per client, cost-center code and period. ctvCache is reset per
		/// client whenever the lists are cleared.
		/// </summary>
		private ICache accCache = new Cache();
		private ICache ccAmountCache = new Cache();
		private ICache ctvCache = new Cache();
		private ICache frCache = new Cache();
		private ICache frDataCache = new Cache();
		/// <summary>
		/// String-keyed lookups use OrdinalIgnoreCase, so codes that differ only in letter case map
		/// to the same entry.
		/// </summary>
		private Dictionary<string, CostCenter> hashCostCenters = new Dictionary<string, CostCenter>(StringComparer.OrdinalIgnoreCase);
		private Dictionary<string, Currency> hashCurrencies = new Dictionary<string, Currency>(StringComparer.OrdinalIgnoreCase);
		private Dictionary<string, Country> hashCountries = new Dictionary<string, Country>(StringComparer.OrdinalIgnoreCase);
		private Dictionary<string, Interest> hashInterests = new Dictionary<string, Interest>(StringComparer.OrdinalIgnoreCase);
		private Dictionary<string, Partner> hashPartners = new Dictionary<string, Partner>(StringComparer.OrdinalIgnoreCase);
		private Dictionary<string, Depreciation> hashDepreciation = new Dictionary<string, Depreciation>(StringComparer.OrdinalIgnoreCase);
		private Dictionary<string, Language> hashLanguages = new Dictionary<string, Language>(StringComparer.OrdinalIgnoreCase);
		private Dictionary<string, Bank> hashBanks = new Dictionary<string, Bank>(StringComparer.OrdinalIgnoreCase);
		private Dictionary<string, BankAccount> hashBankAccounts = new Dictionary<string, BankAccount>(StringComparer.OrdinalIgnoreCase);
		private Dictionary<string, NumRange> hashNumRanges = new Dictionary<string, NumRange>(StringComparer.OrdinalIgnoreCase);
		private Dictionary<string, VAT> hashVATs = new Dictionary<string, VAT>(StringComparer.OrdinalIgnoreCase);
		private Dictionary<string, PayType> hashPayTypes = new Dictionary<string, PayType>(StringComparer.OrdinalIgnoreCase);
		private Dictionary<string, PayTerm> hashPayTerms = new Dictionary<string, PayTerm>(StringComparer.OrdinalIgnoreCase);
		private Dictionary<string, UserAccount> hashUsers = new Dictionary<string, UserAccount>(StringComparer.OrdinalIgnoreCase);
		private Dictionary<int, COA> dictCOAs = new Dictionary<int, COA>();
		private Dictionary<int, AccountArea> dictAccAreas = new Dictionary<int, AccountArea>();
		private Defaults defaults = new Defaults();
		private bool defLoadCOAPlainBalance;
		private bool defLoadCOAMirrorsBalance = true;
		private bool defLoadCOAMonthsBalance;
		private bool autoResetBalanceCache;
		private BalanceKey lastAccountKey;
		/// <summary>
		/// Counter for the sequential IDs given to clients when the server identifies them by GUID.
		/// It is reset to 0 on each load, so IDs run from 1 to n in row order.
		/// </summary>
		private int lastVirtClientID = 0;
		/// <summary>
		/// Maps the client ID used inside this manager, which is virtual in GUID mode, to its
		/// client. The GUID map is filled only in GUID mode.
		/// </summary>
		private Dictionary<int, Client> dictIdClients = new Dictionary<int, Client>();
		private Dictionary<Guid, Client> dictGuidClients = new Dictionary<Guid, Client>();


		/// <summary>
		/// A reply that is not ceOK returns early and leaves the previous state in place. Any
		/// exception is logged and not rethrown, so a failure partway leaves the state partly
		/// rebuilt.
		/// </summary>
		private void OnLoadGlobalClientsCore(TzQuery query)
		{
			try
			{
				if (query.Result != TzCommandError.ceOK)
					return;

				FillDefaultsFromUserFiscalYear(query.DS);
				// This runs while client still refers to the previous client, so ctvCache is reset
				// for the old client's ID before client is replaced further down.
				ClearListAndHash();

				DataTable tblUserAccount = query.DS.Tables["UserAccount"];
				DataTable tblCurrent = query.DS.Tables["Current"];
				DataTable tblClient = query.DS.Tables["Client"];
				DataTable tblFiscalYear = query.DS.Tables["FiscalYear"];
				DataTable tblVATPeriod = query.DS.Tables["VATPeriod"];
				DataTable tblRepLanguage = query.DS.Tables["RepLanguage"];
				DataTable tblNumRange = query.DS.Tables["NumRange"];

				if (tblUserAccount != null && tblUserAccount.Rows.Count > 0)
				{
					userAccount.Import(tblUserAccount.Rows[0]);
				}

				// -1 and Guid.Empty mean that no current item was named by the server.
				bool useGuid = false;
				int currClientID = -1;
				Guid currClientGuid = Guid.Empty;
				int currFiscalYearID = -1;
				int currVatPeriodID = -1;
				int currRepLanguageID = -1;

				lastVirtClientID = 0;
				dictGuidClients.Clear();
				dictIdClients.Clear();
				clientList.Clear();
				// Starts from a fresh client, fiscal year and VAT period. If no row matches the
				// current IDs, these stay as empty objects rather than null.
				client = new Client();
				client.FiscalYears.Clear();
				client.VatPeriods.Clear();
				fiscalYear = new FiscalYear();
				vatPeriod = new VATPeriod();

				repLanguageList.Clear();
				// The report language is reset in place rather than replaced, so existing
				// references to it stay valid.
				repLanguage.Reset();

				// Only the first row is read. The fiscal year, VAT period and report language
				// columns are cast directly, so a missing column or DBNull throws and ends the
				// load in the catch.
				if (tblCurrent != null && tblCurrent.Rows.Count > 0)
				{
					if (tblCurrent.Columns.Contains("currClientFID"))
						currClientID = (int)tblCurrent.Rows[0]["currClientFID"];

					// The mere presence of the GUID column switches the whole load into GUID mode.
					if (tblCurrent.Columns.Contains("currClientGUID"))
					{
						useGuid = true;
						currClientGuid = (Guid)tblCurrent.Rows[0]["currClientGUID"];
					}

					currFiscalYearID = (int)tblCurrent.Rows[0]["currFiscalYearFID"];
					currVatPeriodID = (int)tblCurrent.Rows[0]["currVatPeriodFID"];
					currRepLanguageID = (int)tblCurrent.Rows[0]["currRepLanguageFID"];
				}

				if (tblClient != null && tblClient.Rows.Count > 0)
				{
					Client cl;

					foreach (DataRow rw in tblClient.Rows)
					{
						cl = new Client();
						cl.Import(rw);
						// Keeps the server's ID before it may be overwritten by a virtual one.
						cl.originalID = cl.ID;

						if (useGuid)
						{
							// In GUID mode, three client rows get IDs 1, 2 and 3 in order. A
							// duplicate GUID or ID makes Add throw and aborts the rest of the
							// load.
							cl.ID = ++lastVirtClientID;
							dictGuidClients.Add(cl.GUID, cl);
						}
						dictIdClients.Add(cl.ID, cl);
						clientList.Add(cl);

						// When a current GUID is given, the match is by GUID only. The numeric ID
						// is compared only when no GUID was supplied.
						if (currClientGuid != Guid.Empty)
						{
							if (cl.GUID == currClientGuid)
								client = cl;

						}
						else if (currClientID != -1 && cl.ID == currClientID)
							client = cl;
					}

				}
				if (tblFiscalYear != null && tblFiscalYear.Rows.Count > 0)
				{
					FiscalYear fy;
					Client list;

					foreach (DataRow rw in tblFiscalYear.Rows)
					{
						fy = new FiscalYear();
						fy.Import(rw);

						if (useGuid)
						{
							// Each fiscal year is attached through its client GUID or FID. A row
							// pointing at an unknown client throws KeyNotFoundException, so VAT
							// periods, number ranges and languages after it are not loaded.
							list = dictGuidClients[fy[TzFiscalYearFrnFilter.ftClientGUID].GuidValue];
							list.FiscalYears.Add(fy);
						}
						else
						{
							list = dictIdClients[fy[TzFiscalYearFilter.ftClientFID].IntValue];
							list.FiscalYears.Add(fy);
						}

						if (currClientGuid != Guid.Empty)
						{
							// A fiscal year ID alone is not enough; the owning client must match
							// too. For example, with current client 7 and fiscal year 3, only a
							// row with client 7 and ID 3 is chosen. In ID mode this compares
							// against client.ID as resolved above.
							if (fy[TzFiscalYearFrnFilter.ftClientGUID].GuidValue == currClientGuid && fy.ID == currFiscalYearID)
								fiscalYear = fy;
						}
						else if (currClientID != -1 && fy[TzFiscalYearFilter.ftClientFID].IntValue == client.ID && fy.ID == currFiscalYearID)
							fiscalYear = fy;
					}
				}
				// VAT periods follow the same attach-and-select pattern as fiscal years, keyed by
				// currVatPeriodID.
				if (tblVATPeriod != null && tblVATPeriod.Rows.Count > 0)
				{
					VATPeriod vp;
					Client list;

					foreach (DataRow rw in tblVATPeriod.Rows)
					{
						vp = new VATPeriod();
						vp.Import(rw);

						if (useGuid)
						{
							list = dictGuidClients[vp[TzVATPeriodFrnFilter.ftClientGUID].GuidValue];
							list.VatPeriods.Add(vp);
						}
						else
						{
							list = dictIdClients[vp[TzVATPeriodFilter.ftClientFID].IntValue];
							list.VatPeriods.Add(vp);
						}

						if (currClientGuid != Guid.Empty)
						{
							if (vp[TzVATPeriodFrnFilter.ftClientGUID].GuidValue == currClientGuid && vp.ID == currVatPeriodID)
								vatPeriod = vp;
						}
						else if (currClientID != -1 && vp[TzVATPeriodFilter.ftClientFID].IntValue == client.ID && vp.ID == currVatPeriodID)
							vatPeriod = vp;
					}
				}
				// Number ranges are only appended to the list; hashNumRanges is not filled here.
				if (tblNumRange != null && tblNumRange.Rows.Count > 0)
				{
					NumRange nr;

					foreach (DataRow rw in tblNumRange.Rows)
					{
						nr = new NumRange();
						nr.Import(rw);
						NumRanges.Add(nr);
					}
				}
				// The current report language is copied into the existing repLanguage object
				// through Import, not assigned by reference.
				if (tblRepLanguage != null && tblRepLanguage.Rows.Count > 0)
				{
					RepLanguage lng;

					foreach (DataRow rw in tblRepLanguage.Rows)
					{
						lng = new RepLanguage();
						lng.Import(rw);
						RepLanguages.Add(lng);

						if (lng.ID == currRepLanguageID)
						{
							repLanguage.Import(lng);
						}
					}
				}

				// Balance caches are reset after the reload so that balances cached for the
				// previous data are not served.
				ResetBalancesCache();
			}
			catch (Exception ex)
			{
				OnLogException("TzClientManager.OnLoadGlobalClientsCore", ex);
			}
		}
		/// <summary>
		/// Without a GUI this throws immediately, because the password can only be entered in the
		/// dialog.
		/// </summary>
		private void OnClientPassVerify(TzQuery query)
		{
			if (!withGUI)
			{ throw new Exception("Client password verification required. Can start verification with no GUI mode"); }

			using (TzFormClientPassVerify form = new TzFormClientPassVerify())
			{

				#region set params for form

				DataTable tblData = query.DS.Tables["Data"];

				// The dialog is given the client name, last-error flag and timeout only when the
				// Data table has exactly one row. Otherwise the dialog keeps its own defaults.
				if (null != tblData && 1 == tblData.Rows.Count)
				{
					form.clientName = (string)tblData.Rows[0]["client"];
					form.lastError = (bool)tblData.Rows[0]["error"];
					form.timeout = (int)tblData.Rows[0]["timeout"];
				}

				#endregion

				string passKey = string.Empty;

				// AllowHandle and DeniedHandle bracket the dialog, and the finally block makes
				// sure DeniedHandle runs even if showing the dialog or sending the answer throws.
				AllowHandle(form);

				try
				{
					DialogResult answer = form.ShowDialog(ActiveForm);

					passKey = form.PassKey;

					// After a timeout nothing is sent back. Otherwise the answer goes to the
					// server as a qryAnswer: OK sends ceOK with a one-row Data table holding the
					// pass key, and any other result sends ceFail with no data.
					if (!form.IsTimeout)
					{
						#region send command

						using (TzQuery q = new TzQuery(TzCommand.sclCH))
						{
							q.QueryType = TzQueryType.qryAnswer;
							q.Result = DialogResult.OK == answer ?
								TzCommandError.ceOK : TzCommandError.ceFail;

							if (DialogResult.OK == answer)
							{
								tblData = q.DS.Tables.Add("Data");
								tblData.Columns.Add("passKey", typeof(string));

								DataRow nr = tblData.NewRow();
								nr["passKey"] = passKey;
								tblData.Rows.Add(nr);
							}

							SendQuery(q);
						}

						#endregion
					}
				}
				finally
				{
					DeniedHandle(form);
				}
			}
		}
		/// <summary>
		/// The client and report-language lists are not cleared here; the load routine clears those
		/// itself.
		/// </summary>
		private void ClearListAndHash()
		{
			costCenterList.Clear();
			currencyList.Clear();
			countryList.Clear();
			partnerList.Clear();
			interestList.Clear();
			depreciationList.Clear();
			languageList.Clear();
			bankList.Clear();
			budgetList.Clear();
			bankAccountList.Clear();
			numRangeList.Clear();
			vatList.Clear();
			payTypeList.Clear();
			payTermList.Clear();
			partyList.Clear();
			transactionList.Clear();
			invoiceList.Clear();
			manualPaymentList.Clear();
			coaList.Clear();
			accAreaList.Clear();
			userList.Clear();
			userGroupList.Clear();

			hashCostCenters.Clear();
			hashCurrencies.Clear();
			hashCountries.Clear();
			hashInterests.Clear();
			hashDepreciation.Clear();
			hashPartners.Clear();
			hashLanguages.Clear();
			hashBanks.Clear();
			hashBankAccounts.Clear();
			hashNumRanges.Clear();
			hashVATs.Clear();
			hashPayTypes.Clear();
			hashPayTerms.Clear();
			hashUsers.Clear();
			dictCOAs.Clear();
			dictAccAreas.Clear();

			IKey clientKey = new ClientKey(client.ID);

			ctvCache.ResetCache(clientKey);
		}

		/// <summary>
		/// Builds a one-row request with the client and the date range and sends it through
		/// ProcessQuery. On ceOK, the cache slot for this client and period is emptied and
		/// refilled. On any other result the cache is left untouched. An exception, including an
		/// unknown client ID in dictIdClients, is reported and returned as ceSysFatal.
		/// </summary>
		private TzCommandError LoadAccountsCore(ClientKey clientKey, BalanceKey balanceKey)
		{
			TzCommandError result = TzCommandError.ceOK;

			try
			{
				using (TzQuery q = new TzQuery(this, TzCommand.sclACLS))
				{
					DataTable tblAccount = q.DS.Tables.Add("Account");

					tblAccount.Columns.Add("clientFID", typeof(int));
					tblAccount.Columns.Add("clientGUID", typeof(Guid));
					tblAccount.Columns.Add("dateFrom", typeof(DateTime));
					tblAccount.Columns.Add("dateUntil", typeof(DateTime));

					tblAccount.Rows.Add(tblAccount.NewRow());
					tblAccount.Rows[0]["clientFID"] = clientKey.clientID;
					// clientFID is the ID used inside this manager, which is virtual in GUID mode.
					// The GUID looked up here carries the server's own identity of the client.
					tblAccount.Rows[0]["clientGUID"] = dictIdClients[clientKey.clientID].GUID;
					tblAccount.Rows[0]["dateFrom"] = balanceKey.dateFrom;
					tblAccount.Rows[0]["dateUntil"] = balanceKey.dateUntil;

					using (TzQuery a = ProcessQuery(q))
					{
						result = a.Result;

						if (result == TzCommandError.ceOK)
						{
							DataTable tblAccounts = a.DS.Tables["Account"];

							// The reset happens only after a successful reply and just before
							// refilling, so accounts removed on the server do not linger under the
							// same key.
							accCache.ResetCache(clientKey, balanceKey);

							foreach (DataRow rw in tblAccounts.Rows)
							{
								Account acc = new Account();

								acc.Import(rw);

								accCache.AddData(acc,
									clientKey, balanceKey, new TzDataRowKey(acc));
							}
						}
					}
				}

				return result;
			}
			catch (Exception ex)
			{
				OnExceptionCatched("TzClientManager.LoadAccountsCore", ex);
				return TzCommandError.ceSysFatal;
			}
		}
		/// <summary>
		/// Same request and response pattern as LoadAccountsCore, but also keyed by cost-center
		/// code, and each cached amount is stored under its own code. Any exception becomes
		/// ceSysFatal with nothing reported.
		/// </summary>
		private TzCommandError LoadCCAmounts(ClientKey clientKey, CodeKey ccKey, BalKey balKey)
		{
			TzCommandError result = TzCommandError.ceOK;

			try
			{
				using (TzQuery q = new TzQuery(this, TzCommand.sclCCAmLS))
				{
					DataTable tblCC = q.DS.Tables.Add("CC");

					tblCC.Columns.Add("clientFID", typeof(int));
					tblCC.Columns.Add("clientGUID", typeof(Guid));
					tblCC.Columns.Add("ccCode", typeof(string));
					tblCC.Columns.Add("dateFrom", typeof(DateTime));
					tblCC.Columns.Add("dateUntil", typeof(DateTime));

					tblCC.Rows.Add(tblCC.NewRow());
					tblCC.Rows[0]["clientFID"] = clientKey.clientID;
					tblCC.Rows[0]["clientGUID"] = dictIdClients[clientKey.clientID].GUID;
					tblCC.Rows[0]["ccCode"] = ccKey.ccCode;
					tblCC.Rows[0]["dateFrom"] = balKey.dateFrom;
					tblCC.Rows[0]["dateUntil"] = balKey.dateUntil;

					using (TzQuery a = ProcessQuery(q))
					{
						result = a.Result;

						if (result == TzCommandError.ceOK)
						{
							DataTable tblCCAmounts = a.DS.Tables["CCAmounts"];

							ccAmountCache.ResetCache(clientKey, ccKey, balKey);

							foreach (DataRow rw in tblCCAmounts.Rows)
							{
								CCDataAmount amount = new CCDataAmount();
								amount.accountFID = (int)rw["accountFID"];
								amount.code = (string)rw["code"];
								// Null amounts become zero, so a missing balance cannot be told
								// apart from a zero one. accountFID and code are cast directly, so
								// a null in either throws and returns ceSysFatal.
								amount.balAmount = rw.IsNull("balAmount") ? decimal.Zero : (decimal)rw["balAmount"];
								amount.balFcAmount = rw.IsNull("balFcAmount") ? decimal.Zero : (decimal)rw["balFcAmount"];
								amount.budgetAmount = rw.IsNull("budgetAmount") ? decimal.Zero : (decimal)rw["budgetAmount"];

								ccAmountCache.AddData(amount,
									clientKey, ccKey, balKey, new CodeKey(amount.code));
							}
						}
					}
				}

				return result;
			}
			catch (Exception)
			{
				return TzCommandError.ceSysFatal;
			}
		}
	}
}
