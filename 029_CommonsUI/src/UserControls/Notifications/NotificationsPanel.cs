/*
 * Flyout panel that shows the latest notification control beside its owner control. AddNotification
 * replaces the shown control; ShowPopupIfNotEmpty opens the panel only when there is one.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace CommonsUI.UserControls.Notifications
{
    public class NotificationsPanel : FlyoutPanel
    {
        private Control _notification;

        public void AddNotification(Control notification)
        {
            ClearNotifications();
            _notification = notification;
            notification.Dock = DockStyle.Fill;
            var content = Controls.OfType<FlyoutPanelControl>().FirstOrDefault() ?? (Control)this;
            content.Controls.Add(notification);
        }

        public void ClearNotifications()
        {
            if (_notification == null)
            {
                return;
            }

            _notification.Parent?.Controls.Remove(_notification);
            _notification.Dispose();
            _notification = null;
            HidePopup();
        }

        public void ShowPopupIfNotEmpty()
        {
            if (_notification != null)
            {
                ShowPopup();
            }
        }
    }
}
