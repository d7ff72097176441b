/*
 * Declares a fluent UI action pipeline with init, validation, confirmation, pre-, post-, exception
 * and finally hooks and an optional wait form. Execute runs the pipeline and returns a bool.
 */
using System;

namespace CommonsUI
{
    public interface IUIAction
    {
        IUIAction ExceptionProcess(Action<UIActionArgs, Exception> action);
        bool Execute();
        IUIAction FinallyProcess(Action<UIActionArgs> action);
        IUIAction PostProcess(Action<UIActionArgs> action);
        IUIAction PreProcess(Action<UIActionArgs> action);
        IUIAction Validate(Func<UIActionArgs, bool> action);
        IUIAction WaitForm(Type waitFormType);
        /// <summary>
        /// This is the opposite of WaitForm: the action runs without showing a wait form.
        /// </summary>
        IUIAction NoWaitForm();
        IUIAction ConfirmAction(string confirmationtext);
        IUIAction Init(Action<UIActionArgs> action);

        void CloseSplash();
        string Text { get; }
    }
}
