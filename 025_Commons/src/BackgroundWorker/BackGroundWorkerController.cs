/*
 * Runs one caller-supplied job on a BackgroundWorker and forwards its work, progress and
 * completion events to delegates set through chained setters, normally before Start. Each delegate
 * is read only when its event fires, so a later change applies from the next event. A busy flag is
 * raised on Start and lowered after completion, and each change is pushed to the in-progress
 * delegate.
 */
using System;
using System.ComponentModel;

namespace Commons.BackgroundWorker
{
    public class BackGroundWorkerController : IDisposable
    {
        private readonly System.ComponentModel.BackgroundWorker _backgroundWorker;
        private Action<RunWorkerCompletedEventArgs> _runWorkerCompletedAction;
        private Action<ProgressChangedEventArgs> _runWorkerProgressChangedAction;
        private Action<System.ComponentModel.BackgroundWorker, DoWorkEventArgs> _runWorkerDoWorkAction;
        private Action<bool> _operationInProgressAction;
        private bool _isOperationInProgress;


        public BackGroundWorkerController()
        {
            // Progress reporting is on so the work delegate may call ReportProgress on the worker
            // it receives.
            _backgroundWorker = new System.ComponentModel.BackgroundWorker {WorkerReportsProgress = true};

            _backgroundWorker.DoWork += BackgroundWorker_DoWork;
            _backgroundWorker.ProgressChanged += BackgroundWorker_ProgressChanged;
            _backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
        }

        public BackGroundWorkerController WorkerCompletedAction(Action<RunWorkerCompletedEventArgs> action)
        {
            _runWorkerCompletedAction = action;
            return this;
        }

        public BackGroundWorkerController WorkerProgressChangedAction(Action<ProgressChangedEventArgs> action)
        {
            _runWorkerProgressChangedAction = action;
            return this;
        }

        public BackGroundWorkerController WorkerDoWorkAction(Action<System.ComponentModel.BackgroundWorker ,DoWorkEventArgs> action)
        {
            _runWorkerDoWorkAction = action;
            return this;
        }

        public BackGroundWorkerController OperationInProgressAction(Action<bool> action)
        {
            _operationInProgressAction = action;
            return this;
        }

        /// <summary>
        /// A call made while the worker is busy is ignored, not queued, so at most one run is
        /// active at a time.
        /// </summary>
        public BackGroundWorkerController Start()
        {
            if (!_backgroundWorker.IsBusy)
            {
                IsOperationInProgress = true;
                _backgroundWorker.RunWorkerAsync();
            }

            return this;
        }

        private bool IsOperationInProgress
        {
            get => _isOperationInProgress;
            set
            {
                _isOperationInProgress = value;
                _operationInProgressAction?.Invoke(value);
            }
        }

        /// <summary>
        /// Raised on the context captured by RunWorkerAsync, which is the UI thread under Windows
        /// Forms, and an exception from the work delegate arrives here in e.Error. The flag is
        /// cleared after the completion delegate returns, so that delegate still sees the operation
        /// in progress.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _runWorkerCompletedAction?.Invoke(e);
            IsOperationInProgress = false;
        }

        private void BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            _runWorkerProgressChangedAction?.Invoke(e);
        }

        /// <summary>
        /// Runs on a thread-pool thread, so the delegate should report through the worker it is
        /// given rather than touch controls.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            _runWorkerDoWorkAction?.Invoke(_backgroundWorker, e);
        }

        public void Dispose()
        {
            _backgroundWorker.DoWork -= BackgroundWorker_DoWork;
            _backgroundWorker.ProgressChanged -= BackgroundWorker_ProgressChanged;
            _backgroundWorker.RunWorkerCompleted -= BackgroundWorker_RunWorkerCompleted;
            _backgroundWorker?.Dispose();
        }
    }
}
