/*
 * Base for screens that edit one model of type T. LoadData shows a model and keeps ObjectCopier's
 * clone of it as Original. SaveData reads the editors back into Current, persists it through
 * overridable hooks and makes it the new Original. UndoData rebinds Original, and DeleteData
 * clears both. Subclasses fill in ToUI, FromUI, SaveModel, AfterSavingModel and DeleteModel, and
 * every public path ends by clearing the dirty flag and applying Readonly through
 * SetControlsReadonly. Dirty tracking is created only when the Load event runs, so
 * DisableDirtyStateController must be called before the control loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Commons;
using DevExpress.XtraEditors;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;

namespace SM2.Forms
{
    internal class ModelControlBase<T> : XtraUserControl, IModelControl<T>, IActivateableControl, ILayoutRestoreable
    {
        #region Fields

        /// <summary>
        /// False until the Load event has created the controller, and always false when dirty
        /// tracking was disabled.
        /// </summary>
        public bool IsDirty => DirtyStateController?.IsDirty ?? false;

        /// <summary>
        /// Null before Load and when DisableDirtyStateController was called, hence the null checks
        /// on every use.
        /// </summary>
        protected DirtyStateController DirtyStateController;

        /// <summary>
        /// Kept so that a callback registered before Load can be handed to the controller once it
        /// exists.
        /// </summary>
        private Action<bool> _notifyDirty;

        private bool _disableDirtyStateController;

        protected XtraForm MainParent = null;

        /// <summary>
        /// When false, SetControlsReadonly leaves the child controls untouched and skips
        /// AfterLoading.
        /// </summary>
        private bool _controlReadonlyStateActive = true;

        protected readonly MouseScrollController MouseController;

        /// <summary>
        /// True only while ToUI runs inside LoadUi, so derived event handlers can tell programmatic
        /// filling from user edits.
        /// </summary>
        protected bool IsLoading;

        private IContainer components;

        #endregion

        #region Public Methods

        protected ModelControlBase()
        {
            InitializeComponent();
            MouseController = new MouseScrollController(this);
        }

        public virtual void RestoreDefault() { }

        /// <summary>
        /// Takes effect only if called before the Load event; returns this for chaining.
        /// </summary>
        public IModelControl<T> DisableDirtyStateController()
        {
            _disableDirtyStateController = true;

            return this;
        }

        public IModelControl<T> DisableControlReadonlyState()
        {
            _controlReadonlyStateActive = false;

            return this;
        }

        public bool IscontrolReadonlyStateActive()
        {
            return _controlReadonlyStateActive;
        }

        public IModelControl<T> SetParentForm(XtraForm form)
        {
            MainParent = form;

            return this;
        }

        /// <summary>
        /// Works before or after Load: the action is stored for the controller created at Load and
        /// is also forwarded at once if the controller already exists.
        /// </summary>
        public void NotifyDirtyAction(Action<bool> action)
        {
            _notifyDirty = action;

            DirtyStateController?.NotifyDirtyAction(_notifyDirty);
        }

        /// <summary>
        /// Does nothing while no controller exists.
        /// </summary>
        public void SetDirty()
        {
            if (DirtyStateController != null)
            {
                DirtyStateController.IsDirty = true;
            }
        }

        public virtual bool ValidateUI()
        {
            return true;
        }

        /// <summary>
        /// Show a model in the control.
        /// </summary>
        /// <param name="model">The model to show</param>
        public void LoadData(T model)
        {
            Current = model;
            // If model is null, Original keeps the previously loaded model instead of being
            // cleared.
            if (model != null)
            {
                Original = ObjectCopier.Clone(model);
            }

            // Notifications are off while the editors are filled and the flag is reset afterwards,
            // so loading never leaves the screen marked dirty.
            DirtyStateController?.NotificationEnabled(false);

            LoadUi(Current);

            DirtyStateController?.NotificationEnabled(true);

            if (DirtyStateController != null)
            {
                DirtyStateController.IsDirty = false;
            }

            // Readonly is read here, so it has to be set before LoadData is called.
            SetControlsReadonly(Readonly);
        }

        public virtual void OnActivated(ClientAppCtx context) { }

        protected virtual void AfterLoading(bool readOnly) { }

        protected virtual void BeforeUndoData() { }

        /// <summary>
        /// Bind the last saved model in the control.
        /// </summary>
        public void UndoData()
        {
            // Current now refers to the Original object itself; the UI is then rebound with
            // notifications suppressed, as in LoadData.
            Current = Original;

            ClearFocus();

            DirtyStateController?.NotificationEnabled(false);

            BeforeUndoData();

            LoadUi(Current);

            DirtyStateController?.NotificationEnabled(true);

            if (DirtyStateController != null)
            {
                DirtyStateController.IsDirty = false;
            }

            SetControlsReadonly(Readonly);
        }

        /// <summary>
        /// The form must release focus when saving or undoing changes
        /// </summary>
        public virtual void ClearFocus()
        {
            
        }

        /// <summary>
        /// Save and bind the data of the control
        /// </summary>
        public void SaveData()
        {
            // ClearFocus runs before FromUI reads the editors; ValidateUI is not called on this
            // path.
            ClearFocus();

            FromUI(Current);

            // The hooks see the last saved Original and the edited Current; only after
            // AfterSavingModel does Current become the new Original, so an exception in a hook
            // leaves Original unchanged.
            BeforeAcceptingChanges(Original, Current);

            SaveModel(Current);

            AfterSavingModel(Current);

            Original = Current;

            if (DirtyStateController != null)
            {
                DirtyStateController.IsDirty = false;
            }

            SetControlsReadonly(Readonly);
        }

        public virtual void BeforeAcceptingChanges(T toriginal, T current) { }

        /// <summary>
        /// Delete any model data.
        /// </summary>
        public void DeleteData()
        {
            // Both references become default and ToUI receives that default, so ToUI overrides
            // must handle a null or empty model.
            DeleteModel(Current);

            Original = default;
            Current = default;

            LoadUi(Current);

            if (DirtyStateController != null)
            {
                DirtyStateController.IsDirty = false;
            }

            SetControlsReadonly(Readonly);
        }

        #endregion

        #region Private Methods

        private void LoadUi(T model)
        {
            IsLoading = true;

            ToUI(model);

            IsLoading = false;
        }

        #endregion

        #region Protected Methods

        public virtual void ToUI(T model) { }
        public virtual void FromUI(T model) { }
        public virtual void SaveModel(T model) { }
        public virtual void AfterSavingModel(T model) { }
        public virtual void DeleteModel(T model) { }

        #endregion

        public T Original { get; set; }

        public T Current { get; set; }

        public Control Control => this;

        Size IModelControl<T>.Size => base.Size;

        public bool Readonly { get; set; }

        /// <summary>
        /// Enables all direct children regardless of Readonly or DisableControlReadonlyState, then
        /// signals AfterLoading(false).
        /// </summary>
        public virtual void EnableControls()
        {
            foreach (Control ctrl in Control.Controls)
            {
                ctrl.EnableDisableControls(true);
            }

            AfterLoading(false);
        }

        protected virtual void SetControlsReadonly(bool readonlyFlag)
        {
            if (!IscontrolReadonlyStateActive())
            {
                return;
            }

            foreach (Control control in Control.Controls)
            {
                control.EnableDisableControls(!readonlyFlag);
            }

            AfterLoading(readonlyFlag);
        }

        /// <summary>
        /// Overridden to point dirty tracking at a control other than this one.
        /// </summary>
        protected virtual UserControl GetUserControl4DirtyStateController => this;

        private void ModelControlBase_Load(object sender, EventArgs e)
        {
            // Under the designer no controller is created, so no tracking runs there.
            if (DesignMode)
            {
                return;
            }

            if (!_disableDirtyStateController)
            {
                DirtyStateController = new DirtyStateController(GetUserControl4DirtyStateController);
                DirtyStateController.NotifyDirtyAction(_notifyDirty);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                MouseController?.Dispose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // ModelControlBase
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            Margin = new Padding(4, 4, 4, 4);
            Name = "ModelControlBase";
            Size = new Size(544, 444);
            Load += ModelControlBase_Load;
            ResumeLayout(false);
        }
    }
}
