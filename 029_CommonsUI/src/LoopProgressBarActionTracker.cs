/*
 * Runs a unit-of-work delegate over a collected item list while driving a ProgressBarControl that
 * is visible only during a run. Delegates are set through the fluent setters. Start builds one
 * TPAR and passes it through init, item collection, pre-process, the per-item loop and
 * post-process, in that order. Exceptions go to a list that HasError and GetErrors combine with
 * messages from AddError.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace CommonsUI;

public class LoopProgressBarActionTracker<T, TPAR>
{
    private Action<T, TPAR>? _unitOfWork;
    private Action<TPAR>? _preProcessAction;
    private Action<TPAR>? _postProcessAction;
    private Action<Exception, TPAR>? _processExceptionAction;
    private Action<Exception, TPAR, T>? _processUoWExceptionAction;
    private Func<TPAR, List<T>>? _itemsCollectorAction;
    private Action<TPAR>? _initAction;
    private readonly ProgressBarControl _progressBar;

    private readonly List<Exception> _exceptions = [];
    private readonly List<string> _errors = [];

    public LoopProgressBarActionTracker(ProgressBarControl progressBar)
    {
        _progressBar = progressBar;
        // The bar stays hidden until ProcessDoWork shows it, and it is hidden again when the run
        // ends.
        _progressBar.Visible = false;
    }

    public LoopProgressBarActionTracker<T, TPAR> PreProcess(Action<TPAR> action)
    {
        _preProcessAction = action;
        return this;
    }

    public LoopProgressBarActionTracker<T, TPAR> PostProcess(Action<TPAR> action)
    {
        _postProcessAction = action;
        return this;
    }

    public LoopProgressBarActionTracker<T, TPAR> UnitOfWorkAction(Action<T, TPAR> action)
    {
        _unitOfWork = action;
        return this;
    }

    public LoopProgressBarActionTracker<T, TPAR> ItemsCollector(Func<TPAR, List<T>> itemsCollectorAction)
    {
        _itemsCollectorAction = itemsCollectorAction;
        return this;
    }

    public LoopProgressBarActionTracker<T, TPAR> Init(Action<TPAR> action)
    {
        _initAction = action;
        return this;
    }

    public LoopProgressBarActionTracker<T, TPAR> ProcessUoWException(Action<Exception, TPAR, T> action)
    {
        _processUoWExceptionAction = action;
        return this;
    }

    public LoopProgressBarActionTracker<T, TPAR> ProcessException(Action<Exception, TPAR> action)
    {
        _processExceptionAction = action;
        return this;
    }

    public void Start()
    {
        var arg = Activator.CreateInstance<TPAR>();
        ProcessDoWork(arg);
    }

    public bool HasError => _exceptions.Count > 0 || _errors.Count > 0;

    public void AddError(string errorMessage)
    {
        _errors.Add(errorMessage);
    }

    public string GetErrors()
    {
        var errorList = new List<string>();
        errorList.AddRange(_exceptions.ConvertAll(a => a.Message));
        errorList.AddRange(_errors);
        return string.Join(Environment.NewLine, errorList);
    }

    private void PerformStep()
    {
        _progressBar.PerformStep();
        _progressBar.Update();
    }

    private void ProcessDoWork(TPAR args)
    {
        // Both checks run before the try. A missing collector or unit of work therefore throws
        // straight to the caller, with the bar still hidden and the previous run's exceptions
        // kept.
        if (_itemsCollectorAction == null)
        {
            throw new ArgumentNullException(nameof(_itemsCollectorAction));
        }

        if (_unitOfWork == null)
        {
            throw new ArgumentNullException(nameof(_unitOfWork));
        }

        _exceptions.Clear();
        _progressBar.Visible = true;

        _progressBar.Properties.Minimum = 0;
        _progressBar.Properties.Step = 1;
        try
        {
            _initAction?.Invoke(args);
            var copyOfUsersCollection = _itemsCollectorAction(args);
            // Maximum is set after collection. With Minimum 0 and Step 1, each successful item
            // moves the bar by one.
            _progressBar.Properties.Maximum = copyOfUsersCollection.Count;

            _preProcessAction?.Invoke(args);

            foreach (var item in copyOfUsersCollection)
            {
                try
                {
                    _unitOfWork(item, args);
                    // The step runs only when the unit of work succeeds. With four items of which
                    // one fails, the bar ends at 3 of 4.
                    PerformStep();
                }
                catch (Exception e)
                {
                    _exceptions.Add(e);
                    // An exception from this handler leaves the loop and lands in the outer catch,
                    // so the remaining items and post-process are skipped.
                    _processUoWExceptionAction?.Invoke(e, args, item);
                }
            }

            _postProcessAction?.Invoke(args);
        }
        catch (Exception e)
        {
            _exceptions.Add(e);
            _processExceptionAction?.Invoke(e, args);
        }
        finally
        {
            // This finally also runs when the outer exception handler throws, so the bar is reset
            // to 0, repainted and hidden on every exit from the try.
            _progressBar.EditValue = 0;
            _progressBar.Update();
            _progressBar.Visible = false;
        }
    }
}
