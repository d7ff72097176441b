using Commons;

namespace SM2.UserControls
{
    /// <summary>
    /// Auswahl der Obhut bei Konkubinat: ComboBoxEdit über <see cref="KonkubinatCustody"/>.
    /// </summary>
    public class KonkubinatCustodyControl : EnumListControlBase
    {
        public KonkubinatCustodyControl()
            : base(typeof(KonkubinatCustody))
        {
        }
    }
}
