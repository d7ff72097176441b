using Commons;

namespace SM2.UserControls
{
    /// <summary>
    /// Auswahl eines Kantons mit seinem Kürzel: ComboBoxEdit über <see cref="CantonShort"/>.
    /// </summary>
    public class CantonSelectorShort : EnumListControlBase
    {
        public CantonSelectorShort()
            : base(typeof(CantonShort))
        {
        }
    }
}
