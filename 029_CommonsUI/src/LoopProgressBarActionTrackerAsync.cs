/*
 * Asynchronous form of the progress-bar loop tracker. Every stage can be given as a synchronous
 * delegate or as a Task-returning one; synchronous delegates are wrapped into functions returning
 * Task.CompletedTask, so ProcessDoWorkAsync awaits a single shape. StartAsync creates one TPAR and
 * awaits init, item collection, pre-process, each unit of work in turn and post-process, while
 * updating a ProgressBarControl that is visible only during the run. Exceptions are gathered in a
 * list that HasError and GetErrors combine with messages from AddError.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using DevExpress.XtraEditors;

namespace CommonsUI;

public class LoopProgressBarActionTrackerAsync<T, TPAR>
{
    /// <summary>
    /// Each stage has exactly one field. The sync and async overloads of a setter write the same
    /// field, so the last call wins.
    /// </summary>
    private Func<T, TPAR, Task>? _unitOfWorkAsync;
    private Func<TPAR, Task>? _preProcessActionAsync;
    private Func<TPAR, Task>? _postProcessActionAsync;
    private Func<Exception, TPAR, Task>? _processExceptionActionAsync;
    private Func<Exception, TPAR, T, Task>? _processUoWExceptionActionAsync;
    private Func<TPAR, Task<List<T>>>? _itemsCollectorActionAsync;
    private Func<TPAR, Task>? _initActionAsync;
    private readonly ProgressBarControl _progressBar;

    private readonly List<Exception> _exceptions = [];
    private readonly List<string> _errors = [];

    public LoopProgressBarActionTrackerAsync(ProgressBarControl progressBar)
    {
        _progressBar = progressBar;
        _progressBar.Visible = false;
    }

    public LoopProgressBarActionTrackerAsync<T, TPAR> PreProcess(Action<TPAR> action)
    {
        // The wrapper runs the action synchronously when invoked, so an exception is thrown
        // directly from the call rather than through a faulted task. The surrounding try in
        // ProcessDoWorkAsync catches it either way.
        _preProcessActionAsync = arg =>
        {
            action(arg);
            return Task.CompletedTask;
        };
        return this;
    }

    public LoopProgressBarActionTrackerAsync<T, TPAR> PreProcess(Func<TPAR, Task> asyncAction)
    {
        _preProcessActionAsync = asyncAction;
        return this;
    }

    public LoopProgressBarActionTrackerAsync<T, TPAR> PostProcess(Action<TPAR> action)
    {
        _postProcessActionAsync = arg =>
        {
            action(arg);
            return Task.CompletedTask;
        };
        return this;
    }

    public LoopProgressBarActionTrackerAsync<T, TPAR> PostProcess(Func<TPAR, Task> asyncAction)
    {
        _postProcessActionAsync = asyncAction;
        return this;
    }

    public LoopProgressBarActionTrackerAsync<T, TPAR> UnitOfWorkAction(Action<T, TPAR> action)
    {
        _unitOfWorkAsync = (arg1, arg2) =>
        {
            action(arg1, arg2);
            return Task.CompletedTask;
        };
        return this;
    }

    public LoopProgressBarActionTrackerAsync<T, TPAR> UnitOfWorkAction(Func<T, TPAR, Task> asyncAction)
    {
        _unitOfWorkAsync = asyncAction;
        return this;
    }

    public LoopProgressBarActionTrackerAsync<T, TPAR> ItemsCollector(Func<TPAR, List<T>> itemsCollectorAction)
    {
        // The collector runs when this lambda is invoked, and its list is returned inside an
        // already completed task.
        _itemsCollectorActionAsync = arg => Task.FromResult(itemsCollectorAction(arg));
        return this;
    }

    public LoopProgressBarActionTrackerAsync<T, TPAR> ItemsCollector(Func<TPAR, Task<List<T>>> itemsCollectorActionAsync)
    {
        _itemsCollectorActionAsync = itemsCollectorActionAsync;
        return this;
    }

    public LoopProgressBarActionTrackerAsync<T, TPAR> Init(Action<TPAR> action)
    {
        _initActionAsync = arg =>
        {
            action(arg);
            return Task.CompletedTask;
        };
        return this;
    }

    public LoopProgressBarActionTrackerAsync<T, TPAR> Init(Func<TPAR, Task> asyncAction)
    {
        _initActionAsync = asyncAction;
        return this;
    }

    public LoopProgressBarActionTrackerAsync<T, TPAR> ProcessUoWException(Action<Exception, TPAR, T> action)
    {
        _processUoWExceptionActionAsync = (ex, arg1, arg2) =>
        {
            action(ex, arg1, arg2);
            return Task.CompletedTask;
        };
        return this;
    }

    public LoopProgressBarActionTrackerAsync<T, TPAR> ProcessUoWException(Func<Exception, TPAR, T, Task> asyncAction)
    {
        _processUoWExceptionActionAsync = asyncAction;
        return this;
    }

    public LoopProgressBarActionTrackerAsync<T, TPAR> ProcessException(Action<Exception, TPAR> action)
    {
        _processExceptionActionAsync = (ex, arg) =>
        {
            action(ex, arg);
            return Task.CompletedTask;
        };
        return this;
    }

    public LoopProgressBarActionTrackerAsync<T, TPAR> ProcessException(Func<Exception, TPAR, Task> asyncAction)
    {
        _processExceptionActionAsync = asyncAction;
        return this;
    }

    public async Task StartAsync()
    {
        // TPAR needs a public parameterless constructor unless it is a value type. The same
        // instance is passed to every stage.
        var arg = Activator.CreateInstance<TPAR>();
        await ProcessDoWorkAsync(arg);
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

    private async Task ProcessDoWorkAsync(TPAR args)
    {
        // These checks come before the try, so the returned task faults with the bar still hidden
        // and the previous run's exceptions kept.
        if (_itemsCollectorActionAsync == null)
        {
            throw new ArgumentNullException(nameof(_itemsCollectorActionAsync));
        }

        if (_unitOfWorkAsync == null)
        {
            throw new ArgumentNullException(nameof(_unitOfWorkAsync));
        }

        _exceptions.Clear();
        _progressBar.Visible = true;

        _progressBar.Properties.Minimum = 0;
        _progressBar.Properties.Step = 1;
        try
        {
            // For an unset stage, ?.Invoke yields null, and ?? substitutes a completed task so the
            // await does nothing.
            await (_initActionAsync?.Invoke(args) ?? Task.CompletedTask);
            var itemsToProcess = await _itemsCollectorActionAsync(args);
            _progressBar.Properties.Maximum = itemsToProcess.Count;

            await (_preProcessActionAsync?.Invoke(args) ?? Task.CompletedTask);

            // Each unit of work is awaited before the next one starts, so items are processed one
            // at a time and never overlap.
            foreach (var item in itemsToProcess)
            {
                try
                {
                    await _unitOfWorkAsync(item, args);
                    // The step runs only after a successful unit of work, so five items with two
                    // failures end at 3 of 5. No ConfigureAwait(false) is used, so when the run
                    // starts on the UI thread, this step resumes on that thread's context, where
                    // the control may be updated.
                    PerformStep();
                }
                catch (Exception e)
                {
                    _exceptions.Add(e);
                    // If this handler throws or its task faults, the outer catch takes over. That
                    // ends the loop and skips post-process.
                    await (_processUoWExceptionActionAsync?.Invoke(e, args, item) ?? Task.CompletedTask);
                }
            }

            await (_postProcessActionAsync?.Invoke(args) ?? Task.CompletedTask);
        }
        catch (Exception e)
        {
            _exceptions.Add(e);
            await (_processExceptionActionAsync?.Invoke(e, args) ?? Task.CompletedTask);
        }
        finally
        {
            // Resets and hides the bar whether the run finished, failed, or the outer handler
            // threw.
            _progressBar.EditValue = 0;
            _progressBar.Update();
            _progressBar.Visible = false;
        }
    }
}
