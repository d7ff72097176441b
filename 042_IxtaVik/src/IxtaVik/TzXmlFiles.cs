/*
 * Manages sets of XML resource files (client templates, localizations, reports), each read from
 * its own directory. A directory is scanned only once per process: the valid files are cached in a
 * static dictionary keyed by ItemType. Each instance then builds its own file objects from the
 * cached list, and Synchronize compares their versions with database rows to decide which files to
 * import. Localization files are filled up from the English file during the first scan.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace IxtaVik
{
    /// <summary>
    /// The file at the default reports path counts as the default. It reports an empty Name and
    /// shows a localized "None" as its display name.
    /// </summary>
    public class TzReportFile : TzXMLFile
    {
        public TzReportFile(string filePath)
            : base(filePath, TzFileEnum.ReportXML)
        {
        }

        public override bool OnGetVersion(string filePath, out TzNameVersion version)
        {
            return TzVersionUtils.GetReportVersion(filePath, out version);
        }

        public override string DisplayName
        {
            get
            {
                if (Name == string.Empty)
                {
                    return TzLocalization.CreateText(532800, "None");
                }

                return base.DisplayName;
            }
        }

        public override string Name
        {
            get
            {
                if (this.IsDefault)
                {
                    return string.Empty;
                }

                return base.Name;
            }
        }

        /// <summary>
        /// Compares paths without regard to case or surrounding spaces.
        /// </summary>
        public override bool IsDefault
        {
            get
            {
                return this.FilePath.ToUpper().Trim() == TzTypesSettings.ReportsFileName.ToUpper().Trim();
            }
        }
    }

    public abstract class TzXMLFiles
    {
        /// <summary>
        /// Guards the check-and-fill of dictList, so that two constructors running at the same time
        /// do not both scan a directory.
        /// </summary>
        private static readonly object syncObj = new object();
        private static ConcurrentDictionary<int, List<TzXMLFile>> dictList = new ConcurrentDictionary<int, List<TzXMLFile>>();

        protected abstract int ItemType { get; }

        protected abstract TzXMLFile OnCreateInstance(string path);
        protected abstract string InitDirectory { get; }

        public abstract TzNameVersion GetNameVersion(TzDataRow dr);

        List<TzXMLFile> files = new List<TzXMLFile>();

        public bool NeedUpdate { get; private set; }

        /// <summary>
        /// The base constructor calls the abstract ItemType, InitDirectory and OnCreateInstance, so
        /// the overrides run before the subclass constructor body and must not depend on its
        /// fields. If the directory is missing, an empty list is cached, and a directory created
        /// later is not picked up in this process.
        /// </summary>
        public TzXMLFiles()
        {
            List<TzXMLFile> list = null;
            lock (syncObj)
            {
                if (dictList.ContainsKey(this.ItemType))
                {
                    list = dictList[this.ItemType];
                }
                else
                {
                    list = new List<TzXMLFile>();
                    if (Directory.Exists(this.InitDirectory))
                    {
                        string[] pathes = Directory.GetFiles(this.InitDirectory, "*.xml");
                        foreach (var item in pathes)
                        {
                            TzXMLFile xmlFile = this.OnCreateInstance(item);
                            xmlFile.Init();
                            if (xmlFile.isValid)
                            {
                                // An "English" file, matched without regard to case, is put at the
                                // front of the list.
                                if (xmlFile.Name.ToUpper() == "English".ToUpper())
                                {
                                    list.Insert(0, xmlFile);
                                }
                                else
                                {
                                    list.Add(xmlFile);
                                }
                            }
                        }

                        this.CheckFiles(list);
                    }

                    dictList.TryAdd(this.ItemType, list);
                }
            }

            // Each instance gets new file objects filled by CopyFrom, so the flags that
            // Synchronize sets go on these objects and not on the cached ones.
            foreach (var item in list)
            {
                TzXMLFile file = this.OnCreateInstance(item.FilePath);
                file.CopyFrom(item);
                files.Add(file);
            }
        }

        internal virtual void CheckFiles(List<TzXMLFile> files)
        {
        }

        /// <summary>
        /// Files with no display name or only the minimum version are skipped. Among files with the
        /// same Name, the higher version wins, and on a tie the earlier file is kept. A file found
        /// in dt is imported only if its version is newer than the database version. A file not
        /// found keeps DefImport. Example: a file at 2.0 against a database row at 1.5 is imported,
        /// while a row at 2.0 blocks the import. NeedUpdate reports whether any file was marked for
        /// import.
        /// </summary>
        public virtual void Synchronize(DataTable dt)
        {
            Dictionary<string, TzXMLFile> importFiles = new Dictionary<string, TzXMLFile>();
            this.NeedUpdate = false;

            Dictionary<string, TzXMLFile> displayNameFiles = new Dictionary<string, TzXMLFile>();
            foreach (var fileItem in this.files)
            {
                fileItem.dbVersion.Value = new Version();
                fileItem.DatabaseID = -1;
                fileItem.IsImport = false;

                if (string.IsNullOrEmpty(fileItem.DisplayName) || (TzVersion)fileItem.version == TzVersion.MinVersion)
                {
                    fileItem.IsImport = false;
                    continue;
                }

                if (displayNameFiles.ContainsKey(fileItem.Name))
                {
                    var existFile = displayNameFiles[fileItem.Name];
                    if ((TzVersion)fileItem.version > (TzVersion)existFile.version)
                    {
                        existFile.IsImport = false;
                        importFiles.Remove(existFile.FilePath);
                        displayNameFiles[fileItem.Name] = fileItem;
                    }
                    else
                    {
                        fileItem.IsImport = false;
                        continue;
                    }
                }
                else
                {
                    displayNameFiles.Add(fileItem.Name, fileItem);
                }

                importFiles.Add(fileItem.FilePath, fileItem);
                fileItem.IsImport = fileItem.DefImport;

                // Only the first row whose name matches, ignoring case, is used.
                foreach (DataRow drItem in dt.Rows)
                {
                    var drObbenix = new TzDataRow(drItem);
                    var nv = this.GetNameVersion(drObbenix);
                    if (fileItem.Name.EqualNoCase(nv.Name))
                    {
                        fileItem.dbVersion.Value = nv.Value;
                        fileItem.DatabaseID = drObbenix.ID;

                        // A version that is equal or older is never imported, even when DefImport
                        // is set.
                        if (fileItem.version.CompareTo(fileItem.dbVersion) <= 0)
                        {
                            fileItem.IsImport = false;
                        }
                        else if (!fileItem.DefImport)
                        {
                            fileItem.IsImport = true;
                        }

                        break;
                    }
                }

                if (fileItem.IsImport)
                {
                    this.NeedUpdate = true;
                }
            }
        }

        /// <summary>
        /// Returns the list itself, not a copy.
        /// </summary>
        public List<TzXMLFile> Files
        {
            get
            {
                return this.files;
            }
        }
    }

    public class TzClientFiles : TzXMLFiles
    {
        protected override int ItemType
        {
            get { return 0; }
        }

        protected override TzXMLFile OnCreateInstance(string path)
        {
            return new TzClientFile(path);
        }

        protected override string InitDirectory
        {
            get { return TzTypesSettings.TemaplateClientPath; }
        }

        public override TzNameVersion GetNameVersion(TzDataRow dr)
        {
            return new TzNameVersion(dr[TzClientFilter.name].StringTrimValue, dr[TzClientFilter.version].StringTrimValue);
        }

        /// <summary>
        /// Matches on Name without regard to case.
        /// </summary>
        public bool Contains(string clientName)
        {
            return this.Files.Any(x => x.Name.EqualNoCase(clientName));
        }
    }

    public class TzLocalizationFiles : TzXMLFiles
    {
        private static readonly object syncObj = new object();
        /// <summary>
        /// Limits the English fill-up to one run per process, in addition to the cache in the base
        /// class.
        /// </summary>
        private static bool isChecked = false;

        protected override int ItemType
        {
            get { return 1; }
        }

        protected override TzXMLFile OnCreateInstance(string path)
        {
            return new TzLocalizationFile(path);
        }

        protected override string InitDirectory
        {
            get { return TzTypesSettings.LocalizationPath; }
        }

        public override TzNameVersion GetNameVersion(TzDataRow dr)
        {
            return new TzNameVersion(dr[TzLocLanguageFilter.name].StringTrimValue, dr[TzLocLanguageFilter.version].StringTrimValue);
        }

        /// <summary>
        /// Builds a map from string ID to text and tooltip from the English file. For every other
        /// file, that file's own entries are laid over a copy of the map, so any ID it lacks gets
        /// the English text. Example: English has IDs {1,2,3} and a file has {1,3}. The merged
        /// count of 3 differs from 2, so the file gains ID 2 in English and takes the English
        /// version. Errors while writing are logged and not thrown.
        /// </summary>
        internal override void CheckFiles(List<TzXMLFile> xmlFiles)
        {
            lock (syncObj)
            {
                if ( isChecked)
                {
                    return;
                }
                else
                {
                    isChecked = true;
                }

                var eng = "English";

                var xmlFile = xmlFiles.Find(x => x.Name.EqualNoCase(eng));
                if (xmlFile == null)
                {
                    return;
                }

                DataSet dsEng = null;
                var items = new Dictionary<int, Tuple<string, string>>();

                dsEng = xmlFile.GetDS();
                var dtEng = dsEng.Tables["Localization"];
                var versionEng = (string)dsEng.Tables["LocLanguage"].Rows[0][TzLocLanguageFilter.version.ToString()];
                if (dtEng == null)
                {
                    return;
                }

                foreach (DataRow item in dtEng.Rows)
                {
                    // These direct casts throw if a value is DBNull or of another type, and this
                    // method does not catch that.
                    var stringID = (int)item[TzLocalizationFilter.stringID.ToString()];
                    var text = (string)item[TzLocalizationFilter.text.ToString()];
                    var toolTip = (string)item["tooltip"];
                    items[stringID] = new Tuple<string, string>(text, toolTip);
                }

                foreach (var xmlFileItem in xmlFiles)
                {
                    if (xmlFileItem.Name.EqualNoCase(xmlFile.Name))
                    {
                        continue;
                    }

                    // A fresh copy for each file keeps the English map unchanged across files.
                    var itemsFile = new Dictionary<int, Tuple<string, string>>(items);

                    var dsFile = xmlFileItem.GetDS();
                    var dtFile = dsFile.Tables["Localization"];
                    if (dtFile != null)
                    {
                        foreach (DataRow item in dtFile.Rows)
                        {
                            var stringID = (int)item[TzLocalizationFilter.stringID.ToString()];
                            var text = (string)item[TzLocalizationFilter.text.ToString()];
                            var toolTip = (string)item["tooltip"];
                            itemsFile[stringID] = new Tuple<string, string>(text, toolTip);
                        }

                        // Equal counts mean the file already holds every English ID (assuming its
                        // IDs are unique), so it is left as it is.
                        if (dtFile.Rows.Count == itemsFile.Count)
                        {
                            continue;
                        }

                        dsFile.Tables["LocLanguage"].Rows[0][TzLocLanguageFilter.version.ToString()] = versionEng;
                        // The version in memory is raised too, so a later Synchronize sees the
                        // updated file as the English version.
                        xmlFileItem.version.Value = new Version(versionEng);
                        dtFile.Clear();

                        foreach (var itemFile in itemsFile.Keys)
                        {
                            var dataItem = itemsFile[itemFile];
                            // Values are given by position, so the table's first columns must be
                            // the string ID, the text and the tooltip, in that order.
                            dtFile.Rows.Add(new object[] { itemFile, dataItem.Item1, dataItem.Item2 });
                        }
                    }
                    else
                    {
                        // A copy is needed because a DataTable can belong to only one DataSet.
                        dtFile = dtEng.Copy();
                        dsFile.Tables.Add(dtFile);
                    }

                    try
                    {
                        dsFile.WriteXml(xmlFileItem.FilePath, XmlWriteMode.WriteSchema);
                    }
                    catch (Exception ex)
                    {
                        TzTypesSettings.OnLogException(null, ex, true);
                    }
                }
            }
        }
    }

    public class TzReportFiles : TzXMLFiles
    {
        /// <summary>
        /// The cache key for report files. Each subclass must use a different value.
        /// </summary>
        protected override int ItemType
        {
            get { return 2; }
        }

        protected override TzXMLFile OnCreateInstance(string path)
        {
            return new TzReportFile(path);
        }

        protected override string InitDirectory
        {
            get { return TzTypesSettings.ReportsPath; }
        }

        public override TzNameVersion GetNameVersion(TzDataRow dr)
        {
            return new TzNameVersion(dr[TzRepLanguageFilter.name].StringTrimValue, dr[TzRepLanguageFilter.version].StringTrimValue);
        }
    }
}
