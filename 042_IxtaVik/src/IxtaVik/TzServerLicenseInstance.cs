/*
 * Wraps one license file reached through TzLicenseProxyManager and answers licensing questions
 * from the license XML it loads. Init opens a proxy session, reads the XML, closes the session and
 * caches the XML and license key per file path in static dictionaries; later Init calls for a
 * cached path skip the proxy. A static FileSystemWatcher on the common application directory
 * evicts entries when .lic files change, and the import and mobile-device methods evict before
 * writing. Status, protect results, expiry and module counts come from XPath reads of that XML,
 * and the static sync lock guards the caches and those reads.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Threading;
using System.Xml;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Collections.Generic;

namespace IxtaVik
{
	public class TzServerLicenseInstance
	{
		#region ' Load/Unload dll '
		/// <summary>
		/// Handle returned by TzUtils.LoadLibrary, loaded once by the static constructor.
		/// </summary>
		static IntPtr ptrLicense = IntPtr.Zero;
		/// <summary>
		/// One lock shared by all instances, for the two caches, Init and GetXMLValue.
		/// </summary>
		static object sync = new object();

		#region Lib i/o

		/// <summary>
		/// Runs once per process before first use; the static field initializers, watcher included,
		/// have already run when this body starts.
		/// </summary>
		static TzServerLicenseInstance()
		{
			ptrLicense = TzUtils.LoadLibrary(TzTypesSettings.LicDllPath);
            watcher.Changed += new FileSystemEventHandler(OnChanged);
            watcher.Created += new FileSystemEventHandler(OnChanged);
            watcher.Deleted += new FileSystemEventHandler(OnChanged);
            watcher.Renamed += new RenamedEventHandler(OnRenamed);
			// Set the watcher properties.
			watcher.Path = TzTypesSettings.GetCommonAppDirectory();
			/* Watch for changes in LastWrite times, and 
		   the renaming of files or directories. */
			watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastWrite
				| NotifyFilters.DirectoryName;
			// Only watch license files.
			watcher.Filter = "*.lic";
			// Subdirectories count, so a .lic change anywhere below the directory evicts the entry
			// for that full path.
			watcher.IncludeSubdirectories = true;
			// Begin watching.
			watcher.EnableRaisingEvents = true;
		}

		#endregion

		#endregion

		#region Cache
		/// <summary>
		/// Both caches are keyed by full license file path: this one holds the XML text,
		/// LicenseCodesCache the license key.
		/// </summary>
		protected static Dictionary<string, string> LicenseFilesCache = new Dictionary<string, string>();
		protected static Dictionary<string, string> LicenseCodesCache = new Dictionary<string, string>();
		static FileSystemWatcher watcher = new FileSystemWatcher();

		/// <summary>
		/// Eviction works only when the event's FullPath equals the string used as key. Events
		/// arrive on watcher threads, hence the lock.
		/// </summary>
		private static void OnChanged(object source, FileSystemEventArgs e)
		{
			lock (sync)
			{
				if (LicenseFilesCache.ContainsKey(e.FullPath))
					LicenseFilesCache.Remove(e.FullPath);
				if (LicenseCodesCache.ContainsKey(e.FullPath))
					LicenseCodesCache.Remove(e.FullPath);
			}
		}
		/// <summary>
		/// A rename evicts only the old path.
		/// </summary>
		private static void OnRenamed(object source, RenamedEventArgs e)
		{
			lock (sync)
			{
				if (LicenseFilesCache.ContainsKey(e.OldFullPath))
					LicenseFilesCache.Remove(e.OldFullPath);
				if (LicenseCodesCache.ContainsKey(e.OldFullPath))
					LicenseCodesCache.Remove(e.OldFullPath);
			}
		}
		#endregion

		#region ' Vars / Props '

        /// <summary>
        /// Process-wide flag; each new instance copies it into m_isForcedDemo, and QueryLicense and
        /// QueryProtectCode return 0 or empty while it is set.
        /// </summary>
        public static bool IsDemo = false;

		const string installationPath = "/license/installation";
		const string statusPath = "/license/status";
		const string typePath = "/license/type";
		const string licenseTypePath = "id";
		const string autoRenewPath = "auto-renew";
		const string autoRenewDaysPath = "auto-renew-days";
		/// <summary>
		/// With its leading slash, GetInstallationValue builds
		/// /license/installation//valid-through, which XPath reads as any descendant named
		/// valid-through; licenseExpired works the same way.
		/// </summary>
		const string licenseRentExpirationDays = "/valid-through";
        const string licenseExpired = "/expired";
		const string installationCodePath = "currentinstallationcode";
		const string licenseRolePath = "/license/network";
        const string companyPath = "registeredcustomer/company";
        const string firstnamePath = "registeredcustomer/firstname";
        const string surnamePath = "registeredcustomer/surname";
        const string emailPath = "registeredcustomer/email";
		const string mobileLicensePath = "/license/network/mobileclients";

		// days to demo end from first launch
		const int demoDaysCount = 30;

		XmlDocument m_licenseXML;
		bool m_isActive = false;

		TzLicenseProtectResult m_initProtectResult;

		string m_licenseFileName = string.Empty;
		TzLicenseProxyManager licManager;

		string m_lastErrorMessage = string.Empty;

		string m_Session = string.Empty;
		/// <summary>
		/// license has the activation code
		/// </summary>
		bool hasActivationCode;
		/// <summary>
		/// Is there any code to activate or activation code is empty 
		/// </summary>
		bool needForActivation;

		/// <summary>
		/// Copied from IsDemo at construction; later changes to IsDemo do not reach existing
		/// instances.
		/// </summary>
		bool m_isForcedDemo = IsDemo;
		#endregion

		/// <summary>
		/// The path is resolved through TzLicenseServer and its directory may be created; an
		/// exception there leaves the path empty.
		/// </summary>
		public TzServerLicenseInstance(string licFileName)
		{
			m_licenseFileName = GetLicenseFilePath(licFileName);
		}

		#region ' Exposed properties '
		public string LicenseXML
		{
			get
			{
				// m_licenseXML is created only in Init, so reading this before Init throws.
				return m_licenseXML.OuterXml;
			}
		}

		public bool IsActive
		{
			get
			{
				return m_isActive;
			}
		}

        public string Company
        {
            get
            {
                return GetInstallationValue(companyPath);
            }
        }

        public string FirstName
        {
            get
            {
                return GetInstallationValue(firstnamePath);
            }
        }

        public string Surname
        {
            get
            {
                return GetInstallationValue(surnamePath);
            }
        }

        public string Email
        {
            get
            {
                return GetInstallationValue(emailPath);
            }
        }

		/// <summary>
		/// Expire date of license
		/// </summary>
		/// <returns></returns>
		public DateTime ExpirationDate
		{
			get
			{
				// Non-expireable licenses report DateTime.MaxValue. Otherwise valid-through is
				// parsed as a whole-number OLE Automation date; when absent, expiry is
				// demoDaysCount (30) days after the install date from TzUtility.GetData.
				if (IsExpireable == false)
					return DateTime.MaxValue;

				string strExpireDate = GetInstallationValue(licenseRentExpirationDays);
				if (!string.IsNullOrEmpty(strExpireDate))
					return DateTime.FromOADate(long.Parse(strExpireDate));

				return TzUtility.GetData().InstallDate.AddDays(demoDaysCount);
			}
		}

		/// <summary>
		/// Get count of days before license expired
		/// </summary>
		/// <returns>0 if expired < 0</returns>
		public int ExpireDays
		{
			// Because of the added day, expiry tomorrow gives 2, today gives 1 and yesterday gives
			// 0.
			get
			{
				// add up one day 'cause if "expired" value is equal to 0 file exipered => so if equal to 1 than not expired but expireDate = now
				return IsExpireable ? ExpirationDate.Subtract(DateTime.Today).Days + 1 : int.MaxValue;
			}
		}

		/// <summary>
		/// Expired flag
		/// </summary>
		/// <returns>true if license is expired</returns>
		public bool IsExpired
		{
			get
			{
				string strExpireFlag = GetInstallationValue(licenseExpired);
				if (IsExpireable)
				{
					// A stored expired flag of 1 forces expired; otherwise the date decides, and a
					// license expiring today is not yet expired.
					if (string.IsNullOrEmpty(strExpireFlag) || int.Parse(strExpireFlag) != 1)
						return ExpirationDate.Date < DateTime.Today;
					else
						return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Auto renew
		/// </summary>
		/// <returns>true if license is autorenew</returns>
		public bool IsAutoRenew
		{
			get
			{
				// Reads /license/type/auto-renew; only the value 1 counts, and non-numeric text
				// throws in int.Parse.
				return IsExpireable && !string.IsNullOrEmpty(GetTypeValue(autoRenewPath)) && int.Parse(GetTypeValue(autoRenewPath)) == 1;
			}
		}

		public int AutoRenewDays
		{
			get
			{
				// 0 when the license is not expireable or the value is absent.
				return IsExpireable && !string.IsNullOrEmpty(GetTypeValue(autoRenewDaysPath)) ? int.Parse(GetTypeValue(autoRenewDaysPath)) : 0;
			}
		}

		/// <summary>
		/// License type
		/// </summary>
		/// <returns></returns>
		public TzLicenseType LicenseType
		{
			get
			{
				// A missing type id falls back to Normal; otherwise the number is cast to
				// TzLicenseType.
				return GetTypeValue(licenseTypePath) != String.Empty ? (TzLicenseType)int.Parse(GetTypeValue(licenseTypePath)) : TzLicenseType.Normal;
			}
		}

		/// <summary>
		/// Get license file last write date
		/// </summary>
		public DateTime FileDate
		{
			get
			{
				// When the file is missing the current time is returned.
				return File.Exists(m_licenseFileName) ? File.GetLastWriteTime(m_licenseFileName) : DateTime.Now; 
			}
		}

		/// <summary>
		/// Get or set force demo license type
		/// </summary>
		public bool IsForcedDemo
		{
			get { return m_isForcedDemo; }
			set { m_isForcedDemo = value; }
		}
		#endregion

		/// <summary>
		/// Validity of license data xml
		/// </summary>
		private bool HasLicenseData
		{
			get
			{
				// True when /license/installation exists; m_licenseXML must already exist, so Init
				// has to run first.
				return m_licenseXML.SelectSingleNode(installationPath) != null;
			}
		}

		/// <summary>
		/// Get license file path. Contains double check about file existing.
		/// </summary>
		/// <param name="path">License file path</param>
		/// <returns>License file path</returns>
		private string GetLicenseFilePath(string path)
		{
			// The parent directory is created only when neither the file nor the directory exists;
			// any exception gives an empty string instead of throwing.
			string licensePath = TzLicenseServer.GetLicenseFilePath(path);
			try
			{
				if (File.Exists(licensePath) == false && Directory.Exists(Path.GetDirectoryName(licensePath)) == false)
				{
					Directory.CreateDirectory(Path.GetDirectoryName(licensePath));
				}
				return licensePath;
			}
			catch
			{
			}
			return String.Empty;
		}

        public string GetLicenseCode(string ASession)
        {
			// Empty when the file is missing; otherwise a full Init, a key read from the loaded
			// XML, and Done, which clears IsActive.
			if (!File.Exists(m_licenseFileName))
				return String.Empty;
			Init(ASession);
			string res = GetLicenseKey();
			Done();
			return res;
        }

		/// <summary>
		/// this proroc should be cached
		/// </summary>
		/// <param name="ASession"></param>
		/// <returns></returns>
		public int Init(string ASession)
		{
			// Cache hit: parse the cached XML, mark active and return 0 without the proxy. Miss:
			// open a session, load the XML, and cache XML and key only if both succeed; the
			// finally closes the session even when opening fails or throws. The return value is
			// the open-session code, so a failed LoadXml still returns 0 with IsActive false.
			lock (sync)
			{
				if (LicenseFilesCache.ContainsKey(m_licenseFileName))
				{
					m_Session = ASession;
					string licenseText = LicenseFilesCache[m_licenseFileName];
					m_licenseXML = new XmlDocument();
					m_licenseXML.LoadXml(licenseText);
					m_isActive = true;
					return 0;
				}
				m_Session = ASession;
				m_licenseXML = new XmlDocument();
				m_isActive = false;
				int result = 0;
				try
				{
					result = LicenseOpenSession();
					m_isActive = (result == 0);

					if (m_isActive)
						m_isActive = (LoadXml() == 0);
					if (m_isActive)
					{
						// Add meets no duplicate key here, since the method holds sync and the key
						// was checked absent at the top.
						LicenseFilesCache.Add(m_licenseFileName, m_licenseXML.OuterXml);
						LicenseCodesCache.Add(m_licenseFileName, GetLicenseKey());
					}
				}
				finally
				{
					LisenseCloseSession();
				}
				return result;
			}
		}

		/// <summary>
		/// Marks inactive and resets the stored protect result to OK; the loaded XML stays in
		/// m_licenseXML.
		/// </summary>
		public int Done()
		{
			m_isActive = false;
			m_initProtectResult = TzLicenseProtectResult.OK;
			return 0;
		}

		/// <summary>
		/// Queries the proxy with the literal type "1"; a non-zero result records the error
		/// message, and an empty string counts as failure -1 and leaves the document unchanged.
		/// </summary>
		private int LoadXml()
		{
			string licenseXmlString = String.Empty;
			string licenseType = "1";
			int result = 0;
			result = licManager.queryProperty(ref licenseType, ref licenseXmlString);
			if (result != 0)
			{
				ShowErrorMsg();
			}
			else
			{
				if (licenseXmlString != String.Empty)
					m_licenseXML.LoadXml(licenseXmlString);
				else
				{
					//kill me if I don't have the license xml data
					result = -1;
				}
			}
			return result;
		}

		private bool IsExpireable
		{
			get
			{
				// A Normal-type license is expireable only while Status is Demo and demo is not
				// forced; any other type is expireable. Status runs with checkExpired false, which
				// keeps this from looping back through IsExpired.
				return LicenseType == TzLicenseType.Normal ? Status == TzLicenseStatus.Demo && !m_isForcedDemo : true;
			}
		}

		public string GetLastErrorMsg()
		{
			return m_lastErrorMessage;
		}

        /// <summary>
        /// Static, initially signaled event shared by all instances, gating LicenseOpenSession so
        /// only one proxy session runs at a time.
        /// </summary>
        static ManualResetEvent locker = new ManualResetEvent(true);
        /// <summary>
        /// Records that this instance took the gate, so LisenseCloseSession releases only a gate it
        /// took.
        /// </summary>
        bool isLocked;

		/// <summary>
		/// Open session
		/// </summary>
		/// <returns>Result code</returns>
		private int LicenseOpenSession()
		{
            // Waits at most 15000 ms, then throws; every caller closes the session in finally,
            // which sets the gate again.
            if (!locker.WaitOne(15000, false))
                throw new Exception("LicenseOpenSession timeout expired");
			locker.Reset();
            isLocked = true;

			// A new proxy manager per session; m_Session and m_licenseFileName go by ref, so the
			// proxy may change them.
			licManager = new TzLicenseProxyManager();
			int res = licManager.openSession(ref m_Session, ref m_licenseFileName);
            if (res != 0)
            {
                ShowErrorMsg();
            }
            return res;
		}

		private void LisenseCloseSession()
		{
            // closeSession sits in try so the gate is set in finally even if closing throws.
            try
            {
                if (licManager != null)
                    licManager.closeSession();
            }
            finally
            {
                if (isLocked)
                    locker.Set();
            }
		}

        /// <summary>
        /// Evicts this file from both caches first, so the next Init reloads from the proxy and
        /// does not serve the old XML. Returns the import error, or the LoadXml result after a
        /// successful import; the session closes in finally.
        /// </summary>
        public int LicenseImportData(ref string AData)
        {
            try
            {
                lock (sync)
                {
                    if (LicenseFilesCache.ContainsKey(m_licenseFileName))
                        LicenseFilesCache.Remove(m_licenseFileName);
                    if (LicenseCodesCache.ContainsKey(m_licenseFileName))
                        LicenseCodesCache.Remove(m_licenseFileName);
                }

                int res = LicenseOpenSession();
                res = licManager.importData(ref AData);
                if (res != 0)
                {
                    ShowErrorMsg();
                    return res;
                }
                else
                    return LoadXml();
            }
            finally
            {
                LisenseCloseSession();
            }
        }

		/// <summary>
		/// Same sequence as LicenseImportData, for an emergency code.
		/// </summary>
		public int LicenseImportEmergencyCode(ref string emergencyCode)
		{
			try
			{
				lock (sync)
				{
					if (LicenseFilesCache.ContainsKey(m_licenseFileName))
					{
						LicenseFilesCache.Remove(m_licenseFileName);
					}
					if (LicenseCodesCache.ContainsKey(m_licenseFileName))
						LicenseCodesCache.Remove(m_licenseFileName);
				}
				int res = LicenseOpenSession();
				if (res != 0)
				{
					ShowErrorMsg();
				}
				res = licManager.importEmergencyCode(ref emergencyCode);
				if (res != 0)
				{
					ShowErrorMsg();
					return res;
				}
				else
				{
					res = LoadXml();
				}
				return res;
			}
			finally
			{
				LisenseCloseSession();
			}
		}

		/// <summary>
		/// Evicts the caches, registers the device through the proxy, then reloads the XML so
		/// GetMobileClientsList sees the change.
		/// </summary>
		public int LicenseRegisterMobileAccess(ref string computername, ref string installationCode)
		{
            try
            {
                lock (sync)
                {
                    if (LicenseFilesCache.ContainsKey(m_licenseFileName))
                    {
                        LicenseFilesCache.Remove(m_licenseFileName);
                    }
                    if (LicenseCodesCache.ContainsKey(m_licenseFileName))
                        LicenseCodesCache.Remove(m_licenseFileName);
                }
				int res = LicenseOpenSession();
				if (res != 0)
				{
					ShowErrorMsg();
				}
				res = licManager.registerMobileAccess(ref computername, ref installationCode);
                if (res != 0)
                {
                    ShowErrorMsg();
                    return res;
                }
                res = LoadXml();
				return res;
            }
            finally
            {
                LisenseCloseSession();
            }
		}

		/// <summary>
		/// Counterpart of LicenseRegisterMobileAccess for removal; res is declared outside the try
		/// so the LoadXml result is returned after finally runs.
		/// </summary>
		public int LicenseUnregisterMobileAccess(ref string computername, ref string installationCode)
		{
			int res = 0;
            try
            {
                lock (sync)
                {
                    if (LicenseFilesCache.ContainsKey(m_licenseFileName))
                    {
                        LicenseFilesCache.Remove(m_licenseFileName);
                    }
                    if (LicenseCodesCache.ContainsKey(m_licenseFileName))
                        LicenseCodesCache.Remove(m_licenseFileName);
                }
                res = LicenseOpenSession();
                if (res != 0)
                {
                    ShowErrorMsg();
                }
                res = licManager.unregisterMobileAccess(ref computername, ref installationCode);
				if (res != 0)
				{
					ShowErrorMsg();
					return res;
				}
				res = LoadXml();
            }
            finally
            {
                LisenseCloseSession();
            }
            return res;
		}
		/// <summary>
		/// Get license status
		/// </summary>
		public TzLicenseStatus Status
		{
			get
			{
				// Uses the server's major version, minor 0, and skips the expiry check.
				return GetLicenseStatus(TzLicenseServer.ApplicationVersionMajor, 0, false);
			}
		}

		/// <summary>
		/// Get action list for license client gui
		/// </summary>
		/// <returns>TzLicenseAction</returns>
		public TzLicenseAction GetLicenseAction()
		{
			// No action for non-expireable licenses. Otherwise none only while not expired, at
			// least AutoRenewDays remain, and neither type nor status is Demo; else AutoUpdate if
			// auto-renew is on, AskUpdate if not. With AutoRenewDays 14 and 10 days left the
			// result is AutoUpdate or AskUpdate.
			if (IsExpireable)
			{
				if (((!IsExpired) && (ExpirationDate.Date.Subtract(DateTime.Today).Days >= AutoRenewDays)) && LicenseType != TzLicenseType.Demo && Status != TzLicenseStatus.Demo)
				{
					return TzLicenseAction.None;
				}
				else
				{
					if (IsAutoRenew == true)
						return TzLicenseAction.AutoUpdate;
					else
						return TzLicenseAction.AskUpdate;
				}
			}

			return TzLicenseAction.None;
		}

		#region ' XML value receiver '
		/// <summary>
		/// Get XML data
		/// </summary>
		/// <param name="path">Path like /license/installation</param>
		/// <returns></returns>
		private string GetXMLValue(string path)
		{
			// InnerXml is returned, so child markup comes along; a missing node gives an empty
			// string.
			lock (sync)
			{
				XmlNode xmlNode = m_licenseXML.SelectSingleNode(path);

				if (xmlNode != null)
				{
					return xmlNode.InnerXml;
				}
			}
			return String.Empty;
		}

		public string GetInstallationValue(string path)
		{
			return GetXMLValue(installationPath + "/" + path);
		}

		public string GetTypeValue(string path)
		{
			return GetXMLValue(typePath + "/" + path);
		}

		public string GetLicenseKey()
		{
			return GetInstallationValue("licensekey");
		}

		public string GetStatusValue(string path)
		{
			return GetXMLValue(statusPath + "/" + path);
		}

		public string GetRoleValue(string path)
		{
			return GetXMLValue(licenseRolePath + "/" + path);
		}
		#endregion

		public TzLicenseStatus GetLicenseStatus(int versionMajor, int versionMinor)
		{
			return GetLicenseStatus(versionMajor, versionMinor, true);
		}
		public TzLicenseStatus GetLicenseStatus(int versionMajor, int versionMinor, bool checkExpired)
		{
			// Starts at Demo; an inactive instance stays Demo and m_initProtectResult is left
			// alone.
			TzLicenseStatus resultStatus = TzLicenseStatus.Demo;

			if (IsActive)
			{
				if (HasLicenseData)
				{
					// GetProtectResult hands back a stored non-OK m_initProtectResult as is, so an
					// earlier failure stays until Done resets it.
					m_initProtectResult = GetProtectResult(versionMajor, versionMinor, checkExpired);

					// Mobility licenses report Demo at once and skip the emergency-mode check.
					if (m_initProtectResult == TzLicenseProtectResult.MobilityLicense)
					{
						return TzLicenseStatus.Demo;
					}
					else if (m_initProtectResult == TzLicenseProtectResult.OK && GetStatusValue("validinstallation") == "1")
						resultStatus = TzLicenseStatus.Normal;
					else if (m_initProtectResult == TzLicenseProtectResult.OK && GetStatusValue("validinstallation") != "1")
						m_initProtectResult = TzLicenseProtectResult.WrongInstallationCode;
				}
				else
					m_initProtectResult = TzLicenseProtectResult.NotLicensed;

				// Emergency mode can only lift NotLicensed; till is an OLE Automation date
				// compared by day, so it still holds on its last day.
				if (m_initProtectResult == TzLicenseProtectResult.NotLicensed)
				{
					if (GetStatusValue("emergencymode/active") == "1")
					{
						if (DateTime.FromOADate(double.Parse(GetStatusValue("emergencymode/till"))).Date >= DateTime.Now.Date)
						{
							m_initProtectResult = TzLicenseProtectResult.OK;
							resultStatus = TzLicenseStatus.Emergency;
						}
						else
						{
							m_initProtectResult = TzLicenseProtectResult.EmergencyDateExpiered;
							resultStatus = TzLicenseStatus.Demo;
						}
					}
				}
			}
			return resultStatus;
		}

		public TzLicenseProtectResult GetProtectResult(int versionMajor, int versionMinor)
		{
			return GetProtectResult(versionMajor, versionMinor, true);
		}
		public TzLicenseProtectResult GetProtectResult(int versionMajor, int versionMinor, bool checkExpired)
		{
			// Checks run in a fixed order and the first failure wins: active, earlier result,
			// protect attributes of installation and productgroups, mobility role, valid
			// installation, mobile clients within user count, a licensed module 1000 or 1900 for
			// the version, and expiry when requested.
			if (!IsActive)
				return TzLicenseProtectResult.NotLicensed;
			else if (m_initProtectResult != TzLicenseProtectResult.OK)
				return m_initProtectResult;
			else if (CheckProtectValue(installationPath) != TzProtectionError.OK)
				return TzLicenseProtectResult.WrongInstallationNode;
			else if (CheckProtectValue("/license/productgroups") != TzProtectionError.OK)
				return TzLicenseProtectResult.WrongProductGroupNode;
			else if (GetLicenseRole() == TzLicenseRole.Mobility)
				return TzLicenseProtectResult.MobilityLicense;
			else if (GetStatusValue("validinstallation") != "1")
				return TzLicenseProtectResult.WrongInstallationCode;
            else if (GetUserCount(versionMajor, versionMinor) < GetMobileClientsList().Rows.Count)
                return TzLicenseProtectResult.MobilityUserRestrictionCount;
			else if (QueryLicense("1000", versionMajor, versionMinor) == 0 && QueryLicense("1900", versionMajor, versionMinor) == 0)
				return TzLicenseProtectResult.NotLicensed;
			else if (checkExpired && IsExpired)
				return TzLicenseProtectResult.LicenseExpired;

			return TzLicenseProtectResult.OK;
		}

		#region ' CheckProectValue '
		/// <summary>
		/// Constants returned by CheckProtectValue
		/// </summary>
		private enum TzProtectionError
		{
			OK = 0,
			errorNode,
			errorCalculation
		}

		/// <summary>
		/// Compares the node's protect attribute with a value computed from its InnerText; a
		/// missing node or attribute, or any exception, gives errorNode, and a mismatch gives
		/// errorCalculation.
		/// </summary>
		private TzProtectionError CheckProtectValue(string nodePath)
		{
			XmlNode xmlNode = m_licenseXML.SelectSingleNode(nodePath);
			if (xmlNode == null)
				return TzProtectionError.errorNode;
			try
			{
				string protectString = xmlNode.Attributes.GetNamedItem("protect").Value;
				if (CalculateProtectValue(xmlNode.InnerText) == protectString)
					return TzProtectionError.OK;
			}
			catch
			{
				return TzProtectionError.errorNode;
			}
			return TzProtectionError.errorCalculation;
		}

		/// <summary>
		/// Calculate protec value string
		/// </summary>
		/// <param name="protectData">Protect data</param>
		/// <returns>Protect value</returns>
		private string CalculateProtectValue(string protectData)
		{
			// Hashes the ASCII bytes of the text with MD5, encrypts the 16-byte digest with
			// Rijndael and returns the ciphertext as Base64. ASCIIEncoding turns non-ASCII
			// characters into '?' before hashing. With the default PKCS7 padding, the digest fills
			// one 32-byte block.
			string hashString = "PROTECT_KEY_PLACEHOLDER";
			string vectorString = "PROTECT_IV_PLACEHOLDER";
			ASCIIEncoding myEnc = new ASCIIEncoding();

			ICryptoTransform encryptor;
			byte[] enc;
			MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
			byte[] hash, vector;
			RijndaelManaged rdCrypt = new RijndaelManaged();
			MemoryStream msCrypt = new MemoryStream();

			enc = myEnc.GetBytes(protectData);
			enc = md5.ComputeHash(enc);

			// Key and IV strings are padded with NUL characters to 32 characters so each gives 32
			// ASCII bytes.
			while (hashString.Length < 32)
				hashString = hashString + '\0';
			while (vectorString.Length < 32)
				vectorString = vectorString + '\0';

			hash = myEnc.GetBytes(hashString);
			vector = myEnc.GetBytes(vectorString);

			// A 256-bit block lies outside AES's fixed 128 bits, which is why Rijndael is used,
			// and the IV must be 32 bytes to match.
			rdCrypt.KeySize = 256;
			rdCrypt.BlockSize = 256;

			encryptor = rdCrypt.CreateEncryptor(hash, vector);

			CryptoStream csCrypt = new CryptoStream(msCrypt, encryptor, CryptoStreamMode.Write);
			csCrypt.Write(enc, 0, enc.Length);
			csCrypt.Flush();
			csCrypt.FlushFinalBlock();
			byte[] ret = msCrypt.ToArray();

			return Convert.ToBase64String(ret, 0, ret.Length);
		}
		#endregion

		#region ' ShowErrorMsg '
		/// <summary>
		/// Prefers the static Exception message of TzLicenseProxyManager; otherwise asks the
		/// current licManager for its last exception and clears the text if that call fails. A
		/// message box appears only in debug mode.
		/// </summary>
		public void ShowErrorMsg()
		{
            m_lastErrorMessage = String.Empty;

            if (TzLicenseProxyManager.Exception != null)
            {
                m_lastErrorMessage = TzLicenseProxyManager.Exception.Message;
            }
            else
            {
                int code = 0;
                if (licManager == null)
                {
                    m_lastErrorMessage = "License proxy manager not inited";
                }
                else if (licManager.getLastException(ref m_lastErrorMessage, ref code) != 0)
                {
                    m_lastErrorMessage = string.Empty;
                }
            }
			if (TzTypesSettings.isDebugMode)
				System.Windows.Forms.MessageBox.Show(m_lastErrorMessage);
		}

		#endregion
		#region ' QueryLicense '
		/// <summary>
		/// Returns the licensecount attribute of the first version node under the given module
		/// number whose major and minor attributes are each at least the given values, or 0. XPath
		/// 1.0 converts both sides of &gt;= to numbers, so major 5 minor 0 matches a query for 4
		/// and 0.
		/// </summary>
		public int QueryLicense(string code, int versionMajor, int versionMinor)
		{
            if (IsDemo)
                return 0;

			string xProductGroup = "/license/productgroups/productgroup/products/product/modules/module[nr=\"" +
				code + "\"]/versions/version[@major>=\"" + versionMajor.ToString() + "\" and @minor>=\"" + versionMinor.ToString() + "\"]";
			XmlNode xProduct = m_licenseXML.SelectSingleNode(xProductGroup);
			if (xProduct != null)
				return Int32.Parse(xProduct.Attributes["licensecount"].Value);
			return (0);
		}

		/// <summary>
		/// Returns the installation's protectioncode text, or empty when IsDemo is set or the node
		/// is missing.
		/// </summary>
		public string QueryProtectCode(string code, int versionMajor, int versionMinor)
		{
            if (IsDemo)
                return String.Empty;

			string xProtectNode = "/license/installation/protectioncode";
			XmlNode xProtectCode = m_licenseXML.SelectSingleNode(xProtectNode);
			if (xProtectCode != null)
				return (xProtectCode.InnerText);
			return (String.Empty);
		}
		#endregion

		#region ' new Licence service support '

		public int ImportXMLLicense(string licenseXML)
		{
			return LicenseImportData(ref licenseXML);
		}

		public int ImportEmergency(string emergencyCode)
		{
			return LicenseImportEmergencyCode(ref emergencyCode);
		}

		public string GetCurrentInstallationCode()
		{
			return GetStatusValue(installationCodePath);
		}

		public int GetUserCount(int versionMajor, int versionMinor)
		{
			// Licensed user count for the version plus the built-in DefaultUserCount.
			return QueryLicense(TzUserAccountLicenseItem.UserLicenseCode, versionMajor, versionMinor) + TzUserAccountLicenseItem.DefaultUserCount;
		}

		public int AddMobilityDevice(string deviceName, string installCode)
		{
			return LicenseRegisterMobileAccess(ref deviceName, ref installCode);
		}

		public int RemoveMobilityDevice(string deviceName, string installCode)
		{
			return LicenseUnregisterMobileAccess(ref deviceName, ref installCode);
		}

		public TzLicenseRole GetLicenseRole()
		{
			// Mobility only when the status value mobileclient is exactly 1.
			if (GetStatusValue("mobileclient") == "1")
				return TzLicenseRole.Mobility;
			else
				return TzLicenseRole.Normal;
		}

		/// <summary>
		/// Each child of /license/network/mobileclients becomes one row: computername from the text
		/// of its first child, installationcode from the text of its last child, whatever their
		/// names. Children missing either text are skipped.
		/// </summary>
		public DataTable GetMobileClientsList()
		{
			DataTable result = new DataTable("MobileClients");

			result.Columns.Add("computername", typeof(string));
			result.Columns.Add("installationcode", typeof(string));

			XmlNode xmlNode = m_licenseXML.SelectSingleNode(mobileLicensePath);

			if (xmlNode != null && xmlNode.HasChildNodes)
			{
				foreach (XmlNode cNode in xmlNode.ChildNodes)
				{
					DataRow row = result.NewRow();

					if (cNode.FirstChild != null && cNode.FirstChild.FirstChild != null && cNode.LastChild != null && cNode.LastChild.FirstChild != null)
					{
						row["computername"] = cNode.FirstChild.FirstChild.Value;
						row["installationcode"] = cNode.LastChild.FirstChild.Value;

						result.Rows.Add(row);
					}
				}
			}

			return result;
		}
        #endregion

        /// <summary>
        /// Empties both caches, so the next Init of any instance goes through the proxy.
        /// </summary>
        public static void ResetCache()
        {
            lock (sync)
            {
                LicenseFilesCache.Clear();
                LicenseCodesCache.Clear();
            }
        }

        /// <summary>
        /// Returns the cached key only when Init has cached this exact path string; otherwise null,
        /// without touching the file.
        /// </summary>
        public static string GetLicenseCodeByPath(string filePath)
        {
            lock (sync)
            {
                if (LicenseCodesCache.ContainsKey(filePath))
                    return LicenseCodesCache[filePath];
            }
            return null;
        }
	}
}
