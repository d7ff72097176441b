/*
 * Checks once whether a version newer than the running one exists and reports the outcome as a
 * notification. The check is bounded by a timeout read from the application properties. A
 * successful answer with a version adds a medium-level notice, and a successful answer without one
 * adds nothing. A failed answer adds a critical notice carrying the error text.
 */
using System.Threading;
using System.Threading.Tasks;
using Commons;
using Commons.API.Service;
using PayrollAdminBIZ.Properties;
using SM2.Forms;
using System;

using Convert = System.Convert;

namespace SM2.Controllers
{
    /// <summary>
    /// Controller for checking if a new application update is available.
    /// If an update is available, it notifies the user via the notification service.
    /// </summary>
    public class CheckUpdateController
    {
        private readonly UpdateService.API.IUpdateService _updateService;
        private readonly INotificationsService _notificationsService;
        private readonly Version _version;

        /// <summary>
        /// Creates a new instance of <see cref="CheckUpdateController"/>.
        /// </summary>
        /// <param name="updateService">Service for checking update availability.</param>
        /// <param name="notificationsService">Service for displaying notifications to the user.</param>
        /// <param name="version">The current client version to compare against the available update.</param>
        public CheckUpdateController(UpdateService.API.IUpdateService updateService,
            INotificationsService notificationsService,
            Version version)
        {
            _updateService = updateService;
            _notificationsService = notificationsService;
            _version = version;
        }

        /// <summary>
        /// Checks if a new version is available for update.
        /// Shows a notification if an update is found or if the check fails.
        /// </summary>
        /// <returns>A task that completes when the update check is finished.</returns>
        public async Task CheckUpdateAvailabilityAsync()
        {
            // FTP.Timeout is read in seconds, so a value of "30" gives a 30-second limit.
            // Convert.ToInt32 turns a missing (null) value into 0, which cancels at once, and a
            // non-numeric text throws a FormatException.
            int timeeout = Convert.ToInt32(FormUtils.MainForm.AppContext.Properties.GetValue("FTP.Timeout"));

            CancellationTokenSource cts = new CancellationTokenSource();
            // The token passed to the service is cancelled once the timeout has elapsed.
            cts.CancelAfter(TimeSpan.FromSeconds(timeeout));

            Commons.OperationResult.Maybe<Version, string> version = await _updateService.ChekUpdateAwailabilityAsync(_version, cts.Token);
            if (version.IsSuccess)
            {
                // A null Result on success means no newer version is available, so no notification
                // is added.
                if (version.Result != null)
                {
                    _notificationsService.AddNotification(NotificationLevel.Medium, string.Format(Resources.CheckUpdateController_CheckUpdateAvailabilityAsync_Neue_Version___0___steht_für_die_Installation_bereit_, version.Result), SM2.Properties.Resources.Next_Burgundy_16x16);
                }
            }
            else
            {
                // A failed check gets the critical level, with the service's error text inserted
                // into the message.
                _notificationsService.AddNotification(
                    NotificationLevel.Critical,
                    string.Format(Resources.CheckUpdateController_CheckUpdateAvailabilityAsync_Ein_Fehler_ist_während_der_Update_Überprüfung_aufgetreten___0_, version.Error),
                    SM2.Properties.Resources.preloader_16);
            }
        }
    }
}
