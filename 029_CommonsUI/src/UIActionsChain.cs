/*
 * Runs a list of IUIAction steps in the order they were added and stops at the first step whose
 * Execute returns false. Before each step it can tell the step to skip its wait form, and it
 * reports progress through an optional callback.
 */
using System;
using System.Collections.Generic;
using NLog;

namespace CommonsUI
{
    public class UIActionsChain
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly List<IUIAction> _chainOfActions = new List<IUIAction>();
        
        private Action<int, int, string> _progressAction;

        private bool _noWaitForm;

        public UIActionsChain NoWaitForm()
        {
            _noWaitForm = true;
            return this;
        }

        public UIActionsChain AddAction(IUIAction chainElement)
        {
            _chainOfActions.Add(chainElement);
            return this;
        }

        public UIActionsChain ProgressAction(Action<int, int, string> progressAction)
        {
            _progressAction = progressAction;
            return this;
        }

        public bool Execute()
        {
            // The position is 1-based. With three steps the callback gets (3,1,text), (3,2,text)
            // and (3,3,text), each call made before that step runs.
            var actionCount = 1;
            foreach (var chainElement in _chainOfActions)
            {
                if (_noWaitForm)
                {
                    chainElement.NoWaitForm();
                }

                _progressAction?.Invoke(_chainOfActions.Count, actionCount, chainElement.Text);
                var result = chainElement.Execute();
                actionCount++;

                // Later steps are neither run nor reported. An empty chain returns true.
                if (!result)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
