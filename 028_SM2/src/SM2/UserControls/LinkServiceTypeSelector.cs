using Commons;

namespace SM2.UserControls
{
    /// <summary>
    /// Auswahl des Versandkanals (Datei, Druck, Mail, E-Post): ComboBoxEdit über <see cref="LinkServiceType"/>.
    /// </summary>
    public class LinkServiceTypeSelector : EnumListControlBase
    {
        public LinkServiceTypeSelector()
            : base(typeof(LinkServiceType))
        {
        }
    }
}
