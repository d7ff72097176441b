/*
 * Shows a typed popup message (info, warning or error) over a control, and logs warnings and
 * errors through NLog. The delays are static and shared by every caller. They start as 3000 for
 * info and 0 for warning and error. Each construction of a NotificationHandler overwrites all
 * three from the stored options. The overloads without a delay parameter pass these shared values
 * to Show.
 */
using System;
using System.Windows.Forms;
using CommonsUI.Extensions;
using NLog;
using SM2.BIZ;
using SM2.BIZ.ioc;

namespace CommonsUI
{
    public class NotificationHandler
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly Optionen _optionenDao = Bootstrapper.GetInstance<Optionen>();
        private static int _infoDelay = 3000;
        private static int _warnDelay;
        private static int _errorDelay;

        /// <summary>
        /// Reads the options for each new instance and writes them into the static fields, so
        /// creating an instance changes the defaults for every later static call.
        /// </summary>
        public NotificationHandler()
        {
            var optionen = _optionenDao.DataStru();
            _infoDelay = optionen.NotifInfoDelay;
            _warnDelay = optionen.NotifWarnDelay;
            _errorDelay = optionen.NotifErrorDelay;
        }

        /// <summary>
        /// Info messages are shown without being logged, unlike the warning and error overloads.
        /// </summary>
        public static void ShowInfo(Control parent, string message, int delay)
        {
            Show(parent, message, NotificationType.INFO, delay);
        }

        public static void ShowInfo(Control parent, string message)
        {
            Show(parent, message, NotificationType.INFO, _infoDelay);
        }

        public static void ShowError(Control parent, string message, int delay)
        {
            Logger.Error(message);
            Show(parent, message, NotificationType.ERROR, delay);
        }

        public static void ShowError(Control parent, string message)
        {
            Logger.Error(message);
            Show(parent, message, NotificationType.ERROR, _errorDelay);
        }

        public static void ShowError(Control parent, Exception ex, int delay)
        {
            // The full exception goes to the log, while the popup shows only ex.Message.
            Logger.Error(ex, ex.Message);
            Show(parent, ex.Message, NotificationType.ERROR, delay);

        }

        public static void ShowError(Control parent, Exception ex)
        {
            Logger.Error(ex, ex.Message);
            Show(parent, ex.Message, NotificationType.ERROR, _errorDelay);

        }

        public static void ShowWarning(Control parent, string message, int delay)
        {
            Logger.Warn(message);
            Show(parent, message, NotificationType.WARNING, delay);
        }

        public static void ShowWarning(Control parent, string message)
        {
            Logger.Warn(message);
            Show(parent, message, NotificationType.WARNING, _warnDelay);
        }

        public static void ShowWarning(Control parent, Exception ex)
        {
            Logger.Warn(ex, ex.Message);
            Show(parent, ex.Message, NotificationType.WARNING, _warnDelay);
        }

        private static void Show(Control parent, string message, NotificationType type, int delay)
        {
            // The form is created, and shown with parent as its owner, inside the delegate passed
            // to the UIThread extension.
            parent.UIThread(() => { new NotificationMessageForm(type, message).Show(parent); });
        }
    }
}
