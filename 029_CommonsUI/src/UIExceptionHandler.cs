/*
 * Logs an exception from a UI action with its message and stack trace, then shows it to the user
 * over the given parent control.
 */
using System;
using System.Windows.Forms;

using Commons.Exceptions;

using NLog;

namespace CommonsUI
{
    public static class UIExceptionHandler
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public static void HandleException(Control parent, Exception ex)
        {
            Logger.Error(ex, "Exception in UIAction:" + ex.Message + Environment.NewLine + ex.StackTrace);
            // A ManagedException is shown as a warning, and any other exception as an error.
            if (ex is ManagedException)
            {
                NotificationHandler.ShowWarning(parent, ex);
            }
            else
            {
                NotificationHandler.ShowError(parent, ex);
            }
        }
    }
}
