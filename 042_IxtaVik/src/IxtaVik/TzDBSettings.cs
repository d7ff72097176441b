/*
 * Keeps database connection settings grouped by SQL server instance: Servers holds
 * ObbenixSQLServer entries, each with its own Databases. The Databases property flattens these
 * into one read-only list and links each database to its server when not yet linked. AddDB finds
 * or creates the server by instance name and appends the database, and lookups by index or ID read
 * the flattened list. Init seeds one default database from registry values and saves it, and
 * OnLoad copies the first database's connection values to TzTypesSettings while
 * ObbenixDB.IsDefExists is still false.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace IxtaVik
{
    public class TzDBSettings : TzSettings
    {
        public bool AllowOverwrite = true;
        public bool UseZip;
        /// <summary>
        /// When true, GetBackupPath places backups in a per-day subfolder named by SubDir.
        /// </summary>
        public bool UseDateSubdir = true;
        /// <summary>
        /// Main store: each server owns its databases.
        /// </summary>
        public List<ObbenixSQLServer> Servers = new List<ObbenixSQLServer>();
        /// <summary>
        /// Hidden from XML by SetXMLOverrides.
        /// </summary>
        public List<ObbenixDB> DBList = new List<ObbenixDB>();

        [XmlIgnore]
        public string Instance;

        [XmlIgnore]
        public object Tag;

        /// <summary>
        /// Returns an empty string when there are no databases; otherwise serializes through
        /// Utf8StringWriter with the overrides chosen by keys.
        /// </summary>
        public static string SettingsToXML(TzDBSettings dbSettings, params TzSettingsKey[] keys)
        {
            if (dbSettings.Count == 0)
                return String.Empty;
            var r = new XmlAttributeOverrides();
            dbSettings.SetXMLOverrides(r, keys);
            var xmlSerializer = new XmlSerializer(typeof(TzDBSettings), r);
            using (var sww = new Utf8StringWriter())
            {
                xmlSerializer.Serialize(sww, dbSettings);
                return sww.ToString();
            }
        }

        /// <summary>
        /// Null or empty input gives a fresh, empty instance instead of a deserialization error.
        /// </summary>
        public static TzDBSettings SettingsFromXML(string xml)
        {
            if (String.IsNullOrEmpty(xml))
                return new TzDBSettings();
            var xmlSerializer = new XmlSerializer(typeof(TzDBSettings));
            using (var reader = new StringReader(xml))
                return (TzDBSettings)xmlSerializer.Deserialize(reader);
        }

        [XmlIgnore]
        public IReadOnlyList<ObbenixDB> Databases
        {
            // Rebuilt on each access, so Count, GetDB and the indexers all flatten Servers again.
            get
            {
                var list = Servers.SelectMany(s => s.Databases).ToList();
                foreach (ObbenixDB db in list)
                {
                    // A database without a server reference gets the server whose name matches its
                    // Instance; one with no such server stays unlinked.
                    if (db.Server == null)
                    {
                        ObbenixSQLServer server = GetServer(db.Instance);
                        if (server != null)
                            db.Server = server;
                    }
                }
                return new ReadOnlyCollection<ObbenixDB>(list);
            }
        }

        protected override string REG_KEY => @"Software\Obbenix Software\Obbenix\Obbenix Database";

        protected override bool HKCU => false;

        protected override string SettingsPath => TzTypesSettings.ObbenixDBSettingsXML;

        protected override Guid ID => new Guid("C733C007-84B7-40AA-94E9-90B0156D88CA");

        public int Count => Databases.Count;

        /// <summary>
        /// Returns a new ObbenixDB built from the stored one rather than the stored object; an
        /// out-of-range index throws from the list.
        /// </summary>
        public ObbenixDB this[int index]
        {
            get
            {
                ObbenixDB db = GetDB(index);
                return db == null ? null : new ObbenixDB(db, false, false);
            }
        }


        public ObbenixDB this[string dbID]
        {
            get
            {
                // An unknown ID gives null.
                ObbenixDB db = GetDB(dbID);
                return db == null ? null : new ObbenixDB(db, false, false);
            }
        }


        /// <summary>
        /// Today's date as a two-digit year, month and day, used as the backup subfolder name.
        /// </summary>
        [XmlIgnore]
        public string SubDir => DateTime.Today.ToString("yyMMdd");

        public TzDBSettings()
        {
        }

        /// <summary>
        /// The default database is added before the registry is read, so it exists even when no key
        /// opens; registry values then fill its fields in place.
        /// </summary>
        protected override void Init()
        {
            var defDB = new ObbenixDB();
            AddDB(defDB);

            RegistryKey key = null;
            try
            {
                // Both opens are attempted; the second result replaces the first unless it throws,
                // and each failure is only logged.
                key = OpenKey(true);
            }
            catch (Exception e)
            {
                TzTypesSettings.LogException("TzDBSettings.Init.1", e);
            }
            try
            {
                key = OpenKey(false);
            }
            catch (Exception e)
            {
                TzTypesSettings.LogException("TzDBSettings.Init.2", e);
            }
            if (key == null)
                return;
            try
            {
                var names = key.GetValueNames();
                defDB.Instance = (string)key.GetValue("Instance", TzTypesSettings.SqlInstance);
                defDB.Database = (string)key.GetValue("DataBase", TzTypesSettings.DBName);
                defDB.SSPI = Convert.ToBoolean(key.GetValue("SSPI", TzTypesSettings.useSSPI.ToString()));
                defDB.Login = (string)key.GetValue("Login", TzTypesSettings.saUser);
                // The password is stored RSA-encrypted under RSAP, with the key named by RSA; when
                // decryption fails, the configured sa password is used.
                var keyName = (string)key.GetValue("RSA", TzTypesSettings.RSA);
                var encrypted = (byte[])key.GetValue("RSAP", TzUtils.RSAEncryptString(TzTypesSettings.saPassword, TzTypesSettings.RSA));
                try
                {
                    defDB.Password = TzUtils.RSADecryptString(encrypted, keyName);
                }
                catch
                {
                    defDB.Password = TzTypesSettings.saPassword;
                }
                // Persists the seeded default; any failure in this block is logged, not thrown.
                Save(true);
            }
            catch (Exception e)
            {
                TzTypesSettings.LogException("TzDBSettings.Init.3", e);
            }
        }

        public override void OnLoad()
        {
            base.OnLoad();
            // The static ObbenixDB.IsDefExists flag lets only the first load that finds databases
            // publish the first one's connection values to TzTypesSettings.
            if (!ObbenixDB.IsDefExists && Databases.Count > 0)
            {
                ObbenixDB.IsDefExists = true;
                var db = new ObbenixDB(Databases[0], true, true);
                TzTypesSettings.DBName = db.Database;
                TzTypesSettings.SqlInstance = db.Instance;
                TzTypesSettings.useSSPI = db.SSPI;
                TzTypesSettings.saUser = db.Login;
                TzTypesSettings.saPassword = db.Password;
            }
        }

        public void AddDB(ObbenixDB db, bool checkIsExists = true)
        {
            // A duplicate ID throws unless checkIsExists is false.
            if (checkIsExists && IsDBExists(db))
                throw new Exception($"Database '{db.ID}' allready exists");
            // A new server reuses the database's own Server object when set, with name,
            // credentials and Checked state copied from the database; an existing server keeps its
            // own credentials.
            ObbenixSQLServer server = Servers.Find(s => s.Name.EqualNoCase(db.Instance));
            if (server == null)
            {
                server = db.Server == null ? new ObbenixSQLServer() : db.Server;
                server.Name = db.Instance;
                server.Checked = db.Checked;
                server.Login = db.Login;
                server.Password = db.Password;
                server.SSPI = db.SSPI;
                Servers.Add(server);
            }
            server.Databases.Add(db);
        }

        public void RemoveDB(ObbenixDB db)
        {
            // Removes the stored entry with the same ID from the server named by the argument's
            // Instance.
            ObbenixDB _db = GetDB(db.ID);
            if (_db != null)
            {
                var server = Servers.Find(s => s.Name.EqualNoCase(db.Instance));
                server.Databases.Remove(_db);
            }
        }

        public Dictionary<string, ObbenixDB> GetDictionary()
        {
            // When IDs repeat, the first database in Servers order wins; keys here compare
            // case-sensitively, unlike IsDBExists.
            var ret = new Dictionary<string, ObbenixDB>();
            foreach (ObbenixDB db in Databases)
                if (!ret.ContainsKey(db.ID))
                    ret.Add(db.ID, db);
            return ret;
        }

        public bool IsDBExists(ObbenixDB db)
        {
            return IsDBExists(db.ID);
        }

        public bool IsDBExists(string dbID)
        {
            return Databases.Any(x => x.ID.EqualNoCase(dbID));
        }

        public string ToXML(params TzSettingsKey[] keys)
        {
            return SettingsToXML(this, keys);
        }

        /// <summary>
        /// Replaces all servers with ones rebuilt from the XML, leaving DBList untouched.
        /// </summary>
        public void FromXML(string xml)
        {
            Servers.Clear();
            foreach (ObbenixSQLServer server in SettingsFromXML(xml).Servers)
                Servers.Add(new ObbenixSQLServer(server, false, true));
        }

        public ObbenixDB GetDB(int index)
        {
            return Databases[index];
        }

        public ObbenixDB GetDB(string dbID)
        {
            return Databases.ToList().Find(x => x.ID.EqualNoCase(dbID));
        }

        public ObbenixSQLServer GetServer(string name)
        {
            return Servers.Find(x => x.Name.EqualNoCase(name));
        }

        /// <summary>
        /// True only for a known, active database whose Error is OK.
        /// </summary>
        public bool IsOK(string dbID)
        {
            ObbenixDB db = GetDB(dbID);
            return db != null && !db.IsInactive && db.Error == TzCommandError.OK;
        }

        public void Clear()
        {
            foreach (ObbenixSQLServer server in Servers)
                server.Databases.Clear();
            Servers.Clear();
        }

        public void AddServer(ObbenixSQLServer server)
        {
            Servers.Add(server);
        }

        /// <summary>
        /// Overwrites the file with UTF-8 XML that includes the backup-related keys.
        /// </summary>
        public void Save(string filePath)
        {
            var r = new XmlAttributeOverrides();
            SetXMLOverrides(r, TzSettingsKey.withBackupInfo, TzSettingsKey.withBackups, TzSettingsKey.withBackupPath);
            XmlSerializer xmlSerializer = new XmlSerializer(GetType(), r);
            using (TextWriter filestream = new StreamWriter(filePath, false, Encoding.UTF8))
                xmlSerializer.Serialize(filestream, this);
        }

        /// <summary>
        /// DBList is always hidden; server-level overrides come from the first server, and only
        /// when one exists, since overrides apply per type rather than per object.
        /// </summary>
        public override void SetXMLOverrides(XmlAttributeOverrides overrides, params TzSettingsKey[] keys)
        {
            base.SetXMLOverrides(overrides, keys);
            var r = new XmlAttributes {XmlIgnore = true};
            overrides.Add<TzDBSettings>(m => m.DBList, r);
            if (Servers.Count > 0)
                ((IXmlAttributeOverrides)Servers[0]).SetXMLOverrides(overrides, keys);
        }

        /// <summary>
        /// Prefers the server's BackupPath over BackupDirectory, adds the day subfolder when
        /// UseDateSubdir is set, and names the file after PathID with a .backup extension.
        /// </summary>
        public string GetBackupPath(ObbenixDB db)
        {
            var server = GetServer(db.Instance);
            var path = server.BackupPath;
            if (String.IsNullOrEmpty(path))
                path = server.BackupDirectory;
            if (UseDateSubdir)
                path = Path.Combine(path, SubDir);
            return Path.Combine(path, $"{db.PathID}.backup");
        }
    }
}
