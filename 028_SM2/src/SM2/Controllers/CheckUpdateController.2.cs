/*
 * Asks the update service whether a version newer than the given one exists and reports the
 * outcome as a notification rather than a dialog. A successful check with a result posts an info
 * notice naming that version. A successful check with a null result posts nothing. A failed check
 * posts an error notice with the error text.
 */
using System.Threading;
using System.Threading.Tasks;
using Commons.API.Service;
using SM2.Properties;
using UpdateService.API;

namespace SM2.Controllers;

public class CheckUpdateController
{
    private readonly IUpdateService _updateService;
    private readonly INotificationsService _notificationsService;
    /// <summary>
    /// The version the check compares against; the caller supplies it.
    /// </summary>
    private readonly System.Version _version;

    public CheckUpdateController(IUpdateService updateService, INotificationsService notificationsService, System.Version version)
    {
        _updateService = updateService;
        _notificationsService = notificationsService;
        _version = version;
    }

    public async Task CheckUpdateAvailabilityAsync()
    {
        var availability = await _updateService.ChekUpdateAwailabilityAsync(_version, CancellationToken.None);

        if(availability.IsSuccess)
        {
            if(availability.Result != null)
            {
                _notificationsService.AddNotification(
                    Commons.API.Service.Enum.NotificationType.Info,
                    string.Format(PayrollAdminBIZ.Properties.Resources.CheckUpdateController_CheckUpdateAvailabilityAsync_Neue_Version___0___steht_für_die_Installation_bereit_, availability.Result),
                    Resources.Next_Burgundy_16x16);
            }
        }
        else
        {
            _notificationsService.AddNotification(
                Commons.API.Service.Enum.NotificationType.Error,
                string.Format(PayrollAdminBIZ.Properties.Resources.CheckUpdateController_CheckUpdateAvailabilityAsync_Ein_Fehler_ist_während_der_Update_Überprüfung_aufgetreten___0_, availability.Error),
                Resources.preloader_16);
        }
    }

}
