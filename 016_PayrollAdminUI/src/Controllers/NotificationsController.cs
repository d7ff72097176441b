/*
 * Mirrors the newest notification of an INotificationsService in the main window's notification
 * control. The constructor subscribes to count changes and clears the control. After that, each
 * change either shows the last notification in the service's list or clears the control when the
 * count is zero. All updates to the control go through the main form's UIThread helper.
 */
using CommonsUI.Extensions;
using CommonsUI.UserControls.Notifications;
using Commons.API.Service;
using Commons.Service.Notifications;
using PayrollAdminUI.Forms;
using System.Linq;

namespace PayrollAdminUI.Controllers
{
    internal class NotificationsController
    {
        private readonly INotificationsService _notificationsService;
        private readonly NotificationControl _notificationsControl;
        private readonly MainViewFluent _mainForm;


        public NotificationsController(INotificationsService notificationsService, MainViewFluent mainForm, NotificationControl notificationsControl)
        {
            _notificationsService = notificationsService;
            _notificationsService.NotificationsCountChanged += NotificationService_NotificationsCountChanged;
            _mainForm = mainForm;
            _notificationsControl = notificationsControl;
            ClearNotifications();
        }

        public Notification GetCurrentNotification()
        {
            // The last entry of Notifications is taken as the newest; an empty list clears the
            // control and returns null.
            var currentNotifications = _notificationsService.Notifications.LastOrDefault();

            if (currentNotifications == null)
            {
                ClearNotifications();
                return null;
            }

            ShowLatestNotification(currentNotifications);

            return currentNotifications;
        }

        private void NotificationService_NotificationsCountChanged(object sender, NotificationsCountChangedArgs eventArgs)
        {
            // A count of zero clears the control; a non-zero count with no entry in the list
            // leaves the control unchanged.
            if (eventArgs.Count == 0)
            {
                ClearNotifications();
                return;
            }

            var latestNotification = _notificationsService.Notifications.LastOrDefault();

            if (latestNotification == null) return;

            ShowLatestNotification(latestNotification);
        }

        private void ClearNotifications()
        {
            // The clear call is wrapped in UIThread because this method runs both from the
            // constructor and from the service's event handler.
            _mainForm.UIThread(() => { _notificationsControl.ClearNotifications(); });
        }

        private void ShowLatestNotification(Notification latestNotification)
        {
            // The notification is handed to the control inside UIThread, as ClearNotifications
            // does.
            _mainForm.UIThread(() => { _notificationsControl.ShowLatestNotification(latestNotification); });
        }
    }
}
