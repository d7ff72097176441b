/*
 * Persists server-side configuration: a list of server instances, each with its network,
 * certificate, logging and database settings, plus global timeouts and a machine-protected master
 * password. TzServerSettings loads and saves through its base class. Its NewInstance, SaveInstance
 * and RemoveInstance methods re-load the stored settings, change that copy, save it, and only then
 * update the in-memory list. On first load, Init moves older registry values or an older database
 * settings file into instances. Passwords are kept as salted data protected with
 * DataProtectionScope.LocalMachine, so the stored bytes can only be read back on the same machine.
 * ObbenixSQLServer is serialized to XML with attribute overrides that decide which fields, such as
 * the password form, are written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.IO;
using System.ServiceProcess;
using System.ServiceModel.Description;
using System.Reflection;
using System.Security.Cryptography;
using System.Management;

namespace IxtaVik
{
    /// <summary>
    /// Settings root for the server; members marked XmlIgnore hold runtime state and are not
    /// written to the settings XML.
    /// </summary>
    public class TzServerSettings : TzSettings
    {
        public const string ServiceName = "OBBENIX Server";

        [XmlIgnore]
        public ObbenixInstance Current
        {
            get
            {
                // The indexer matches either Name or AliasName, ignoring case.
                var instance = this[TzTypesSettings.ServerInstance];
                // When no stored instance matches, the Default object is used if its name fits;
                // otherwise a fresh instance with default values is returned without being added
                // to Instances.
                if (instance == null)
                    instance = Default.NameIs(TzTypesSettings.ServerInstance) ? Default :
                        new ObbenixInstance(TzTypesSettings.ServerInstance, true);
                return instance;
            }
        }

        [XmlIgnore]
        public ObbenixInstance this[string instanceName]
        {
            // Returns the first instance whose Name or AliasName equals instanceName, ignoring
            // case, or null when none does.
            get { return Instances.Find(x => x.NameIs(instanceName)); }
        }

        [XmlIgnore]
        public bool IsService;
        [XmlIgnore]
        public bool IsInstallMode;

        /// <summary>
        /// The empty name marks the default instance, as IsDefault and FindProcess read it.
        /// </summary>
        [XmlIgnore]
        public ObbenixInstance Default = new ObbenixInstance(String.Empty, true);
        [XmlIgnore]
        public string ServerName = ServiceName;

        [XmlIgnore]
        public byte QueryCompression = TzTypesSettings.CompressionLevel;

        public List<ObbenixInstance> Instances = new List<ObbenixInstance>();

        /// <summary>
        /// Unlike the delays below, this has no initializer, so it starts at 0 unless stored
        /// settings set it.
        /// </summary>
        public int AbortDelay;
        public int DropDelay = 1000;
        public int RestoreDelay = 3000;
        public int SysCmdWaitDelay = 1000;
        public int MaxUsers = 1000;
        

        public int StartingPeriod = 300;
        public int StartingInterval = 5;
        public int LogInterval = 200;
        public int MaxRecentClients = 10;
        public int WorkingSetSize = TzTypesSettings.workingSetSize;
        public int ReverseSelectionCount = 200;
        public int MaxLogSize = 10 * 1024 * 1024;
        public int MinVisibleCommands = 500;
        public int MaxVisibleCommands = 1000;

        /// <summary>
        /// These start from the global values and are pushed back into TzTypesSettings in OnLoad,
        /// so a stored setting replaces the global one.
        /// </summary>
        public int SqlConnectTimeout = TzTypesSettings.SqlConnectTimeout;
        public int SqlLockTimeout = TzTypesSettings.SqlLockTimeout;
        public int SqlStatementTimeout = TzTypesSettings.SqlStatementTimeout;
        public int SqlMaxPoolSize = TzTypesSettings.SqlMaxPoolSize;

        /// <summary>
        /// Protected bytes of the master password; Salt is the matching salt and is replaced on
        /// every write.
        /// </summary>
        public byte[] MasterRSAP;
        public byte[] Salt;

        [XmlIgnore]
        public string MasterPassword
        {
            get
            {
                // With no protected password yet, Save runs first; its override generates a random
                // password, so the decrypt below has data to read.
                if (MasterRSAP == null)
                    Save();
                try
                {
                    // Decryption is bound to the local machine. A failure, such as settings copied
                    // from another machine, is logged and gives an empty string rather than an
                    // exception.
                    return TzIxtaVikHelper.UnprotectBS(MasterRSAP, Salt, DataProtectionScope.LocalMachine);
                }
                catch (Exception e)
                {
                    TzTypesSettings.OnLogException(nameof(TzServerSettings), e, false);
                    return String.Empty;
                }
            }
            private set
            {
                // A new salt is made on each set, so the same password gives different stored
                // bytes each time.
                Salt = TzUtils.generateSalt();
                MasterRSAP = TzIxtaVikHelper.ProtectSB(value, Salt, DataProtectionScope.LocalMachine);
            }
        }

        public TzServerSettings() : base()
        {
        }


        /// <summary>
        /// Reads the stored settings fresh and returns copies made by the copy constructor, so
        /// callers can edit the results without touching any loaded settings object.
        /// </summary>
        public static List<ObbenixInstance> GetInstances()
        {
            var settigs = LoadSettings<TzServerSettings>();
            List<ObbenixInstance> instances = new List<ObbenixInstance>();
            foreach (var instance in settigs.Instances)
            {
                instances.Add(new ObbenixInstance(instance));
            }
            return instances;
        }

        /// <summary>
        /// Builds the first instance from the global defaults, with auto-start on and one database
        /// marked as default.
        /// </summary>
        public override void Create()
        {
            var instance = new ObbenixInstance(TzTypesSettings.ServerInstance, true);
            instance.AutoStart = true;
            instance.ServerPort = TzTypesSettings.ServerPort;
            var db = new ObbenixDB();
            instance.DBSettings.AddDB(db, true);
            db.Instance = TzTypesSettings.SqlInstance;
            db.Database = TzTypesSettings.DBName;
            db.Login = TzTypesSettings.saUser;
            db.Password = TzTypesSettings.saPassword;
            db.SSPI = TzTypesSettings.useSSPI;

            (this as TzServerSettings).SaveInstance(instance);
        }

        public override void OnLoad()
        {
            // The SQL timeouts are copied into the global TzTypesSettings so that other code
            // reading those globals sees the loaded values. Each instance is then normalized.
            base.OnLoad();
            TzTypesSettings.SqlConnectTimeout = SqlConnectTimeout;
            TzTypesSettings.SqlLockTimeout = SqlLockTimeout;
            TzTypesSettings.SqlStatementTimeout = SqlStatementTimeout;
            TzTypesSettings.SqlMaxPoolSize = SqlMaxPoolSize;
            foreach (var instance in Instances)
            {
                instance.CheckDBSettings();
            }
        }

        /// <summary>
        /// Migrates older storage into Instances. It rethrows any error after logging it, so a
        /// broken migration stops the load.
        /// </summary>
        protected override void Init()
        {
            try
            {
                var critical = false;
                var regKey = OpenKey(true);
                if ((regKey != null) && (regKey.ValueCount > 0))
                {
                    // The registry import runs only when the entry assembly's name equals
                    // ServiceName. In any other process Instances stays empty here and falls
                    // through to the Default case below.
                    if (Assembly.GetEntryAssembly().GetName().Name == ServiceName)
                    // Loading from Registry must be executed once during Setup 
                    {
                        // The root key gives the default instance and each subkey gives one named
                        // instance. Save(true) then writes them out and throws if that fails.
                        var instance = new ObbenixInstance(String.Empty, true);
                        instance.LoadFromRegistry();
                        Instances.Add(instance);
                        var values = regKey.GetValueNames();
                        foreach (var subKeyName in regKey.GetSubKeyNames())
                        {
                            instance = new ObbenixInstance(subKeyName, true);
                            instance.LoadFromRegistry();
                            Instances.Add(instance);
                        }
                        Save(true);
                    }
                }
                else
                {
                    // With no registry values, an older database settings file is checked. Its
                    // first database is either added to Default or imported into Default's
                    // existing first database.
                    var dbSettings = LoadSettings<TzDBSettings>(false, null, false);
                    if (dbSettings.Count > 0)
                    {
                        var oldDB = new ObbenixDB(dbSettings.Databases[0], false, false);
                        if (Default.DBSettings.Count == 0)
                            Default.DBSettings.AddDB(oldDB, true);
                        else
                            Default.DBSettings.Databases[0].Import(oldDB);
                        // Marks that Default now holds migrated database settings, so they must
                        // not be cleared below.
                        critical = true;
                    }
                }
                // An empty list always ends with Default as its only instance. Its database list
                // is emptied unless a database was just migrated into it.
                if (Instances.Count == 0)
                {
                    if (!critical)
                        Default.DBSettings.Clear();
                    Instances.Add(Default);
                }
            }
            catch (Exception e)
            {
                TzTypesSettings.LogException(nameof(TzServerSettings) + ".Init", e);
                throw;
            }
        }

        protected override string REG_KEY { get { return @"Software\Obbenix Software\Obbenix\Obbenix Server"; } }

        protected override string SettingsPath { get { return TzTypesSettings.ObbenixServerSettingsXML; } }

        protected override Guid ID { get { return new Guid("5461E9C5-207D-4F9E-A5FA-36AC7A9B9376"); } }

        protected override bool HKCU { get { return false; } }

        /// <summary>
        /// Ensures a master password exists before every save by creating a random GUID string as
        /// the password, so a saved file always has MasterRSAP set.
        /// </summary>
        public override bool Save(bool throwException = false)
        {
            if (MasterRSAP == null)
                MasterPassword = Guid.NewGuid().ToString();
            return base.Save(throwException);
        }


        public bool StartService()
        {
            return TzServiceManager.StartService(ServiceName);
        }

        public bool StopService()
        {
            return TzServiceManager.StopService(ServiceName);
        }

        public ServiceController FindService()
        {
            return TzServiceManager.FindService(ServiceName);
        }

        /// <summary>
        /// Rejects a name that equals any stored instance's Name or AliasName, ignoring case. It
        /// stores a field copy, saves, and only then adds the caller's object to this in-memory
        /// list, so a failed save leaves the list unchanged.
        /// </summary>
        public void NewInstance(ObbenixInstance instance)
        {
            try
            {
                var settings = LoadSettings<TzServerSettings>();
                foreach (var inst in settings.Instances)
                {
                    if (inst.NameIs(instance.Name))
                        throw new Exception("Instance allready exists");
                }
                var newInstance = new ObbenixInstance(instance.Name, instance.IsInstance);
                TzIxtaVikHelper.CopyFields(instance, newInstance);
                settings.Instances.Add(newInstance);
                settings.Save();
                Instances.Add(instance);
            }
            catch (Exception e)
            {
                TzTypesSettings.LogException(nameof(TzServerSettings) + ".NewInstance", e);
                throw;
            }
        }

        /// <summary>
        /// Copies the caller's fields onto the matching stored instance and saves. The optional
        /// handler runs only after a successful save and receives the caller's instance, not the
        /// stored copy.
        /// </summary>
        public void SaveInstance(ObbenixInstance instance, Action<ObbenixInstance> dbSettingsHandler = null)
        {
            try
            {
                var settings = LoadSettings<TzServerSettings>();
                foreach (var inst in settings.Instances)
                {
                    if (inst.NameIs(instance.Name))
                    {
                        TzIxtaVikHelper.CopyFields(instance, inst);
                        settings.Save();
                        if (dbSettingsHandler != null)
                            dbSettingsHandler(instance);
                        return;
                    }
                }
                throw new Exception("Instance not found");
            }
            catch (Exception e)
            {
                TzTypesSettings.LogException(nameof(TzServerSettings) + ".SaveInstance", e);
                throw;
            }
        }

        /// <summary>
        /// Removes the instance from the stored settings, saving only when it was found there, and
        /// then from this object's list. The exception is thrown when the in-memory list has no
        /// match, even if the stored copy was already removed.
        /// </summary>
        public void RemoveInstance(string instanceName)
        {
            try
            {
                var settings = LoadSettings<TzServerSettings>();
                foreach (var inst in settings.Instances)
                {
                    if (inst.NameIs(instanceName))
                    {
                        settings.Instances.Remove(inst);
                        settings.Save();
                        // The break, and the return below, end each loop right after Remove,
                        // because continuing to enumerate a changed List throws
                        // InvalidOperationException.
                        break;
                    }
                }
                foreach (var inst in Instances)
                {
                    if (inst.NameIs(instanceName))
                    {
                        Instances.Remove(inst);
                        return;
                    }
                }
                throw new Exception(String.Format("Obbenix Instance '{0}' not found", instanceName));
            }
            catch (Exception e)
            {
                TzTypesSettings.LogException(nameof(TzServerSettings) + ".RemoveInstance", e);
                throw;
            }
        }

        public bool Contains(string instance)
        {
            return this[instance] != null;
        }

        /// <summary>
        /// Only the first instance is asked to add its overrides; with no instances, only the base
        /// overrides apply.
        /// </summary>
        public override void SetXMLOverrides(XmlAttributeOverrides overrides, params TzSettingsKey[] keys)
        {
            base.SetXMLOverrides(overrides, keys);
            if (Instances.Count > 0)
                ((IXmlAttributeOverrides)Instances[0]).SetXMLOverrides(overrides, keys);
        }
    }

    /// <summary>
    /// Holds a server address, login, pass key, certificate thumbprint and two flags as plain
    /// public fields with no behaviour.
    /// </summary>
    public class SLP
    {
        public String server;
        public String login;
        public String passKey;
        public String certThumbprint;
        public Boolean useSSL;
        public Boolean isSysLogin;
    }

    /// <summary>
    /// One server instance's settings. When IsInstance is false, the constructor sets no defaults
    /// and ToString shows the manage-instances text, not an alias.
    /// </summary>
    public class ObbenixInstance : IXmlAttributeOverrides
    {
        /// <summary>
        /// Runtime flag set by FindProcess; not serialized.
        /// </summary>
        [XmlIgnore]
        public Boolean IsRunning;

        [XmlIgnore]
        public Boolean IsInstance = true;
        public String Name;
        public String AliasName;
        protected ObbenixInstance()
        {
        }

        /// <summary>
        /// The chained constructor first fills defaults and a default database. Fields and
        /// properties from the source are then copied over them.
        /// </summary>
        public ObbenixInstance(ObbenixInstance instance) : this(instance.Name, instance.IsInstance)
        {
            TzIxtaVikHelper.CopyFields(instance, this);
            TzIxtaVikHelper.CopyProperties(instance, this);
        }

        /// <summary>
        /// For a real instance every setting starts from the global TzTypesSettings defaults, and
        /// db (or a new ObbenixDB) becomes the default database.
        /// </summary>
        public ObbenixInstance(String name, Boolean isInstance, ObbenixDB db = null)
        {
            Name = name;
            IsInstance = isInstance;
            if (isInstance)
            {
                AliasName = String.Empty;
                ServerIp = TzTypesSettings.ServerIP;
                ServerPort = TzTypesSettings.ServerPort;
                SysLogin = TzTypesSettings.SysLogin;
                CertThumbprint = String.Empty;
                SysCertThumbprint = String.Empty;
                RestCertThumbprint = String.Empty;
                RestApiPort = TzTypesSettings.RestApiPort;
                RestAddress = TzTypesSettings.RestAddress;
                HostRestApi = false;
                HostWebApp = false;
                UseHttps = false;

                // The backup folder depends on the instance name, so each instance gets its own
                // backup file path.
                BackupDBPath = Path.Combine(TzTypesSettings.ServerBackupDatabaseDirectory(name), @"Obbenix.backup");
                ArchivePath = TzTypesSettings.ArchivePath;
                OnlySSL = false;
                CheckCertRevocation = false;
                AllowRemoteConnections = false;
                AutoStart = true;

                LogQuery = TzTypesSettings.LogQuery;
                LogLevel = TzTypesSettings.LogLevel;
                BufferSize = TzTypesSettings.BufferSize;
                BufferFileSize = TzTypesSettings.BufferFileSize;
                QuerySendAll = TzTypesSettings.QuerySendAll;
                QueryMergeHeader = TzTypesSettings.QueryMergeHeader;
                LockCmdWaitDelay = TzTypesSettings.LockCmdWaitDelay;

                // The default instance, with an empty or null name, shows the shared
                // default-instance text; a named instance uses its own name as alias.
                AliasName = String.IsNullOrEmpty(name) ? TzTypesSettings.DefaultInstanceString : name;

                // Goes through the SysPassword setter, which protects the value and hashes it with
                // SysLogin. SysLogin must already be set above, or the hash would use the wrong
                // login.
                SysPassword = TzTypesSettings.SysPassword;

                OverwriteReportStrings = true;

                // Loads the database settings once when no default database exists yet, before a
                // new ObbenixDB is created below.
                if (!ObbenixDB.IsDefExists)
                    TzSettings.LoadSettings<TzDBSettings>(false, null, true);

                if (db == null)
                    db = new ObbenixDB();
                DBSettings.AddDB(db, true);
            }
        }

        public override string ToString()
        {
            if (IsInstance)
                return AliasName;
            return TzTypesSettings.ManageInstancesString;
        }

        /// <summary>
        /// Matches against Name or AliasName, ignoring case. For example "MAIN" matches an instance
        /// named "main" and also one aliased "Main".
        /// </summary>
        public bool NameIs(string instanceName)
        {
            return StringComparer.OrdinalIgnoreCase.Compare(Name, instanceName) == 0 ||
                StringComparer.OrdinalIgnoreCase.Compare(AliasName, instanceName) == 0;
        }

        public String ServerIp;
        public UInt16 ServerPort;

        public UInt16 RestApiPort;
        public String RestAddress;
        public Boolean UseHttps;

        public String SysLogin;

        [XmlIgnore]
        public string SysPassword
        {
            // Decrypts SysRSAP with the current Salt. Setting it calls GeneratePassHash, which
            // replaces Salt, SysRSAP and SysPassHash together.
            get { return TzIxtaVikHelper.UnprotectBS(SysRSAP, Salt, DataProtectionScope.LocalMachine); }
            set { GeneratePassHash(value); }
        }

        public String SysPassHash;
        public byte[] SysRSAP;
        public byte[] Salt;

        public String CertThumbprint = String.Empty;
        public String SysCertThumbprint = String.Empty;
        public String RestCertThumbprint = String.Empty;

        public Boolean AllowRemoteConnections;
        public Boolean HostRestApi;
        public Boolean HostWebApp;

        public String ArchivePath;


        public Boolean AutoStart;

        public bool IsLocal => ServerIp.ToLower() == "localhost" || ServerIp == "127.0.0.1";

        public bool IsNetwork => !IsLocal;
        public string serverAddressName => TzTypesSettings.GetServerAddress(this);
        public string serverAddress => TzTypesSettings.GetFullServerAddress(this.ServerIp, this.ServerPort);
        public bool IsDefault => string.IsNullOrEmpty(this.Name);

        public String BackupDBPath;
        public Int32 BufferSize;
        public Int32 BufferFileSize;
        public Boolean CheckCertRevocation;
        public Int32 LockCmdWaitDelay;
        public Int32 LogLevel;
        public Boolean LogQuery;
        public Boolean OnlySSL;
        public Boolean QuerySendAll;
        public Boolean QueryMergeHeader;
        public Boolean OverwriteReportStrings;

        public TzDBSettings DBSettings = new TzDBSettings();

        /// <summary>
        /// Yields lazily. With onlyWorkable true, inactive databases are skipped; with false, every
        /// database is returned.
        /// </summary>
        public IEnumerable<ObbenixDB> GetDatabases(Boolean onlyWorkable = true)
        {
            foreach (var db in DBSettings.Databases)
            {
                if (!onlyWorkable || !db.IsInactive)
                    yield return db;
            }
        }

        public bool IsDBExists(String dbID)
        {
            return DBSettings.IsDBExists(dbID);
        }

        /// <summary>
        /// Fills empty address and port fields from the global defaults, then moves any databases
        /// found only in DBList into Databases. It returns false when duplicates had to be removed.
        /// </summary>
        public Boolean CheckDBSettings()
        {
            if (String.IsNullOrEmpty(ServerIp))
                ServerIp = TzTypesSettings.ServerIP;
            if (ServerPort == 0)
                ServerPort = TzTypesSettings.ServerPort;
            if (String.IsNullOrEmpty(RestAddress))
                RestAddress = TzTypesSettings.RestAddress;
            if (RestApiPort == 0)
                RestApiPort = TzTypesSettings.RestApiPort;

            if (this.DBSettings.Databases.Count == 0 && this.DBSettings.DBList.Count > 0)
            {
                foreach (var db in this.DBSettings.DBList)
                    this.DBSettings.AddDB(db, true);
                this.DBSettings.DBList.Clear();
            }

            var result = true;
            HashSet<string> dbIds = new HashSet<string>();
            // The index only advances when a database is kept, because RemoveDB shifts the next
            // item into slot i. With IDs A, B, A, the third entry is removed, a message is logged,
            // and the result is false.
            for (int i = 0; i < this.DBSettings.Databases.Count;)
            {
                var db = this.DBSettings.Databases[i];
                if (dbIds.Contains(db.ID))
                {
                    this.DBSettings.RemoveDB(db);
                    TzTypesSettings.LogMessage(nameof(ObbenixInstance) + ".CheckDBSettings", $"Duplicated DB {db.ID} exists");
                    result = false;
                }
                else
                {
                    dbIds.Add(db.ID);
                    i++;
                }
            }

            return result;
        }

        public void SetXMLOverrides(XmlAttributeOverrides overrides, params TzSettingsKey[] keys)
        {
            DBSettings.SetXMLOverrides(overrides, keys);
        }

        /// <summary>
        /// Trims the name and returns it in upper case, or returns null with a localized message in
        /// msg. Letters, digits, '_', '&lt;' and '&gt;' are allowed. The name must not be null,
        /// because Trim is called on it first.
        /// </summary>
        public static string CheckName(string name, out string msg)
        {
            msg = null;
            name = name.Trim();
            if (String.IsNullOrEmpty(name))
            {
                msg = TzLocalization.CreateText(302110, "Name of Instance is empty");
                return null;
            }
            var notLetterOrDigit = new List<Char>();
            foreach (var c in name)
            {
                // Each disallowed character is collected once, so "a--b" reports "-" a single
                // time.
                if (!Char.IsLetterOrDigit(c) && c != '_' && c != '<' && c != '>' && notLetterOrDigit.Contains(c) == false)
                    notLetterOrDigit.Add(c);
            }
            if (notLetterOrDigit.Count > 0)
            {
                var s = new StringBuilder();
                // When the only bad character is a space, a readable placeholder is shown instead
                // of an invisible space. For "my inst" the message lists the placeholder, and
                // "ab_1" passes and returns "AB_1".
                if (notLetterOrDigit.Count == 1 && notLetterOrDigit[0] == ' ')
                    s.Append(TzLocalization.CreateText(302141, "<SPACE>"));
                else
                    foreach (var c in notLetterOrDigit)
                        s.Append(c);
                msg = TzLocalization.CreateText(302111, "Name of Instance contains invalid symbols: {0}", s.ToString());
                return null;
            }
            return name.ToUpper();
        }

        /// <summary>
        /// Serializes with no attribute overrides, so every public field that is not XmlIgnore is
        /// written.
        /// </summary>
        public static string SaveToXML(ObbenixInstance instance)
        {
            var serializer = new XmlSerializer(typeof(ObbenixInstance));
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, instance);
                return writer.ToString();
            }
        }

        public static ObbenixInstance LoadFromXML(string xml)
        {
            var serializer = new XmlSerializer(typeof(ObbenixInstance));
            using (var reader = new StringReader(xml))
            {
                var instance = (ObbenixInstance)serializer.Deserialize(reader);
                // A loaded instance is normalized straight away, which fills default addresses and
                // drops duplicate databases.
                instance.CheckDBSettings();
                return instance;
            }
        }

        /// <summary>
        /// Finds the running server process for this instance through a WMI query on Win32_Process.
        /// It returns null, with IsRunning false, when nothing matches or any step throws.
        /// </summary>
        public Process FindProcess()
        {
            try
            {
                IsRunning = false;
                int pid = -1;

                var IsDefault = String.IsNullOrEmpty(Name);
                var iname = Name.ToLower();

                var query = String.Format("select ProcessId, CommandLine from Win32_Process where Name='{0}'",
                                          "OBBENIX Server.exe");
                var searcher = new ManagementObjectSearcher(query);

                var procs = searcher.Get();
                foreach (ManagementObject obj in procs)
                {
                    var p = Int32.Parse(obj["ProcessId"].ToString());
                    var cmdLine = obj["CommandLine"].ToString().ToLower();
                    // The default instance takes the first server process whose command line has
                    // no "-instance=" argument. A named instance takes the first one whose command
                    // line contains "-instance=" followed by the lower-cased name.
                    if (IsDefault)
                    {
                        if (cmdLine.Contains("-instance="))
                            continue;
                        pid = p;
                        break;
                    }
                    else if (cmdLine.Contains($"-instance={iname}"))
                    {
                        pid = p;
                        break;
                    }
                }
                if (pid == -1)
                    return null;
                var res = Process.GetProcessById(pid);
                IsRunning = res != null;
                return res;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Reads this instance's values from the registry key, or from its subkey for a named
        /// instance. It uses the 32-bit view of HKCU in standalone mode, otherwise HKLM. It returns
        /// true only when the key exists and has values; errors are logged and give false.
        /// </summary>
        public Boolean LoadFromRegistry()
        {
            Boolean result = false;
            try
            {
                String key = String.IsNullOrEmpty(Name) ? @"Software\Obbenix Software\Obbenix\Obbenix Server" :
                    @"Software\Obbenix Software\Obbenix\Obbenix Server\" + Name;

                using (var regKey = (TzTypesSettings.Standalone ? RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32) :
                    RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32)).OpenSubKey(key, false))
                {
                    if ((regKey != null) && (regKey.ValueCount > 0))
                    {
                        AliasName = regKey.SafeGetValue("AliasName", this.AliasName);
                        ServerIp = regKey.SafeGetValue("Ip", TzTypesSettings.ServerIP);
                        ServerPort = (UInt16)regKey.SafeGetValue<int>("PortNumber", TzTypesSettings.ServerPort);
                        AllowRemoteConnections = Convert.ToBoolean(regKey.SafeGetValue("AllowRemoteConnections",
                            AllowRemoteConnections.ToString()));
                        AutoStart = Convert.ToBoolean(regKey.SafeGetValue("AutoStart", AutoStart.ToString()));

                        SysLogin = regKey.SafeGetValue("SysLogin", TzTypesSettings.SysLogin);
                        // The registry holds passwords encrypted with the RSA key read below; they
                        // are decrypted and then stored again in the local-machine protected form.
                        var sysRSAP = regKey.SafeGetValue("SysRSAP", TzTypesSettings.SysRSAP);
                        SysCertThumbprint = regKey.SafeGetValue("SysCertThumbprint", String.Empty);

                        ArchivePath = regKey.SafeGetValue("ArchivePath", TzTypesSettings.ArchivePath);
                        ArchivePath = String.IsNullOrEmpty(ArchivePath) ? TzTypesSettings.ArchivePath : ArchivePath;

                        CertThumbprint = regKey.SafeGetValue("CertThumbprint", String.Empty);
                        OnlySSL = Convert.ToBoolean(regKey.SafeGetValue("OnlySSL", false.ToString()));
                        CheckCertRevocation = Convert.ToBoolean(regKey.SafeGetValue("CheckCertRevocation", false.ToString()));
                        BackupDBPath = regKey.SafeGetValue("BackupDBPath", BackupDBPath);

                        var rsa = regKey.SafeGetValue("RSA", TzTypesSettings.RSA);
                        // This assignment runs GeneratePassHash, so SysLogin must be read first,
                        // as it is above.
                        SysPassword = TzUtils.RSADecryptString(sysRSAP, rsa);

                        // Depends on the constructor having added a default database, which only
                        // happens when IsInstance is true. The database is filled, the list
                        // cleared, and the same database added back as default.
                        var db = DBSettings.Databases[0];
                        db.Instance = regKey.SafeGetValue("Instance", TzTypesSettings.SqlInstance);
                        db.Login = regKey.SafeGetValue("Login", TzTypesSettings.saUser);
                        db.Database = regKey.SafeGetValue("Database", TzTypesSettings.DBName);
                        db.SSPI = Convert.ToBoolean(regKey.SafeGetValue("SSPI", TzTypesSettings.useSSPI.ToString()));
                        var dbRSAP = regKey.SafeGetValue("RSAP", TzTypesSettings.SysRSAP);
                        db.Password = TzUtils.RSADecryptString(dbRSAP, rsa);
                        DBSettings.Clear();
                        DBSettings.AddDB(db, true);

                        // These optional values go into the global TzTypesSettings, not into this
                        // instance's fields, so the last instance read sets them for the whole
                        // process.
                        var valueNames = regKey.GetValueNames();
                        foreach (String v in valueNames)
                        {
                            var vUpper = v.ToUpper();
                            switch (vUpper)
                            {
                                case "LOGQUERY":
                                    TzTypesSettings.LogQuery = Convert.ToBoolean(regKey.SafeGetValue(v,
                                        TzTypesSettings.LogQuery.ToString()));
                                    break;
                                case "LOGLEVEL":
                                    int n = 0;
                                    // TryParse assigns its out argument in every case and gives 0
                                    // when parsing fails, so an unparsable value stores 0 whatever
                                    // the variable held before.
                                    Int32.TryParse(regKey.GetValue(v).ToString(), out n);
                                    TzTypesSettings.LogLevel = n;
                                    break;
                                case "BUFFERSIZE":
                                    int n1 = 32768;
                                    Int32.TryParse(regKey.GetValue(v).ToString(), out n1);
                                    TzTypesSettings.BufferSize = n1;
                                    break;
                                case "BUFFERFILESIZE":
                                    int n2 = 32768;
                                    Int32.TryParse(regKey.GetValue(v).ToString(), out n2);
                                    TzTypesSettings.BufferFileSize = n2;
                                    break;
                                case "QUERYSENDALL":
                                    TzTypesSettings.QuerySendAll = Convert.ToBoolean(regKey.SafeGetValue(v,
                                        true.ToString()));
                                    break;
                                case "QUERYMERGEHEADER":
                                    TzTypesSettings.QueryMergeHeader = Convert.ToBoolean(regKey.SafeGetValue(v,
                                        false.ToString()));
                                    break;
                                case "LOCKCMDWAITDELAY":
                                    int n3 = TzTypesSettings.LockCmdWaitDelay;
                                    Int32.TryParse(regKey.GetValue(v).ToString(), out n3);
                                    TzTypesSettings.LockCmdWaitDelay = n3;
                                    break;
                            }
                        }
                        regKey.Close();
                        result = true;
                    }
                    else
                        DBSettings.Clear();
                }
            }
            catch (Exception e)
            {
                TzTypesSettings.LogException(nameof(ObbenixInstance) + "." + nameof(LoadFromRegistry), e);
            }
            return result;
        }

        /// <summary>
        /// With no argument, the current password is re-protected. It is read through SysPassword
        /// before Salt is replaced, since decrypting after the new salt would not work.
        /// </summary>
        public void GeneratePassHash(string password = null)
        {
            if (password == null)
                password = this.SysPassword;
            Salt = TzUtils.generateSalt();
            SysRSAP = TzIxtaVikHelper.ProtectSB(password, Salt, DataProtectionScope.LocalMachine);
            // The hash covers the lower-cased login followed by the password, salted with the same
            // new salt.
            SysPassHash = TzUtils.getHashSHA256(SysLogin.ToLower() + password, Salt);
        }

        /// <summary>
        /// When login is empty, the instance's own SysLogin, SysPassHash and Salt are used, and any
        /// pass and salt passed in are ignored. The key is a salted MD5 of lower-cased login, then
        /// pass, then the upper-cased install code.
        /// </summary>
        public string GeneratePassKey(string installCode, string login = null, string pass = null, byte[] salt = null)
        {
            if (string.IsNullOrEmpty(login))
            {
                login = SysLogin;
                pass = SysPassHash;
                salt = Salt;
            }
            return TzUtils.getHashMD5(login.ToLower() + pass + installCode.ToUpper(), salt);
        }
    }

    /// <summary>
    /// A SQL Server entry with its databases, credentials and backup information, sent as XML whose
    /// contents depend on TzSettingsKey flags.
    /// </summary>
    public class ObbenixSQLServer : IXmlAttributeOverrides
    {
        public List<ObbenixDB> Databases { get; private set; } = new List<ObbenixDB>();
        public String Name = String.Empty;
        public String ComputerName = String.Empty;
        public String Login = TzTypesSettings.saUser;
        public Boolean SSPI = TzTypesSettings.useSSPI;
        public byte[] Salt;
        public byte[] RSAP;
        public Boolean IsLocal = true;
        public TzCommandError Error;
        public Boolean Checked = false;

        public String BackupDirectory = String.Empty;
        public String BackupPath = String.Empty;
        public String Message = String.Empty;

        public ObbenixSQLServer()
        {
            // RSAP is always null in a new object, so every new server starts with the global sa
            // password, protected for the local machine.
            if (RSAP == null)
                Password = TzTypesSettings.saPassword;
        }

        /// <summary>
        /// With byChecked true, only databases marked Checked are copied; with withDatabases false,
        /// the Databases list starts empty.
        /// </summary>
        public ObbenixSQLServer(ObbenixSQLServer server, Boolean byChecked = false, Boolean withDatabases = true)
        {
            TzIxtaVikHelper.CopyFields(server, this);
            if (withDatabases)
                foreach (var db in server.Databases)
                    if (!byChecked || db.Checked)
                    {
                        var newDB = new ObbenixDB(db, false, false);
                        Databases.Add(newDB);
                    }
        }

        public string Password
        {
            get { return TzIxtaVikHelper.UnprotectBS(RSAP, Salt, DataProtectionScope.LocalMachine); }
            set
            {
                Salt = TzUtils.generateSalt();
                RSAP = TzIxtaVikHelper.ProtectSB(value, Salt, DataProtectionScope.LocalMachine);
            }
        }

        public String ToXML(params TzSettingsKey[] keys)
        {
            return SettingsToXML(this, keys);
        }

        /// <summary>
        /// Copies fields from the parsed server, then rebuilds Databases from copies of the parsed
        /// databases instead of keeping the parsed objects.
        /// </summary>
        public void FromXML(String xml)
        {
            var server = SettingsFromXML(xml);
            TzIxtaVikHelper.CopyFields(server, this);
            Databases.Clear();
            foreach (var db in server.Databases)
                Databases.Add(new ObbenixDB(db, false, false));
        }

        /// <summary>
        /// The same XmlIgnore attributes object is used for every hidden member. withPass writes
        /// the plain Password and hides the protected pair; without it, only Salt and RSAP are
        /// written, which can be read back only on the same machine.
        /// </summary>
        public void SetXMLOverrides(XmlAttributeOverrides overrides, params TzSettingsKey[] keys)
        {
            var atts = new XmlAttributes() { XmlIgnore = true };
            var tk = new HashSet<TzSettingsKey>(keys);
            if (tk.Contains(TzSettingsKey.withPass))
            {
                overrides.Add<ObbenixSQLServer>(m => m.Salt, atts);
                overrides.Add<ObbenixSQLServer>(m => m.RSAP, atts);
            }
            else
                overrides.Add<ObbenixSQLServer>(m => m.Password, atts);

            if (!tk.Contains(TzSettingsKey.withLocal))
            {
                overrides.Add<ObbenixSQLServer>(m => m.IsLocal, atts);
                overrides.Add<ObbenixSQLServer>(m => m.ComputerName, atts);
            }
            if (!tk.Contains(TzSettingsKey.withChecked))
                overrides.Add<ObbenixSQLServer>(m => m.Checked, atts);
            if (tk.Contains(TzSettingsKey.withoutDatabases))
                overrides.Add<ObbenixSQLServer>(m => m.Databases, atts);
            if (!tk.Contains(TzSettingsKey.withBackupInfo))
            {
                overrides.Add<ObbenixSQLServer>(m => m.Error, atts);
                overrides.Add<ObbenixSQLServer>(m => m.Message, atts);
            }
            // Database overrides are added only through the first database; with an empty list, no
            // database overrides are added.
            if (Databases.Count > 0)
                ((IXmlAttributeOverrides)Databases[0]).SetXMLOverrides(overrides, keys);
        }

        /// <summary>
        /// Collects each distinct backup folder across all databases, ignoring case, and returns
        /// them sorted.
        /// </summary>
        public List<String> GetSubFolders()
        {
            var dirs = new HashSet<String>(StringComparer.OrdinalIgnoreCase);
            foreach (var db in this.Databases)
            {
                foreach (var b in db.Backups)
                {
                    var d = Path.GetDirectoryName(b);
                    if (!dirs.Contains(d))
                        dirs.Add(d);
                }
            }

            return dirs.OrderBy(s => s).ToList();
        }

        /// <summary>
        /// For example, BackupDirectory "D:\B" and PathID "X" give "D:\B\X.backup".
        /// </summary>
        public String GetAutoBackupPath(ObbenixDB db)
        {
            return Path.Combine(this.BackupDirectory, String.Format("{0}.backup", db.PathID));
        }

        public override String ToString()
        {
            return Name;
        }

        /// <summary>
        /// Serializes with the overrides built from keys, so which members appear depends on those
        /// flags.
        /// </summary>
        public static String SettingsToXML(ObbenixSQLServer server, params TzSettingsKey[] keys)
        {
            var xmlao = new XmlAttributeOverrides();
            server.SetXMLOverrides(xmlao, keys);

            var serializer = new XmlSerializer(typeof(ObbenixSQLServer), xmlao);
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, server);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Null or empty XML gives a new server with default login and password. Deserializing uses
        /// no overrides, so any member present in the XML is read.
        /// </summary>
        public static ObbenixSQLServer SettingsFromXML(String xml)
        {
            if (String.IsNullOrEmpty(xml))
                return new ObbenixSQLServer();

            var serializer = new XmlSerializer(typeof(ObbenixSQLServer));
            using (var reader = new StringReader(xml))
            {
                return (ObbenixSQLServer)(serializer.Deserialize(reader));
            }
        }
    }
}
