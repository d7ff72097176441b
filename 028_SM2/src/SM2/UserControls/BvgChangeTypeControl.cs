using Commons;

namespace SM2.UserControls
{
    /// <summary>
    /// Auswahl der BVG-Meldungsart: ComboBoxEdit über <see cref="BVGChangeType"/>.
    /// </summary>
    public class BvgChangeTypeControl : EnumListControlBase
    {
        public BvgChangeTypeControl()
            : base(typeof(BVGChangeType))
        {
        }
    }
}
