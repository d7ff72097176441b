/*
 * Keeps the notifications bell in the main form's toolbar in step with the notification service.
 * On each count change, a count of zero restores the plain bell with a hidden badge and a "no
 * notifications" tooltip. Otherwise the last notification's title and content go into the tooltip
 * and a badge appears. Every control change runs through the main form's UIThread helper.
 */
using Commons.API.Service;
using Commons.Service.Notifications;
using CommonsUI.Extensions;
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using SM2.GUI;
using SM2.Properties;
using System.Linq;

namespace SM2.Controllers
{
	internal class NotificationsController
	{
		private readonly INotificationsService _notificationsService;
		private readonly MainForm _mainForm;
		private readonly BarButtonItem _notificationsButton;
		private readonly Badge _notificationBadge;

		public NotificationsController(
			INotificationsService notificationsService,
			MainForm mainForm,
			BarButtonItem notificationsButton,
			Badge notificationBadge)
		{
			_notificationBadge = notificationBadge;
			_notificationsService = notificationsService;
			// Subscribes before the initial reset, so the button starts in its default state.
			_notificationsService.NotificationsCountChanged += NotificationService_NotificationsCountChanged;
			_mainForm = mainForm;
			_notificationsButton = notificationsButton;
			ResetNotificationSignToDefaultState();
		}

		private void NotificationService_NotificationsCountChanged(object sender, NotificationsCountChangedArgs eventArgs)
		{
			if (eventArgs.Count == 0)
			{
				ResetNotificationSignToDefaultState();
				return;
			}

			// Only the last entry is shown; when the list turns out to be empty despite a non-zero
			// count, the button is left unchanged.
			var latestNotification = _notificationsService.Notifications.LastOrDefault();
			if (latestNotification == null)
			{
				return;
			}

			ShowLatestNotification(latestNotification);
		}

		private void ResetNotificationSignToDefaultState()
		{
			_mainForm.UIThread(() =>
			{
				_notificationsButton.ImageOptions.SvgImage = Resources.bell;
				_notificationBadge.Visible = false;
				var superToolTip = new SuperToolTip();
				var superToolTipSetupArgs = new SuperToolTipSetupArgs();
				superToolTipSetupArgs.Title.Text = Resources.NotificationsController_ResetNotificationSignToDefaultState_Notifications;
				superToolTipSetupArgs.Contents.Text = Resources.NotificationsController_ResetNotificationSignToDefaultState_Currently_there_is_no_notifications;
				superToolTip.Setup(superToolTipSetupArgs);
				_notificationsButton.SuperTip = superToolTip;
			});
		}

		private void ShowLatestNotification(Notification latestNotification)
		{
			_mainForm.UIThread(() =>
			{
				// The badge always shows "1", whatever the actual count is.
				_notificationBadge.Properties.Text = "1";
				_notificationBadge.Visible = true;
				var superToolTip = new SuperToolTip();
				var superToolTipSetupArgs = new SuperToolTipSetupArgs();
				superToolTipSetupArgs.Title.Text = latestNotification.Title;
				superToolTipSetupArgs.Contents.Text = latestNotification.Content;
				superToolTip.Setup(superToolTipSetupArgs);
				_notificationsButton.SuperTip = superToolTip;
			});
		}
	}
}
