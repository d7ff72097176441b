/*
 * Starts a wrapped System.Diagnostics process at most once and logs through NLog. A wrapper
 * without a process does nothing on Start, yet StartCalled still becomes true, and every later
 * call only logs a warning.
 */
using NLog;
using System.Diagnostics;

namespace Commons
{
	public class ProcessManager
	{
		private static readonly ILogger logger = LogManager.GetCurrentClassLogger();

		public class ProcessWrapper
		{
			private readonly Process _process;

			internal ProcessWrapper()
				: this(null, null)
			{ }

			public ProcessWrapper(Process process, ProcessStartInfo processStartInfo)
			{
				_process = process;
				// The given start info replaces whatever the process had, and null becomes an
				// empty ProcessStartInfo.
				if (process != null) _process.StartInfo = processStartInfo ?? new ProcessStartInfo();
			}

			public void Start()
			{
				_process?.Start();
			}
		}

		private ProcessWrapper _process;
		public bool StartCalled { get; private set; }

		public ProcessManager(ProcessWrapper process)
		{
			_process = process;
		}

		public void Start()
		{
			logger.Debug("Starting process ..");
			if (!StartCalled)
			{
				_process = _process ?? new ProcessWrapper();
				_process.Start();
				StartCalled = true;
				logger.Debug("Process {0} started", _process.ToString());
			}
			else
			{
				logger.Warn("Process already started, exiting");
			}
		}
	}
}
