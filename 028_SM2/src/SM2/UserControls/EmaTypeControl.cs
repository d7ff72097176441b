using Commons;

namespace SM2.UserControls
{
    /// <summary>
    /// Auswahl der Art einer Ein-/Austrittsmeldung: ComboBoxEdit über <see cref="EmaType"/>.
    /// </summary>
    public class EmaTypeControl : EnumListControlBase
    {
        public EmaTypeControl()
            : base(typeof(EmaType))
        {
        }
    }
}
