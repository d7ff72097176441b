/*
 * Connects the welcome screen's notification and release-notes panels to their services, then
 * refreshes them and runs an update check. Callers must assign both control properties before
 * calling RefreshUpdateStatus, because that method uses both controllers without null checks. The
 * update controller is built once, on the first refresh, from the constructor's role and version.
 */
using CommonsUI.UserControls.Notifications;
using CommonsUI.UserControls;
using System;
using System.Threading.Tasks;
using PayrollAdminBIZ.API.Model;
using Commons.API.Service;
using PayrollAdminBIZ.IOC;
using UpdateService.API;
using PayrollAdminUI.Controllers;

namespace PayrollAdminUI.Forms
{
    /// <summary>
    /// Logic class for the WelcomeFormFluent.
    /// </summary>
    class WelcomeFormService
    {
        /// <summary>
        /// Field initializers resolve these services from the Bootstrapper each time an instance is
        /// constructed.
        /// </summary>
        private readonly IUpdateService _updateService = Bootstrapper.GetInstance<IUpdateService>();
        private readonly INotificationsService _notificationService = Bootstrapper.GetInstance<INotificationsService>();
        private readonly IReleaseNotesService _releaseNotesService = Bootstrapper.GetInstance<IReleaseNotesService>();
        /// <summary>
        /// Stays null until the first RefreshUpdateStatus call and is then reused on later calls.
        /// </summary>
        private UpdateController _updateController;
        private NotificationsController _notificationController;
        private ReleaseNotesController _releaseNotesController;

        public WelcomeFormService(MainViewFluent mainView ,RoleDefinition role, Version payrollVersion)
        {
            Version = payrollVersion;
            Role = role;
            MainView = mainView;
        }

        public Version Version { get; }
        public RoleDefinition Role { get; }
        public MainViewFluent MainView { get; }

        public NotificationControl NotificationControl
        {
            set
            {
                // Assigning a control replaces any earlier controller, so only the last control
                // assigned is refreshed.
                _notificationController = new NotificationsController(_notificationService, MainView, value);
            }
        }

        public ReleaseNotesControl ReleaseNotesControl
        {
            set
            {
                _releaseNotesController = new ReleaseNotesController(_releaseNotesService, MainView, value);
            }
        }

        /// <summary>
        /// Refreshes the current notification data, which indicated the availability of payroll updates.
        /// </summary>
        /// <returns></returns>
        public async Task RefreshUpdateStatus()
        {
            // Later refreshes skip this block and reuse the same controller.
            if (_updateController == null)
            {
                _updateController = new UpdateController(MainView, _updateService, _notificationService, _releaseNotesService, Role, Version);
            }

            var notification = _notificationController.GetCurrentNotification();
            // Release notes are refreshed on every call, whether or not a notification is present.
            _releaseNotesController.GetCurrentReleaseNotes();

            // Only check for updates, when there are no notifications.
            if (notification == null)
            {
                await _updateController.CheckUpdateAvailabilityAsync();
            }
        }
    }
}
