/*
 * Runs one user action as a fixed pipeline around a business delegate: init, a yes/no
 * confirmation, validation, a wait form, pre-processing, the business call, then post-processing,
 * with an exception hook and a finally hook. Options are set through the chained methods before
 * Execute. Execute hands one UIActionArgs to every step so the steps can share values, stored by
 * type and name. Execute returns true only if the business delegate returned true and nothing in
 * the try block threw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using NLog;
using CommonsUI.Properties;
using CommonsUI.Consts;

namespace CommonsUI
{

    public class UIAction : IUIAction
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private readonly Func<UIActionArgs, bool> _businessAction;
        private readonly Form _parent;

		private Action<UIActionArgs> _initProcess;
        private Action<UIActionArgs> _preProcess;
        private Action<UIActionArgs> _postProcess;
        private Action<UIActionArgs> _finallyProcess;
        private Action<UIActionArgs, Exception> _exceptionProcess;

        private Type _waitFormType;
        private String _confirmText;
        /// <summary>
        /// Defaults to accepting everything, so an action that never calls Validate always passes
        /// this step.
        /// </summary>
        private Func<UIActionArgs, bool> _validate = args => true;
        /// <summary>
        /// True unless NoWaitForm is called. CloseSplash checks it too, so nothing is closed for an
        /// action that never shows a wait form.
        /// </summary>
        private bool _showWaitForm = true;

        public UIAction(Form parent, string name, Action<UIActionArgs> businessAction)
        {
            Text = name;
            _parent = parent;
            // Adapts a void action so that it counts as success whenever it returns without
            // throwing.
            _businessAction = args =>
            {
                businessAction(args);
                return true;
            };
        }

        public UIAction(Form parent, string name, Func<UIActionArgs, bool> businessAction)
        {
            Text = name;
            _parent = parent;
            _businessAction = businessAction;
        }

        public IUIAction ConfirmAction(string text)
        {
            _confirmText = text;
            return this;
        }

        public IUIAction NoWaitForm()
        {
            _showWaitForm = false;
            return this;
        }

        public IUIAction Init(Action<UIActionArgs> action)
        {
            _initProcess = action;
            return this;
        }

        public IUIAction Validate(Func<UIActionArgs, bool> action)
        {
            _validate = action;
            return this;
        }


        public IUIAction PreProcess(Action<UIActionArgs> action)
        {
            _preProcess = action;
            return this;
        }

        public IUIAction PostProcess(Action<UIActionArgs> action)
        {
            _postProcess = action;
            return this;
        }

        public IUIAction FinallyProcess(Action<UIActionArgs> action)
        {
            _finallyProcess = action;
            return this;
        }

        public IUIAction ExceptionProcess(Action<UIActionArgs, Exception> action)
        {
            _exceptionProcess = action;
            return this;
        }

        public IUIAction WaitForm(Type waitFormType)
        {
            _waitFormType = waitFormType;
            return this;
        }

        /// <summary>
        /// Execute calls this from both the catch and the finally block. It therefore runs twice
        /// after an exception, and it also runs after a declined confirmation, when no form was
        /// shown.
        /// </summary>
        public void CloseSplash()
        {
            if (_showWaitForm)
            {
                SplashScreenManager.CloseForm(false);
            }
        }

        public string Text { get; }

        public bool Execute()
        {

            using (new WaitCursor())
            {
                SkinSettings.InitSkin();

                Logger.Debug("Start executing UIAction " + Text);

                bool result;
                // The cast happens here, so the parent must be an XtraForm or null. Init runs
                // outside the try, so its exceptions reach the caller without the error handling
                // or the finally hook.
                var args = new UIActionArgs(this, (XtraForm)_parent);
                _initProcess?.Invoke(args);



                try
                {
                    // Declining the confirmation returns false without validating; the finally
                    // hook still runs.
                    if (!String.IsNullOrEmpty(_confirmText) && XtraMessageBox.Show(_confirmText, null,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return false;
                    }

                    Logger.Debug("Validating  " + Text);

                    if (!_validate(args))
                    {
                        Logger.Debug("Validation for " + Text + " failed, exiting ");
                        return false;
                    }

                    if (_showWaitForm)
                    {
                        if (_waitFormType != null)
                        {
                            // A given wait form type takes precedence over the default form. Only
                            // SimpleWaitForm is sent the action's Text as its label; other types
                            // get no label command.
                            SplashScreenManager.ShowForm(_parent, _waitFormType , true, true, false);

                            if (_waitFormType == typeof(SimpleWaitForm))
                            {
                                SplashScreenManager.Default.SendCommand(SimpleWaitForm.WaitFormCommand.SetLabel,
                                    Text);
                            }
                        }
                        else
                        {
                            SplashScreenManager.ShowDefaultWaitForm(_parent, true, true, Resources.WaitForm_Text, Text);
                        }

                    }

                    Logger.Debug("Preprocessing  " + Text);
                    _preProcess?.Invoke(args);
					
                    Logger.Debug("Processing  " + Text);
                    result = _businessAction(args);

                    Logger.Debug("PostProcessing  " + Text);
                    _postProcess?.Invoke(args);
                }
                catch(Exception ex)
                {
                    // Exceptions from validation, pre-processing, the business call and
                    // post-processing all end here. The wait form is closed, the shared handler
                    // gets the parent and the exception, then the custom hook runs, and the result
                    // becomes false.
                    Logger.Debug("Handling exception happened during execution of  " + Text);
                    CloseSplash();
                    UIExceptionHandler.HandleException(_parent, ex);
                    _exceptionProcess?.Invoke(args,ex);
					
					result = false;
                }
                finally
                {
                    Logger.Debug("Processing Finally " + Text);
                    // Runs on every path after init, including a declined confirmation and a
                    // failed validation.
                    _finallyProcess?.Invoke(args);
                    CloseSplash();
                }

                Logger.Debug("Finished processing " + Text);
                return result;
            }
        }

    }

    public class UIActionArgs
    {
        private readonly Dictionary<String, Object> _parameters = new  Dictionary<String, Object>();

        public UIActionArgs(IUIAction action , XtraForm parent)
        {
            Action = action;
            Form = parent;
        }

        public IUIAction Action { get; }

        public XtraForm Form { get; }

        private String Key(Type clazz, String name)
        {
            return clazz.FullName + name;
        }

        /// <summary>
        /// The key is the type's full name joined to the name with no separator, so typeof(int) and
        /// "Count" give "System.Int32Count". Adding the same pair twice makes Dictionary.Add throw.
        /// </summary>
        public void AddParameter<T>(Type clazz,String name, T obj )
        {
            _parameters.Add(Key(clazz,name) , obj);
        }

        /// <summary>
        /// Example: after AddParameter(typeof(int), "Count", 5), GetParameter&lt;int&gt;("Count")
        /// returns 5. GetParameter&lt;long&gt;("Count") finds no key and returns 0. If the stored
        /// object is not a T, the cast throws.
        /// </summary>
        public T GetParameter<T>(String name)
        {
            Object obj;

            if (_parameters.TryGetValue(Key(typeof(T), name), out obj))
            {
                return (T)obj;
            }

            return default(T);

        }

    }
}
