/*
 * Tags for update notices: a failed update check, or an update ready to install.
 */
namespace PayrollAdminUI.Controllers
{
    enum NotificationsTags
    {
        UpdateCheckError,
        UpdateIsReadyToInstall
    }
}
