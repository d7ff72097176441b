/*
 * Chainable contract for collecting labeled actions that each return a list of error logs, plus
 * post-process actions and callbacks for exceptions and errors; every method except GetCount and
 * HasError returns the tracker.
 */
using System;
using System.Collections.Generic;

using Commons;

namespace CommonsUI;

public interface IActionTracker
{
    IActionTracker AddActions(List<ILabeledAction> actions);
    IActionTracker AddAction(ILabeledAction action);
    IActionTracker AddAction(string info, Func<List<IErrorLog>> action);
    IActionTracker PostProcessAction(ILabeledAction action);
    IActionTracker PostProcessAction(string info, Func<List<IErrorLog>> action);
    IActionTracker Process();
    IActionTracker ExceptionAction(Action<Exception> action);
    IActionTracker ProcessErrorsAction(Action<List<IErrorLog>> action);
    int GetCount();
    bool HasError();
}
