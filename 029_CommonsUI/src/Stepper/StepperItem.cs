/*
 * Base for one wizard step: subclasses supply loading, saving, deleting and the stored check for
 * their part of the model, while this class moves data between the model and the step's user
 * control and mirrors its state into the strip entry it owns. Load, Save and Delete catch every
 * exception and report it against the controller's parent form, and Save, Delete and InitAction
 * end by asking the controller to notify all steps. Controller and UserControls must be set before
 * any of these run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonsUI.Properties;
using DevExpress.XtraEditors;
using NLog;

namespace CommonsUI.Stepper
{
    public abstract class StepperItem<T> : IStepperItem<T> where T : Commons.API.Stepper.IStepperData
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private bool _enabled;
        private bool _selected;
        private bool _dirty;
        private bool _locked;
        private IStepperUserControl<T> _userControls;

        protected abstract void LoadModel();
        protected abstract void SaveModel();
        protected abstract void DeleteModel();
        protected abstract bool ModelStored();
        public abstract void PersistentDataChanged(List<IStepperItem<T>> items);


        protected StepperItem()
        {
            // Each step owns its strip entry, and the entry points back to the step.
            Menu = new StepperMenu() {StepperItem = this};
        }

        public StepperItem<T> DisableLock()
        {
            Menu.DisableLock = true;
            return this;
        }
        
        public void Load()
        {
            Logger.Debug("Loading data for stepper Page " + Title);

            try
            {
                ClearErrorMessages();
                // The model is filled first, then copied into the controls, so ToUI sees the fresh
                // data.
                LoadModel();
                // Daten holen...
                UserControls.ToUI(Model);
            }
            catch (Exception exp)
            {
                // Errors are shown instead of thrown, so a failing load leaves the wizard on its
                // page.
                UIExceptionHandler.HandleException(Controller.Parent, exp);
            }
        }

        public void Save()
        {
            Logger.Debug("Saving data for stepper Page " + Title);

            try
            {
                // Daten schreiben...
                UserControls.FromUI(Model);
                // The controls are read into the model before SaveModel persists it.
                SaveModel();
                NotifyPersistDataChanged();
            }
            catch (Exception exp)
            {
                UIExceptionHandler.HandleException(Controller.Parent, exp);
            }
        }

        public void Delete()
        {
            Logger.Debug("Deleting data for stepper Page " + Title);

            try
            {
                DeleteModel();
                // Reloading after the delete puts the emptied data into the controls.
                Load();
                NotifyPersistDataChanged();
            }
            catch (Exception exp)
            {
                UIExceptionHandler.HandleException(Controller.Parent, exp);
            }
        }

        public string Title
        {
            get { return Menu.MenuLabel; }
            set { Menu.MenuLabel = value; }
        }

        public int Id { get; set;  }

        public IStepperUserControl<T> UserControls
        {
            get => _userControls;
            set {
                _userControls = value;
                // The control receives a reference to this step on every assignment.
                _userControls.StepperItem = this;
            }
        }
      
        public StepperController<T> Controller { get; set; }
        public StepperMenu Menu { get; set; }
        public UserControl Content => UserControls.Content;

        public void Unlock(bool unlock)
        {
            UserControls.Unlock(unlock);
        }

        public bool ValidatePage()
        {
            ClearErrorMessages();
            return UserControls.ValidateUI();
        }

        public void InitAction()
        {
            UserControls.InitAction();
            NotifyPersistDataChanged();
        }


        public T Model { get; set; }
        public bool Optional { get; set; }

        /// <summary>
        /// Each state setter here mirrors its value into the strip entry, which redraws its
        /// markers.
        /// </summary>
        public bool Dirty
        {
            get => _dirty;
            set
            {
                _dirty = value;
                Menu.MenuDirty = _dirty;
            }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                Menu.MenuEnabled = _enabled;
            }
        }

        public bool Locked
        {
            get { return _locked; }
            set
            {
                _locked = value;
                Menu.Locked = _locked;
            }
        }

        public bool Stored()
        {
            // Asks the subclass every time and updates the stored marker as a side effect.
            var stored = ModelStored();
            Menu.Stored = stored;
            return stored;
        }

        public bool Selected
        {
            get { return _selected; }
            set
            {
                _selected = value;
                Menu.MenuSelected = _selected;
            }
        }

        public override string ToString()
        {
            return "IStepperItem[" + Title + "]";
        }

        private void NotifyPersistDataChanged()
        {
            Controller.NotifyPersistDataChanged();
        }

        private void ClearErrorMessages()
        {
            // Every BaseEdit anywhere under the content loses its error text, so old validation
            // messages are gone before loading or validating again.
            ControlProcessor(Content.Controls, c =>
            {
                if (c is BaseEdit edit)
                    edit.ErrorText = null;
            });
        }
        
        /// <summary>
        /// Depth-first walk: each control is handled before its children.
        /// </summary>
        private void ControlProcessor(Control.ControlCollection controls, Action<Control> controlFunc)
        {
            foreach (Control control in controls)
            {
                if (controlFunc != null) 
                    controlFunc.Invoke(control);
                if (control.Controls.Count > 0)
                    ControlProcessor(control.Controls, controlFunc);
            }
        }
    }
}
