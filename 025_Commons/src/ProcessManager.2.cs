/*
 * Starts a process through a thin ProcessWrapper, so callers can substitute the process, and a
 * ProcessManager starts it at most once. Start is guarded by StartCalled, so a second call only
 * logs a warning.
 */
using NLog;
using System.Diagnostics;

namespace Commons
{
    /// <summary>
    /// Class to ease test possibilities. 
    /// </summary>
    public class ProcessManager
    {
        public ProcessManager(ProcessWrapper process)
        {
            this._process = process;
        }
        private static readonly ILogger logger = LogManager.GetCurrentClassLogger();
        private ProcessWrapper _process;
        public bool StartCalled { get; private set; }

        public void Start()
        {
            logger.Debug("Starting process ..");

            if (StartCalled)
            {
                logger.Warn("Process already started, exiting");
                return;
            }


            // With a null wrapper, the internal wrapper holds no Process, so nothing starts, but
            // StartCalled still becomes true.
            _process = _process ?? new ProcessWrapper();
            _process.Start();
            StartCalled = true;
            logger.Debug("Process {0} started", _process.ToString());
        }

        public class ProcessWrapper
        {
            private readonly Process _process;

            internal ProcessWrapper() : this(null,null)
            {
            }

            public ProcessWrapper(Process process, ProcessStartInfo processStartInfo)
            {
                _process = process;

                // StartInfo is set only for a real Process, and a null start info becomes an empty
                // ProcessStartInfo.
                if (process != null)
                    _process.StartInfo = processStartInfo ?? new ProcessStartInfo();
            }


            public void Start()
            {
                _process?.Start();
            }
        }

    }
}
