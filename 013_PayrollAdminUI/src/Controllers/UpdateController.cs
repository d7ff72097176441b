/*
 * Drives the update workflow through the notifications service. A version check posts a
 * notification whose button downloads the update, and a successful download swaps in a
 * notification whose button installs it. Downloads and installs run as confirmed UIAsyncActions on
 * the main view, and after a successful download the same click goes straight on to offer
 * installation. Only the SysAdmin role may start the download. The update service's
 * LastCheckedVersion supplies the version shown in every confirmation text.
 */
using System;
using System.Threading.Tasks;
using CommonsUI;
using CommonsUI.Extensions;
using Commons.API.Service;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.Properties;
using PayrollAdminUI.Forms;
using UpdateService.API;

namespace PayrollAdminUI.Controllers
{
    public class UpdateController
    {
        private readonly MainView _mainView;

        private readonly IUpdateService _updateService;
        private readonly INotificationsService _notificationsService;

        /// <summary>
        /// Role of the signed-in user, checked before a download is started from the first
        /// notification.
        /// </summary>
        private readonly RoleDefinition _role;
        private readonly Version _version;

        public UpdateController(MainView mainView, IUpdateService updateService, 
            INotificationsService notificationsService, RoleDefinition role, Version version)
        {
            _mainView = mainView;
            _updateService = updateService;
            _notificationsService = notificationsService;
            _role = role;
            _version = version;
        }

        public async Task CheckUpdateAvailabilityAsync()
        {
            // There are three outcomes. Success with a non-null result posts an information notice
            // with a download button, and success with a null result posts nothing. A failure
            // posts an error notice with the service's error text.
            var result = await _updateService.ChekUpdateAwailabilityAsync(_version);
            if (result.IsSuccess)
            {
                if (result.Result != null)
                {
                    _notificationsService.AddNotification(
                        NotificationType.Information,
                        Resources.UpdateController_CheckUpdateAvailabilityAsync_Update,
                        string.Format(Resources.UpdateController_CheckUpdateAvailabilityAsync_Neue_Version___0___steht_zum_Download_bereit, result.Result),
                        Resources.UpdateController_CheckUpdateAvailabilityAsync_Download_update,
                        async () =>
                        {
                            await OnNotificationDownloadClickAsync();
                        });
                }
            }
            else
            {
                _notificationsService.AddNotification(
                    NotificationType.Error,
                    Resources.UpdateController_CheckUpdateAvailabilityAsync_Update,
                    string.Format(Resources.UpdateController_CheckUpdateAvailabilityAsync_Ein_Fehler_ist_während_der_Überprüfung_aufgetreten___0_, result.Error));
            }
        }

        private async Task OnNotificationDownloadClickAsync()
        {
            // Compares the stored role with StandardRoles.SysAdmin using the != operator. Any
            // other role gets an error box and nothing is downloaded.
            if (StandardRoles.SysAdmin != _role)
            {
                NotificationHandler.ShowError(_mainView, Resources.UpdateController_OnNotificationDownloadClickAsync_Sie_haben_keine_Berechtgung_ein_Update_zu_installieren_);
                return;
            }

            var downloadResult = await new UIAsyncAction(_mainView, "Update herunterladen")
                .BusinessAction(DownloadUpdateAsync)
                .ConfirmAction(string.Format(Resources.UpdateController_OnNotificationDownloadClickAsync_Möchten_Sie_die_Version___0__herunterladen_, _updateService.LastCheckedVersion))
                .ExecuteAsync();

            // A declined confirmation or a failed download yields false and ends here, so
            // installation is offered only after a successful download.
            if (!downloadResult)
                return;

            await new UIAsyncAction(_mainView, "Installing update")
                .BusinessAction(InstallUpdateAsync)
                .ConfirmAction(string.Format(Resources.UpdateController_OnNotificationDownloadClickAsync_Möchten_Sie_die_neue_Version___0__installieren_, _updateService.LastCheckedVersion))
                .ExecuteAsync();
        }

        /// <summary>
        /// Used by the install button of the notice posted after a download, letting the user
        /// install later without downloading again.
        /// </summary>
        private async Task OnNotificationInstallClickAsync()
        {
            await new UIAsyncAction(_mainView, "Installing update")
                .BusinessAction(InstallUpdateAsync)
                .ConfirmAction(string.Format(Resources.UpdateController_OnNotificationInstallClickAsync_Möchten_Sie_die_neue_Version__0__installieren_, _updateService.LastCheckedVersion))
                .ExecuteAsync();
        }

        private async Task<bool> DownloadUpdateAsync(UIAsyncActionArgs args)
        {
            var result = await _updateService.DownloadUpdateAsync();

            if (result.IsSuccess)
            {
                // Notifications of type Information, which include the download notice, are
                // removed before the System notice with the install button is posted.
                _notificationsService.RemoveNotification(NotificationType.Information);
                _notificationsService.AddNotification(
                    NotificationType.System,
                    Resources.UpdateController_CheckUpdateAvailabilityAsync_Update,
                    string.Format(Resources.UpdateController_DownloadUpdateAsync_Neue_Version___0___ist_für_die_Installation_bereit_, _updateService.LastCheckedVersion),
                    Resources.UpdateController_DownloadUpdateAsync_Update_installieren,
                    async () =>
                    {
                        await OnNotificationInstallClickAsync();
                    });
            }
            else
            {
                NotificationHandler.ShowError(_mainView, result.Error);
            }

            // The boolean lets OnNotificationDownloadClickAsync decide whether to continue with
            // installation.
            return result.IsSuccess;
        }

        public Task<bool> InstallUpdateAsync(UIAsyncActionArgs args)
        {
            // RunUpdate is synchronous, so Task.Run moves it off the calling thread. Its error box
            // is therefore shown from that pool thread.
            return Task.Run(() =>
            {
                var succeeded = _updateService.RunUpdate();

                if (succeeded.IsError)
                {
                    NotificationHandler.ShowError(_mainView, succeeded.Error);
                }

                return succeeded.IsSuccess;
            });
        }
    }
}
