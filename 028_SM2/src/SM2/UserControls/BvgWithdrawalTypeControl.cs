using Commons;

namespace SM2.UserControls
{
    /// <summary>
    /// Auswahl des BVG-Austrittsgrundes: ComboBoxEdit über <see cref="BVGWithdrawalType"/>.
    /// </summary>
    public class BvgWithdrawalTypeControl : EnumListControlBase
    {
        public BvgWithdrawalTypeControl()
            : base(typeof(BVGWithdrawalType))
        {
        }
    }
}
