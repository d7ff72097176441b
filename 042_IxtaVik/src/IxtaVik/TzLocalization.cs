/*
 * Keeps a process-wide table of localized strings keyed by positive integer IDs and pushes each
 * string's text and tooltip to every UI object registered under the same ID. Objects implementing
 * ITzLocalization are chained per ID in a doubly linked list whose head sits in a hashtable:
 * Register appends to the tail, Unregister unlinks, and LocalizeString walks the chain calling
 * Localize. Load reads the English XML file first and then the requested language's file over it,
 * so entries missing from the second keep their English text, and each import re-localizes every
 * registered object. TzLocalizationString is a ready-made chain member that registers itself when
 * constructed and unregisters on Dispose. A Windows Forms timer can flash the screen bounds of a
 * chain, and an attribute matches file names against wildcard patterns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Forms;

namespace IxtaVik
{
    /// <summary>
    /// All members are static and shared by the whole process. hashObjects.SyncRoot guards the
    /// chains and syncHashStrings guards the string table; where both are held, the chains' lock is
    /// taken first.
    /// </summary>
    public static class TzLocalization
    {
                
        /// <summary>
        /// Raised with a null sender before LocalizeAll walks the registered objects;
        /// EndLocalization follows after the walk.
        /// </summary>
        public static event EventHandler BeginLocalization;

        public static event EventHandler EndLocalization;

        /// <summary>
        /// Raised by LocalizeString after each push, even when no object is registered under that
        /// ID.
        /// </summary>
        public static event TzLocalizationInfoEventHadler LocalizationStringChanged;

        /// <summary>
        /// Raised by ProcessKeyDown with the object under the mouse cursor, or with null when none
        /// is found.
        /// </summary>
        public static event TzLocalizationEventHadler SelectedLocalization;

        public static event TzLocalizationEventHadler RegisteredObject;

        /// <summary>
        /// Raised only when Register creates the first link for an ID; UnregisteredString is raised
        /// only when Unregister removes the last one.
        /// </summary>
        public static event TzLocalizationInfoEventHadler RegisteredString;

        public static event TzLocalizationEventHadler UnregisteredObject;

        public static event TzLocalizationInfoEventHadler UnregisteredString;


        /// <summary>
        /// Held only by Load; Monitor locks are re-entrant, so Load's recursive call for the
        /// English file runs inside the same lock.
        /// </summary>
        private static object syncObj = new object();
        /// <summary>
        /// Maps a string ID to the head of that ID's chain; Register and Unregister keep the head's
        /// LinkPrev null.
        /// </summary>
        private static Hashtable hashObjects = new Hashtable();
        private static object syncHashStrings = new object();

        private static System.Windows.Forms.Timer m_Timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// First object flashed by Timer_Tick; every object after it via LinkNext flashes as well.
        /// </summary>
        private static ITzLocalization m_LocalizationObject;
        private static TzLocalizationLanguage m_language = null;
        /// <summary>
        /// Flips on each tick; m_counterTicks grows only on ticks where it was true, so one count
        /// is one draw-and-erase pair.
        /// </summary>
        private static bool m_counterState = false;
        /// <summary>
        /// Number of flashes before the timer stops: 5 counts take 10 ticks, about 2 seconds at the
        /// 200 ms interval.
        /// </summary>
        private static int m_countTicks = 5;
        private static int m_counterTicks = 0;

        private static readonly TzLocalizationInfoComparer m_comparer = new TzLocalizationInfoComparer();

        private static List<TzLocalizationLanguage> m_Languages = new List<TzLocalizationLanguage>();
        /// <summary>
        /// Strings by ID. GetLocalization(id) adds an empty entry for any unknown positive ID, so
        /// entries can exist without having been imported.
        /// </summary>
        private static Dictionary<int, TzLocalizationInfo> dictStrings = new Dictionary<int, TzLocalizationInfo>();

        
        static TzLocalization()
        {
            
            // The timer is only configured here; ShowLocalizationString starts it. A Windows Forms
            // timer raises Tick on the thread running the message loop.
            m_Timer.Interval = 200;
            m_Timer.Tick += new EventHandler(Timer_Tick);

        }

        /// <summary>
        /// Linear search; returns the first language with the ID, or null.
        /// </summary>
        private static TzLocalizationLanguage FindLanguageByID(int languageID)
        {
            foreach (TzLocalizationLanguage language in m_Languages)
            {
                if (language.languageID == languageID)
                {
                    return language;
                }
            }
            return null;
        }

        private static bool LocalizationContains(ITzLocalization obj, Point ScreenPoint)
        {
            // Bounds are compared with Cursor.Position, so LocalizationBounds must be in screen
            // coordinates.
            return obj.LocalizationBounds.Contains(ScreenPoint);
        }

        private static void LocalizationShow(Rectangle rect)
        {
            // Grows the rectangle by 2 on each side, then shifts it by 1: (10,10,100,20) becomes
            // (8,8,104,24) and then (9,9,104,24).
            rect.Inflate(2, 2);
            rect.Offset(1, 1);
            // A reversible fill drawn twice on the same rectangle restores the screen; Timer_Tick
            // relies on this to erase each flash.
            ControlPaint.FillReversibleRectangle(rect, Color.Yellow);
        }

        /// <summary>
        /// Each On* helper raises its event only when a handler is attached; the EventHandler
        /// events get a null sender.
        /// </summary>
        private static void OnBeginLocalization(EventArgs args)
        {
            if (BeginLocalization != null)
            {
                BeginLocalization(null, args);
            }
        }
        private static void OnEndLocalization(EventArgs args)
        {
            if (EndLocalization != null)
            {
                EndLocalization(null, args);
            }
        }

        private static void OnRegisteredString(TzLocalizationInfo localization)
        {
            if (RegisteredString != null)
            {
                RegisteredString(localization);
            }
        }
        private static void OnUnregisteredString(TzLocalizationInfo localization)
        {
            if (UnregisteredString != null)
            {
                UnregisteredString(localization);
            }
        }

        private static void OnRegisteredObject(ITzLocalization obj)
        {
            if (RegisteredObject != null)
            {
                RegisteredObject(obj);
            }
        }
        private static void OnUnregisteredObject(ITzLocalization obj)
        {
            if (UnregisteredObject != null)
            {
                UnregisteredObject(obj);
            }
        }

        private static void OnLocalizationStringChanged(TzLocalizationInfo localization)
        {
            if (LocalizationStringChanged != null)
            {
                LocalizationStringChanged(localization);
            }
        }
        private static void OnSelectedLocalization(ITzLocalization obj)
        {
            if (SelectedLocalization != null)
            {
                SelectedLocalization(obj);
            }
        }

        /// <summary>
        /// Adds the object to the tail of its ID's chain. Returns false for IDs of zero or less, or
        /// when the object is already in the chain. Otherwise it pushes the current text to the
        /// chain if a language is selected, then raises the registration events.
        /// </summary>
        public static bool Register(ITzLocalization localizationString)
        {
            int stringID = localizationString.LocalizationID;
            if (stringID <= 0) return false;
            ITzLocalization objLink = null;
            bool newLink = false;
            lock (hashObjects.SyncRoot)
            {
                // First object for this ID becomes the head, with both links cleared.
                if (!hashObjects.Contains(stringID))
                {
                    // new link
                    newLink = true;
                    localizationString.LinkPrev = null;
                    localizationString.LinkNext = null;
                    hashObjects.Add(stringID, localizationString);
                }
                else
                {
                    // last link
                    objLink = (ITzLocalization)hashObjects[stringID];
                    // Walks to the tail while checking for the object. The loop stops before
                    // testing the tail, so the check after it covers the last link.
                    while (objLink.LinkNext != null)
                    {
                        if (objLink == localizationString) return false;
                        objLink = objLink.LinkNext;
                    }
                    if (objLink == localizationString) return false;
                    objLink.LinkNext = localizationString;
                    localizationString.LinkPrev = objLink;
                    localizationString.LinkNext = null;
                }
            }
            // localize
            if (CurrentLanguage != null)
            {
                LocalizeString(stringID);
            }
            TzLocalizationInfo localization = GetLocalization(stringID);
            if (newLink)
            {
                OnRegisteredString(localization);
            }
            OnRegisteredObject(objLink);
            return true;
        }

        /// <summary>
        /// Removes the object from its ID's chain and clears its links. Returns false for IDs of
        /// zero or less, or when the object is not in the chain. Raises UnregisteredString only
        /// when the chain becomes empty.
        /// </summary>
        public static bool Unregister(ITzLocalization localizationString)
        {
            int stringID = localizationString.LocalizationID;
            bool currLink = false;
            if (stringID <= 0) return false;
            bool removeLocalization = false;
            ITzLocalization objLink = null;
            lock (hashObjects.SyncRoot)
            {
                // The Hashtable indexer returns null for a missing key, so an unknown ID skips the
                // loop and returns false.
                objLink = (ITzLocalization)hashObjects[stringID];
                while (objLink != null)
                {
                    if (objLink == localizationString)
                    {
                        currLink = true;
                        break;
                    }
                    objLink = objLink.LinkNext;
                }
                if (!currLink)
                {
                    return false;
                }
                // Four cases by position: sole link, tail, head, middle. Only the sole-link and
                // head cases change the hashtable.
                if ((objLink.LinkPrev == null) && (objLink.LinkNext == null))
                {
                    // The ID leaves the hashtable, but its entry in dictStrings stays.
                    hashObjects.Remove(stringID);
                    removeLocalization = true;
                }
                else if ((objLink.LinkPrev != null) && (objLink.LinkNext == null))
                {
                    objLink.LinkPrev.LinkNext = null;
                }
                else if ((objLink.LinkPrev == null) && (objLink.LinkNext != null))
                {
                    objLink.LinkNext.LinkPrev = null;
                    // Removing the head promotes the next link so the hashtable still points at
                    // the chain's start.
                    hashObjects[stringID] = objLink.LinkNext;
                }
                else
                {
                    objLink.LinkPrev.LinkNext = objLink.LinkNext;
                    objLink.LinkNext.LinkPrev = objLink.LinkPrev;
                }
                // Cleared links let the object be registered again later as a new link.
                localizationString.LinkPrev = null;
                localizationString.LinkNext = null;
            }
            TzLocalizationInfo localization = GetLocalization(stringID);
            if (removeLocalization)
            {
                OnUnregisteredString(localization);
            }
            OnUnregisteredObject(objLink);
            return true;
        }

        public static TzLocalizationLanguage CurrentLanguage
        {
            get { return m_language; }
            // The comparison uses the overloaded operator, which matches on languageID, so
            // assigning another object with the same ID changes nothing. A change only re-pushes
            // the strings already loaded; it does not load a language file.
            set
            {
                if (m_language != value)
                {
                    m_language = value;
                    LocalizeAll();
                }
            }
        }

        /// <summary>
        /// Returns true only when the requested file exists and imports without an exception. For
        /// any name other than English, English.xml is loaded first and its result ignored. The
        /// requested file then overwrites matching IDs: loading "German" keeps English text for IDs
        /// absent from German.xml.
        /// </summary>
        public static bool Load(string language)
        {
            lock (syncObj)
            {
                try
                {
                    string defLanguage = "English";
                    if (StringComparer.OrdinalIgnoreCase.Compare(language, defLanguage) != 0)
                    {
                        Load(defLanguage);
                    }

                    // The file name is the language name plus ".xml" in
                    // TzTypesSettings.LocalizationPath.
                    string fileName = Path.Combine(TzTypesSettings.LocalizationPath, language + ".xml");
                    if (File.Exists(fileName))
                    {
                        DataSet ds = new DataSet();
                        ds.ReadXml(fileName);

                        // With -1 every language row matches, so the last row becomes current. It
                        // is assigned directly rather than through CurrentLanguage;
                        // ImportLocalizations then calls LocalizeAll.
                        ImportLocLanguages(ds, -1);
                        ImportLocalizations(ds);

                        return true;
                    }
                }
                catch (Exception) { return false; }
                return false;
            }
        }

        public static void ImportLocalizations(DataSet ds)
        {
            ImportLocalizations(new TzDataTable(TzTable.Localization, ds));
        }

        /// <summary>
        /// Merges rows into dictStrings and then re-localizes every registered object. A null
        /// table, a table of another kind or an empty table changes nothing, but LocalizeAll still
        /// runs.
        /// </summary>
        public static void ImportLocalizations(TzDataTable dt)
        {
            lock (syncHashStrings)
            {
                if (dt != null && (TzTable)dt.Table == TzTable.Localization && dt.Rows.Count > 0)
                {
                    foreach (TzDataRow r in dt.Rows)
                    {
                        int rowID = r[TzLocalizationFilter.stringID].IntValue;
                        TzLocalizationInfo localization;
                        // Existing entries are updated in place, so references to the entry see
                        // the new text. When two rows share an ID, the later row wins.
                        if (dictStrings.ContainsKey(rowID))
                        {
                            localization = dictStrings[rowID];
                            localization.Text = r[TzLocalizationFilter.text].StringTrimValue;
                            localization.ToolTipText = r[TzLocalizationFilter.tooltip].StringTrimValue;
                        }
                        else
                        {
                            localization = new TzLocalizationInfo(r[TzLocalizationFilter.stringID].IntValue, r[TzLocalizationFilter.text].StringTrimValue, r[TzLocalizationFilter.tooltip].StringTrimValue);
                            dictStrings.Add(localization.StringID, localization);
                        }
                    }
                }
            }
            LocalizeAll();
        }

        /// <summary>
        /// Replaces the language list and resets the current language, which stays null if no row
        /// matches defLanguageID.
        /// </summary>
        public static void ImportLocLanguages(DataSet ds, int defLanguageID)
        {
            m_language = null;
            TzDataTable dt = new TzDataTable(TzTable.LocLanguage, ds);
            Languages.Clear();
            foreach (TzDataRow r in dt.Rows)
            {
                TzLocalizationLanguage language = new TzLocalizationLanguage(r[TzLocLanguageFilter.locLanguageID].IntValue, r[TzLocLanguageFilter.name].StringTrimValue, r[TzLocLanguageFilter.version].StringTrimValue);
                Languages.Add(language);
                // When several rows match, the last one stays current.
                if (language.languageID == defLanguageID || defLanguageID == -1)
                {
                    m_language = language;
                }
            }
        }

        internal class TzLocalizationInfoComparer : IComparer<TzLocalizationInfo>
        {
            public int Compare(TzLocalizationInfo x, TzLocalizationInfo y)
            {
                // Orders entries by ascending StringID; Strings uses it to sort its snapshot.
                return x.StringID.CompareTo(y.StringID);
            }
        }

        public static string GetLicenseLocalizationXML()
        {
            // Exports only the strings whose IDs fall in this inclusive range, without the
            // language table.
            DataSet ds = ExportLocalizations(false, 286601, 286766);
            return ds.GetXml();
        }

        /// <summary>
        /// Builds a DataSet holding a Localization table with every string, or those with IDs
        /// between the bounds inclusive. With exportAll it also adds a LocLanguage table containing
        /// only the current language's ID and name. In that case CurrentLanguage must not be null.
        /// </summary>
        private static DataSet ExportLocalizations(bool exportAll, int startStringID, int stopStringID)
        {
            DataSet ds = new DataSet("Localization");

            //all languages
            TzDataTable dtLocalization = new TzDataTable(TzTable.Localization);
            foreach (TzLocalizationInfo item in Strings)
            {
                if (exportAll || ((item.StringID >= startStringID) && (item.StringID <= stopStringID)))
                {
                    TzDataRow row = dtLocalization.NewRow();
                    row[TzLocalizationFilter.stringID].Value = item.StringID;
                    row[TzLocalizationFilter.text].Value = item.Text;
                    row[TzLocalizationFilter.tooltip].Value = item.ToolTipText;
                    dtLocalization.Rows.Add(row);
                }
            }
            ds.Tables.Add(dtLocalization.Export(TzFilter.EmptyFilter | TzLocalizationFilter.stringID | TzLocalizationFilter.text | TzLocalizationFilter.tooltip));

            if (exportAll)
            {
                //create template
                TzDataTable dtTemplate = new TzDataTable(TzTable.LocLanguage);

                //current language
                TzDataRow rowTemplate = dtTemplate.NewRow();
                rowTemplate[TzLocLanguageFilter.locLanguageID].Value = CurrentLanguage.languageID;
                rowTemplate[TzLocLanguageFilter.name].Value = CurrentLanguage.name;
                dtTemplate.Rows.Add(rowTemplate);

                ds.Tables.Add(dtTemplate.Export(TzFilter.EmptyFilter | TzLocLanguageFilter.locLanguageID | TzLocLanguageFilter.name | TzLocLanguageFilter.version));
            }

            return ds;
        }

        #region Access members
        public static List<TzLocalizationLanguage> Languages
        {
            get { return m_Languages; }
        }

        /// <summary>
        /// Returns a new list sorted by ID on each call. Changing the list does not touch the
        /// table, but its entries are the stored instances.
        /// </summary>
        public static List<TzLocalizationInfo> Strings
        {
            get
            {
                // Count is read outside the lock and only sets the initial capacity.
                List<TzLocalizationInfo> strings = new List<TzLocalizationInfo>(dictStrings.Count);
                lock (syncHashStrings)
                {
                    foreach (int key in dictStrings.Keys)
                    {
                        strings.Add(dictStrings[key]);
                    }
                }
                strings.Sort(m_comparer);
                return strings;
            }
        }

        /// <summary>
        /// With withEmpty true, a missing ID returns null and nothing is added. With false, a
        /// missing ID gets an entry with empty text, stored only for positive IDs; for zero or
        /// negative IDs a new unstored object is returned on each call.
        /// </summary>
        public static TzLocalizationInfo GetLocalization(int stringID, bool withEmpty)
        {
            TzLocalizationInfo localization = null;
            lock (syncHashStrings)
            {
                if (dictStrings.ContainsKey(stringID))
                {
                    localization = dictStrings[stringID];
                }
                else if (!withEmpty)
                {
                    localization = new TzLocalizationInfo(stringID, "", "");
                    if (stringID > 0)
                    {
                        dictStrings.Add(stringID, localization);
                    }
                }
            }
            return localization;
        }

        public static TzLocalizationInfo GetLocalization(int stringID)
        {
            return GetLocalization(stringID, false);
        }

        /// <summary>
        /// Copies text and tooltip onto the stored entry, creating it if needed, then pushes them
        /// to every object registered under that ID.
        /// </summary>
        public static void SetLocalization(TzLocalizationInfo localization)
        {
            TzLocalizationInfo loc = GetLocalization(localization.StringID);
            loc.Text = localization.Text;
            loc.ToolTipText = localization.ToolTipText;
            LocalizeString(localization.StringID);
        }
        #endregion

        #region Registered mebers
        /// <summary>
        /// Flattens every chain into one list. Chains follow Hashtable enumeration order, and each
        /// chain is in registration order.
        /// </summary>
        public static List<ITzLocalization> RegisteredObjects
        {
            get
            {
                List<ITzLocalization> objs = new List<ITzLocalization>(hashObjects.Count);
                lock (hashObjects.SyncRoot)
                {
                    foreach (object obj in hashObjects.Values)
                    {
                        ITzLocalization currObj = (ITzLocalization)obj;
                        while (currObj != null)
                        {
                            objs.Add(currObj);
                            currObj = currObj.LinkNext;
                        }
                    }
                }
                return objs;
            }
        }

        /// <summary>
        /// One entry per registered ID; GetLocalization creates an empty entry for any ID that has
        /// none.
        /// </summary>
        public static List<TzLocalizationInfo> RegisteredStrings
        {
            get
            {
                List<TzLocalizationInfo> localizations = new List<TzLocalizationInfo>(hashObjects.Count);
                lock (hashObjects.SyncRoot)
                {
                    foreach (int key in hashObjects.Keys)
                    {
                        localizations.Add(GetLocalization(key));
                    }
                }
                return localizations;
            }
        }
        #endregion

        #region Formating members
        /// <summary>
        /// Replaces each value of type TzLocTextEnum with its localized enum text, then formats
        /// with String.Format; other values pass through unchanged.
        /// </summary>
        public static string Format(string str, params object[] values)
        {
            ArrayList arValues = new ArrayList();
            foreach (object obj in values)
            {
                if (obj is TzLocTextEnum)
                {
                    arValues.Add(GetEnumText((Enum)(TzLocTextEnum)obj));
                }
                else
                {
                    arValues.Add(obj);
                }
            }
            return String.Format(str, arValues.ToArray());
        }

        /// <summary>
        /// Uses defaultText only when the ID has no entry. An entry with empty text counts as
        /// present, and Register or GetLocalization(id) creates one, so defaultText is then
        /// ignored.
        /// </summary>
        public static string CreateText(int stringID, string defaultText, params object[] values)
        {
            TzLocalizationInfo localization = GetLocalization(stringID, true);
            if (localization != null)
            {
                return TzFormat.CreateText(localization.Text, values);
            }
            else
            {
                return TzFormat.CreateText(defaultText, values);
            }
        }

        public static string CreateToolTipText(int stringID, string defaultText, params object[] values)
        {
            TzLocalizationInfo localization = GetLocalization(stringID, true);
            if (localization != null)
            {
                return TzFormat.CreateText(localization.ToolTipText, values);
            }
            else
            {
                return TzFormat.CreateText(defaultText, values);
            }
        }

        public static string GetEnumText(Enum enumItem)
        {
            bool localizable;
            return GetEnumText(enumItem, out localizable);
        }

        public static string GetEnumText(Enum enumItem, out bool localizable)
        {
            string toolTip;
            return GetEnumText(enumItem, out toolTip, out localizable);
        }

        /// <summary>
        /// Without a TzLocalizationAttribute, the text and the tooltip are both the enum value's
        /// name, and localizable is false. Otherwise the attribute's ID is looked up, with its Text
        /// and ToolTip as fallbacks.
        /// </summary>
        public static string GetEnumText(Enum enumItem, out string toolTip, out bool localizable)
        {
            localizable = false;
            toolTip = enumItem.ToString();
            TzLocalizationAttribute attr = TzAttributProvider.GetLocalizationAttribute(enumItem);
            if (attr == null)
            {
                return enumItem.ToString();
            }
            localizable = true;
            toolTip = CreateToolTipText(attr.LocalizationID, attr.ToolTip, new object[] { });
            return CreateText(attr.LocalizationID, attr.Text);
        }
        #endregion

        #region Localization string object members
        /// <summary>
        /// Calls LocalizeString once per registered object, and each call localizes the object's
        /// whole chain. Three objects sharing ID 10 give nine Localize calls and three
        /// LocalizationStringChanged events.
        /// </summary>
        public static void LocalizeAll()
        {
            OnBeginLocalization(EventArgs.Empty);
            lock (hashObjects.SyncRoot)
            {
                foreach (ITzLocalization obj in RegisteredObjects)
                {
                    LocalizeString(obj.LocalizationID);
                }
            }
            OnEndLocalization(EventArgs.Empty);
        }

        public static void LocalizeString(int stringID)
        {
            TzLocalizationInfo localization = GetLocalization(stringID);
            if (localization == null)
            {
                throw new Exception("Localization string not registered");
            }
            // The chain is copied under the lock and Localize runs after the lock is released, so
            // links changed during the callbacks do not affect the walk.
            List<ITzLocalization> list = new List<ITzLocalization>();
            lock (hashObjects.SyncRoot)
            {
                if (hashObjects.ContainsKey(stringID))
                {
                    ITzLocalization obj = (ITzLocalization)hashObjects[stringID];
                    while (obj != null)
                    {
                        list.Add(obj);
                        obj = obj.LinkNext;
                    }
                }
            }
            foreach (ITzLocalization obj in list)
            {
                // Both strings go through TzFormat.CreateText with no values before reaching each
                // object.
                obj.Localize(TzFormat.CreateText(localization.Text), TzFormat.CreateText(localization.ToolTipText));
            }
            OnLocalizationStringChanged(localization);
        }

        /// <summary>
        /// Stores the object and starts the flash timer; a null argument is ignored.
        /// </summary>
        public static void ShowLocalizationString(ITzLocalization LocalizationObject)
        {
            if (LocalizationObject != null)
            {
                m_LocalizationObject = LocalizationObject;
                m_Timer.Enabled = true;
            }
        }

        /// <summary>
        /// Starts from the chain head, so every object with the ID flashes. For an unregistered ID
        /// the lookup yields null and nothing happens.
        /// </summary>
        public static void ShowLocalizationString(int stringID)
        {
            ITzLocalization obj;
            lock (hashObjects.SyncRoot)
            {
                obj = (ITzLocalization)hashObjects[stringID];
            }
            ShowLocalizationString(obj);
        }

        /// <summary>
        /// Finds the first registered object whose screen bounds contain the mouse cursor. Any
        /// exception during the search counts as no match. SelectedLocalization is raised in every
        /// case, and the method always returns true.
        /// </summary>
        public static bool ProcessKeyDown()
        {
            ITzLocalization mObj = null;
            try
            {
                Point ptCurrPos = Cursor.Position;
                // Each bounds read on a TzLocalizationString raises its UpdateBoundsRequired
                // event. With several overlapping objects, the first in RegisteredObjects order
                // wins.
                foreach (ITzLocalization obj in RegisteredObjects)
                {
                    if (LocalizationContains(obj, ptCurrPos))
                    {
                        mObj = obj;
                        break;
                    }
                }
            }
            catch (Exception)
            {
                mObj = null;
            }
            OnSelectedLocalization(mObj);
            return true;
        }

        /// <summary>
        /// Draws the reversible highlight on every tick, so odd ticks show it and even ticks erase
        /// it. Trace: tick 1 draws with no count, tick 2 erases and counts 1, and so on until tick
        /// 10 counts 5.
        /// </summary>
        private static void Timer_Tick(object sender, EventArgs e)
        {
            if (m_counterState)
            {
                m_counterTicks += 1;
            }
            m_counterState = !m_counterState;
            for (ITzLocalization obj = m_LocalizationObject; obj != null; obj = obj.LinkNext)
            {
                LocalizationShow(obj.LocalizationBounds);
            }
            // Stopping after an even number of draws leaves the screen as it was and resets the
            // counters for the next call.
            if (m_counterTicks == m_countTicks)
            {
                m_counterTicks = 0;
                m_counterState = false;
                m_Timer.Enabled = false;
            }
        }
        #endregion
    }

    /// <summary>
    /// Mutable record shared by reference: ImportLocalizations and SetLocalization overwrite the
    /// stored instance, so every holder sees the new values.
    /// </summary>
    public class TzLocalizationInfo
    {
        public int StringID;
        public string Text;
        public string ToolTipText;

        public TzLocalizationInfo(int StringID, string Text, string ToolTipText)
        {
            this.StringID = StringID;
            this.Text = Text;
            this.ToolTipText = ToolTipText;
        }
    }

    /// <summary>
    /// A language read from a LocLanguage row; two instances with the same languageID compare
    /// equal.
    /// </summary>
    public class TzLocalizationLanguage
    {
        public int languageID;
        public string name;
        public string version;

        public TzLocalizationLanguage(int languageID, string name, string version)
        {
            this.languageID = languageID;
            this.name = name;
            this.version = version;
        }

        public static bool operator ==(TzLocalizationLanguage language1, TzLocalizationLanguage language2)
        {
            // The casts to object compare references, so the check does not call this operator
            // again.
            if (((object)language1 == null) && ((object)language2 == null)) return true;
            if (((object)language1 == null) || ((object)language2 == null)) return false;
            return language1.Equals(language2);
        }

        public static bool operator !=(TzLocalizationLanguage language1, TzLocalizationLanguage language2)
        {
            return !(language1 == language2);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // Equality looks only at languageID; name and version are ignored.
            return (((TzLocalizationLanguage)obj).languageID == this.languageID);
        }

        public override int GetHashCode()
        {
            return this.name.GetHashCode();
        }

        public override string ToString()
        {
            return this.name;
        }
    }

    /// <summary>
    /// ITzLocalization implementation that registers itself when constructed and raises
    /// LocalizeString whenever the registry pushes new text. Dispose unregisters it, removing it
    /// from its ID's chain.
    /// </summary>
    public class TzLocalizationString : ITzLocalization, IDisposable
    {
        private ITzLocalization m_linkPrev = null;
        private ITzLocalization m_linkNext = null;
        private int m_localizationID = 0;
        private Rectangle m_localizationBounds = Rectangle.Empty;
        private string m_text = string.Empty;
        private string m_toolTipText = string.Empty;
        /// <summary>
        /// True only after Register succeeded; Unbind checks it so an object that never registered
        /// does not call Unregister.
        /// </summary>
        private bool isBinded = false;
        /// <summary>
        /// When set and InvokeRequired is true, LocalizeString is raised through this object's
        /// BeginInvoke rather than on the calling thread.
        /// </summary>
        private ISynchronizeInvoke context = null;
        
        public event TzLocalizeStringEventHandler LocalizeString;

        public event TzLocalizeStringEventHandler UpdateBoundsRequired;

        public event EventHandler TextChanged;

        public object Tag;

        /// <summary>
        /// Leaves the ID at 0, so Register returns false and the object stays unbound until
        /// LocalizationID gets a positive value.
        /// </summary>
        public TzLocalizationString(string text)
        {
            this.Text = text;
            Init();
        }
        public TzLocalizationString(int id, string text, ISynchronizeInvoke context = null)
        {
            m_localizationID = id;
            this.Text = text;
            this.context = context;
            Init();
        }

        void Init()
        {
            Bind();
        }

        void Done()
        {
            Unbind();
        }

        private void OnLocalizeString(object sender, TzLocalizeEventArgs args)
        {
            if (LocalizeString != null)
            {
                LocalizeString(sender, args);
            }
        }

        private void OnTextChanged(EventArgs args)
        {
            if (TextChanged != null)
            {
                TextChanged(this, args);
            }
        }

        /// <summary>
        /// Lets a handler report the current bounds by setting args.Bounds. Without a handler the
        /// stored rectangle is kept, which starts as Rectangle.Empty.
        /// </summary>
        private void OnUpdateBoundsRequired(TzLocalizeEventArgs args)
        {
            if (args == null)
            {
                args = new TzLocalizeEventArgs(Text, ToolTipText);
                args.Bounds = m_localizationBounds;
            }
            if (UpdateBoundsRequired != null)
            {
                UpdateBoundsRequired(this, args);
            }
            m_localizationBounds = args.Bounds;
        }
        #region ITzLocalization Members

        public ITzLocalization LinkPrev
        {
            get { return m_linkPrev; }
            set { m_linkPrev = value; }
        }

        public ITzLocalization LinkNext
        {
            get { return m_linkNext; }
            set { m_linkNext = value; }
        }

        public int LocalizationID
        {
            get { return m_localizationID; }
            // Re-registers under the new ID; assigning the same ID moves the object to the tail of
            // its chain.
            set
            {
                Unbind();
                m_localizationID = value;
                Bind();
            }
        }

        public string Text
        {
            get { return m_text; }
            set
            {
                // TextChanged is raised on every assignment, even when the value is the same;
                // ToolTipText raises nothing.
                m_text = value;
                OnTextChanged(EventArgs.Empty);
            }
        }

        public string ToolTipText
        {
            get { return m_toolTipText; }
            set { m_toolTipText = value; }
        }

        public Rectangle LocalizationBounds
        {
            get
            {
                // Each read asks the handlers for fresh bounds before returning them.
                OnUpdateBoundsRequired(null);
                return m_localizationBounds;
            }
        }

        /// <summary>
        /// Stores the new strings, then raises LocalizeString with them. The event is raised
        /// synchronously or queued through the context; any exception from either path is caught
        /// and discarded.
        /// </summary>
        public void Localize(string Text, string ToolTipText)
        {
            this.Text = Text;
            this.ToolTipText = ToolTipText;
            TzLocalizeStringEventHandler handler = new TzLocalizeStringEventHandler(this.OnLocalizeString);
            try
            {
                // BeginInvoke returns without waiting, so handlers may run after Localize returns.
                if (context != null && context.InvokeRequired)
                {
                    context.BeginInvoke(handler, new object[] { this, new TzLocalizeEventArgs(this.Text, this.ToolTipText) });
                }
                else
                {
                    handler(this, new TzLocalizeEventArgs(this.Text, this.ToolTipText));
                }
            }
            catch (Exception) { };
        }

        public void Bind()
        {
            if (TzLocalization.Register(this))
            {
                isBinded = true;
            }
        }

        public void Unbind()
        {
            if (isBinded && TzLocalization.Unregister(this))
            {
                isBinded = false;
            }
        }

        #endregion

        /// <summary>
        /// Only the call with true unregisters; there is no finalizer to make a call with false.
        /// </summary>
        private void Dispose(bool disposable)
        {
            if (disposable)
            {
                Done();
            }
        }

        public override string ToString()
        {
            return Text;
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            Dispose(true);
        }
    }

    public class TzLocalizeEventArgs : EventArgs
    {
        private Rectangle m_bounds;
        public readonly string Text;
        public readonly string ToolTipText;

        /// <summary>
        /// Settable so UpdateBoundsRequired handlers can return the rectangle in the same arguments
        /// object.
        /// </summary>
        public Rectangle Bounds
        {
            get { return m_bounds; }
            set { m_bounds = value; }
        }

        public TzLocalizeEventArgs(string Text, string ToolTipText)
        {
            this.Text = Text;
            this.ToolTipText = ToolTipText;
        }

    }

    /// <summary>
    /// Carries one fixed text on the element it marks.
    /// </summary>
    public class TzStringAttribute : Attribute
    {
        public readonly String Text;
        public TzStringAttribute(String text)
        {
            this.Text = text;
        }
    }

    public class TzUpdateFileGroupAttribute : Attribute
    {
        string[] m_registeredFiles;

        public TzUpdateFileGroupAttribute(params string[] registeredFiles)
        {
            m_registeredFiles = registeredFiles;
        }

        /// <summary>
        /// Lowercases and trims both names, skips empty patterns, and returns true on the first
        /// match. Only exact names match unless checkExtensionPattern is true.
        /// </summary>
        public bool IsFileBelong(string fileName, bool checkExtensionPattern)
        {
            fileName = fileName.ToLower().Trim();
            foreach (string item in m_registeredFiles)
            {
                string currentItem = item.ToLower().Trim();
                if (currentItem.Length > 0 && fileName.Length > 0)
                {
                    // A pattern starting with "*." matches by extension: "*.dll" accepts "x.dll".
                    if (checkExtensionPattern && currentItem.IndexOf("*.") == 0)
                    {
                        if (Path.GetExtension(currentItem) == Path.GetExtension(fileName))
                        {
                            return true;
                        }
                    }
                    if (currentItem == fileName) return true;
                    // The part before the first asterisk must begin the name, and the pattern's
                    // extension must be empty, ".*" or equal to the name's. "data\*.xml" accepts
                    // "data\a.xml", "bin*" accepts "bin\a.txt", and "*.*" accepts any non-empty
                    // name.
                    if (checkExtensionPattern && currentItem.IndexOf("*") != -1)
                    {
                        string filePath = currentItem.Substring(0, currentItem.IndexOf("*"));
                        string fileExt = Path.GetExtension(currentItem);
                        if (fileName.IndexOf(filePath) == 0)
                        {
                            if (fileExt.Length == 0) return true;
                            if (fileExt == ".*") return true;
                            if (fileExt == Path.GetExtension(fileName)) return true;
                        }
                    }
                }
            }
            return false;
        }
    }

}
