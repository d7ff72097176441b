/*
 * Checks for, downloads and installs program updates, and reports each stage through the
 * notifications service and the main window's status bar. CheckUpdateAvailabilityAsync shows a
 * progress notification and passes _version to the update service's availability check. On a
 * positive result it loads release notes in the session user's language and adds a notification
 * whose action starts the download. Only the SysAdmin role may download. A successful download
 * adds a notification whose action asks for confirmation and then runs the installer on a pool
 * thread. Numeric ids tie each progress entry to its later removal.
 */
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.Properties;
using System;
using System.Threading.Tasks;
using System.Threading;

using UpdateService.API;
using Commons.API.Service;
using PayrollAdminUI.Forms;
using CommonsUI;
using PayrollAdminUI.Session;
using System.Windows.Forms;
using CommonsUI.Extensions;

namespace PayrollAdminUI.Controllers
{
    internal class UpdateController
    {
        private readonly MainViewFluent _mainView;
        private readonly IUpdateService _updateService;
        private readonly INotificationsService _notificationsService;
        private readonly IReleaseNotesService _releaseNotesService;
        /// <summary>
        /// The role is checked before a download is allowed; only StandardRoles.SysAdmin passes.
        /// </summary>
        private readonly RoleDefinition _role;
        private readonly Version _version;

        public UpdateController(MainViewFluent mainView, IUpdateService updateService, INotificationsService notificationsService, IReleaseNotesService releaseNotesService, RoleDefinition role, Version version)
        {
            _mainView = mainView;
            _updateService = updateService;
            _notificationsService = notificationsService;
            _releaseNotesService = releaseNotesService;
            _role = role;
            _version = version;
        }

        public async Task CheckUpdateAvailabilityAsync()
        {
            // The old status bar text and all notifications are cleared, so only this check's
            // progress entry is visible.
            _mainView.ClearStatusBarNotification();
            _notificationsService.ClearNotifications();
            _notificationsService.AddNotification(5, Properties.Resources.UpdateController_CheckUpdateAvailabilityAsync_Suche_nach_updates, Properties.Resources.loader_grey);

            // A successful result with a non-null Result leads to release notes and a download
            // notification; a successful null Result adds nothing once the progress entry is
            // removed.
            var updateCheckResult = await _updateService.ChekUpdateAwailabilityAsync(_version, CancellationToken.None);
            // The progress entry added with id 5 is removed whatever the outcome.
            _notificationsService.RemoveNotification(5);
            // Release notes are cleared before the result is handled, so notes from an earlier
            // check do not remain when this check offers no version.
            _releaseNotesService.ClearReleaseNotes();
            if (updateCheckResult.IsSuccess)
            {
                if (updateCheckResult.Result != null)
                {
                    // The session user's language option is cast to Commons.Language both to fetch
                    // and to store the notes; a failed fetch leaves the notes empty but still
                    // offers the download.
                    var releaseNotes = await _updateService.GetReleaseNotesAsync((Commons.Language)SessionManager.Current.UserAuthContext.UserOptions.Language, CancellationToken.None);
                    if (releaseNotes.IsSuccess)
                    {
                        _releaseNotesService.AddReleaseNote((Commons.Language)SessionManager.Current.UserAuthContext.UserOptions.Language, releaseNotes.Result);
                    }
                    _mainView.AddStatusBarNotification(string.Format(Resources.UpdateController_CheckUpdateAvailabilityAsync_Neue_Version___0___steht_zum_Download_bereit, updateCheckResult.Result));
                    // The text shows Result as the version, and the notification's action runs
                    // OnNotificationDownloadClickAsync.
                    _notificationsService.AddNotification(1, string.Format(Resources.UpdateController_CheckUpdateAvailabilityAsync_Neue_Version___0___steht_zum_Download_bereit, updateCheckResult.Result), Resources.UpdateController_CheckUpdateAvailabilityAsync_Download_update, async () => { await OnNotificationDownloadClickAsync(); }, Properties.Resources.Play_16x16);
                }
            }
            else
            {
                // A failed check adds an entry with the error text and no action.
                _notificationsService.AddNotification(0, string.Format(Resources.UpdateController_CheckUpdateAvailabilityAsync_Ein_Fehler_ist_während_der_Überprüfung_aufgetreten___0_, updateCheckResult.Error), null);
            }
        }

        private async Task OnNotificationDownloadClickAsync()
        {
            // The role is compared with the != operator against StandardRoles.SysAdmin; any other
            // role gets an error and nothing is downloaded.
            if (StandardRoles.SysAdmin != _role)
            {
                NotificationHandler.ShowError(_mainView, Resources.UpdateController_OnNotificationDownloadClickAsync_Sie_haben_keine_Berechtgung_ein_Update_zu_installieren_);
                return;
            }
            await new UIAsyncAction(_mainView, "Update herunterladen")
             .BusinessAction(DownloadUpdateAsync)
             .NoWaitForm()
             .ExecuteAsync();
             // Release notes are cleared after the download action finishes, whether or not it
             // succeeded.
             _releaseNotesService.ClearReleaseNotes();
        }

        private async Task OnNotificationInstallClickAsync()
        {
            // ConfirmAction puts the service's LastCheckedVersion into its question before
            // InstallUpdateAsync is run.
            await new UIAsyncAction(_mainView, "Installing update")
             .BusinessAction(InstallUpdateAsync)
             .NoWaitForm()
             .ConfirmAction(string.Format(Resources.UpdateController_OnNotificationInstallClickAsync_Möchten_Sie_die_neue_Version__0__installieren_, _updateService.LastCheckedVersion))
             .ExecuteAsync();
        }

        private async Task<bool> DownloadUpdateAsync(UIAsyncActionArgs args)
        {
            _mainView.ClearStatusBarNotification();
            _notificationsService.ClearNotifications();
            // The earlier entries are cleared and a progress entry with id 3 is shown for the
            // download.
            _notificationsService.AddNotification(3, Properties.Resources.UpdateController_DownloadUpdateAsync_Version_wird_heruntergeladen, Properties.Resources.loader_grey);

            // Downloads with a null first argument and no cancellation.
            var operationResult = await _updateService.DownloadUpdateAsync(null, CancellationToken.None);

            if (operationResult.IsSuccess)
            {
                // The progress entry is removed only on success; on failure it stays, and the
                // error is shown through NotificationHandler.
                _notificationsService.RemoveNotification(3);
                _mainView.AddStatusBarNotification(string.Format(Resources.UpdateController_DownloadUpdateAsync_Neue_Version___0___ist_für_die_Installation_bereit_, _updateService.LastCheckedVersion));
                // The install notification's action leads to OnNotificationInstallClickAsync.
                _notificationsService.AddNotification(2, string.Format(Resources.UpdateController_DownloadUpdateAsync_Neue_Version___0___ist_für_die_Installation_bereit_, _updateService.LastCheckedVersion), Resources.UpdateController_DownloadUpdateAsync_Update_installieren, async () => { await OnNotificationInstallClickAsync(); }, Properties.Resources.Play_16x16);
            }
            else
            {
                NotificationHandler.ShowError(_mainView, operationResult.Error);
            }

            return operationResult.IsSuccess;
        }


        public Task<bool> InstallUpdateAsync(UIAsyncActionArgs args)
        {
            // RunUpdate runs on a thread-pool thread through Task.Run; errors are also shown
            // through NotificationHandler, and the task's result is the operation's IsSuccess.
            return Task.Run(() =>
            {
                var operationResult = _updateService.RunUpdate();
                if (operationResult.IsError)
                {
                    NotificationHandler.ShowError(_mainView, operationResult.Error);
                }

                return operationResult.IsSuccess;
            });
        }
    }
}
