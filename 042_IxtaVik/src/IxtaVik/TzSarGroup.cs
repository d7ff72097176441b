/*
 * Collects the TzSarInfo entries of one TzGroupAccessArea and answers access questions for the
 * group as a whole. SaR.Init creates one group per group area and adds each area entry to it. A
 * list keeps insertion order for enumeration, and a dictionary keyed by area serves lookups. A
 * group counts as accessible if any member grants the requested methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IxtaVik
{
    public class TzSarGroup : IEnumerable, ITzAccessItem
    {
        TzGroupAccessArea groupArea;

        private List<TzSarInfo> items;

        private Dictionary<Enum, TzSarInfo> hashItems;

        /// <summary>
        /// Single-element array holding the group area, exposed through ItemEnums.
        /// </summary>
        private Enum[] accessEnums;

        private int imageIndex;

        public string Name
        {
            get
            {
                return TzLocalization.GetEnumText(groupArea);
            }
        }

        public TzGroupAccessArea GroupArea
        {
            get
            {
                return groupArea;
            }
        }

        /// <summary>
        /// Returns null for an area outside this group instead of throwing.
        /// </summary>
        public TzSarInfo this[TzAccessArea area]
        {
            get
            {
                if (hashItems.ContainsKey(area))
                {
                    return hashItems[area];
                }

                return null;
            }
        }

        public int ImageIndex { get { return this.imageIndex; } }


        public TzSarGroup(TzGroupAccessArea groupArea, int imageIndex) 
        {
            this.groupArea = groupArea;
            this.accessEnums = new Enum[] { groupArea };
            this.imageIndex = imageIndex;
            Init();
        }


        private void Init()
        {
            items = new List<TzSarInfo>();
            hashItems = new Dictionary<Enum, TzSarInfo>();
        }

        internal void Clear()
        {
            items.Clear();
            hashItems.Clear();
        }

        /// <summary>
        /// An area already in the group makes the dictionary Add throw ArgumentException.
        /// </summary>
        internal void Add(TzSarInfo sarInfo)
        {
            items.Add(sarInfo);
            hashItems.Add(sarInfo.area, sarInfo);
        }

        internal void Remove(TzSarInfo sarInfo)
        {
            items.Remove(sarInfo);
            hashItems.Remove(sarInfo.area);
        }

        #region IEnumerable Member

        public bool Access()
        {
            return Access(TzAccessMethod.SELECT);
        }

        /// <summary>
        /// Any-of check: returns true at the first member granting accessMethod and false for an
        /// empty group. For example, a group with one SELECT-only member and one NONE member
        /// answers true for SELECT.
        /// </summary>
        public bool Access(TzAccessMethod accessMethod)
        {
            foreach (TzSarInfo sarInfo in this)
            {
                // The cast throws InvalidCastException for a member whose area is not a
                // TzAccessArea.
                if (Access((TzAccessArea)sarInfo.area, accessMethod))
                {
                    return true;
                }
            }

            return false;
        }

        public bool Access(TzAccessArea area)
        {
            return Access(area, TzAccessMethod.SELECT);
        }

        public bool Access(TzAccessArea area, TzAccessMethod accessMethod)
        {
            TzSarInfo sarInfo = this[area];
            if (sarInfo == null)
                return false;

            return sarInfo.Access(accessMethod);
        }


        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        #endregion

        #region ITzAccessItem Members

        public Enum[] ItemEnums
        {
            get
            {
                return accessEnums;
            }
        }

        /// <summary>
        /// Asks for SELECT on the group.
        /// </summary>
        public bool Accessed
        {
            get
            {
                return Access();
            }
        }

        #endregion
    }
}
