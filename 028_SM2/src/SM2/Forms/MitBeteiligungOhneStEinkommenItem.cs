/*
 * Wraps a value so a list or combo box can show its description text while comparing items by the
 * wrapped value rather than by wrapper reference.
 */
using Commons;

namespace SM2.Forms
{
    public class MitBeteiligungOhneStEinkommenItem
    {
        public MitBeteiligungOhneStEinkommenItem(MitBeteiligungOhneStEinkommen source)
        {
            MitBeteiligungOhneStEinkommen = source;
        }

        public MitBeteiligungOhneStEinkommen MitBeteiligungOhneStEinkommen { get; }

        public string Text { get { return Utils.GetDescription(MitBeteiligungOhneStEinkommen); } }

        public override bool Equals(object obj)
        {
            MitBeteiligungOhneStEinkommenItem item = obj as MitBeteiligungOhneStEinkommenItem;
            if (item == null)
            {
                return false;
            }

            return MitBeteiligungOhneStEinkommen == item.MitBeteiligungOhneStEinkommen;
        }

        public override int GetHashCode()
        {
            // Adding the value's hash to a fixed seed keeps equal wrappers at equal hashes, which
            // matches Equals. The int sum wraps on overflow unless checked arithmetic is enabled.
            int num = -106857646;
            num = num + MitBeteiligungOhneStEinkommen.GetHashCode();
            return num;
        }
    }
}
