using Commons;

namespace SM2.UserControls
{
    /// <summary>
    /// Auswahl des BVG-Eintrittsgrundes: ComboBoxEdit über <see cref="BVGEntryType"/>.
    /// </summary>
    public class BvgEntryTypeControl : EnumListControlBase
    {
        public BvgEntryTypeControl()
            : base(typeof(BVGEntryType))
        {
        }
    }
}
