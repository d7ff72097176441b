/*
 * Mirrors the state of a notifications service in the main window's ribbon, using a bell button, a
 * badge and a popup panel. The constructor subscribes to the service's count-changed event and to
 * the button's click. It then forces the empty look, so the UI starts in a known state. Each count
 * change either resets everything, when the count is zero, or appends the service's most recent
 * notification to the panel. All visual changes go through the main form's UIThread helper, so the
 * service's event can arrive on any thread.
 */
using System.Linq;
using Commons.API.Service;
using Commons.Service.Notifications;
using CommonsUI.Extensions;
using CommonsUI.UserControls.Notifications;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using PayrollAdminBIZ.Properties;
using PayrollAdminUI.Forms;

namespace PayrollAdminUI.Controllers
{
    internal class NotificationsController
    {
        private readonly INotificationsService _notificationsService;
        private readonly NotificationsPanel _notificationsPanel;
        private readonly MainView _mainForm;
        private readonly BarButtonItem _notificationsButton;
        private readonly Badge _notificationBadge;

        public NotificationsController(INotificationsService notificationsService, MainView mainForm,
            BarButtonItem notificationsButton, NotificationsPanel notificationsPanel, Badge notificationBadge)
        {
            _notificationBadge = notificationBadge;
            _notificationsService = notificationsService;
            _notificationsService.NotificationsCountChanged += NotificationService_NotificationsCountChanged;
            _mainForm = mainForm;
            _notificationsButton = notificationsButton;
            _notificationsPanel = notificationsPanel;
            _notificationsButton.ItemClick += NotificationsButton_ItemClick;

            // Starts from the empty look: plain bell, hidden badge and a "no notifications"
            // tooltip. This happens whatever the service may already hold.
            ClearNotifications();
        }

        private void NotificationsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The button toggles: a click on an open popup closes it, otherwise the popup opens
            // only when the panel has something to show.
            if (_notificationsPanel.IsPopupOpen)
            {
                _notificationsPanel.HidePopup();
                return;
            }

            _notificationsPanel.ShowPopupIfNotEmpty();
        }

        private void NotificationService_NotificationsCountChanged(object sender, NotificationsCountChangedArgs eventArgs)
        {
            // A count of zero, for example after the last notification is removed, resets the
            // whole UI instead of adding anything.
            if (eventArgs.Count == 0)
            {
                ClearNotifications();
                return;
            }

            // Only the last entry of the service's list is added per event. If that list is empty
            // despite a non-zero count, nothing changes.
            var notification = _notificationsService.Notifications.LastOrDefault();
            if (notification == null)
                return;

            ShowLatestNotification(notification);
        }

        private void ClearNotifications()
        {
            _mainForm.UIThread(() =>
            {
                _notificationBadge.Visible = false;
                _notificationsButton.ImageOptions.SvgImage =
                    Properties.Resources.bell;

                _notificationsPanel.ClearNotifications();

                var toolTip = new DevExpress.Utils.SuperToolTip();
                var superToolTipSetupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
                superToolTipSetupArgs.Title.Text = Resources.NotificationsController_ClearNotifications_Benachrichtigungen;
                superToolTipSetupArgs.Contents.Text = Resources.NotificationsController_ClearNotifications_Keine_Benachrichtigungen_vorhanden;
                toolTip.Setup(superToolTipSetupArgs);

                _notificationsButton.SuperTip = toolTip;
            });
        }

        private void ShowLatestNotification(Notification latestNotification)
        {
            _mainForm.UIThread(() =>
            {
                // The badge gets the fixed text 1 rather than the count. The tooltip is removed so
                // it no longer says there are no notifications.
                _notificationBadge.Properties.Text = "1";
                _notificationBadge.Visible = true;
                _notificationsButton.SuperTip = null;

                var newControl = CreateNotificationControl(latestNotification);
                // The panel takes the size of the newest control before adding it, so with three
                // notifications the third one's control decides the panel size.
                _notificationsPanel.Size = newControl.Size;

                _notificationsPanel.AddNotification(newControl);
            });
        }

        private NotificationControl CreateNotificationControl(Notification notification)
        {
            // Notifications carrying an action get a control with an action title and callback.
            // All others show only title and content.
            if (notification is NotificationWithAction actionNotification)
            {
                return new NotificationControl(
                    actionNotification.Title,
                    actionNotification.Content,
                    actionNotification.ActionTitle,
                    actionNotification.Action);
            }

            return new NotificationControl(
                notification.Title,
                notification.Content);
        }
    }
}
