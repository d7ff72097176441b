/*
 * Holds client connection settings together with a list of saved server/login profiles (SLP
 * entries). Each profile carries a pass key, a certificate thumbprint, an SSL flag and a
 * system-login flag. Init reads registry values one by one through LoadValue, fills in a default
 * address and login, then either creates a first profile or applies the matching one before
 * saving. OnLoad, after base loading, passes every stored profile back through AddSLP and then
 * applies the current server/login with UseSLP. UseSLP, CheckSLP and GetLogins match profiles by
 * server and then login, ignoring case, and retry without a trailing ":port" when that port equals
 * the default server port.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace IxtaVik
{
    public class TzClientManagerSettings : TzSettings
    {
        /// <summary>
        /// Hides the base member of the same name with new, so code holding a TzSettings reference
        /// reaches the base member, not this field.
        /// </summary>
        public new int AutoLoginTimeout = TzTypesSettings.AutoLoginTimeout;
        /// <summary>
        /// Backing flag for IsAutoLogin; LoadValue writes it directly from the ISAUTOLOGIN registry
        /// value, bypassing the property's PID and SSO checks.
        /// </summary>
        public bool isAutoLogin;
        /// <summary>
        /// Backing value for RedirectAddress; a non-empty value makes IsRedirectNeeded true.
        /// </summary>
        protected string redirectAddress;
        /// <summary>
        /// Consulted by IsSysLogin only when Type is neither USER nor SYS.
        /// </summary>
        protected bool isSysLogin;

        public string ServerAddress;

        [XmlIgnore]
        public string ServerIP;

        [XmlIgnore]
        public int ServerPort;
        public string LoginName;

        [XmlIgnore]
        public string Password;
        public bool UseSSL;

        [XmlIgnore]
        public bool IsSSO;
        public bool ClientSelectionOnLogin;
        public bool CheckCertRevocation;

        public string CertThumbprint;

        [XmlIgnore]
        public bool AllowNonCompatibleLogin;

        [XmlIgnore]
        public string PassKey;

        [XmlIgnore]
        public Guid PID = Guid.Empty;

        [XmlIgnore]
        public string ServerInstance;

        [XmlIgnore]
        public bool SavePassword;

        [XmlIgnore]
        public byte QueryCompression = TzTypesSettings.CompressionLevel;
        /// <summary>
        /// Saved server/login profiles; AddSLP, UseSLP and CheckSLP treat server plus login as a
        /// case-insensitive key and act on the first match.
        /// </summary>
        public List<SLP> SLPList = new List<SLP>();

        [XmlIgnore]
        public bool IsAutoLogin
        {
            // A non-empty PID disables auto-login and SSO forces it on; only when neither applies
            // does the stored flag decide.
            get
            {
                if (PID != Guid.Empty)
                    return false;
                if (IsSSO)
                    return true;
                return isAutoLogin;
            }
            set
            {
                // Writes are dropped while PID is set or SSO is on, which keeps the setter in line
                // with the getter's precedence.
                if (PID == Guid.Empty && !IsSSO)
                    isAutoLogin = value;
            }
        }

        /// <summary>
        /// Standalone mode uses localhost, otherwise the machine name; Reset uses this value as
        /// ServerIP.
        /// </summary>
        public virtual string DefAddress => TzTypesSettings.Standalone ? "localhost" : Environment.MachineName;

        public virtual string DefLoginName => @"TopUser";

        public virtual string DefPassword => String.Empty;

        public virtual SettingsKind Type => SettingsKind.USER;

        public virtual string LoginApp => @"Obbenix API";

        [XmlIgnore]
        public string RedirectAddress
        {
            get => redirectAddress;
            // A non-empty address also overwrites ServerAddress, while null or empty only clears
            // the stored redirect and leaves ServerAddress as it was.
            set
            {
                redirectAddress = value;
                if (IsRedirectNeeded)
                    ServerAddress = value;
            }
        }

        [XmlIgnore]
        public bool IsRedirectNeeded => !String.IsNullOrEmpty(redirectAddress);

        [XmlIgnore]
        public bool IsSysLogin
        {
            // USER and SYS fix the answer regardless of the stored flag; since Type is USER in
            // this class, the getter returns false here unless a subclass overrides Type.
            get
            {
                switch (Type)
                {
                    case SettingsKind.USER:
                        return false;
                    case SettingsKind.SYS:
                        return true;
                    default:
                        return isSysLogin;
                }
            }
            set => isSysLogin = value;
        }

        protected override string REG_KEY => @"Software\Obbenix Software\Obbenix\Obbenix API";

        protected override string SettingsPath => TzTypesSettings.ObbenixAPISettingsXML;

        protected override Guid ID => new Guid("BC9F896F-D6BE-4321-A8C5-C6FB32918845");

        /// <summary>
        /// Reset fills every default before any registry or XML values are applied.
        /// </summary>
        public TzClientManagerSettings()
        {
            Reset();
        }

        /// <summary>
        /// Builds a profile from a '|'-separated registry value: index 0 server, 1 login, 2 pass
        /// key, 3 certificate thumbprint, 4 SSL flag, 5 system-login flag.
        /// </summary>
        private void AddSLP(List<string> values)
        {
            // A list shorter than six is padded with empty strings up to seven entries so that
            // indexes 4 and 5 exist; for example, a list of 4 gains entries at 4, 5 and 6.
            if (values.Count < 6)
                for (int i = values.Count; i <= 6; i++)
                    values.Add(string.Empty);
            bool useSSL = false;
            // An empty or unparsable value leaves useSSL false, because bool.TryParse writes false
            // on failure.
            bool.TryParse(values[4], out useSSL);
            bool isSysLogin = IsSysLogin;
            bool.TryParse(values[5], out isSysLogin);
            // savePassword is true, and the entry is appended to SLPList when no profile with the
            // same server and login exists yet.
            AddSLP(values[0], values[1], values[2], values[3], true, useSSL, isSysLogin, true);
        }

        protected override void Init()
        {
            try
            {
                // Without a registry key there is nothing to read, and the method returns before
                // saving.
                var key = OpenKey(true);
                if (key == null)
                    return;

                // Profiles are rebuilt only from SLP-prefixed registry values, so entries loaded
                // before this point are dropped.
                SLPList.Clear();
                // Names are upper-cased so that LoadValue's switch matches them however they were
                // stored; registry lookups ignore case, so the upper-cased name still finds its
                // value.
                foreach (var valueName in key.GetValueNames())
                    LoadValue(key, valueName.ToUpper());

                // A blank or whitespace-only address or login falls back to the default.
                if (String.IsNullOrEmpty(ServerAddress.Trim()))
                    ServerAddress = DefAddress;
                if (String.IsNullOrEmpty(LoginName.Trim()))
                    LoginName = DefLoginName;
                // With no SLP values in the registry, the current address and login become the
                // first profile; otherwise the profile matching them is copied into the current
                // fields.
                if (SLPList.Count == 0)
                    AddSLP(ServerAddress, LoginName, PassKey, CertThumbprint, true, false, IsSysLogin, true);
                else
                    UseSLP(ServerAddress, LoginName);
                // Persists what was read from the registry through the base Save.
                Save(false);
            }
            catch (Exception e)
            {
                // The exception is logged and rethrown, so callers still see the failure.
                TzTypesSettings.LogException("TzClientSettingsBase.Init", e);
                throw;
            }
        }

        public override void OnLoad()
        {
            base.OnLoad();
            if (SLPList.Count > 0)
            {
                // Rewrites each loaded profile through AddSLP with addToList false, so no entries
                // are added and null thumbprints become empty; when two entries share a server and
                // login, the later one's values end up in the first.
                foreach (var slp in SLPList)
                    AddSLP(slp.server, slp.login, slp.passKey, slp.certThumbprint, true, slp.useSSL, slp.isSysLogin, false);
                // Copies the profile for the current server and login into the top-level fields.
                UseSLP(ServerAddress, LoginName);
            }
        }

        /// <summary>
        /// Applies one registry value to a field or to TzTypesSettings, returning false only for
        /// names that match no case and lack the SLP prefix; subclasses can override it to handle
        /// more names.
        /// </summary>
        protected virtual bool LoadValue(RegistryKey key, string keyValueName)
        {
            bool res = true;
            string valueName = keyValueName.ToUpper();
            switch (valueName)
            {
                case "PASSKEY":
                    PassKey = (string)key.GetValue(keyValueName, PassKey);
                    break;
                case "USESSL":
                    UseSSL = Convert.ToBoolean(key.GetValue(keyValueName, UseSSL.ToString()));
                    break;
                case "IP":
                    ServerAddress = (string)key.GetValue(keyValueName, ServerAddress);
                    break;
                case "LOGIN":
                    LoginName = (string)key.GetValue(keyValueName, LoginName);
                    break;
                case "ISAUTOLOGIN":
                    isAutoLogin = Convert.ToBoolean(key.GetValue(keyValueName, isAutoLogin.ToString()));
                    break;
                case "CLIENTSELECTIONONLOGIN":
                    ClientSelectionOnLogin = Convert.ToBoolean(key.GetValue(keyValueName, ClientSelectionOnLogin.ToString()));
                    break;
                case "CHECKCERTREVOCATION":
                    CheckCertRevocation = Convert.ToBoolean((string)key.GetValue(keyValueName, CheckCertRevocation.ToString()));
                    break;
                case "LOGQUERY":
                    TzTypesSettings.LogQuery = Convert.ToBoolean(key.GetValue(keyValueName, TzTypesSettings.LogQuery.ToString()));
                    break;
                case "LOGLEVEL":
                    var logLevel = 0;
                    // An unparsable level becomes 0, because TryParse writes 0 on failure.
                    int.TryParse(key.GetValue(keyValueName).ToString(), out logLevel);
                    TzTypesSettings.LogLevel = logLevel;
                    break;
                case "BUFFERSIZE":
                    var bufferSize = 32768;
                    int.TryParse(key.GetValue(keyValueName).ToString(), out bufferSize);
                    TzTypesSettings.BufferSize = bufferSize;
                    break;
                case "BUFFERFILESIZE":
                    var bufferFileSize = 32768;
                    int.TryParse(key.GetValue(keyValueName).ToString(), out bufferFileSize);
                    TzTypesSettings.BufferFileSize = bufferFileSize;
                    break;
                case "NETTIMEOUT":
                    // The value is cast to string before conversion, so a value stored as any
                    // other type makes the cast throw.
                    TzTypesSettings.NetTimeout = Convert.ToInt32((string)key.GetValue(keyValueName, TzTypesSettings.NetTimeout));
                    break;
                case "AUTOLOGINTIMEOUT":
                    AutoLoginTimeout = Convert.ToInt32((string)key.GetValue(keyValueName, TzTypesSettings.AutoLoginTimeout));
                    break;
                case "QUERYSENDALL":
                    TzTypesSettings.QuerySendAll = Convert.ToBoolean(key.GetValue(keyValueName, true.ToString()));
                    break;
                case "QUERYMERGEHEADER":
                    TzTypesSettings.QueryMergeHeader = Convert.ToBoolean(key.GetValue(keyValueName, false.ToString()));
                    break;
                default:
                    // Any other name starting with SLP holds one '|'-separated profile, and
                    // several such values give several profiles.
                    if (keyValueName.StartsWith("SLP"))
                    {
                        var slpValues = new List<string>(((string)key.GetValue(keyValueName)).Split('|'));
                        AddSLP(slpValues);
                    }
                    else
                        res = false;
                    break;
            }
            return res;
        }

        public virtual void Reset()
        {
            // ServerAddress is composed from the default IP and port by GetServerAddress, so the
            // three start out consistent.
            ServerIP = DefAddress;
            ServerPort = TzTypesSettings.ServerPort;
            ServerAddress = TzTypesSettings.GetServerAddress(ServerIP, ServerPort);
            LoginName = DefLoginName;
            Password = DefPassword;
            ServerInstance = String.Empty;
            PassKey = String.Empty;
            // Goes through the property setter, so only the backing flag is reset.
            IsSysLogin = false;
            IsSSO = false;
            CertThumbprint = String.Empty;
            UseSSL = false;
            SavePassword = true;
            CheckCertRevocation = false;
        }

        /// <summary>
        /// Updates the first profile whose server and then login match, ignoring case, or else
        /// creates one; with addToList false a new profile is filled but never stored, so the call
        /// only changes existing entries.
        /// </summary>
        public void AddSLP(string server, string login, string passKey, string certThumbprint, bool savePassword, bool useSSL, bool isSysLogin, bool addToList = true)
        {
            // A null thumbprint is stored as empty.
            if (certThumbprint == null)
                certThumbprint = String.Empty;
            SLP slp;
            List<SLP> lst = SLPList.FindAll(x => StringComparer.OrdinalIgnoreCase.Compare(x.server, server) == 0);
            if (lst.Count > 0)
                lst = lst.FindAll(x => StringComparer.OrdinalIgnoreCase.Compare(x.login, login) == 0);
            if (lst.Count > 0)
                slp = lst[0];
            else
            {
                slp = new SLP();
                if (addToList)
                    SLPList.Add(slp);
            }
            slp.server = server;
            slp.login = login;
            // The pass key is kept only when savePassword is true; otherwise it is blanked.
            slp.passKey = savePassword ? passKey : String.Empty;
            slp.certThumbprint = certThumbprint;
            slp.useSSL = useSSL;
            slp.isSysLogin = isSysLogin;
        }

        /// <summary>
        /// Makes the matching profile current by copying its fields into the top-level settings and
        /// returns true, or returns false when no profile matches.
        /// </summary>
        public bool UseSLP(string server, string login)
        {
            // ServerAddress takes the requested server even when no profile matches.
            ServerAddress = server;
            List<SLP> lst = SLPList.FindAll(x => StringComparer.OrdinalIgnoreCase.Compare(x.server, server) == 0);
            if (lst.Count > 0)
                lst = lst.FindAll(x => StringComparer.OrdinalIgnoreCase.Compare(x.login, login) == 0);
            if (lst.Count > 0)
            {
                var s = lst[0];
                ServerAddress = s.server;
                LoginName = s.login;
                PassKey = s.passKey;
                // With a saved pass key the plain Password is cleared; without one it falls back
                // to DefPassword.
                Password = String.IsNullOrEmpty(PassKey) ? DefPassword : String.Empty;
                CertThumbprint = s.certThumbprint;
                UseSSL = s.useSSL;
                IsSysLogin = s.isSysLogin;
                return true;
            }
            // Retries without the port only when the suffix equals the default server port and
            // server-only entries exist; "host:<default port>" retries as "host", while any other
            // port or a non-numeric suffix ends in failure.
            if (server.Contains(":"))
            {
                var port = 0;
                var pos = server.IndexOf(':');
                int.TryParse(server.Substring(pos + 1), out port);
                if (port != 0 && port == TzTypesSettings.ServerPort)
                {
                    server = server.Substring(0, pos);
                    lst = SLPList.FindAll(x => StringComparer.OrdinalIgnoreCase.Compare(x.server, server) == 0);
                    if (lst.Count > 0)
                        return UseSLP(server, login);
                }
            }
            // With no match, the pass key is dropped and Password reset to its default, while
            // ServerAddress keeps the requested value.
            PassKey = String.Empty;
            Password = DefPassword;
            return false;
        }

        /// <summary>
        /// Reports whether the matching profile's stored pass key equals passKey, using the same
        /// matching and port stripping as UseSLP; it also sets ServerAddress to the requested
        /// server.
        /// </summary>
        public bool CheckSLP(string server, string login, string passKey)
        {
            ServerAddress = server;
            List<SLP> lst = SLPList.FindAll(x => StringComparer.OrdinalIgnoreCase.Compare(x.server, server) == 0);
            if (lst.Count > 0)
                lst = lst.FindAll(x => StringComparer.OrdinalIgnoreCase.Compare(x.login, login) == 0);
            if (lst.Count > 0)
                return lst[0].passKey == passKey;
            if (server.Contains(":"))
            {
                var port = 0;
                var pos = server.IndexOf(':');
                int.TryParse(server.Substring(pos + 1), out port);
                if (port != 0 && port == TzTypesSettings.ServerPort)
                {
                    server = server.Substring(0, pos);
                    lst = SLPList.FindAll(x => StringComparer.OrdinalIgnoreCase.Compare(x.server, server) == 0);
                    if (lst.Count > 0)
                        return CheckSLP(server, login, passKey);
                }
            }
            return false;
        }
        /// <summary>
        /// Removes every profile for the server, whatever its login.
        /// </summary>
        public void DeleteSLP(string server)
        {
            List<SLP> lst = SLPList.FindAll(x => StringComparer.OrdinalIgnoreCase.Compare(x.server, server) == 0);
            if (lst.Count > 0)
                foreach (SLP slp in lst)
                    SLPList.Remove(slp);
        }

        /// <summary>
        /// Local names and instance addresses are deduplicated ignoring case; profile servers are
        /// then added unless already present, and the result is sorted.
        /// </summary>
        public string[] GetServers()
        {
            var ret = new List<string>();
            var added = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var tmpList = new List<string>();
            tmpList.Add("localhost");
            tmpList.Add(Environment.MachineName);
            foreach (ObbenixInstance instance in TzServerSettings.GetInstances())
                tmpList.Add(instance.serverAddressName);
            foreach (string s in tmpList)
            {
                string sUpper = s.ToUpper();
                if (!added.Contains(sUpper))
                {
                    added.Add(sUpper);
                    ret.Add(s);
                }
            }
            foreach (SLP slp in SLPList)
                if (!added.Contains(slp.server))
                {
                    added.Add(slp.server);
                    ret.Add(slp.server);
                }
            ret.Sort();
            return ret.ToArray();
        }

        /// <summary>
        /// Returns the distinct logins saved for a server, sorted; with no profile for it, the
        /// port-stripping retry applies, and failing that the list holds just TopUser.
        /// </summary>
        public List<string> GetLogins(string server)
        {
            var ret = new List<string>();
            try
            {
                var added = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                List<SLP> lst = SLPList.FindAll(x => StringComparer.OrdinalIgnoreCase.Compare(x.server, server) == 0);
                if (lst.Count == 0)
                {
                    if (server.Contains(":"))
                    {
                        var port = 0;
                        var pos = server.IndexOf(':');
                        int.TryParse(server.Substring(pos + 1), out port);
                        if (port != 0 && port == TzTypesSettings.ServerPort)
                        {
                            server = server.Substring(0, pos);
                            lst = SLPList.FindAll(x => StringComparer.OrdinalIgnoreCase.Compare(x.server, server) == 0);
                            if (lst.Count > 0)
                                return GetLogins(server);
                        }
                    }
                    ret.Add(@"TopUser");
                    return ret;
                }
                foreach (SLP slp in lst)
                    if (!added.Contains(slp.login))
                    {
                        added.Add(slp.login);
                        ret.Add(slp.login);
                    }
                return ret;
            }
            finally
            {
                // Sorting in finally runs before the caller receives the list, because it is the
                // same object the return statement hands back; on the recursive path it sorts the
                // unused local list instead.
                if (ret != null)
                    ret.Sort();
            }
            
        }

        public bool IsLocalServer(string server)
        {
            return StringComparer.OrdinalIgnoreCase.Compare(server, Environment.MachineName) == 0
                    || StringComparer.OrdinalIgnoreCase.Compare(server, @"localhost") == 0
                    || StringComparer.OrdinalIgnoreCase.Compare(server, @"127.0.0.1") == 0;
        }

        /// <summary>
        /// For a local ServerIP with a matching instance name, ServerPort takes that instance's
        /// port and ServerInstance is cleared; otherwise ServerInstance keeps the name and
        /// ServerPort stays unchanged. ServerPort is returned either way.
        /// </summary>
        public int GetServerInstancePort(string instanceName)
        {
            var instanceOnly = false;
            if (IsLocalServer(ServerIP))
            {
                ObbenixInstance instance = TzServerSettings.GetInstances().Find(x => StringComparer.OrdinalIgnoreCase.Compare(instanceName, x.Name) == 0);
                if (instance != null)
                {
                    instanceOnly = true;
                    ServerPort = instance.ServerPort;
                }
            }
            ServerInstance = instanceOnly ? String.Empty : instanceName;
            return ServerPort;
        }
}
}
