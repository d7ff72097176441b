/*
 * Drives the welcome screen's notifications, release notes and update check. Services are resolved
 * from the container when an instance is built, and assigning the two control properties builds
 * the controllers tied to those controls. RefreshUpdateStatus reads the current notification and
 * release notes, then checks for updates only when no notification is current. Both controls must
 * be assigned before RefreshUpdateStatus runs, since it calls the controllers they create.
 */
using CommonsUI.UserControls.Notifications;
using Commons.API.Service;
using Commons.Service.Notifications;
using CommonsUI.UserControls;
using PayrollAdminBIZ.API.Model;
using PayrollAdminUI.Controllers;
using System;
using UpdateService.API;
using static PayrollAdminBIZ.IOC.Bootstrapper;

namespace PayrollAdminUI.Forms {
    public class WelcomeFormService {
        /// <summary>
        /// Resolved once per instance through the static container lookup during construction.
        /// </summary>
        private readonly IUpdateService _updateService = GetInstance<IUpdateService>();
        private readonly INotificationsService _notificationService = GetInstance<INotificationsService>();
        private readonly IReleaseNotesService _releaseNotesService = GetInstance<IReleaseNotesService>();

        private UpdateController _updateController;
        private NotificationsController _notificationController;
        private ReleaseNotesController _releaseNotesController;

        public WelcomeFormService(MainViewFluent mainView, RoleDefinition role, Version payrollVersion) {
            Version = payrollVersion;
            Role = role;
            MainView = mainView;
        }

        public Version Version { get; }
        public RoleDefinition Role { get; }
        public MainViewFluent MainView { get; }

        public NotificationControl NotificationControl {
            // Write-only; each assignment replaces the controller, rebinding it to the new
            // control.
            set {
                _notificationController = new NotificationsController(_notificationService, MainView, value);
            }
        }

        public ReleaseNotesControl ReleaseNotesControl {
            set {
                _releaseNotesController = new ReleaseNotesController(_releaseNotesService, MainView, value);
            }
        }

        /// <summary>
        /// Being async void, callers cannot await completion or observe exceptions from the update
        /// check.
        /// </summary>
        public async void RefreshUpdateStatus() {
            // Created on the first call and reused by later refreshes.
            if (_updateController == null) {
                _updateController = new UpdateController(
                    MainView,
                    _updateService,
                    _notificationService,
                    _releaseNotesService,
                    Role,
                    Version
                );
            }

            var currentNotification = _notificationController.GetCurrentNotification();
            _releaseNotesController.GetCurrentReleaseNotes();

            // A current notification takes precedence, so the update check is skipped while one
            // exists.
            if (currentNotification == null) {
                await _updateController.CheckUpdateAvailabilityAsync();
            }
        }
    }
}
