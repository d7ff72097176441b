/*
 * Declares the asynchronous counterpart of the UI action pipeline. Almost every hook has two
 * overloads, a synchronous Action or Func and one that returns a Task, so callers can mix blocking
 * and awaited steps. A business action is set through BusinessAction, and ExecuteAsync runs the
 * configured steps and returns a bool result as a Task.
 */
using System.Threading.Tasks;
using System;

namespace CommonsUI
{
    public interface IUIAsyncAction
    {
        IUIAsyncAction ExceptionProcess(Action<UIAsyncActionArgs, Exception> action);
        /// <summary>
        /// This Task-returning overload lets exception handling itself be awaited.
        /// </summary>
        IUIAsyncAction ExceptionProcess(Func<UIAsyncActionArgs, Exception, Task> action);
        Task<bool> ExecuteAsync();
        IUIAsyncAction FinallyProcess(Action<UIAsyncActionArgs> action);
        IUIAsyncAction FinallyProcess(Func<UIAsyncActionArgs, Task> action);
        IUIAsyncAction PostProcess(Action<UIAsyncActionArgs> action);
        IUIAsyncAction PostProcess(Func<UIAsyncActionArgs, Task> action);
        IUIAsyncAction PreProcess(Action<UIAsyncActionArgs> action);
        IUIAsyncAction PreProcess(Func<UIAsyncActionArgs, Task> action);
        IUIAsyncAction Validate(Func<UIAsyncActionArgs, bool> action);
        IUIAsyncAction Validate(Func<UIAsyncActionArgs, Task<bool>> action);
        IUIAsyncAction WaitForm(Type waitFormType);
        IUIAsyncAction NoWaitForm();
        IUIAsyncAction ConfirmAction(string confirmationtext);
        IUIAsyncAction Init(Action<UIAsyncActionArgs> action);
        IUIAsyncAction Init(Func<UIAsyncActionArgs, Task> action);
        /// <summary>
        /// Three business forms are accepted: an awaited Task with no argument or result, a
        /// synchronous bool that receives the args, and an awaited bool that receives the args.
        /// </summary>
        IUIAsyncAction BusinessAction(Func<Task> businessAsyncAction);
        IUIAsyncAction BusinessAction(Func<UIAsyncActionArgs, bool> businessAction);
        IUIAsyncAction BusinessAction(Func<UIAsyncActionArgs, Task<bool>> businessAsyncAction);

        void CloseSplash();
    }
}
