/*
 * Binds one storeable control to a user's layout storage directory. The constructor creates the
 * storage service for that user. Save and Restore pass the service's path to the control's own
 * Save or Restore, and the control picks the file name. Failures inside these calls are logged
 * rather than thrown to the caller.
 */
using CommonsUI.Service;
using NLog;
using System;

namespace CommonsUI.LayoutStore
{
	public class LayoutStoreController<T> where T : ILayoutStoreableControl
	{
		private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

		private readonly LayoutStorageService _layoutStorageService;

		private readonly string _user;
		private readonly T _control;

		public LayoutStoreController(string user, T control)
		{
			_user = user;
			_control = control;

			Logger.Debug($"Initializing layout storage for {_control.GetType()}");

			try
			{
				_layoutStorageService = new LayoutStorageService(_user);
				// An empty path is only logged, and construction still completes.
				if (string.IsNullOrEmpty(_layoutStorageService.GetStoragePath()))
				{
					Logger.Error($"Storage path for user {_user} not found");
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
				var c = _control;
				// The control writes its own file into the user's storage directory.
				c.Save(_layoutStorageService.GetStoragePath());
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
				var c = _control;
				// When the file does not exist yet, the control just returns, so the first run
				// keeps the designer layout.
				c.Restore(_layoutStorageService.GetStoragePath());
				Logger.Debug($"Control {_control} layout restored");
			}
			catch (Exception e)
			{
				Logger.Error($"Unable to restore control layout {_control}:{e.Message}");
			}
		}
	}
}
