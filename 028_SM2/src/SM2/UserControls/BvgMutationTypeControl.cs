using Commons;

namespace SM2.UserControls
{
    /// <summary>
    /// Auswahl des BVG-Mutationsgrundes: ComboBoxEdit über <see cref="BVGMutationType"/>.
    /// </summary>
    public class BvgMutationTypeControl : EnumListControlBase
    {
        public BvgMutationTypeControl()
            : base(typeof(BVGMutationType))
        {
        }
    }
}
