/*
 * Lists the notification severities, each with a localized description.
 */
using Commons;

namespace CommonsUI
{
    public enum NotificationType
    {
        /// <summary>
        /// Each attribute names a key in Properties.Resources from which the member's display text
        /// is taken.
        /// </summary>
        [LocalizedDescription("NotificationType_ERROR", typeof(Properties.Resources))]
        ERROR,
        [LocalizedDescription("NotificationType_INFO", typeof(Properties.Resources))]
        INFO,
        [LocalizedDescription("NotificationType_WARNING", typeof(Properties.Resources))]
        WARNING
    }
}
