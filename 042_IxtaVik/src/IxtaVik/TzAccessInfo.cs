/*
 * Stores four access settings as plain int fields and exposes each one through an enum-typed
 * property that casts to and from its field.
 */
namespace IxtaVik
{
    [TzCustomConfigClass]
    public class TzAccessInfo
    {
        [TzConfigItem]
        public int groupAreaValue;

        [TzConfigItem]
        public int areaValue;

        [TzConfigItem]
        public int methodValue;

        [TzConfigItem]
        public int sarKindValue;

        public TzGroupAccessArea groupArea
        {
            get { return (TzGroupAccessArea)groupAreaValue; }
            set { groupAreaValue = (int)value; }
        }

        public TzAccessArea area
        {
            get { return (TzAccessArea)areaValue; }
            set { areaValue = (int)value; }
        }

        public TzAccessMethod method
        {
            // Both directions pass through byte, so only the low eight bits survive: a stored
            // methodValue of 257 reads back the same as 1.
            get { return (TzAccessMethod)(byte)methodValue; }
            set { methodValue = (byte)value; }
        }

        public TzSarKind sarKind
        {
            get { return (TzSarKind)sarKindValue; }
            set { sarKindValue = (int)value; }
        }
    }
}
