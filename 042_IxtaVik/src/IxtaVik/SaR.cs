/*
 * Holds one user's rights table. It keeps one TzSarInfo per access-area enum value and one per
 * report type marked with TzAccessItemAttribute, and every entry starts at NONE. Init builds the
 * lists, the two lookup dictionaries and one TzSarGroup per group area, so every constructor runs
 * it first; the string constructor then overlays stored values through StringToSar. Callers read
 * rights through the indexers and Access, copy rights from another SaR with Merge, apply role
 * presets with the Set*Rights methods, and persist the two TzConfigItem lists through SarToString.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IxtaVik
{
    [TzCustomConfigClass]
    public class SaR : IEnumerable
    {
        /// <summary>
        /// Lookup by access area; after StringToSar it points at the objects held in Items, which
        /// may be deserialized ones rather than those Init created.
        /// </summary>
        private Dictionary<TzAccessArea, TzSarInfo> dictAccessAreaSar;
        private Dictionary<TzReportType, TzSarInfo> dictReportTypeSar;

        private Dictionary<Enum, TzSarGroup> hashGroups;

        /// <summary>
        /// Mixes area entries and groups; each group is inserted right after the first area entry
        /// that belongs to it.
        /// </summary>
        private List<ITzAccessItem> accessItems;
        private ArrayList listItems;
        private ArrayList listReportItems;

        public int userGroupID;

        public TzSarInfo this[TzAccessArea area]
        {
            get
            {
                return dictAccessAreaSar[area];
            }
        }

        /// <summary>
        /// Only report types carrying TzAccessItemAttribute are present; any other report type
        /// makes the dictionary indexer throw KeyNotFoundException.
        /// </summary>
        public TzSarInfo this[TzReportType reportType]
        {
            get
            {
                return dictReportTypeSar[reportType];
            }
        }

        /// <summary>
        /// Returns null rather than throwing for a group with no entry, which Init relies on to
        /// decide whether a group still has to be created.
        /// </summary>
        public TzSarGroup this[TzGroupAccessArea groupArea]
        {
            get
            {
                if (hashGroups.ContainsKey(groupArea))
                {
                    return hashGroups[groupArea];
                }

                return null;
            }
        }

        [TzConfigItem()]
        public ArrayList Items
        {
            get
            {
                return listItems;
            }
        }

        [TzConfigItem()]
        public ArrayList ReportItems
        {
            get
            {
                return listReportItems;
            }
        }

        public List<ITzAccessItem> AccessItems
        {
            get
            {
                return accessItems;
            }
        }

        public SaR()
        {
            Init();
        }

        public SaR(string strSar)
        {
            Init();
            StringToSar(strSar);
        }

        private void Init()
        {
            dictAccessAreaSar = new Dictionary<TzAccessArea, TzSarInfo>();
            dictReportTypeSar = new Dictionary<TzReportType, TzSarInfo>();

            listItems = new ArrayList();
            listReportItems = new ArrayList();

            hashGroups = new Dictionary<Enum, TzSarGroup>();

            accessItems = new List<ITzAccessItem>();

            // For each area, reset its access to NONE, register it in Items, the area dictionary
            // and AccessItems, then attach it to its group, creating that group from the group
            // area's attribute the first time it is seen.
            foreach (TzAccessArea area in TzAttributProvider.GetEnums(typeof(TzAccessArea)))
            {
                TzSarInfo sarInfo = TzAttributProvider.GetAccessAreaAttribute(area).sarInfo;
                // The TzSarInfo constructor grants ALLOWED or SELECT|INSERT|UPDATE|EXECUTE by
                // default, so this reset makes a fresh SaR deny everything until rights are loaded
                // or a preset is applied.
                sarInfo.access = TzAccessMethod.NONE;
                listItems.Add(sarInfo);
                dictAccessAreaSar.Add(area, sarInfo);
                accessItems.Add(sarInfo);

                TzSarGroup sarGroup = this[sarInfo.GroupAccessArea];
                if (sarGroup == null)
                {
                    sarGroup = TzAttributProvider.GetGroupAccessAreaAttribute(sarInfo.GroupAccessArea).sarGroup;
                    hashGroups.Add(sarInfo.groupArea, sarGroup);
                    accessItems.Add(sarGroup);
                }
                sarGroup.Add(sarInfo);
            }


            // Report entries are constructed here with BASIC_PACK, kind ClientRights and IsSimple
            // false; they join no group and are not added to AccessItems.
            foreach (TzReportType reportType in TzAttributProvider.GetEnums(typeof(TzReportType)))
            {
                if (TzAttributProvider.GetAttribute(reportType, typeof(TzAccessItemAttribute)) is TzAccessItemAttribute)
                {
                    TzSarInfo reportInfo = new TzSarInfo(TzAttributProvider.GetReport(reportType).Group, reportType, TzAccessModule.BASIC_PACK, TzSarKind.ClientRights);
                    reportInfo.access = TzAccessMethod.NONE;
                    listReportItems.Add(reportInfo);
                    dictReportTypeSar.Add(reportType, reportInfo);
                }
            }

        }

        public bool Access(TzAccessArea area)
        {
            return Access(area, TzAccessMethod.SELECT);
        }

        public bool Access(TzAccessArea area, TzAccessMethod accessMethod)
        {
            TzSarInfo sarInfo = this[area];
            if (sarInfo != null)
            {
                return sarInfo.Access(accessMethod);
            }
            return false;
        }


        /// <summary>
        /// The string is parsed into a fresh SaR; if it is empty or cannot be deserialized, that
        /// SaR keeps Init's NONE values and the merge copies NONE.
        /// </summary>
        public void Merge(string sarString, TzSarKind kind)
        {
            Merge(new SaR(sarString), kind);
        }


        /// <summary>
        /// Report rights are copied from sar whatever their kind, while access-area rights are
        /// copied only for entries whose kind equals kind. Only the access values move; the
        /// TzSarInfo objects stay this SaR's own. Enumerating this walks the access-area entries
        /// only.
        /// </summary>
        public void Merge(SaR sar, TzSarKind kind)
        {
            foreach (TzSarInfo sarInfo in this.ReportItems)
            {
                TzReportType accessArea = (TzReportType)sarInfo.area;
                sarInfo.access = sar[accessArea].access;
            }

            foreach (TzSarInfo sarInfo in this)
            {
                if (sarInfo.kind == kind)
                {
                    TzAccessArea accessArea = (TzAccessArea)sarInfo.area;
                    sarInfo.access = sar[accessArea].access;
                }
            }
        }

        /// <summary>
        /// Returns false for null or empty input and when deserialization throws; in the exception
        /// case some values may already have been overwritten.
        /// </summary>
        public bool StringToSar(string strSar)
        {
            if (!string.IsNullOrEmpty(strSar))
            {
                try
                {
                    TzConfigManager.Deserialize(this, strSar);

                    // The dictionaries are re-pointed at the objects now in the lists, keyed by
                    // each item's area, so the indexers and Items or ReportItems refer to the same
                    // entries.
                    foreach (TzSarInfo sarInfo in listItems)
                    {
                        dictAccessAreaSar[(TzAccessArea)sarInfo.area] = sarInfo;
                    }

                    foreach (TzSarInfo sarInfo in listReportItems)
                    {
                        dictReportTypeSar[(TzReportType)sarInfo.area] = sarInfo;
                    }

                    return true;
                }
                catch (Exception)
                {
                }
            }

            return false;
        }

        /// <summary>
        /// Returns an empty string if serialization throws.
        /// </summary>
        public string SarToString()
        {
            string strSar = string.Empty;

            try
            {
                strSar = TzConfigManager.Serialize(this);
            }
            catch (Exception)
            {
            }

            return strSar;
        }


        /// <summary>
        /// Reads the TzLicenseAccessModule attribute on the module value; Licensed is computed anew
        /// on every read.
        /// </summary>
        public bool IsModuleLicensed(TzAccessModule module)
        {
            return (TzAttributProvider.GetAttribute(module, typeof(TzLicenseAccessModule)) as TzLicenseAccessModule).Licensed;
        }

        public SaR SetAdminRights()
        {
            foreach (TzSarInfo sarInfo in this.Items)
            {
                sarInfo.access = TzAccessMethod.ALLOWED;
            }

            foreach (TzSarInfo sarInfo in this.ReportItems)
            {
                sarInfo.access = TzAccessMethod.ALLOWED;
            }


            // Returning this allows chaining, e.g. new SaR().SetAdminRights().
            return this;
        }

        /// <summary>
        /// Security items become NONE. Simple items stay NONE if already NONE and otherwise become
        /// ALLOWED. All others get SELECT|INSERT|UPDATE without EXECUTE. Report entries built by
        /// Init are not simple, so unless their group area is SECURITY they take the last branch.
        /// </summary>
        public SaR SetPowerUserRights()
        {
            foreach (TzSarInfo sarInfo in this.Items)
            {
                if (sarInfo.GroupAccessArea == TzGroupAccessArea.SECURITY)
                {
                    sarInfo.access = TzAccessMethod.NONE;
                    continue;
                }

                if (sarInfo.IsSimple)
                {
                    sarInfo.access = (sarInfo.access == TzAccessMethod.NONE) ? TzAccessMethod.NONE : TzAccessMethod.ALLOWED;
                    continue;
                }

                sarInfo.access = TzAccessMethod.SELECT | TzAccessMethod.INSERT | TzAccessMethod.UPDATE;
            }

            foreach (TzSarInfo sarInfo in this.ReportItems)
            {
                if (sarInfo.GroupAccessArea == TzGroupAccessArea.SECURITY)
                {
                    sarInfo.access = TzAccessMethod.NONE;
                    continue;
                }

                if (sarInfo.IsSimple)
                {
                    sarInfo.access = (sarInfo.access == TzAccessMethod.NONE) ? TzAccessMethod.NONE : TzAccessMethod.ALLOWED;
                    continue;
                }

                sarInfo.access = TzAccessMethod.SELECT | TzAccessMethod.INSERT | TzAccessMethod.UPDATE;
            }

            // Runs after the loops so backup and restore end up denied whatever the loops set for
            // them.
            this[TzAccessArea.DB_BACKUP].access = TzAccessMethod.NONE;
            this[TzAccessArea.DB_RESTORE].access = TzAccessMethod.NONE;

            return this;
        }

        /// <summary>
        /// Same shape as the power-user preset but narrower: security and simple items become NONE,
        /// everything else SELECT only, and backup and restore are denied last.
        /// </summary>
        public SaR SetGuestRights()
        {
            foreach (TzSarInfo sarInfo in this.Items)
            {
                if (sarInfo.GroupAccessArea == TzGroupAccessArea.SECURITY)
                {
                    sarInfo.access = TzAccessMethod.NONE;
                    continue;
                }

                if (sarInfo.IsSimple)
                {
                    sarInfo.access = TzAccessMethod.NONE;
                    continue;
                }

                sarInfo.access = TzAccessMethod.SELECT;

            }

            foreach (TzSarInfo sarInfo in this.ReportItems)
            {
                if (sarInfo.GroupAccessArea == TzGroupAccessArea.SECURITY)
                {
                    sarInfo.access = TzAccessMethod.NONE;
                    continue;
                }

                if (sarInfo.IsSimple)
                {
                    sarInfo.access = TzAccessMethod.NONE;
                    continue;
                }

                sarInfo.access = TzAccessMethod.SELECT;

            }

            this[TzAccessArea.DB_BACKUP].access = TzAccessMethod.NONE;
            this[TzAccessArea.DB_RESTORE].access = TzAccessMethod.NONE;

            return this;
        }


        #region IEnumerable Member

        public IEnumerator GetEnumerator()
        {
            return listItems.GetEnumerator();
        }

        #endregion
    }
}
