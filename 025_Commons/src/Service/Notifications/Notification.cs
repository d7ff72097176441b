/*
 * Data for a user notification: text and an image, optionally with an action label and a callback
 * to run.
 */
using System.Drawing;

namespace Commons.Service.Notifications
{
    public class Notification
    {
        public string Text { get; set; }
        public Image Image { get; set; }
    }

    public class NotificationWithAction : Notification
    {
        public string ActionText { get; set; }
        public System.Action Action { get; set; }
    }
}
