/*
 * Wraps one MitBeteiligungOhneStEinkommen value for list display, showing its GetDescription text.
 * Two wrappers are equal when they hold the same value, and the hash is derived from that value so
 * equal items hash alike.
 */
using Commons;

namespace SM2.Forms
{
    public class MitBeteiligungOhneStEinkommenItem
    {
        #region Public Methods

        public MitBeteiligungOhneStEinkommenItem(MitBeteiligungOhneStEinkommen source)
        {
            MitBeteiligungOhneStEinkommen = source;
        }

        public MitBeteiligungOhneStEinkommen MitBeteiligungOhneStEinkommen { get; }

        public string Text => MitBeteiligungOhneStEinkommen.GetDescription();

        public override bool Equals(object obj)
        {
            var item = obj as MitBeteiligungOhneStEinkommenItem;

            return item != null && MitBeteiligungOhneStEinkommen == item.MitBeteiligungOhneStEinkommen;
        }

        public override int GetHashCode()
        {
            return -106857646 + MitBeteiligungOhneStEinkommen.GetHashCode();
        }

        #endregion
    }
}
