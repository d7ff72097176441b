/*
 * Pairs a label with a deferred action that returns error logs when it is invoked. This class
 * never invokes it, and HasToBeExecuted is always true.
 */
using System;

namespace Commons
{
    public class LabeledAction : ILabeledAction
    {
        public bool HasToBeExecuted { get; } = true;

        public LabeledAction(string info,Func<System.Collections.Generic.List<IErrorLog>> action)
        {
            Info = info;
            Action = action;
        }

        #region Implementation of ILabeledAction

        public string Info { get; }
        public Func<System.Collections.Generic.List<IErrorLog>> Action { get; set; }

        #endregion
    }
}
