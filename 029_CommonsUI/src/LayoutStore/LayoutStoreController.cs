/*
 * Wraps one storeable control with logging and error handling. The constructor builds the per-user
 * storage service from the session, and Save and Restore pass that service's storage path to the
 * control. Exceptions in Save and Restore are logged and not rethrown, so a layout failure does
 * not interrupt the calling form.
 */
using CommonsUI.LayoutStore;
using CommonsUI.Service;
using NLog;
using Commons.API;
using System;
using ILayoutStoreableControl = CommonsUI.LayoutStore.ILayoutStoreableControl;

namespace CommonsUI.LayoutStore
{
    /// <summary>
    /// Controlador que se encarga de guardar y restaurar el layout de un control.
    /// </summary>
    public class LayoutStoreController<T> where T : ILayoutStoreableControl
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly LayoutStorageService _layoutStorageService;
        private readonly IAppSession _session;
        private readonly T _control;

        public LayoutStoreController(string user, T control) : this(new LoginSession(user), control)
        {
        }

        public LayoutStoreController(IAppSession session, T control)
        {
            _session = session;
            _control = control;

            Logger.Debug($"Initializing layout storage for {_control.GetType()}");
            // A failure here is logged and swallowed, and the storage service stays unset. Later
            // Save and Restore calls then throw inside their own try blocks and are logged there.
            try
            {
                _layoutStorageService = new LayoutStorageService(session);
                // An empty path is only logged. The controller is still built, and the item
                // receives that same path later.
                if (string.IsNullOrEmpty(_layoutStorageService.GetStoragePath()))
                {
                    Logger.Error($"Storage path for user {session?.User} not found");
                }

            }
            catch (Exception e)
            {

                Logger.Error(e, $"Unable to Initialize Component {_control.GetType()} for layout storage:{e.Message}");
            }


        }

        public void Save()
        {
            Logger.Debug($"Start saving layout for control {_control}");

            try
            {
                // Every item gets the same folder for a user and builds its own file name inside
                // it, so items are kept apart only by type and name.
                _control.Save(_layoutStorageService.GetStoragePath());
                Logger.Debug($"Control {_control} layout saved");
            }
            catch (Exception e)
            {
                Logger.Error($"Unable to save xml for control {_control}:{e.Message}");
            }
        }

        public void Restore()
        {
            Logger.Debug($"Start restoring layout for control {_control}");

            try
            {
                // The item skips the restore when its file is absent, so a user who has never
                // saved gets the default layout without an error.
                _control.Restore(_layoutStorageService.GetStoragePath());
                Logger.Debug($"Control {_control} layout restored");
            }
            catch (Exception e)
            {
                Logger.Error($"Unable to restore control layout {_control}:{e.Message}");
            }
        }
    }
}
