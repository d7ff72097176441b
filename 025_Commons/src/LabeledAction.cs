/*
 * Pairs a descriptive text with a deferred function that returns error records. HasToBeExecuted is
 * always true, and Action can be replaced after construction.
 */
using System;
using System.Collections.Generic;

namespace Commons
{
    public class LabeledAction : ILabeledAction
    {
        public bool HasToBeExecuted { get; } = true;

        public LabeledAction(string info, Func<List<IErrorLog>> action)
        {
            Info = info; 
            Action = action;
        }

        public string Info { get; }

        public Func<List<IErrorLog>> Action { get; set; }
    }
}
