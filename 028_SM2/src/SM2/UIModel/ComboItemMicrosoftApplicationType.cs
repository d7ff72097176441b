/*
 * Wraps a MicrosoftActiveDirectoryApplicationType value for a combo box, showing the enum member's
 * name as its text while keeping the value itself for the selection.
 */
using MailClientOauth2.Common.Enums;

namespace SM2.UIModel
{
    class ComboItemMicrosoftApplicationType
    {
        public ComboItemMicrosoftApplicationType(MicrosoftActiveDirectoryApplicationType type) 
        {
            ApplicationType = type;
            // Enum.GetName gives the member name for a defined value and null for an undefined
            // one.
            Text = System.Enum.GetName(typeof(MicrosoftActiveDirectoryApplicationType), type);
        }

        public string Text { get; private set; }

        public MicrosoftActiveDirectoryApplicationType ApplicationType { get; private set; }

        /// <summary>
        /// Returning Text lets list controls show the enum name without a separate display member.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }
}
