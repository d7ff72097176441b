using Commons;

namespace SM2.UserControls
{
    /// <summary>
    /// Auswahl der Anordnung zweier Bereiche (übereinander oder nebeneinander): ComboBoxEdit über <see cref="Alignement"/>.
    /// </summary>
    public class AlignementSelector : EnumListControlBase
    {
        public AlignementSelector()
            : base(typeof(Alignement))
        {
        }
    }
}
