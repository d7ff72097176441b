/*
 * Base class for one page of a stepper wizard, binding a model of type T to its user control and
 * mirroring page state into a StepperMenu entry. Subclasses supply persistence through LoadModel,
 * SaveModel, DeleteModel and ModelStored; Load, Save and Delete wrap these with transfers between
 * model and UI and hand any exception to UIExceptionHandler. Controller, UserControls and Model
 * must be assigned before these methods run, since each dereferences them. Save and Delete then
 * tell the controller that persisted data changed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Commons;
using Commons.API.Stepper;
using CommonsUI.Invocation;
using NLog;

namespace CommonsUI.Stepper
{
    public abstract class StepperItem<T> : IStepperItem<T> where T : IStepperData
    {
        #region Fields

        private bool _enabled;
        private bool _selected;

        private bool _dirty;
        private bool _locked;

        private IStepperUserControl<T> _userControls;

        #endregion


        #region Constructor

        /// <summary>
        /// The menu entry gets a back-reference to this page, and Title reads and writes the menu
        /// label, so the menu must exist from construction on.
        /// </summary>
        protected StepperItem() {
            Menu = new StepperMenu {StepperItem = this};
        }

        #endregion


        #region Logger

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        #endregion


        #region LoadModel - SaveModel

        protected abstract void LoadModel();
        protected abstract void SaveModel();

        protected abstract void DeleteModel();

        protected abstract bool ModelStored();

        public abstract void PersistentDataChanged(List<IStepperItem<T>> items);

        #endregion


        #region IStepperItem


        /// <summary>
        /// Returns this page so the call can be chained while the page is being set up.
        /// </summary>
        public StepperItem<T> DisableLock()
        {
            Menu.DisableLock = true;
            return this;
        }

        public void Load() {
            Logger.Debug("Loading data for stepper Page " + Title);
            try {
                // Error text from an earlier validation is removed before fresh data is shown.
                ClearErrorMessages();
                LoadModel();
                UserControls.ToUI(Model);
            }
            catch (Exception e) {
                // Exceptions go to the UI handler together with the controller's parent instead of
                // propagating to the caller.
                UIExceptionHandler.HandleException(Controller.Parent, e);
            }
        }

        public void Save() {
            Logger.Debug("Saving data for stepper Page " + Title);
            try {
                // The UI is copied into Model first so SaveModel persists what the user entered.
                UserControls.FromUI(Model);
                SaveModel();
                NotifyPersistDataChanged();
            }
            catch (Exception e) {
                UIExceptionHandler.HandleException(Controller.Parent, e);
            }
        }

        public void Delete() {
            Logger.Debug("Deleting data for stepper Page " + Title);
            try {
                DeleteModel();
                // Reloads after deletion so the page shows the model as LoadModel now produces it;
                // Load catches its own exceptions, so the notification below still runs if
                // reloading fails.
                Load();
                NotifyPersistDataChanged();
            }
            catch (Exception e) {
                UIExceptionHandler.HandleException(Controller.Parent, e);
            }
        }

        public string Title
        {
            get => Menu.MenuLabel;
            set => Menu.MenuLabel = value;
        }

        public int Id { get; set; }

        public IStepperUserControl<T> UserControls
        {
            get => _userControls;
            set
            {
                _userControls = value;
                // Gives the control a back-reference to this page; assigning null throws here.
                _userControls.StepperItem = this;
            }
        }

        public StepperController<T> Controller { get; set; }

        public StepperMenu Menu { get; set; }

        public UserControl Content => UserControls.Content;

        public void Unlock(bool unlock) {
            UserControls.Unlock(unlock);
        }

        /// <summary>
        /// Prüft ob die aktuellen Daten valide sind
        /// </summary>
        /// <returns>true wenn die Daten valide sind</returns>
        public bool ValidatePage() {
            ClearErrorMessages();
            return UserControls.ValidateUI();
        }

        public void InitAction() {
            UserControls.InitAction();
            NotifyPersistDataChanged();
        }

        public T Model { get; set; }

        public bool Optional { get; set; }

        /// <summary>
        /// Each state setter (Dirty, Enabled, Locked, Selected) copies the new value to the menu
        /// entry so both stay in step.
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
            get => _enabled;
            set
            {
                _enabled = value;
                Menu.MenuEnabled = _enabled;
            }
        }

        public bool Locked
        {
            get => _locked;
            set
            {
                _locked = value;
                Menu.Locked = _locked;
            }
        }

        /// <summary>
        /// Asks the subclass on every call and records the answer on the menu before returning it.
        /// </summary>
        public bool Stored() {
            var b = ModelStored();
            Menu.Stored = b;
            return b;
        }

        public bool Selected
        {
            get => _selected;
            set
            {
                _selected = value;
                Menu.MenuSelected = _selected;
            }
        }

        public override string ToString() {
            return "IStepperItem[" + Title + "]";
        }

        #endregion


        #region Auxiliary

        private void NotifyPersistDataChanged() {
            Controller.NotifyPersistDataChanged();
        }

        /// <summary>
        /// Walks every control on the page, nested ones included, and clears ErrorText on each
        /// DevExpress editor; other controls are left unchanged.
        /// </summary>
        private void ClearErrorMessages() {
            ControlProcessor(Content.Controls, c =>
            {
                if (c is DevExpress.XtraEditors.BaseEdit edit)
                        edit.ErrorText = null;
            });
        }

        /// <summary>
        /// Depth-first, visiting each control before its children; a null action just walks the
        /// tree.
        /// </summary>
        private void ControlProcessor(Control.ControlCollection controls, Action<Control> controlFunc) {
            foreach (Control c in controls) {
                controlFunc?.Invoke(c);
                if (c.Controls.Count > 0) {
                    ControlProcessor(c.Controls, controlFunc);
                }
            }
        }

        #endregion
    }
}
