/*
 * Exposes a label, a deferred action returning error logs, and an execute flag.
 */
using System;
using System.Collections.Generic;

namespace Commons
{
    public interface ILabeledAction
    {
        string Info { get; }
        Func<List<IErrorLog>> Action { get; }
        bool HasToBeExecuted { get; }
    }
}
