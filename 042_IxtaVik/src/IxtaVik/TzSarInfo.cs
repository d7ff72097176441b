/*
 * One right entry: an area (an access area or a report type), its group, module and kind, plus the
 * granted TzAccessMethod flags stored in accessValue, the only field marked as a config item.
 * Access passes only when every requested flag is granted, and requests for NONE or entries whose
 * area is NONE always pass. The typed properties unpack the Enum fields and fall back to the NONE
 * value when the stored enum is of another type.
 */
using System;

namespace IxtaVik
{
    [TzCustomConfigClass("area")]
    public class TzSarInfo : ITzAccessItem
    {
        /// <summary>
        /// Holds either a TzGroupAccessArea or a TzReportGroup; the typed getters below tell them
        /// apart by runtime type.
        /// </summary>
        public readonly Enum groupArea;
        public readonly Enum area;
        public readonly TzAccessModule module;
        public readonly TzSarKind kind;

        private Enum[] accessEnums;

        [TzConfigItem()]
        public int accessValue;

        public TzAccessMethod access
        {
            get
            {
                return (TzAccessMethod)accessValue;
            }
            set
            {
                // Only the low byte is kept, so flag values above 255 do not survive.
                accessValue = (byte)value;
            }
        }

        private bool isSimple;


        public TzGroupAccessArea GroupAccessArea
        {
            get
            {
                // Exact type comparison: a boxed enum's GetType is its own enum type, so a
                // TzReportGroup stored here yields NONE.
                if (groupArea.GetType() == typeof(TzGroupAccessArea))
                {
                    return (TzGroupAccessArea)groupArea;
                }

                return TzGroupAccessArea.NONE;
            }
        }


        public TzAccessArea AccessArea
        {
            get
            {
                if (area.GetType() == typeof(TzAccessArea))
                {
                    return (TzAccessArea)area;
                }

                return TzAccessArea.NONE;
            }
        }

        public TzReportGroup ReportGroup
        {
            get
            {
                if (groupArea.GetType() == typeof(TzReportGroup))
                {
                    return (TzReportGroup)groupArea;
                }

                return TzReportGroup.NONE;
            }
        }

        public TzReportType ReportType
        {
            get
            {
                if (area.GetType() == typeof(TzReportType))
                {
                    return (TzReportType)area;
                }

                return TzReportType.NONE;
            }
        }

        public string groupAreaName
        {
            get
            {
                return TzLocalization.GetEnumText(groupArea);
            }
        }

        public string areaName
        {
            get
            {
                return TzLocalization.GetEnumText(area);
            }
        }


        public string moduleName
        {
            get
            {
                return TzLocalization.GetEnumText(module);
            }
        }

        public bool IsSimple
        {
            get
            {
                return isSimple;
            }
        }


        /// <summary>
        /// Defaults are ALLOWED for simple entries and SELECT|INSERT|UPDATE|EXECUTE otherwise;
        /// SaR.Init resets them to NONE.
        /// </summary>
        public TzSarInfo(Enum groupArea, Enum area, TzAccessModule module, TzSarKind kind, bool isSimple = false)
        {
            this.groupArea = groupArea;
            this.area = area;
            this.module = module;
            this.kind = kind;
            this.accessEnums = new Enum[] { area };
            this.isSimple = isSimple;

            if (this.isSimple)
            {
                this.access = TzAccessMethod.ALLOWED;
            }
            else
            {
                this.access = TzAccessMethod.SELECT | TzAccessMethod.INSERT | TzAccessMethod.UPDATE | TzAccessMethod.EXECUTE;
            }
        }

        public bool Access()
        {
            return Access(TzAccessMethod.SELECT);
        }

        public bool Access(TzAccessMethod accessMethod)
        {
            if (accessMethod == TzAccessMethod.NONE)
            {
                return true;
            }

            // An entry whose area is NONE grants every request.
            if (area.GetType() == typeof(TzAccessArea) && ((TzAccessArea)area) == TzAccessArea.NONE)
            {
                return true;
            }

            if (area.GetType() == typeof(TzReportType) && ((TzReportType)area) == TzReportType.NONE)
            {
                return true;
            }

            // For each method value the expression yields, the check fails if that method is
            // requested but not granted. Example: requesting SELECT|INSERT against access
            // SELECT|UPDATE fails on INSERT, while requesting SELECT alone succeeds.
            foreach (TzAccessMethod ram in (new TzFilter(typeof(TzAccessMethod)).All ^ TzAccessMethod.NONE))
            {
                if (Convert.ToBoolean(ram & accessMethod) && !Convert.ToBoolean(ram & access))
                {
                    return false;
                }
            }
            
            return true;
        }

        public override string ToString()
        {
            return area.ToString();
        }

        #region ITzAccessItem Members

        public Enum[] ItemEnums
        {
            get
            {
                return accessEnums;
            }
        }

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
