/*
 * Holds settings that are read from and written to an XML file, keeping the loaded instance in a
 * static field for GetInstance. Subclasses supply the file path, registry key, hive choice and
 * mutex ID through virtual properties. LoadSettings takes a mutex, then either keeps the defaults
 * when no file exists or deserializes the file and pushes its values into TzTypesSettings through
 * OnLoad. Save writes a temp file, keeps one .bak of the old file and moves the new file into
 * place. Delete clears registry keys and both files.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.Win32;

namespace IxtaVik
{
    public class TzSettings: IXmlAttributeOverrides
    {
        #region Variables

        /// <summary>
        /// Read from the file on load but left out on save, through the override that Save adds.
        /// </summary>
        public bool TraceEnabled;
        /// <summary>
        /// Never written to or read from XML; when true, Save returns false without writing.
        /// </summary>
        [XmlIgnore]
        public bool IsReadOnly;

        /// <summary>
        /// Set only by LoadSettings when init is true. GetInstance casts it, so asking for the
        /// wrong subclass throws InvalidCastException, and before any load the result is null.
        /// </summary>
        static TzSettings _Settings;

        #endregion

        #region Methods

        public static T GetInstance<T>() where T : TzSettings
        {
            return (T)_Settings;
        }

        #endregion

        #region Props

        /// <summary>
        /// Subclasses supply the file location; Exists, LoadSettings, Save and Delete all rely on
        /// it.
        /// </summary>
        protected virtual string SettingsPath
        {
            get
            {
                return string.Empty;
            }
        }

        protected virtual string REG_KEY
        {
            get
            {
                return "Software\\Obbenix Software\\Obbenix";
            }
        }

        protected virtual bool HKCU
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Identity of the mutex that LoadSettings holds while it checks and reads the file.
        /// </summary>
        protected virtual Guid ID
        {
            get
            {
                return Guid.Empty;
            }
        }
        #endregion

        public int BufferSize
        {
            get; set;
        }

        public int BufferFileSize
        {
            get; set;
        }

        public int NetTimeout
        {
            get; set;
        }

        public int AutoLoginTimeout
        {
            get; set;
        }

        public int LogLevel
        {
            get; set;
        }

        public bool LogQuery
        {
            get; set;
        }

        public bool QuerySendAll
        {
            get; set;
        }

        public bool QueryMergeHeader
        {
            get; set;
        }

        public bool IsStandalone
        {
            get
            {
                return TzTypesSettings.Standalone;
            }
        }

        public bool Exists
        {
            get
            {
                return System.IO.File.Exists(SettingsPath);
            }
        }
        
        protected TzSettings()
        {
            // Defaults come from the shared TzTypesSettings values; OnLoad copies in the other
            // direction after a file is read.
            BufferSize = TzTypesSettings.BufferSize;
            BufferFileSize = TzTypesSettings.BufferFileSize;
            NetTimeout = TzTypesSettings.NetTimeout;
            AutoLoginTimeout = TzTypesSettings.AutoLoginTimeout;
            LogLevel = TzTypesSettings.LogLevel;
            LogQuery = TzTypesSettings.LogQuery;
            QuerySendAll = TzTypesSettings.QuerySendAll;
            QueryMergeHeader = TzTypesSettings.QueryMergeHeader;
        }

        public static T LoadSettings<T>(bool init = true, string filePath = null, bool noException = false) where T : TzSettings
        {
            bool mutexLocked = false;
            T settings = default(T);

            try
            {
                Type tmpType = typeof(T);
                // Needs a public parameterless constructor; the base one is protected, so each
                // subclass must declare its own.
                settings = (T)Activator.CreateInstance(tmpType);

                // The flag is set only after the lock succeeds, so the finally block never
                // releases a lock it does not hold, e.g. when creating the instance fails.
                TzUtils.SetMutexLock(settings.ID);
                mutexLocked = true;

                // The file is checked only when no path is given. Without a file the fresh
                // defaults are returned, and Init and the static instance apply only when init is
                // true.
                if (string.IsNullOrEmpty(filePath)  && !File.Exists(settings.SettingsPath))
                {
                    if (init)
                    {
                        _Settings = (TzSettings)settings;
                        settings.Init();
                    }
                    return settings;
                }

                // The serializer is built without the overrides that Save uses, so TraceEnabled
                // stored in the file is read back.
                XmlSerializer ser = new XmlSerializer(tmpType);

                if (filePath == null)
                    filePath = settings.SettingsPath;

                using (StreamReader reader = new StreamReader(filePath))
                {
                    // Deserialization builds a new object through its constructor, so fields
                    // missing from the file keep the TzTypesSettings defaults.
                    settings = (T)ser.Deserialize(reader);
                    // OnLoad runs before the static instance is set, so the file's values reach
                    // TzTypesSettings even when init is false.
                    settings.OnLoad();

                    if (init)
                        _Settings = (TzSettings)settings;
                    return settings;
                }
            }
            catch (Exception ex)
            {
                TzTypesSettings.LogException("TzSettings.Load", ex);
                if (noException)
                    return default(T);
                throw;
            }
            finally
            {
                if (mutexLocked)
                    TzUtils.ReleaseMutexLock(settings.ID);
            }
        }

        #region Methods

        public virtual void Create()
        {
            Save();
        }
        #endregion

        /// <summary>
        /// Applies the subclass overrides but not the TraceEnabled exclusion, so unlike Save this
        /// output includes TraceEnabled.
        /// </summary>
        static public string ToXML(TzSettings settings)
        {
            XmlAttributeOverrides xon = new XmlAttributeOverrides();
            settings.SetXMLOverrides(xon);
            XmlSerializer ser = new XmlSerializer(settings.GetType(), xon);
            using (StringWriter writer = new Utf8StringWriter())
            {
                ser.Serialize(writer, settings);
                return writer.ToString();
            }
        }

        static public T FromXML<T>(string xml) where T : TzSettings
        {
            Type tmpType = typeof(T);
            T settings = (T)Activator.CreateInstance(tmpType);
            XmlSerializer ser = new XmlSerializer(tmpType);
            using (StringReader reader = new StringReader(xml))
            {
                return (T)ser.Deserialize(reader);
            }
        }

        public virtual bool Save(bool throwException = false)
        {
            string tempFile = null;
            try
            {
                if (IsReadOnly)
                    return false;

                // Create a new XmlAttributeOverrides.
                XmlAttributeOverrides xon = new XmlAttributeOverrides();

                // Create an XmlAttributes object.
                XmlAttributes xat = new XmlAttributes();

                // Set XmlIgnore to true.
                xat.XmlIgnore = true;

                // Add the type to the XmlAttributeOverrides.
                if (xon[typeof(TzSettings), "TraceEnabled"] == null)
                    xon.Add(typeof(TzSettings), "TraceEnabled", xat);

                // SetXMLOverrides
                SetXMLOverrides(xon);

                // Create an XmlSerializer using the XmlAttributeOverrides
                XmlSerializer ser = new XmlSerializer(this.GetType(), xon);

                // Serialize
                tempFile = TzTypesSettings.GetTempFileFullPath(System.IO.Path.GetFileName(SettingsPath), true);
                // The temp file is written completely before the real path is touched, so a
                // serialization failure leaves the existing settings file as it was.
                using (TextWriter writer = new StreamWriter(tempFile, false, System.Text.Encoding.UTF8))
                {
                    ser.Serialize(writer, this);
                }

                if (File.Exists(SettingsPath))
                {
                    // An unchanged file is left alone and no backup is made; the finally block
                    // removes the temp file.
                    if (TzUtils.FilesAreEqual(tempFile, SettingsPath))
                        return true;

                    // Only one backup is kept: an older .bak is deleted before the current file
                    // moves there, because File.Move does not overwrite.
                    string bakFile = SettingsPath + @".bak";
                    if (File.Exists(bakFile))
                        TzUtils.DeleteFile(bakFile, true);
                    File.Move(SettingsPath, bakFile);
                }
                File.Move(tempFile, SettingsPath);

                // Set Everyone Read Write Access.
                FileSystemAccessRule fsar = new FileSystemAccessRule(TzUtils.GetEveryoneAccount(), FileSystemRights.FullControl, AccessControlType.Allow);
                // A failure granting access still goes to the catch and returns false, even though
                // the new file is already in place.
                TzUtils.AddFileSecurity(SettingsPath, fsar);

                return true;
            }
            catch (Exception ex)
            {
                TzTypesSettings.LogException("TzSettings.Save", ex);
                if (throwException)
                    throw;
                return false;
            }
            finally
            {
                if (!string.IsNullOrEmpty(tempFile) && File.Exists(tempFile))
                    TzUtils.DeleteFile(tempFile, false);
            }
        }

        /// <summary>
        /// Subclasses add overrides here to include or exclude members; Save and ToXML call it,
        /// while LoadSettings and FromXML do not.
        /// </summary>
        public virtual void SetXMLOverrides(XmlAttributeOverrides overrides, params TzSettingsKey[] keys)
        {
            // Does nothing, to be overridden to allow saving/deleting members.
        }

        public virtual void OnLoad()
        {
            // Only switches tracing on; a false value never turns off tracing that is already
            // enabled.
            if (TraceEnabled)
                TzTypesSettings.TraceEnabled = true;

            TzTypesSettings.BufferSize = BufferSize;
            TzTypesSettings.BufferFileSize = BufferFileSize;
            TzTypesSettings.NetTimeout = NetTimeout;
            TzTypesSettings.AutoLoginTimeout = AutoLoginTimeout;
            TzTypesSettings.LogLevel = LogLevel;
            TzTypesSettings.LogQuery = LogQuery;
            TzTypesSettings.QuerySendAll = QuerySendAll;
            TzTypesSettings.QueryMergeHeader = QueryMergeHeader;
        }

        public void Delete()
        {
            // delete HKCU
            try
            {
                // The subkey is opened only to test that it exists, then closed before the whole
                // tree is deleted through a fresh base key.
                using (RegistryKey tmpKeyHKCU = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32).OpenSubKey(REG_KEY, true))
                {
                    if (tmpKeyHKCU != null)
                    {
                        tmpKeyHKCU.Close();
                        RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32).DeleteSubKeyTree(REG_KEY);
                    }
                }
            }
            catch (Exception ex)
            {
                TzTypesSettings.LogException("TzSettings.Delete.1", ex);
            }

            // delete HKLM
            try
            {
                // Same steps for the machine hive; each step has its own try, so one failure does
                // not stop the later deletions.
                using (RegistryKey tmpKeyHKLM = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(REG_KEY, true))
                {
                    if (tmpKeyHKLM != null)
                    {
                        tmpKeyHKLM.Close();
                        RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).DeleteSubKeyTree(REG_KEY);
                    }
                }
            }
            catch (Exception ex)
            {
                TzTypesSettings.LogException("TzSettings.Delete.2", ex);
            }

            // delete Standalone File
            try
            {
                if (System.IO.File.Exists(SettingsPath))
                    TzUtils.DeleteFile(SettingsPath, true);
            }
            catch (Exception ex)
            {
                TzTypesSettings.LogException("TzServerSettings.Delete.3", ex);
            }

            // delete Standalone Bak file
            try
            {
                string bakFile = SettingsPath + @".bak";
                if (File.Exists(bakFile))
                    TzUtils.DeleteFile(bakFile, true);
            }
            catch (Exception ex)
            {
                TzTypesSettings.LogException("TzServerSettings.Delete.4", ex);
            }
        }

        /// <summary>
        /// Called by LoadSettings only when no settings file exists and init is true.
        /// </summary>
        protected virtual void Init()
        {
        }

        protected RegistryKey OpenKey(bool writable)
        {
            // Uses the 32-bit view, as Delete does, and the hive chosen by HKCU; OpenSubKey
            // returns null when the key is missing.
            RegistryKey key = RegistryKey.OpenBaseKey(HKCU ? RegistryHive.CurrentUser : RegistryHive.LocalMachine, RegistryView.Registry32);
            if (key == null) return null;
            return key.OpenSubKey(REG_KEY, writable);
        }
    }
}
