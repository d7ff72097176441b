using System;
using System.Collections.Generic;

using Commons;

using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

using NLog;

using static NLog.LogManager;

namespace CommonsUI;

/// <summary>
/// Class that implements the IActionTracker interface that contains a splash Form.  
/// </summary>
public class SplashScreenActionTracker : IActionTracker
{
    private static readonly ILogger Logger = GetCurrentClassLogger();

    private Commons.ILabeledAction? _postProcessAction;
    private readonly List<Commons.ILabeledAction> _actions = [];
    private readonly XtraForm _parent;
    private Action<Exception>? _exceptionAction;
    private readonly List<Exception> _exceptions = [];
    private readonly List<IErrorLog> _errors = [];
    private bool _executeInOneTransaction;
    private Action<List<IErrorLog>>? _processErrorsAction;

    public SplashScreenActionTracker(XtraForm parent)
    {
        _parent = parent;
    }

    #region Public Methods

    #region Config

    public SplashScreenActionTracker ExecuteInOneTransaction()
    {
        _executeInOneTransaction = true;

        return this;
    }

    public IActionTracker ProcessErrorsAction(Action<List<IErrorLog>> action)
    {
        _processErrorsAction = action;

        return this;
    }

    public IActionTracker ExceptionAction(Action<Exception> action)
    {
        _exceptionAction = action;

        return this;
    }

    public IActionTracker AddAction(ILabeledAction action)
    {
        _actions.Add(action);

        return this;
    }

    public IActionTracker AddAction(string info, Func<List<IErrorLog>> action)
    {
        return AddAction(new LabeledAction(info, action));
    }

    public IActionTracker AddActions(List<ILabeledAction> actions)
    {
        _actions.AddRange(actions);

        return this;
    }

    public IActionTracker PostProcessAction(ILabeledAction action)
    {
        _postProcessAction = action;

        return this;
    }

    public IActionTracker PostProcessAction(string info, Func<List<IErrorLog>> action)
    {
        return PostProcessAction(new LabeledAction(info, action));
    }

    /// <summary>
    /// Returns <code>true</code> if any of the registered actions threw an exception. 
    /// </summary>
    public bool HasError()
    {
        return _exceptions.Count > 0;
    }

    /// <summary>
    /// Returns the total number of actions.  
    /// </summary>
    public int GetCount()
    {
        return _postProcessAction != null
            ? _actions.Count + 1
            : _actions.Count;
    }

    #endregion

    #region Process Actions

    /// <summary>
    /// Processes all the registered actions.  
    /// </summary>
    private IActionTracker SimpleProcess()
    {
        Logger.Debug("Start processing registered actions..");
        // We show the progress bar 
        SplashScreenManager.ShowForm(_parent, typeof(WaitFormWithProgBar), true, true, false);
        SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMax, GetCount());

        var index = 0;
        ILabeledAction? tempAction = null;

        // We’re going to loop through each of the actions… 
        try
        {
            foreach (var action in _actions)
            {
                // We perform the action here… 
                Logger.Debug("Processing action " + action.Info);
                tempAction = action;
                PerformActionAndUpdate(action, index);
                index++;
            }
        }
        catch (Exception e)
        {
            Logger.Error($"An error occurred while processing action {tempAction?.Action.Method.Name}{Environment.NewLine}{e}");
            _exceptions.Add(e);
            _exceptionAction?.Invoke(e);
        }
        finally
        {
            if (_postProcessAction != null)
            {
                // We perform the post-process action here… 
                Logger.Debug("Processing postprocessor " + _postProcessAction.Info);

                PerformActionAndUpdate(_postProcessAction, index);
            }
        }

        Logger.Debug($"Finished Processing {GetCount()} actions");
        SplashScreenManager.CloseForm(false);

        if (_errors.IsNotNullOrEmpty())
        {
            _processErrorsAction?.Invoke(_errors);
        }

        return this;
    }

    /// <summary>
    /// Processes all the registered actions in a single transaction
    /// </summary>
    private IActionTracker ProcessInOneTransaction()
    {
        Logger.Debug("Start processing registered actions..");
        // We show the progress bar 
        SplashScreenManager.ShowForm(_parent, typeof(WaitFormWithProgBar), true, true, false);
        SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMax, GetCount());

        var index = 0;
        ILabeledAction? tempAction = null;
        var session = Session.DefaultSession;
        session.BeginTransaction();

        // We’re going to loop through each of the actions… 
        try
        {
            foreach (var action in _actions)
            {
                // We perform the action here… 
                Logger.Debug("Processing action " + action.Info);
                tempAction = action;
                if (action.HasToBeExecuted)
                {
                    PerformActionAndUpdate(action, index);
                    index++;
                }
            }

            session.CommitTransaction();
        }
        catch (Exception e)
        {
            session.RollbackTransaction();
            _exceptions.Add(e);
            Logger.Error("An error occurred while processing action " + tempAction?.Action.Method.Name);
            _exceptionAction?.Invoke(e);
        }
        finally
        {
            if (_postProcessAction != null)
            {
                // We perform the post-process action here… 
                Logger.Debug("Processing postprocessor " + _postProcessAction.Info);

                PerformActionAndUpdate(_postProcessAction, index);
            }
        }

        Logger.Debug($"Finished Processing {GetCount()} actions");
        SplashScreenManager.CloseForm(false);

        return this;
    }

    /// <summary>
    /// General processing routine..
    /// </summary>
    public IActionTracker Process()
    {
        return _executeInOneTransaction ? ProcessInOneTransaction() : SimpleProcess();
    }

    /// <summary>
    /// Updates the splash screen with the current status and performs the action.
    /// </summary>
    private void PerformActionAndUpdate(ILabeledAction action, int pos)
    {
        // We update the progress on the progress bar and on the status text…
        SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetLabel, action.Info);
        SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, pos);

        // We perform the action here…
        if (!action.HasToBeExecuted)
        {
            return;
        }

        var errors = action.Action();
        if (errors.IsNotNullOrEmpty())
        {
            _errors.AddRange(errors);
        }
    }

    #endregion Process Actions

    #endregion
}
