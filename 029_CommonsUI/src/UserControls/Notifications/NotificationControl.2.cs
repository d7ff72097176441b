/*
 * Shows the latest notification in two labels: content text on the left and a clickable action on
 * the right. A NotificationWithAction fills both labels and stores its callback for clicks on the
 * action label. Any other notification fills only the content label and starts its animation.
 * ClearNotifications puts back a fixed resource text and removes every label image.
 */
using Commons.Service.Notifications;
using DevExpress.XtraEditors;
using PayrollAdminBIZ.Properties;
using System;
using System.Drawing;

namespace CommonsUI.UserControls.Notifications
{
	public partial class NotificationControl : XtraUserControl
	{
		public NotificationControl()
		{
			InitializeComponent();
		}

		private Action _onActionLabelClicked;

		public void ShowLatestNotification(Notification notification)
		{
			// reset image
			actionLabel.ImageOptions.Image = null;
			// Both image kinds are cleared because the designer puts an SVG image on the action
			// label. Otherwise that SVG would still show next to a new bitmap or none.
			actionLabel.ImageOptions.SvgImage = null;

			if (notification is NotificationWithAction notificationWithAction)
			{
				// notification
				contentLabel.Text = notificationWithAction.Text;
				// For an actionable notification the image goes on the action label, so the
				// content label shows text only.
				contentLabel.ImageOptions.Image = null;

				// action
				actionLabel.Text = notificationWithAction.ActionText;
				_onActionLabelClicked = notificationWithAction.Action;
				actionLabel.ImageOptions.Image = notificationWithAction.Image;
			}
			else
			{
				contentLabel.Text = notification.Text;
				contentLabel.ImageOptions.Image = notification.Image;
				contentLabel.StartAnimation();
			}
		}

		public void ClearNotifications()
		{
			contentLabel.Text = Resources.NotificationsController_ClearNotifications_Keine_Benachrichtigungen_vorhanden;
			contentLabel.ImageOptions.Image = null;

			actionLabel.Text = null;
			actionLabel.ImageOptions.Image = null;
			actionLabel.ImageOptions.SvgImage = null;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				components?.Dispose();
				// Dropping the callback releases whatever the action captured once the control is
				// disposed.
				_onActionLabelClicked = null;
			}
			base.Dispose(disposing);
		}

		private void actionLabel_Click(object sender, EventArgs e)
		{
			// Before any actionable notification has been shown, the callback is null and a click
			// does nothing.
			_onActionLabelClicked?.Invoke();
		}
	}
}
