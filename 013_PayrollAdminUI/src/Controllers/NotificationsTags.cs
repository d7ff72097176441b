/*
 * Defines tag values for update notifications: check error, ready to download, ready to install.
 */
namespace PayrollAdminUI.Controllers
{
    internal enum NotificationsTags
    {
        UpdateCheckError,
        UpdateIsReadyToDownload,
        UpdateIsReadyToInstall
    }
}
