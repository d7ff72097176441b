/*
 * Names six update-related states: checking, error, ready to download or install, downloading, and
 * installing.
 */
namespace PayrollAdminUI.Controllers
{
    internal enum NotificationsTags
    {
        UpdateCheckError,
        UpdateIsReadyToDownload,
        UpdateIsReadyToInstall,
        Downloading,
        Installing,
        Checking
    }
}
