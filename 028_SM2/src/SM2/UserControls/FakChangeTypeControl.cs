using Commons;

namespace SM2.UserControls
{
    /// <summary>
    /// Auswahl der FAK-Meldungsart (Mutation): ComboBoxEdit über <see cref="FakChangeType"/>.
    /// </summary>
    public class FakChangeTypeControl : EnumListControlBase
    {
        public FakChangeTypeControl()
            : base(typeof(FakChangeType))
        {
        }
    }
}
