using Commons;

namespace SM2.UserControls
{
    /// <summary>
    /// Auswahl der AHV-Meldungsart (Mutation): ComboBoxEdit über <see cref="AhvChangeType"/>.
    /// </summary>
    public class AhvChangeTypeControl : EnumListControlBase
    {
        public AhvChangeTypeControl()
            : base(typeof(AhvChangeType))
        {
        }
    }
}
