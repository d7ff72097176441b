/*
 * Runs one unit-of-work delegate over a list of items and reports progress to the splash screen's
 * progress-bar wait form. Callers register delegates through the fluent setters, then call Start,
 * which creates one TPAR argument and passes it to every stage in order: init, item collection,
 * pre-process, the per-item loop and post-process. Failures are recorded in an exception list, and
 * HasError and GetErrors combine it with messages added through AddError.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraSplashScreen;

namespace CommonsUI;

public class LoopActionTracker<T, TPAR>
{
    private Action<T, TPAR>? _unitOfWorkAction;
    private Action<TPAR>? _preProcess;
    private Action<TPAR>? _postProcess;
    private Action<Exception, TPAR>? _processException;
    private Action<Exception, TPAR, T>? _processUoWException;
    private Func<TPAR, List<T>>? _itemsCollector;
    private Action<TPAR>? _initAction;
    private Func<T, string>? _actionLog;

    /// <summary>
    /// Only AddError fills this list, and nothing here clears it, so messages carry over between
    /// Start calls. _exceptions, by contrast, is reset at the beginning of every run.
    /// </summary>
    private readonly List<string> _errors = [];
    private readonly List<Exception> _exceptions = [];

    public LoopActionTracker<T, TPAR> PreProcess(Action<TPAR> action)
    {
        _preProcess = action;
        return this;
    }

    public LoopActionTracker<T, TPAR> PostProcess(Action<TPAR> action)
    {
        _postProcess = action;
        return this;
    }

    public LoopActionTracker<T, TPAR> ActionLog(Func<T, string> action)
    {
        _actionLog = action;
        return this;
    }

    public void AddError(string errorMessage)
    {
        _errors.Add(errorMessage);
    }

    /// <summary>
    /// Exception messages come first, then the added error messages, all joined by newlines. With
    /// nothing recorded, the result is an empty string.
    /// </summary>
    public string GetErrors()
    {
        var errorList = new List<string>();
        errorList.AddRange(_exceptions.ConvertAll(a => a.Message));
        errorList.AddRange(_errors);
        return string.Join(Environment.NewLine, errorList);
    }

    public LoopActionTracker<T, TPAR> UnitOfWorkAction(Action<T, TPAR> action)
    {
        _unitOfWorkAction = action;
        return this;
    }

    /// <summary>
    ///     Returns <code>true</code> if any of the registered actions threw an exception or an error was added.
    /// </summary>
    public bool HasError => _exceptions.Count > 0 || _errors.Count > 0;

    public LoopActionTracker<T, TPAR> ItemsCollector(Func<TPAR, List<T>> itemsCollector)
    {
        _itemsCollector = itemsCollector;
        return this;
    }

    public LoopActionTracker<T, TPAR> Init(Action<TPAR> action)
    {
        _initAction = action;
        return this;
    }

    public LoopActionTracker<T, TPAR> ProcessUoWException(Action<Exception, TPAR, T> action)
    {
        _processUoWException = action;
        return this;
    }

    public LoopActionTracker<T, TPAR> ProcessException(Action<Exception, TPAR> action)
    {
        _processException = action;
        return this;
    }

    public LoopActionTracker<T, TPAR> Start()
    {
        // TPAR needs a public parameterless constructor unless it is a value type. Otherwise
        // CreateInstance throws before any stage runs.
        var arg = Activator.CreateInstance<TPAR>();
        ProcessDoWork(arg);
        return this;
    }

    private void NotifyStep(string text, int progress)
    {
        // The progress value is sent before the label text, and both commands go to the currently
        // shown wait form.
        SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, progress);
        SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetLabel, text);
    }

    private void NotifyMaxCount(int maxCount)
    {
        SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMax, maxCount);
    }

    private void ProcessDoWork(TPAR args)
    {
        _exceptions.Clear();
        try
        {
            _initAction?.Invoke(args);
            var copyOfUsersCollection = _itemsCollector!.Invoke(args);
            // The maximum is the item count, and the loop sends an item's index before running it.
            // Three items therefore report 0, 1 and 2 out of 3.
            NotifyMaxCount(copyOfUsersCollection.Count);
            _preProcess?.Invoke(args);
            var i = 0;

            foreach (var item in copyOfUsersCollection)
            {
                try
                {
                    try
                    {
                        NotifyStep(_actionLog?.Invoke(item), i);
                        _unitOfWorkAction!(item, args);
                    }
                    catch (Exception e)
                    {
                        // A failing item is recorded and handed to the per-item handler, and the
                        // loop moves on. If that handler itself throws, the finally still
                        // increments i, but the outer catch ends the run and post-process is
                        // skipped.
                        _exceptions.Add(e);
                        _processUoWException?.Invoke(e, args, item);
                    }
                }
                finally
                {
                    i++;
                }
            }

            _postProcess?.Invoke(args);
        }
        catch (Exception e)
        {
            _exceptions.Add(e);
            _processException?.Invoke(e, args);
        }
    }
}
