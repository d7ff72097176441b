using Commons;

namespace SM2.UserControls
{
    /// <summary>
    /// Stellt ein ComboBoxEdit für die Auswahl eines Adresseintrages bereit
    /// </summary>
    public class AddressTypControl : EnumListControlBase
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="AddressTypControl"/>-Klasse.
        /// </summary>
        public AddressTypControl()
            : base(typeof (AdressTyp))
        {
        }
    }
}
