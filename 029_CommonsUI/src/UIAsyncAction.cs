/*
 * Runs one user-triggered operation as a fixed pipeline built through chained setters. The steps
 * run in this order: init, optional yes/no confirmation, validation, wait form, pre-process,
 * business action and post-process, with an exception hook and a finally hook around them. Each
 * setter stores one delegate and returns the same instance. Synchronous overloads are wrapped into
 * completed tasks, so ExecuteAsync awaits every step the same way. Setting a step twice keeps only
 * the last delegate. Only the business action is required; any other step that is not set is
 * skipped.
 */
using System;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using CommonsUI.Extensions;
using NLog;
using SM2.BIZ.ioc;

namespace CommonsUI
{
    public class UIAsyncAction : IUIAsyncAction
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Appears in the debug log lines and is passed to the wait form as its label or
        /// description.
        /// </summary>
        private readonly string _name;

        private Func<UIAsyncActionArgs, Task<bool>> _businessActionAsync;
        private Func<UIAsyncActionArgs, Task> _initProcessAsync;
        /// <summary>
        /// Defaults to a passing validation, so a run goes on to the wait form when Validate was
        /// never called.
        /// </summary>
        private Func<UIAsyncActionArgs, Task<bool>> _validateActionAsync = args => Task.FromResult(true);

        private Func<UIAsyncActionArgs, Task> _preProcessAsync;
        private Func<UIAsyncActionArgs, Task> _postProcessAsync;
        private Func<UIAsyncActionArgs, Task> _finallyProcessAsync;
        private Func<UIAsyncActionArgs, Exception, Task> _exceptionProcessAsync;

        private readonly System.Windows.Forms.Form _parent;
        /// <summary>
        /// NoWaitForm turns this off, which also makes CloseSplash do nothing.
        /// </summary>
        private bool _showWaitForm = true;
        private IOverlaySplashScreenHandle handle;
        private Type _waitFormType;
        private string _confirmText = null;

        public UIAsyncAction(System.Windows.Forms.Form parent, string name)
        {
            _name = name;
            _parent = parent;
        }

        public IUIAsyncAction BusinessAction(Func<UIAsyncActionArgs, bool> businessAction)
        {
            // The synchronous result is wrapped as a completed task; its bool becomes the result
            // of ExecuteAsync when no exception occurs.
            this._businessActionAsync = args => Task.FromResult(businessAction(args));
            return this;
        }

        public IUIAsyncAction BusinessAction(Func<Task> businessAsyncAction)
        {
            // This overload has no result of its own, so a run that completes without throwing
            // counts as a success (true).
            this._businessActionAsync = async args =>
                                              {
                                                  await businessAsyncAction();
                                                  return true;
                                              };
            return this;
        }

        public IUIAsyncAction BusinessAction(Func<UIAsyncActionArgs, Task<bool>> businessAsyncAction)
        {
            this._businessActionAsync = businessAsyncAction;
            return this;
        }

        public IUIAsyncAction ConfirmAction(string text)
        {
            this._confirmText = text;
            return this;
        }

        public IUIAsyncAction NoWaitForm()
        {
            _showWaitForm = false;
            return this;
        }

        public IUIAsyncAction Init(Action<UIAsyncActionArgs> action)
        {
            _initProcessAsync = args =>
            {
                action(args);
                return Task.CompletedTask;
            };
            return this;
        }

        public IUIAsyncAction Init(Func<UIAsyncActionArgs, Task> asyncAction)
        {
            _initProcessAsync = asyncAction;
            return this;
        }

        public IUIAsyncAction Validate(Func<UIAsyncActionArgs, bool> action)
        {
            this._validateActionAsync = args => Task.FromResult(action(args));
            return this;
        }

        public IUIAsyncAction Validate(Func<UIAsyncActionArgs, Task<bool>> asyncAction)
        {
            this._validateActionAsync = asyncAction;
            return this;
        }

        public IUIAsyncAction PreProcess(Action<UIAsyncActionArgs> action)
        {
            this._preProcessAsync = args =>
                                    {
                                        action(args);
                                        return Task.CompletedTask;
                                    };

            return this;
        }

        public IUIAsyncAction PreProcess(Func<UIAsyncActionArgs, Task> asyncAction)
        {
            this._preProcessAsync = asyncAction;
            return this;
        }

        public IUIAsyncAction PostProcess(Action<UIAsyncActionArgs> action)
        {
            this._postProcessAsync = args =>
                                     {
                                         action(args);
                                         return Task.CompletedTask;
                                     };
            return this;
        }


        public IUIAsyncAction PostProcess(Func<UIAsyncActionArgs, Task> asyncAction)
        {
            this._postProcessAsync = asyncAction;
            return this;
        }

        public IUIAsyncAction FinallyProcess(Action<UIAsyncActionArgs> action)
        {
            this._finallyProcessAsync = args =>
                                        {
                                            action(args);
                                            return Task.CompletedTask;
                                        };
            return this;
        }

        public IUIAsyncAction FinallyProcess(Func<UIAsyncActionArgs, Task> asyncAction)
        {
            this._finallyProcessAsync = asyncAction;
            return this;
        }

        public IUIAsyncAction ExceptionProcess(Action<UIAsyncActionArgs, Exception> action)
        {
            this._exceptionProcessAsync = (args, ex) =>
                                          {
                                              action(args, ex);
                                              return Task.CompletedTask;
                                          };
            return this;
        }

        public IUIAsyncAction ExceptionProcess(Func<UIAsyncActionArgs, Exception, Task> asyncAction)
        {
            this._exceptionProcessAsync = asyncAction;
            return this;
        }

        public IUIAsyncAction WaitForm(Type waitFormType)
        {
            this._waitFormType = waitFormType;
            return this;
        }

        /// <summary>
        /// Closes the wait form opened by ExecuteAsync. CloseForm(false) does not throw when no
        /// form is open, so calling this from both the catch block and finally is harmless.
        /// </summary>
        public void CloseSplash()
        {
            if (_showWaitForm)
            {
                SplashScreenManager.CloseForm(false);
                if (handle != null)
                {
                    SplashScreenManager.CloseOverlayForm(this.handle);
                }
            }
        }

        /// <summary>
        /// Executes the Action Call
        /// </summary>
        /// <returns>Boolean if successfully executed</returns>
        public async Task<bool> ExecuteAsync()
        {
            // Checked before anything runs, so a missing business action fails before init,
            // confirmation or any dialog.
            if (_businessActionAsync == null) throw new ArgumentNullException(nameof(_businessActionAsync));

            var result = false;

            Logger.Debug("Start executing UIAction " + _name);

            // The cast to XtraForm happens outside the try, so a parent of any other Form type
            // throws InvalidCastException straight to the caller; a null parent passes the cast.
            var args = new UIAsyncActionArgs(this, (XtraForm)_parent);

            //Initialization
            await (_initProcessAsync?.Invoke(args) ?? Task.CompletedTask);

            // Init has already run outside this try, so an exception from it reaches the caller
            // without the exception hook, the finally hook or CloseSplash.
            try
            {
                //ConfirmText
                if (!String.IsNullOrEmpty(_confirmText))
                {
                    // Any answer other than Yes ends the run with false, and the finally block
                    // still runs the finally hook.
                    if (XtraMessageBox.Show(_confirmText, null, System.Windows.Forms.MessageBoxButtons.YesNo,
                                            System.Windows.Forms.MessageBoxIcon.Question) !=
                        System.Windows.Forms.DialogResult.Yes)
                    {
                        return false;
                    }
                }

                //Validate
                Logger.Debug("Validating  " + _name);

                // A failed validation returns false before any wait form is shown; the finally
                // hook still runs.
                if (!await _validateActionAsync(args))
                {
                    Logger.Debug("Validation for " + _name + " failed, exiting ");
                    return false;
                }

                //Show WaitForm
                if (this._showWaitForm)
                {
                    if (_waitFormType != null)
                    {
                        // A custom wait form type replaces the default one. Only SimpleWaitForm is
                        // sent the action name as its label.
                        SplashScreenManager.ShowForm(_parent, _waitFormType, true, true, false, ParentFormState.Locked);
                        if (_waitFormType == typeof(SimpleWaitForm))
                        {
                            SplashScreenManager.Default.SendCommand(SimpleWaitForm.WaitFormCommand.SetLabel, _name);
                        }
                    }
                    else
                    {
                        // Without a custom type, the default wait form shows the resource caption,
                        // with the action name as its description.
                        SplashScreenManager.ShowDefaultWaitForm(_parent, true, true, Properties.Resources.WaitForm_Text, _name);
                    }
                }

                //PreProcess
                Logger.Debug("Preprocessing  " + _name);
                await (_preProcessAsync?.Invoke(args) ?? Task.CompletedTask);

                //Processing
                Logger.Debug("Processing  " + _name);
                // result stays false until this line completes, so an exception in pre-processing
                // or here leaves it false.
                result = await _businessActionAsync(args);

                //PostProcessing
                Logger.Debug("PostProcessing  " + _name);
                // If post-processing throws, control goes to the catch, which resets result to
                // false even though the business action returned true.
                await (_postProcessAsync?.Invoke(args) ?? Task.CompletedTask);
            }
            catch (Exception ex)
            {
                Logger.Debug("Handling exception happened during execution of  " + _name);
                // The wait form is closed before the exception is handed to UIExceptionHandler, so
                // it is gone while that handler runs; finally calls CloseSplash again.
                CloseSplash();
                UIExceptionHandler.HandleException(_parent, ex);

                // The caller's exception hook runs after the shared handler and receives the same
                // args as every other step.
                await (_exceptionProcessAsync?.Invoke(args, ex) ?? Task.CompletedTask);
                result = false;
            }
            finally
            {
                Logger.Debug("Processing Finally " + _name);
                // Runs on every exit from the try, including the early false returns for a
                // declined confirmation or a failed validation.
                await (_finallyProcessAsync?.Invoke(args) ?? Task.CompletedTask);
                CloseSplash();
            }
            Logger.Debug("Finished processing " + _name);

            // True only when the business action returned true and no step from confirmation to
            // post-processing threw.
            return result;
        }
    }
}
