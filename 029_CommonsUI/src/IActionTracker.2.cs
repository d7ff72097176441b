/*
 * Declares a fluent builder that collects labelled actions and post-processing actions, runs them
 * with Process, and routes exceptions and error logs to handlers. Every configuring method returns
 * the tracker for chaining.
 */
using System;
using Commons;
using System.Collections.Generic;

namespace CommonsUI
{
    public interface IActionTracker
    {
        IActionTracker AddActions(List<ILabeledAction> actions);
        IActionTracker AddAction(ILabeledAction action);
        /// <summary>
        /// This convenience overload takes a description text and a function that returns its error
        /// logs.
        /// </summary>
        IActionTracker AddAction(string info, Func<List<IErrorLog>> action);
        IActionTracker PostProcessAction(ILabeledAction action);
        IActionTracker PostProcessAction(string info, Func<List<IErrorLog>> action);
        IActionTracker Process();
        IActionTracker ExceptionAction(Action<Exception> action);
        IActionTracker ProcessErrorsAction(Action<List<IErrorLog>> action);
        int GetCount();
        bool HasError();

    }
}
