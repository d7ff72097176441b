/*
 * Wraps one shared server-side license instance behind static members: LicenseInstance creates and
 * initialises it lazily under syncInstance, and the lookup helpers query codes against it for
 * ApplicationVersionMajor and minor 0. EvaluateLicense copies status, owner data and per-item
 * licensing and restriction values into a client-side TzLicenseInstance, either from the shared
 * instance or from a named file. CheckCustomClientRestriction then tests one login's license for
 * duplicate codes and for row counts above item limits, reading the company list that
 * ComplexLicenseCheck loads. Further helpers read and write the license file, build connection XML
 * and reset the shared state.
 */
using TzPosBaseTypes;
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.Win32;
using TzPosGlobalProvider;
using ObbenixEmbededActivator;

namespace IxtaVik
{
    public static class TzLicenseServer
    {
        /// <summary>
        /// These four constants fill the program block of GetConnectionString; registrypath and
        /// ldsPath also locate the registry value read and written by GetFileDate and SetFileDate.
        /// </summary>
        const string titel = "Obbenix";
        const string currentversion = "1.0";
        const string registrypath = @"HKEY_CURRENT_USER/Software/Obbenix Software/Licence";
        const string ldsPath = "lsd";

        /// <summary>
        /// Only a default: the static constructor passes it to TzTypesSettings.GetLicenseServerUrl
        /// and stores what comes back, which GetConnectionString then reports.
        /// </summary>
        static string licenseServerUrl = "https://admin.vendor.example";
        static string ApplicationSecurityKey = "<APPLICATION_SECURITY_KEY>";
        static string ApplicationServerID = "<APPLICATION_SERVER_ID>";
        /// <summary>
        /// Mutable: every query below passes it with minor 0, Reset(int) replaces it, and
        /// CheckVersion swaps it for the duration of its checks, so changing it changes which
        /// version all license lookups ask about.
        /// </summary>
        public static int ApplicationVersionMajor = (new Version(TzBuildHelper.TargetVersion)).Major;
        /// <summary>
        /// Computed once at type initialisation from the key and server id, and passed to Init for
        /// both the shared and the per-file instances.
        /// </summary>
        public static string ApplicationSecurityPassword = ApplicationSecurityKey + ApplicationServerID;
        public const int ApplicationVersionMinor = 0;
        public const string licenseFileName = "license.lic";

        /// <summary>
        /// Months after the license file's last write before a mobility license must sync again;
        /// see CheckMobileFile.
        /// </summary>
        const int reqMobileSyncPeriod = 3;
        
        /// <summary>
        /// Shared server instance, created lazily by LicenseInstance and discarded by Reset;
        /// syncInstance guards it and the whole of EvaluateLicense.
        /// </summary>
        static TzServerLicenseInstance m_instance;
        /// <summary>
        /// Result of the latest Init or ImportEmergency on the shared instance.
        /// </summary>
        static int m_lastErrorCode = 0;
        /// <summary>
        /// Company licenses loaded by ComplexLicenseCheck; CheckCustomClientRestriction iterates
        /// this list, so that method needs ComplexLicenseCheck to have run first.
        /// </summary>
        static List<TzLicenseInstance> m_allInstances;
        static string sqlServerVersion = string.Empty;
        static object syncInstance = new object();

        static TzLicenseServer()
        {
			licenseServerUrl = TzTypesSettings.GetLicenseServerUrl(licenseServerUrl);
        }

#region Fields

		/// <summary>
		/// Creates the instance with an empty file name on first use and calls Init whenever it
		/// isn't active, so a failed Init is retried on the next access and its code lands in
		/// m_lastErrorCode. Status, ProtectResult, LicenseRole and the query helpers all go through
		/// here.
		/// </summary>
		public static TzServerLicenseInstance LicenseInstance
        {
            get
            {
                lock (syncInstance)
                {
                    if (m_instance == null)
                    {
                        m_instance = new TzServerLicenseInstance(string.Empty);
                    }

                    if (!m_instance.IsActive)
                    {
                        m_lastErrorCode = m_instance.Init(ApplicationSecurityPassword);
                    }
                }

                return m_instance;
            }
        }

		private static IEnumerable<TzLicenseInstance> AllInstances
		{
			get
			{
				return m_allInstances;
			}
		}

		public static TzLicenseStatus Status
		{
			get
			{
				return LicenseInstance.GetLicenseStatus(ApplicationVersionMajor, ApplicationVersionMinor);
			}
		}

		public static TzLicenseProtectResult ProtectResult
		{
			get
			{
				return LicenseInstance.GetProtectResult(ApplicationVersionMajor, ApplicationVersionMinor);
			}
		}

		public static TzLicenseRole LicenseRole
		{
			get
			{
				return LicenseInstance.GetLicenseRole();
			}
		}

#endregion

        /// <summary>
        /// A Damaged or Emergency license answers 1 for any code, so IsLicensed reports true and
        /// restriction items get a count of 1 per code; otherwise the instance is queried for the
        /// current version.
        /// </summary>
        internal static int GetLicense(TzServerLicenseInstance licenseInstance, string code)
        {
            if (licenseInstance.GetLicenseStatus(ApplicationVersionMajor, ApplicationVersionMinor) == TzLicenseStatus.Damaged ||
                licenseInstance.GetLicenseStatus(ApplicationVersionMajor, ApplicationVersionMinor) == TzLicenseStatus.Emergency)
            {
                return 1;
            }
            else
            {
                return licenseInstance.QueryLicense(code, ApplicationVersionMajor, ApplicationVersionMinor);
            }
        }
			
		/// <summary>
		/// Mirrors GetLicense: in Damaged or Emergency state no protect code is queried and an
		/// empty string is returned.
		/// </summary>
		internal static string GetProtectCode(TzServerLicenseInstance licenseInstance, string code)
		{
			if (licenseInstance.GetLicenseStatus(ApplicationVersionMajor, ApplicationVersionMinor) == TzLicenseStatus.Damaged ||
				licenseInstance.GetLicenseStatus(ApplicationVersionMajor, ApplicationVersionMinor) == TzLicenseStatus.Emergency)
			{
				return string.Empty;
			}
			else
			{
				return licenseInstance.QueryProtectCode(code, ApplicationVersionMajor, ApplicationVersionMinor);
			}
		}

		/// <summary>
		/// Unlike GetLicense, only Damaged short-circuits, and to 0, so IsLicensedExact is false
		/// there; an Emergency license is queried normally.
		/// </summary>
		internal static int GetLicenseExact(TzServerLicenseInstance licenseInstance, string code)
		{
			if (licenseInstance.GetLicenseStatus(ApplicationVersionMajor, ApplicationVersionMinor) == TzLicenseStatus.Damaged)
			{
				return 0;
			}
			else
			{
				return licenseInstance.QueryLicense(code, ApplicationVersionMajor, ApplicationVersionMinor);
			}
		}

		internal static bool IsLicensed(TzServerLicenseInstance licenseInstance, string code)
        {
            return GetLicense(licenseInstance, code) > 0;
        }

        internal static bool IsLicensedExact(TzServerLicenseInstance licenseInstance, string code)
        {
            return GetLicenseExact(licenseInstance, code) > 0;
        }

        #region Functions

        /// <summary>
        /// Passes string.Empty so the shared LicenseInstance is used and kept open; the login is
        /// looked up in TzLicenseManager.LicenseInstances.
        /// </summary>
        public static void EvaluateLicense(string login)
        {
            TzLicenseInstance instance = TzLicenseManager.LicenseInstances[login];
            EvaluateLicense(instance, string.Empty);
        }

        /// <summary>
        /// Runs entirely under syncInstance; the LicenseInstance getter locks the same object,
        /// which a C# lock allows on the same thread. A non-empty file name opens and initialises a
        /// separate instance instead of the shared one.
        /// </summary>
        public static void EvaluateLicense(TzLicenseInstance license, string licenseFileName = null)
        {
            lock (syncInstance)
            {
                TzServerLicenseInstance licenseInstance;
                if (string.IsNullOrEmpty(licenseFileName))
                {
                    licenseInstance = LicenseInstance;
                }
                else
                {
                    licenseInstance = new TzServerLicenseInstance(licenseFileName);
                    licenseInstance.Init(TzLicenseServer.ApplicationSecurityPassword);
                }

                license.Status = licenseInstance.GetLicenseStatus(ApplicationVersionMajor, ApplicationVersionMinor);
                license.ProtectResult = licenseInstance.GetProtectResult(ApplicationVersionMajor, ApplicationVersionMinor);
                license.LicenseRole = licenseInstance.GetLicenseRole();
                // Both install code fields receive the same current installation code.
                license.NativeInstallCode = license.InstallCode = licenseInstance.GetCurrentInstallationCode();
                license.Company = licenseInstance.Company;
                // A company name that is blank after trimming is replaced by first name and
                // surname joined by a space.
                license.Company = licenseInstance.Company.Trim() == string.Empty ? licenseInstance.FirstName + " " + licenseInstance.Surname : licenseInstance.Company;
                license.LicenseDate = licenseInstance.FileDate;
                license.ExpirationDate = licenseInstance.ExpirationDate;
                license.ExpireDays = licenseInstance.ExpireDays;
                license.IsExpired = licenseInstance.IsExpired;
                license.LicenseCode = licenseInstance.GetLicenseKey();
                license.IsForcedDemo = licenseInstance.IsForcedDemo;
                license.Email = licenseInstance.Email;
                license.SqlServerVersion = sqlServerVersion;
                license.LicenseType = licenseInstance.LicenseType;
                license.LicenseAction = licenseInstance.GetLicenseAction();
                // Mobility licenses also get the file-age check, which may overwrite the
                // ProtectResult just set above.
                if (license.LicenseRole == TzLicenseRole.Mobility)
                {
                    CheckMobileFile(license);
                }

                // Each item is first judged on its own code, if it has one, then on its headers.
                // For items that aren't parent-code driven, Reset clears them and Licensed becomes
                // the result of the last header checked, or of the first licensed one for
                // standalone items, since the loop breaks there. Parent-code driven items keep
                // Licensed from their own code and use the headers only to add restriction values.
                foreach (ITzServerLicenseItem licenseItem in license.AllLicenseItems.Values)
                {
                    if (licenseItem.Code != string.Empty)
                    {
                        licenseItem.Licensed = TzLicenseServer.IsLicensed(licenseInstance, licenseItem.Code);
                        licenseItem.ProtectCode = TzLicenseServer.GetProtectCode(licenseInstance, licenseItem.Code);
												        
                        // Restriction values come from GetLicense, so a Damaged or Emergency
                        // license contributes 1 for each code.
                        if (licenseItem.IsRestrictionLicense)
                        {
                            licenseItem.SetRestriction(licenseItem.Code, GetLicense(licenseInstance, licenseItem.Code));
                        }
                    }

                    if (licenseItem.LicenseHeaders != null)
                    {
                        if (!licenseItem.IsParentCodeDriven)
                        {
                            licenseItem.Reset();
                        }

                        foreach (string licenseHeader in licenseItem.LicenseHeaders)
                        {
                            if (!licenseItem.IsParentCodeDriven)
                            {
                                licenseItem.Licensed = TzLicenseServer.IsLicensed(licenseInstance, licenseHeader);
                            }

                            if (licenseItem.IsRestrictionLicense)
                            {
                                licenseItem.SetRestriction(licenseHeader, GetLicense(licenseInstance, licenseHeader));
                            }

                            // Stopping at the first licensed header also keeps later headers from
                            // adding restriction values.
                            if (licenseItem.IsStandaloneCode)
                            {
                                if (TzLicenseServer.IsLicensed(licenseInstance, licenseHeader)) break;
                            }
                        }
                    }
                }

                // With string.Empty, as the login overload passes, the shared instance stays open;
                // a separate instance opened from a file name is closed here.
                if (licenseFileName != string.Empty)
                {
                    licenseInstance.Done();
                }
            }
        }

        /// <summary>
        /// Checks codes 1000 and 1900 against versionMajor by setting the global major version,
        /// then restores the old value in finally, also when returning false or throwing. Returns
        /// true if either code is licensed for that version; a Damaged license gives false through
        /// GetLicenseExact.
        /// </summary>
        public static bool CheckVersion(int accountID, int versionMajor)
        {
            int currentVersion = ApplicationVersionMajor;
            try
            {
                ApplicationVersionMajor = versionMajor;
                if (!IsLicensedExact(LicenseInstance, "1000") && !IsLicensedExact(LicenseInstance, "1900"))
                {
                    return false;
                }
            }
            finally
            {
                ApplicationVersionMajor = currentVersion;
            }

            return true;
        }

        public static string GetErrorMessage()
        {
            return LicenseInstance.GetLastErrorMsg();
        }

        /// <summary>
        /// Re-evaluates the login so its copied status reflects the import. The returned value is
        /// m_lastErrorCode read afterwards, which the LicenseInstance getter replaces if it has to
        /// run Init during that evaluation.
        /// </summary>
        public static int ImportEmergency(string login, string emergencyCode)
        {
            m_lastErrorCode = LicenseInstance.ImportEmergency(emergencyCode);
            EvaluateLicense(login);
            return m_lastErrorCode;
        }

        public static void Reset() { Reset(ApplicationVersionMajor); }
        /// <summary>
        /// The version is changed before the instance is dropped, so the next LicenseInstance
        /// access creates and initialises a fresh instance for the new version; an active instance
        /// is shut down with Done first.
        /// </summary>
        public static void Reset(int majorVersrion)
        {
            ApplicationVersionMajor = majorVersrion;
            lock (syncInstance)
            {
                if (m_instance != null && m_instance.IsActive)
                {
                    m_instance.Done();
                }
                m_instance = null;
            }

            TzLicenseManager.Reset();
        }

        public static void CheckLicenseFile(bool isUUL)
        {
        }

        /// <summary>
        /// Builds an XML text, one element per line, with program, manufacturer and licenseserver
        /// blocks. Manufacturer and support texts come from TzLocalization.CreateText with the
        /// given fallback strings, and all values are concatenated into the tags without escaping.
        /// </summary>
        public static string GetConnectionString()
        {
            StringBuilder licenseXMLString = new StringBuilder(string.Empty);

            licenseXMLString.AppendLine("<connection>");
            //program block
            licenseXMLString.AppendLine("<program>");
            licenseXMLString.AppendLine("<titel>" + titel + "</titel>");
            licenseXMLString.AppendLine("<currentversion>" + currentversion + "</currentversion>");
            licenseXMLString.AppendLine("<registrypath>" + registrypath + "</registrypath>");
            licenseXMLString.AppendLine("</program>");
			//manufacturer block
            string manufacturerName = TzLocalization.CreateText(286767, "Obbenix Solutions AG");
            string manufacturerPhone = TzLocalization.CreateText(286768, "000 / 000 00 00");
            string manufacturerEmail = TzLocalization.CreateText(286769, "info@vendor.example");
            string manufacturerUrl = TzLocalization.CreateText(286770, "www.vendor.example");

            string licenseServerPhone = TzLocalization.CreateText(286771, "000 / 000 00 00");
            string licenseServerEmail = TzLocalization.CreateText(286772, "info@vendor.example");

            licenseXMLString.AppendLine("<manufacturer>");
            licenseXMLString.AppendLine("<name>" + manufacturerName + "</name>");
            licenseXMLString.AppendLine("<phone>Telefon: " + manufacturerPhone + "</phone>");
            licenseXMLString.AppendLine("<mail>" + manufacturerEmail + "</mail>");
            licenseXMLString.AppendLine("<url>" + manufacturerUrl + "</url>");
            licenseXMLString.AppendLine("</manufacturer>");

            //license server block
            licenseXMLString.AppendLine("<licenseserver>");
            // Reports the URL resolved in the static constructor, not the literal default.
            licenseXMLString.AppendLine("<url>" + licenseServerUrl + "</url>");
            licenseXMLString.AppendLine("<mail>" + licenseServerEmail + "</mail>");
            licenseXMLString.AppendLine("<phone>Telefon: " + licenseServerPhone + "</phone>");
            licenseXMLString.AppendLine("</licenseserver>");

            licenseXMLString.AppendLine("</connection>");
            return licenseXMLString.ToString();
        }

        /// <summary>
        /// Uses the last write date of the license file in the common application directory.
        /// MobilityExpieredDays becomes the days from today until that date plus
        /// reqMobileSyncPeriod months, negative once passed; at zero or below ProtectResult is set
        /// to MobilitySyncDateExpiered. Example: a file last written exactly three months ago gives
        /// 0 and is flagged. Without the file nothing changes.
        /// </summary>
        private static void CheckMobileFile(TzLicenseInstance instance)
        {
            string pcLicensePath = Path.Combine(TzTypesSettings.GetCommonAppDirectory(), licenseFileName);
            if (File.Exists(pcLicensePath))
            {
                FileInfo licenseFile = new FileInfo(pcLicensePath);
                DateTime creationDate = licenseFile.LastWriteTime.Date;
                instance.MobilityExpieredDays = (creationDate.AddMonths(reqMobileSyncPeriod).Date - DateTime.Now.Date).Days;
                if (creationDate.AddMonths(reqMobileSyncPeriod).Date <= DateTime.Now.Date)
                {
                    instance.ProtectResult = TzLicenseProtectResult.MobilitySyncDateExpiered;
                }
            }
        }

        /// <summary>
        /// Runs in stages: reset, duplicate license code checks, then count checks against the
        /// database and the passed rows. Duplicate findings set ProtectResult and return OK at
        /// once, skipping the counts. Count violations add errors to instance.ErrorManager and make
        /// RestrictionAmount the final ProtectResult; a database error returns its code early
        /// without assigning ProtectResult.
        /// </summary>
        public static TzCommandError CheckCustomClientRestriction(IDBInfo dbInfo, Dictionary<string, string> allInstacesPath, string login, int clientFID, IEnumerable<TzDataRow> userClients,
            IEnumerable<TzDataRow> users, IEnumerable<TzDataRow> clients)
        {
            TzLicenseInstance instance = TzLicenseManager.LicenseInstances[login];
            instance.Reset();
            // When the main license isn't Normal, no check is done and OK is returned.
            if (TzLicenseManager.LicenseInstance.Status != TzLicenseStatus.Normal) { return TzCommandError.OK; }
            // A duplicate means the same license code under a different group name, compared
            // trimmed and case-insensitively, first against the main license and then against
            // every loaded company license.
            if (TzLicenseManager.LicenseInstance.GroupName.ToLower().Trim() != instance.GroupName.ToLower().Trim() && TzLicenseManager.LicenseInstance.LicenseCode == instance.LicenseCode)
            {
                instance.ProtectResult = TzLicenseProtectResult.LicenseCodeDuplication;
                return TzCommandError.OK;
            }
            foreach (var _instance in m_allInstances)
            {
                if (_instance.GroupName.ToLower().Trim() != instance.GroupName.ToLower().Trim() && _instance.LicenseCode == instance.LicenseCode)
                {
                    instance.ProtectResult = TzLicenseProtectResult.LicenseCodeDuplication;
                    return TzCommandError.OK;
                }
            }

            // Collects distinct license codes from .lic files directly in the other instances'
            // folders; the common application directory is skipped by exact string comparison.
            // When GetLicenseCodeByPath yields null, the code is read through a TzLicenseInstance
            // built from the file.
            List<string> licCodeList = new List<string>();
            foreach (var path in allInstacesPath.Values)
            {
                if (path == TzTypesSettings.GetCommonAppDirectory()) continue;
                
                var files = Directory.GetFiles(path, "*.lic", SearchOption.TopDirectoryOnly);
                foreach (var licPath in files)
                {
                    var licCode = TzServerLicenseInstance.GetLicenseCodeByPath(licPath);
                    if (licCode == null)
                    {
                        TzLicenseInstance hostLicense = new TzLicenseInstance(false, licPath);
                        licCode = hostLicense.LicenseCode;
                    }

                    if (!licCodeList.Contains(licCode))
                        licCodeList.Add(licCode);
                }
            }
            // Finding this license's code, or any company license's code, among those files marks
            // a cross-instance duplicate.
            if (licCodeList.Contains(instance.LicenseCode))
            {
                instance.ProtectResult = TzLicenseProtectResult.LicenseCodeDuplicationInServerInstances;
                return TzCommandError.OK;
            }
            foreach (var _instance in m_allInstances)
            {
                if (licCodeList.Contains(_instance.LicenseCode))
                {
                    instance.ProtectResult = TzLicenseProtectResult.LicenseCodeDuplicationInServerInstances;
                    return TzCommandError.OK;
                }
            }

            TzLicenseProtectResult protectResult = TzLicenseProtectResult.OK;
            TzCommandError result = TzCommandError.OK;
            TzDBManager iDBm = new TzDBManager(dbInfo, false);
            iDBm.CheckLicense = false;
            iDBm.AutoResetCheckLicense = false;


            // A non-positive RestrictionCount disables this user-client limit; otherwise exceeding
            // it records an error with both counts.
            TzUserClientLicenseItem userClientLicenseItem = instance.AllLicenseItems[TzLicenseItemType.UserClient] as TzUserClientLicenseItem;
            int currentClientCount = userClientLicenseItem.GetCount(instance.GroupName, userClients);
            if (userClientLicenseItem.RestrictionCount > 0 && currentClientCount > userClientLicenseItem.RestrictionCount)
            {
                TzLicenseRestrictionError error = new TzLicenseRestrictionError();
                error.Table = TzTable.UserClient;
                error.LicenseCount = userClientLicenseItem.RestrictionCount;
                error.RealCount = currentClientCount;
                instance.ErrorManager.AddError(error);
                protectResult = TzLicenseProtectResult.RestrictionAmount;
            }

            TzUserAccountLicenseItem userAccountLicenseItem = instance.AllLicenseItems[TzLicenseItemType.UserAccount] as TzUserAccountLicenseItem;
            int currentUserAccountCount = userAccountLicenseItem.GetCount(instance.GroupName, users);
            if (userAccountLicenseItem.RestrictionCount > 0 && currentUserAccountCount > userAccountLicenseItem.RestrictionCount)
            {
                TzLicenseRestrictionError error = new TzLicenseRestrictionError();
                error.Table = TzTable.UserAccount;
                error.LicenseCount = userAccountLicenseItem.RestrictionCount;
                error.RealCount = currentUserAccountCount;
                instance.ErrorManager.AddError(error);
                protectResult = TzLicenseProtectResult.RestrictionAmount;
            }

            // Web users are counted by the user-account item but limited by the package total,
            // which includes the extra two; a restriction of 5 allows 7.
            TzWebUserPackage webUserLicenseItem = instance.AllLicenseItems[TzLicenseItemType.WebUsersPackage] as TzWebUserPackage;
            int currentWebUserAccountCount = userAccountLicenseItem.GetWebUsersCount(instance.GroupName, users);
            if (webUserLicenseItem.TotalWebUserCount > 0 && currentWebUserAccountCount > webUserLicenseItem.TotalWebUserCount)
            {
                TzLicenseRestrictionError error = new TzLicenseRestrictionError();
                error.Table = TzTable.WebUser;
                error.LicenseCount = webUserLicenseItem.TotalWebUserCount;
                error.RealCount = currentWebUserAccountCount;
                instance.ErrorManager.AddError(error);
                protectResult = TzLicenseProtectResult.RestrictionAmount;
            }

            // Without a consolidation license, the client's GUID is looked up by clientFID and any
            // consolidation row naming it as master is an error. The select is expected to return
            // a row for clientFID, since Rows[0] is read.
            TzConsolidationLicenseItem consolidationLicenseItem = instance.AllLicenseItems[TzLicenseItemType.Consolidation] as TzConsolidationLicenseItem;
            if (!consolidationLicenseItem.Licensed)
            {
                iDBm.Table = TzTable.Client;
                iDBm.SelFlt = iDBm.SelFlt.Empty | TzClientFilter.GUID;
                iDBm.Criteria.Add(TzClientFilter.clientID, TzSQLOperator.EQUAL, clientFID);
                TzDataTable consolidationClientTable;
                result = iDBm.dbSelect(out consolidationClientTable);
                if (result != TzCommandError.OK)
                {
                    return result;
                }
                iDBm.Table = TzTable.ConsolidationClient;
                iDBm.Criteria.Add(TzConsolidationClientFilter.masterClientGUID, TzSQLOperator.EQUAL, consolidationClientTable.Rows[0][TzClientFilter.GUID].GuidValue);

                int currentConsClientCount;
                result = iDBm.dbm.dbCount(out currentConsClientCount);
                if (result != TzCommandError.OK)
                {
                    return result;
                }

                if (currentConsClientCount > 0)
                {
                    TzLicenseRestrictionError error = new TzLicenseRestrictionError();
                    error.Table = TzTable.ConsolidationClient;
                    error.LicenseCount = consolidationLicenseItem.RestrictionCount;
                    error.RealCount = currentConsClientCount;
                    instance.ErrorManager.AddError(error);
                    protectResult = TzLicenseProtectResult.RestrictionAmount;
                }
            }


            foreach (ITzServerLicenseItem _licenseItem in instance.AllLicenseItems.Values)
            {
                // For each client-dependent item, counts distinct client GUIDs among this group's
                // user-client rows whose FieldEnum column is true. There is no positive-limit
                // guard here: with RestrictionCount 0 a single client is an error, and the error
                // lists the names of the clients involved, comma-separated.
                var clientLiceseItem = _licenseItem as TzClientDependentLicenseItem;
                if (clientLiceseItem != null)
                {
                    IEnumerable<Guid> clietns = userClients.Where(dr => dr[TzUserClientFrnFilter.licenseName].StringTrimValue.EqualNoCase(instance.GroupName) && dr[clientLiceseItem.FieldEnum].BooleanValue)
                        .Select(dr => dr[TzUserClientFrnFilter.clientGUID].GuidValue)
                        .Distinct();
                    int currentClientsCount = clietns.Count();

                    if (currentClientsCount > _licenseItem.RestrictionCount)
                    {
                        var clientGuids = clietns.ToList();
                        TzLicenseClientRestrictionError error = new TzLicenseClientRestrictionError();
                        error.Clients = string.Join(",", clients.Where(c => clientGuids.Contains(c[TzClientFilter.GUID].GuidValue)).Select(c => c[TzClientFilter.name].StringTrimValue).ToArray());
                        error.LicenseName = clientLiceseItem.LicenseName;
                        error.LicenseCount = _licenseItem.RestrictionCount;
                        error.RealCount = currentClientsCount;
                        instance.ErrorManager.AddError(error);
                        protectResult = TzLicenseProtectResult.RestrictionAmount;
                    }
                }
            }

            TzUserAccountLicenseItem userAccounts = instance.AllLicenseItems[TzLicenseItemType.UserAccount] as TzUserAccountLicenseItem;
            // For non-Topalino accounts, active web users of this group are counted directly from
            // users; exceeding TotalWebUserCount sets RestrictionAmount without adding an error
            // entry.
            if (!userAccounts.IsTopalino)
            {
                TzWebUserPackage webUserPackage = instance.AllLicenseItems[TzLicenseItemType.WebUsersPackage] as TzWebUserPackage;
                int currentWebUsersCount = users.Count(u => u != null && !u[TzUserAccountFilter.isInactive].BooleanValue && u[TzUserAccountFilter.isWebUser].BooleanValue
                    && u[TzUserAccountFilter.licenseName].StringTrimValue.EqualNoCase(instance.GroupName));
                if (currentWebUsersCount > webUserPackage.TotalWebUserCount)
                {
                    protectResult = TzLicenseProtectResult.RestrictionAmount;
                }
            }            

            // Checks each table flagged for license checking; ungrouped licenses check every such
            // table, grouped ones only those marked UseInGroupLicenseCheck. A table the
            // TableLicense doesn't require is still checked if its license item is a restriction
            // item with a count of zero or more.
            foreach (TzTableInfo tableInfo in TzTableProvider.Instance.tableInfoList)
            {
                iDBm.Table = tableInfo.Table;
                if (tableInfo.TableLicense.UseInLicenseCheck)
                {
                    if (instance.GroupName == string.Empty || tableInfo.TableLicense.UseInGroupLicenseCheck)
                    {
                        bool isChecked = tableInfo.TableLicense.IsCheckRequiered(instance, iDBm.Criteria);
                        ITzServerLicenseItem licenseItem = null;

                        Enum licenseType = tableInfo.TableLicense.GetLicenseType(iDBm);
                        if (instance.AllLicenseItems.Contains(licenseType))
                        {
                            licenseItem = instance.AllLicenseItems[licenseType] as ITzServerLicenseItem;
                        }

                        if (!isChecked && licenseItem != null && licenseItem.IsRestrictionLicense && licenseItem.RestrictionCount >= 0)
                        {
                            isChecked = true;
                        }

                        if (isChecked)
                        {
                            int realCount = 0;
                            // For per-client tables the count is narrowed to clientFID through the
                            // first filter linked to the client id.
                            if (!tableInfo.TableLicense.GlobalLicense && tableInfo.TableLicense.CheckByClientFID)
                            {
                                foreach (Enum clientFilter in tableInfo.Filter)
                                {
                                    if (TzTableInfo.IsLinkedTo(clientFilter, TzClientFilter.clientID))
                                    {
                                        iDBm.Criteria.Add(clientFilter, TzSQLOperator.EQUAL, clientFID);
                                        break;
                                    }
                                }
                            }
                            result = iDBm.dbCount(out realCount);
                            if (result != TzCommandError.OK)
                            {
                                return result;
                            }
                            // Without a matching license item, the limit passed to IsLicensed and
                            // recorded in the error is 0.
                            if (!tableInfo.TableLicense.IsLicensed(licenseItem != null ? licenseItem.RestrictionCount : 0, realCount))
                            {
                                TzLicenseRestrictionError error = new TzLicenseRestrictionError();
                                error.Table = (TzTable)tableInfo.Table;
                                error.LicenseCount = licenseItem != null ? licenseItem.RestrictionCount : 0;
                                error.RealCount = realCount;
                                instance.ErrorManager.AddError(error);
                                protectResult = TzLicenseProtectResult.RestrictionAmount;
                            }
                        }
                    }
                }
            }
            // Reached only when no database error occurred; OK here says the check ran, and the
            // outcome is in ProtectResult.
            instance.ProtectResult = protectResult;
            return TzCommandError.OK;
        }

        /// <summary>
        /// Reloads the company license list used by the duplicate checks, evaluates the license
        /// registered under a null login via the login overload, and stores the SQL Server version
        /// that later evaluations copy.
        /// </summary>
        public static void ComplexLicenseCheck(string currentServerVersion) 
        {
            m_allInstances = TzLicenseManager.GetCompanyLicenses(string.Empty);
            TzLicenseServer.EvaluateLicense((string)null); 
            sqlServerVersion = currentServerVersion;
        }

        public static string GetLicenseFile()
        {
            return GetLicenseFile(TzTypesSettings.LicFilePath);
        }
        
        /// <summary>
        /// Reads the file as ASCII; a missing file yields an empty string.
        /// </summary>
        public static string GetLicenseFile(string filePath)
        {
            string fileText = string.Empty;
            if (File.Exists(filePath))
            {
                using (StreamReader sr = new StreamReader(filePath, Encoding.ASCII))
                {
                    fileText = sr.ReadToEnd();
                }
            }
            return fileText;            
        }

        /// <summary>
        /// An empty name selects the default license path; any other name is placed in the common
        /// application directory. null isn't treated as empty and goes to Path.Combine, which
        /// throws ArgumentNullException.
        /// </summary>
        public static string GetLicenseFilePath(string filName)
        {
            if (filName != string.Empty)
            {
                return Path.Combine(TzTypesSettings.GetCommonAppDirectory(), filName);
            }
            else
            {
                return TzTypesSettings.LicFilePath;
            }
        }

        /// <summary>
        /// Writes only if the data set has a LicenseFile table with a fileText column and at least
        /// one row; the first row's text replaces the default license file, and anything missing
        /// leaves the file untouched.
        /// </summary>
        public static void SaveLicenseFile(DataSet ds)
        {
            if (ds.Tables.Contains("LicenseFile"))
            {
                DataTable dt = ds.Tables["LicenseFile"];
                if (dt.Columns.Contains("fileText") && dt.Rows.Count > 0)
                {
                    WriteFile(TzTypesSettings.LicFilePath, dt.Rows[0]["fileText"].ToString());
                }
            }
        }

        private static void WriteFile(string filePath, string fileText)
        {
            // Empty text keeps any existing file; otherwise the old file is deleted and the text
            // written as ASCII, where non-ASCII characters become question marks.
            if (fileText != string.Empty)
            {
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                using (StreamWriter sw = new StreamWriter(filePath, false, Encoding.ASCII))
                {
                    sw.Write(fileText);
                }
            }
        }

        /// <summary>
        /// Reads the encrypted bytes, with an empty array when the value is absent, decrypts them
        /// with the application key and parses a date; an unparseable result becomes
        /// DateTime.MinValue. Only the date part is returned.
        /// </summary>
        private static DateTime GetFileDate()
        {
            DateTime result;
            byte[] date = (byte[])Registry.GetValue(registrypath, ldsPath, new byte[] { });
            if (!DateTime.TryParse(TzUtils.RSADecryptString(date, ApplicationSecurityKey), out result))
            {
                result = DateTime.MinValue;
            }
            return result.Date;
        }

        private static void SetFileDate(DateTime fileDate)
        {
            // Stored as the culture-dependent long date string, which GetFileDate parses with
            // DateTime.TryParse, so a round trip relies on the same culture on both sides.
            byte[] encryptedDate = TzUtils.RSAEncryptString(fileDate.Date.ToLongDateString(), ApplicationSecurityKey);
            Registry.SetValue(registrypath, ldsPath, encryptedDate, RegistryValueKind.Binary);
        }
        #endregion
    }
}
