using System;
using Commons;

namespace SM2.UserControls
{
    /// <summary>
    /// Auswahl, ob die Person im Konkubinat lebt (QST): ComboBoxEdit über <see cref="KonkubinatsArt"/>.
    /// ValueChanged meldet jede neue Auswahl.
    /// </summary>
    public class KonkubinatControl : EnumListControlBase
    {
        public event EventHandler<GenericEventArgs<Enum>> ValueChanged;

        public KonkubinatControl()
            : base(typeof(KonkubinatsArt))
        {
            SelectionChanged(selection => ValueChanged?.Invoke(this, new GenericEventArgs<Enum>(selection)));
        }
    }
}
