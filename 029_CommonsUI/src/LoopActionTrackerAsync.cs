/*
 * Runs one asynchronous batch in a fixed order: an optional init hook, the items collector, an
 * optional pre-process hook, the unit of work for each item, then an optional post-process hook.
 * Every hook receives the same parameter object, which StartAsync creates. The fluent setters
 * store each hook as a Task-returning delegate and wrap the synchronous overloads into completed
 * tasks, so the run awaits them all the same way. A failure inside one item is recorded, passed to
 * the per-item handler, and the loop goes on; a failure anywhere else ends the run and goes to the
 * general handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace CommonsUI
{
    /// <summary>
    /// T is the item type and TPAR the shared parameter type. Every setter returns this so calls
    /// can chain, and calling a setter again replaces the hook stored before.
    /// </summary>
    public class LoopActionTrackerAsync<T, TPAR>
    {
        /// <summary> 
        /// <para>This action will be invoked for each item in the _itemsCollectorActionAsync list</para>
        /// <para>param item is of Type T</para>
        /// </summary>
        private Func<T, TPAR, Task> _unitOfWorkActionAsync;

        /// <summary>
        /// These hooks are optional and are skipped while null. Only the items collector and the
        /// unit of work are required, and they are checked when the run starts.
        /// </summary>
        private Func<TPAR, Task> _preProcessActionAsync;
        private Func<TPAR, Task> _postProcessActionAsync;
        private Func<Exception, TPAR, Task> _processExceptionActionAsync;
        private Func<Exception, TPAR, T, Task> _processUoWExceptionActionAsync;
        private Func<TPAR, Task<List<T>>> _itemsCollectorActionAsync;
        private Func<TPAR, Task> _initActionActionAsync;

        /// <summary>
        /// Produces the progress label for an item. Without it, each step sends an empty label.
        /// </summary>
        private Func<T, Task<string>> _actionLogActionAsync;
        /// <summary>
        /// The synchronous action runs while the delegate is invoked, so an exception it throws
        /// surfaces at the await just as one from an async hook would.
        /// </summary>
        public LoopActionTrackerAsync<T, TPAR> PreProcess(Action<TPAR> action)
        {
            _preProcessActionAsync = (parameter) =>
            {
                action(parameter);
                return Task.CompletedTask;
            };
            return this;
        }

        public LoopActionTrackerAsync<T, TPAR> PreProcess(Func<TPAR, Task> asyncAction)
        {
            _preProcessActionAsync = asyncAction;
            return this;
        }
        public LoopActionTrackerAsync<T, TPAR> PostProcess(Action<TPAR> action)
        {
            _postProcessActionAsync = (parameter) =>
            {
                action(parameter);
                return Task.CompletedTask;
            };
            return this;
        }
        public LoopActionTrackerAsync<T, TPAR> PostProcess(Func<TPAR, Task> asyncAction)
        {
            _postProcessActionAsync = asyncAction;
            return this;
        }
        public LoopActionTrackerAsync<T, TPAR> ActionLog(Func<T, string> action)
        {
            _actionLogActionAsync = (parameter) =>
            {
                return Task.FromResult(action(parameter));
            };
            return this;
        }
        public LoopActionTrackerAsync<T, TPAR> ActionLog(Func<T, Task<string>> asyncAction)
        {
            _actionLogActionAsync = asyncAction;
            return this;
        }
        public LoopActionTrackerAsync<T, TPAR> UnitOfWorkAction(Action<T, TPAR> action)
        {
            _unitOfWorkActionAsync = (argT, argTPAR) =>
            {
                action(argT, argTPAR);
                return Task.CompletedTask;
            };
            return this;
        }
        public LoopActionTrackerAsync<T, TPAR> UnitOfWorkAction(Func<T, TPAR, Task> asyncAction)
        {
            _unitOfWorkActionAsync = asyncAction;
            return this;
        }
        public LoopActionTrackerAsync<T, TPAR> ItemsCollector(Func<TPAR, List<T>> itemsCollectorAction)
        {
            _itemsCollectorActionAsync = (arg) =>
            {
                return Task.FromResult(itemsCollectorAction(arg));
            };
            return this;
        }
        public LoopActionTrackerAsync<T, TPAR> ItemsCollector(Func<TPAR, Task<List<T>>> itemsCollectorActionAsync)
        {
            _itemsCollectorActionAsync = itemsCollectorActionAsync;
            return this;
        }
        public LoopActionTrackerAsync<T, TPAR> Init(Action<TPAR> action)
        {
            _initActionActionAsync = (arg) =>
            {
                action(arg);
                return Task.CompletedTask;
            };
            return this;
        }
        public LoopActionTrackerAsync<T, TPAR> Init(Func<TPAR, Task> asyncAction)
        {
            _initActionActionAsync = asyncAction;
            return this;
        }
        public LoopActionTrackerAsync<T, TPAR> ProcessUoWException(Action<Exception, TPAR, T> action)
        {
            _processUoWExceptionActionAsync = (ex, arg1, arg2) =>
            {
                action(ex, arg1, arg2);
                return Task.CompletedTask;
            };
            return this;
        }
        public LoopActionTrackerAsync<T, TPAR> ProcessUoWException(Func<Exception, TPAR, T, Task> asyncAction)
        {
            _processUoWExceptionActionAsync = asyncAction;
            return this;
        }
        public LoopActionTrackerAsync<T, TPAR> ProcessException(Action<Exception, TPAR> action)
        {
            _processExceptionActionAsync = (ex, arg) =>
            {
                action(ex, arg);
                return Task.CompletedTask;
            };
            return this;
        }
        public LoopActionTrackerAsync<T, TPAR> ProcessException(Func<Exception, TPAR, Task> asyncAction)
        {
            _processExceptionActionAsync = asyncAction;
            return this;
        }
        public async Task StartAsync()
        {
            // TPAR must be a value type or have a public parameterless constructor. Otherwise
            // Activator.CreateInstance throws, and the exception leaves StartAsync without
            // reaching any handler.
            TPAR param = (TPAR)Activator.CreateInstance(typeof(TPAR));
            await ProcessDoWorkAsync(param);
        }
        /// <summary>
        /// Exceptions are cleared at the start of each run, but messages added through AddError
        /// stay for the life of the instance, so HasError and GetErrors cover both.
        /// </summary>
        readonly List<Exception> _exceptions = new List<Exception>();
        readonly List<string> _errors = new List<string>();

        public void AddError(string errorMessage)
        {
            _errors.Add(errorMessage);
        }
        public bool HasError => _exceptions.Count > 0 || _errors.Count > 0;
        /// <summary>
        /// Lists exception messages first, in the order they were caught, then the added messages,
        /// one per line. With nothing recorded, the result is an empty string.
        /// </summary>
        public string GetErrors()
        {
            List<string> errors = new List<string>();
            errors.AddRange(_exceptions.ConvertAll(a => a.Message));
            errors.AddRange(_errors);
            return string.Join(Environment.NewLine, errors);
        }
        private void NotifyStep(string text, int progress)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, progress);
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetLabel, text);
        }
        private void NotifyMaxCount(int maxCount)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMax, maxCount);
        }
        private async Task ProcessDoWorkAsync(TPAR args)
        {
            // These checks run before the try, so a missing collector or unit of work throws to
            // the caller instead of reaching the exception hook.
            if (_itemsCollectorActionAsync == null)
            {
                throw new ArgumentNullException(nameof(_itemsCollectorActionAsync));
            }
            if (_unitOfWorkActionAsync == null)
            {
                throw new ArgumentNullException(nameof(_unitOfWorkActionAsync));
            }
            _exceptions.Clear();
            try
            {
                if (_initActionActionAsync != null)
                {
                    await _initActionActionAsync(args);
                }
                List<T> itemsToProcess = await _itemsCollectorActionAsync(args);
                // The maximum is the item count and is set before pre-processing. With no items
                // the loop body never runs and post-processing follows directly.
                NotifyMaxCount(itemsToProcess.Count);
                if (_preProcessActionAsync != null)
                {
                    await _preProcessActionAsync(args);
                }
                // i is the zero-based index of the item about to run, so with three items the bar
                // receives 0, 1 and 2, each before its unit of work.
                int i = 0;
                foreach (T item in itemsToProcess)
                {
                    // The label hook and the progress update are inside this try too, so their
                    // failures count against the item just like a failing unit of work.
                    try
                    {
                        var actionLogString = _actionLogActionAsync != null ? await _actionLogActionAsync(item) : string.Empty;
                        NotifyStep(actionLogString, i);
                        await _unitOfWorkActionAsync(item, args);
                    }
                    catch (Exception exc)
                    {
                        // The exception is stored before the handler runs. If the handler itself
                        // throws, that exception leaves this catch, lands in the outer catch and
                        // ends the loop.
                        _exceptions.Add(exc);
                        if (_processUoWExceptionActionAsync != null)
                        {
                            await _processUoWExceptionActionAsync(exc, args, item);
                        }
                    }
                    finally
                    {
                        // Runs whether the item succeeded or failed, which keeps the index aligned
                        // with the item's position in the list.
                        i++;
                    }
                }
                if (_postProcessActionAsync != null)
                {
                    await _postProcessActionAsync(args);
                }
            }
            catch (Exception exc)
            {
                // Reached by failures in init, in the collector (including a null list), in pre-
                // or post-processing, and in the per-item handler. The remaining items and
                // post-processing are skipped, and an exception thrown by the general handler
                // leaves StartAsync.
                _exceptions.Add(exc);
                if (_processExceptionActionAsync != null)
                {
                    await _processExceptionActionAsync(exc, args);
                }
            }
        }
    }
}
