/*
 * A borderless, topmost popup that shows one message with an icon, plus a colored bar and button
 * that match its notification type. The constructor picks the icon. Load runs after construction,
 * applies the colors and the text, and centers the form on its parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonsUI.Extensions;
using DevExpress.XtraEditors;
using NLog;

namespace CommonsUI
{
    public partial class NotificationMessageForm : XtraForm
    {
        private readonly NotificationType _notificationType;
        private readonly string _message;

        public NotificationMessageForm(NotificationType type, string message)
        {
            InitializeComponent();
            _notificationType = type;
            // Exactly one of the three icons stays visible for ERROR, WARNING or INFO; any other
            // type value leaves all three hidden.
            labelControlError.Visible = _notificationType == NotificationType.ERROR;
            labelControlIconWarn.Visible = _notificationType == NotificationType.WARNING;
            labelControlIconInfo.Visible = _notificationType == NotificationType.INFO;
            _message = message;
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void NotificationMessageForm_Load(object sender, EventArgs e)
        {
            labelControlBar.BackColor = GetBackgroundColor(_notificationType);
            labelControlButton.BackColor = GetBackgroundColor(_notificationType);
            memoEdit1.Text = _message;
            CenterToParent();
        }

        private static Color GetBackgroundColor(NotificationType type)
        {
            switch (type)
            {
                case NotificationType.ERROR:
                    // An alpha of 100 out of 255 makes these colors semi-transparent.
                    return Color.FromArgb(100, Color.Red);
                case NotificationType.INFO:
                    return Color.FromArgb(100, Color.Green);
                case NotificationType.WARNING:
                    return Color.FromArgb(100, Color.Orange);
                default:
                    return Color.Transparent;
            }
        }

        /// <summary>
        /// This icon label and the close button both close the form.
        /// </summary>
        private void labelControl1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void NotificationMessageForm_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 3-pixel dark gray frame over DisplayRectangle on each repaint.
            e.Graphics.DrawRectangle(new Pen(Color.DarkGray, 3), this.DisplayRectangle);
        }
    }
}
