/*
 * Describes an asynchronous user action that is configured by chaining: every configuring method
 * returns the action itself. Most hooks come in two overloads, a plain delegate and one returning
 * a Task, so the same stage can take synchronous or awaitable code. The stages are initialization,
 * validation, optional confirmation text, pre-processing, the business action, post-processing, a
 * finally step and exception handling. Each stage receives a UIAsyncActionArgs, except the
 * parameterless business overload. ExecuteAsync runs what was configured and yields a success
 * flag, while WaitForm and NoWaitForm choose whether a wait form is shown.
 */
using System;
using System.Threading.Tasks;

namespace CommonsUI;

/// <summary>
/// Interface for UI actions, that are async and should perform long running actions.
/// </summary>
public interface IUIAsyncAction
{
    /// <summary>
    /// This method provides the possibility to execute a piece of code, that should be executed if an exception occurord
    /// </summary>
    /// <param name="action">action to be executed, if an exception occurs.</param>
    /// <returns>UIActionSplash</returns>
    IUIAsyncAction ExceptionProcess(Action<UIAsyncActionArgs, Exception> action);

    /// <summary>
    /// This method provides the possibility to execute a piece of code, that should be executed if an exception occurord
    /// </summary>
    /// <param name="action">action to be executed, if an exception occurs.</param>
    /// <returns>UIActionSplash</returns>
    IUIAsyncAction ExceptionProcess(Func<UIAsyncActionArgs, Exception, Task> action);

    /// <summary>
    /// This method executes the configured UIAsyncActionArgs.
    /// </summary>
    /// <returns>true, if the action was successful.</returns>
    Task<bool> ExecuteAsync();

    /// <summary>
    ///  This method provides the possibility to execute a piece of code, that should be executed if the processing is finished without exceptions.
    /// </summary>
    /// <param name="action">action to be executed</param>
    /// <returns>UIActionSplash</returns>
    IUIAsyncAction FinallyProcess(Action<UIAsyncActionArgs> action);

    /// <summary>
    ///  This method provides the possibility to execute a piece of code, that should be executed if the processing is finished without exceptions.
    /// </summary>
    /// <param name="action">action to be executed</param>
    /// <returns>UIActionSplash</returns>
    IUIAsyncAction FinallyProcess(Func<UIAsyncActionArgs, Task> action);

    /// <summary>
    ///  This method provides the possibility to execute a piece of code after the actual action execution.
    /// </summary>
    /// <param name="action">action to be executed</param>
    /// <returns>UIActionSplash</returns>
    IUIAsyncAction PostProcess(Action<UIAsyncActionArgs> action);

    /// <summary>
    ///  This method provides the possibility to execute a piece of code after the actual action execution.
    /// </summary>
    /// <param name="action">action to be executed</param>
    /// <returns>UIActionSplash</returns>
    IUIAsyncAction PostProcess(Func<UIAsyncActionArgs, Task> action);

    /// <summary>
    ///  This method provides the possibility to execute a piece of code before the actual action execution.
    /// </summary>
    /// <param name="action">action to be executed</param>
    /// <returns>UIActionSplash</returns>
    IUIAsyncAction PreProcess(Action<UIAsyncActionArgs> action);

    /// <summary>
    ///  This method provides the possibility to execute a piece of code before the actual action execution.
    /// </summary>
    /// <param name="action">action to be executed</param>
    /// <returns>UIActionSplash</returns>
    IUIAsyncAction PreProcess(Func<UIAsyncActionArgs, Task> action);

    /// <summary>
    /// This method provides the possibility to execute a piece of code, that must be evaluated to true, otherwise the remaining code will not be executed.
    /// </summary>
    /// <param name="action">action to be executed</param>
    /// <returns>UIActionSplash</returns>
    IUIAsyncAction Validate(Func<UIAsyncActionArgs, bool> action);

    /// <summary>
    /// This method provides the possibility to execute a piece of code, that must be evaluated to true, otherwise the remaining code will not be executed.
    /// </summary>
    /// <param name="action">action to be executed</param>
    /// <returns>UIActionSplash</returns>
    IUIAsyncAction Validate(Func<UIAsyncActionArgs, Task<bool>> action);

    /// <summary>
    /// This mehtod passes a wait form type that should be displayed.
    /// </summary>
    /// <param name="waitFormType">Xtra wait form type</param>
    /// <returns>IUIAsyncAction.</returns>
    IUIAsyncAction WaitForm(Type waitFormType);

    /// <summary>
    /// This method tells the asynchronous action not to display a wait form.
    /// </summary>
    /// <returns>the asynchronous method.</returns>
    IUIAsyncAction NoWaitForm();

    /// <summary>
    /// This method sets a confirmation text, if set the user must approve the action to continue.
    /// </summary>
    /// <param name="confirmationtext"></param>
    /// <returns>UIAsyncActionSplash</returns>
    IUIAsyncAction ConfirmAction(string confirmationtext);

    /// <summary>
    /// this method returns a function for initialization in sync, which will be executed once.
    /// </summary>
    /// <param name="action">action to be executed in sync</param>
    /// <returns>IUIAsyncAction</returns>
    IUIAsyncAction Init(Action<UIAsyncActionArgs> action);

    /// <summary>
    /// this method returns a function for initialization which will be executed once.
    /// </summary>
    /// <param name="action">action to be executed</param>
    /// <returns>IUIAsyncAction</returns>
    IUIAsyncAction Init(Func<UIAsyncActionArgs, Task> action);

    /// <summary>
    /// This method passes along the asynchronous business action to be executed.
    /// </summary>
    /// <param name="businessAsyncAction">asynchronous business action</param>
    /// <returns>UIAsyncAction</returns>
    IUIAsyncAction BusinessAction(Func<Task> businessAsyncAction);

    /// <summary>
    /// This method passes along the business action to be executed.
    /// </summary>
    /// <param name="businessAction">business action</param>
    /// <returns>UIAsyncAction</returns>
    IUIAsyncAction BusinessAction(Func<UIAsyncActionArgs, bool> businessAction);

    /// <summary>
    /// This method passes along the asynchronous business action to be executed.
    /// </summary>
    /// <param name="businessAsyncAction">asynchronous business action</param>
    /// <returns>UIAsyncAction</returns>
    IUIAsyncAction BusinessAction(Func<UIAsyncActionArgs, Task<bool>> businessAsyncAction);

    /// <summary>
    /// Returns nothing, so unlike the configuring methods it ends a call chain instead of extending
    /// it; IUIAction declares the same member.
    /// </summary>
    void CloseSplash();
}
